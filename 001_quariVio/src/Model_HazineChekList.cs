/*
 * Plain holder of hazine_id, sanad_number and a string check_date.
 */
namespace quariVio
{
    class Model_HazineChekList
    {
        public int hazine_id { set; get; }
        public int sanad_number { set; get; }
        public string check_date { set; get; }
    }
}
