/*
 * Holds std_code, std_Fullname and std_Class plus seven sum and total columns. Every property is a
 * string, so totals must be parsed before any arithmetic.
 */
using System.Data.SqlClient;

namespace quariVio
{
    class Model_ReportNahar
    {
        public string std_code { set; get; }
        public string std_Fullname { set; get; }
        public string std_Class { set; get; }
        public string SumBedehi { set; get; }
        public string SumPayments { set; get; }
        public string SumChek_Amani { set; get; }
        public string SumChek_DarJaryan { set; get; }
        public string SumChek_Bargashti { set; get; }
        public string FinalPayments { set; get; }
        public string SumRemain { set; get; }
    }
}
