/*
 * Holds an integer Kol_ID, a Moein_Title and a double Moein_Value.
 */
namespace quariVio
{
    class Model_ReportTaraznameh
    {
        public int Kol_ID { get; set; }
        public string Moein_Title { get; set; }
        public double Moein_Value { set; get; }
    }
}
