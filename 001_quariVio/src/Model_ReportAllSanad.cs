/*
 * Holds eight string properties, tafsili through bedekar, so the bestankar and bedekar amounts are
 * kept as text rather than as numbers.
 */
using System.Data.SqlClient;

namespace quariVio
{
    class Model_ReportAllSanad
    {
        public string tafsili { get; set; }
        public string hesab { get; set; }
        public string date { get; set; }
        public string tozihat { get; set; }
        public string tarafHesab { get; set; }
        public string vahed { get; set; }
        public string bestankar { get; set; }
        public string bedekar { get; set; }

        public static void makeARecord()
        {
        }

    }

}
