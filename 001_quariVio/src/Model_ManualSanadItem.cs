/*
 * Row holder with integer ids and types; taraf_hesab_id, Desc and Value are strings, and
 * contact_status is a bool.
 */
namespace quariVio
{
    class Model_ManualSanadItem
    {
        public int item_id { get; set; }
        public int tafsili_id { get; set; }
        public bool contact_status { get; set; }
        public int taraf_hesab_type { get; set; }
        public string taraf_hesab_id { get; set; }
        public string Desc { get; set; }
        public string Value { get; set; }
        public int hesab_type { get; set; }
        public int hesab_id { set; get; }
    }
}
