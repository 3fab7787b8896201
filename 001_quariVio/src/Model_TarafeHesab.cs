/*
 * Holds HesabCode, MarkzaeShenavar, the two Mablaghe amounts and TarafHesabString, plus sanad
 * number, date, time, description, Bedehkar and Bestankar. Every property except the integer
 * SanadNumber is a string.
 */
namespace quariVio
{
    class Model_TarafeHesab
    {
        public string HesabCode { set; get; }
        public string MarkzaeShenavar { set; get; }
        public string MablagheBedehkar { set; get; }
        public string MablagheBestankar { set; get; }
        public int SanadNumber { get; set; }
        public string SanadDate { get; set; }
        public string SanadTime { get; set; }
        public string SanadDesc { get; set; }
        public string Bedehkar { get; set; }
        public string Bestankar { get; set; }
        public string TarafHesabString { set; get; }
    }
}
