// Stand-in for the JntNum2Text library: Persian number words, handed on to Humanizer.
using System.Globalization;
using Humanizer;

namespace JntNum2Text
{
    public static class Num2Text
    {
        static readonly CultureInfo Farsi = new CultureInfo("fa");

        public static string ToFarsi(long number)
        {
            return number.ToWords(Farsi);
        }
    }
}
