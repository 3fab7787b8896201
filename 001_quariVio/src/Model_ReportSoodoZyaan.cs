/*
 * Holds a string Tafsili_ID, its title and a double summed value.
 */
using System.Data.SqlClient;

namespace quariVio
{
    class Model_ReportSoodoZyaan
    {
        public string Tafsili_ID { get; set; }
        public string Tafsili_Title { get; set; }
        public double Tafsili_SumValue { get; set; }
    }
}
