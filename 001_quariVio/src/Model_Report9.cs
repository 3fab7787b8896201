/*
 * Public holder pairing Hesab_Id and Hesab_Title with a double Hesab_SumValue.
 */
namespace quariVio
{
    public class Model_Report9
    {
        public int Hesab_Id { set; get; }
        public string Hesab_Title { set; get; }
        public double Hesab_SumValue { set; get; }
    }
}
