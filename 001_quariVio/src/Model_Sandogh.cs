/*
 * Has the same five string properties as Model_ReportTankhah: date, time, description, bedehkar
 * and bestankar.
 */
namespace quariVio
{
    class Model_Sandogh
    {
        public string strDate { get; set; }
        public string strTime { get; set; }
        public string strDescription { get; set; }
        public string strBedehkar { get; set; }
        public string strBestankar { get; set; }
    }
}
