/*
 * Holds manualsanad_id, sanad_number, a string sanad_date, integer bedehkar and bestankar counts,
 * and tozihat text.
 */
namespace quariVio
{
    class Model_ManualSanadList
    {
        public int manualsanad_id { set; get; }
        public int sanad_number { set; get; }
        public string sanad_date { set; get; }
        public int bedehkar_count { set; get; }
        public int bestankar_count { set; get; }
        public string tozihat { set; get; }
    }
}
