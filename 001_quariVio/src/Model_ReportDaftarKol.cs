/*
 * Row holder for sanad number, date, time and description, with string Bedehkar and Bestankar
 * columns.
 */
using System.Data.SqlClient;

namespace quariVio
{
    class Model_ReportDaftarKol
    {
        /// <summary>
        /// Static, so a single value is shared by every instance.
        /// </summary>
        public static double Res;
        public int SanadNumber { get; set; }
        public string SanadDate { get; set; }
        public string SanadTime { get; set; }
        public string SanadDesc { get; set; }
        public string Bedehkar { get; set; }
        public string Bestankar { get; set; }
    }
}
