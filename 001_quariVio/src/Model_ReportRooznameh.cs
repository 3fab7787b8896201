/*
 * Row holder keyed by an integer SanadCode. Date, time, description and the strH and strM bedehkar
 * and bestankar pairs are all strings.
 */
using System.Data.SqlClient;

namespace quariVio
{
    class Model_ReportRooznameh
    {
        public int SanadCode { get; set; }
        public string strDate { get; set; }
        public string strTime { get; set; }
        public string strHBedehkar { get; set; }
        public string strHBestankar { get; set; }
        public string strDescription { get; set; }
        public string strMBedehkar { get; set; }
        public string strMBestankar { get; set; }
    }
}
