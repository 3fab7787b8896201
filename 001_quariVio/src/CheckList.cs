/*
 * Plain holder pairing a string Code with an integer Value.
 */
namespace quariVio
{
    public class CheckList
    {
        public string Code;
        public int Value;
    }
}
