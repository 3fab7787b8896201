/*
 * Plain data holder with cancel_id, sanad_number, cancel_date and student_name properties.
 */
namespace quariVio
{
    class Model_Cancels
    {
        public int cancel_id { set; get; }
        public int sanad_number { set; get; }
        public string cancel_date { set; get; }
        public string student_name { set; get; }
    }
}
