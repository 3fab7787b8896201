/*
 * Holds tafsili id, code, title and a double value, alongside integer Kol_Id and Moein_Id.
 */
namespace quariVio
{
    class Model_ReportTaraznamehExp
    {
        public int Tafsili_Id { set; get; }
        public string Tafsili_Code { set; get; }
        public double Tafsili_Value { set; get; }
        public int Kol_Id { set; get; }
        public int Moein_Id { set; get; }
        public string Tafsili_Title { get; set; }
    }
}
