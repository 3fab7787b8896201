/*
 * Holds intId, an integer intDate, a strType string and a double dblValue.
 */
namespace quariVio
{
    class Model_Remain
    {
        public int intId { set; get; }
        public int intDate { set; get; }
        public string strType { set; get; }
        public double dblValue { set; get; }
    }
}
