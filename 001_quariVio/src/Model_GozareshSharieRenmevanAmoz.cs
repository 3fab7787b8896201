/*
 * Plain data holder whose six properties, PayDate through CShobe, are all strings, Money included.
 */
namespace quariVio
{
    class Model_GozareshSharieRenmevanAmoz
    {
        public string PayDate { get; set; }
        public string Fish { get; set; }
        public string Bank { get; set; }
        public string NShobe { get; set; }
        public string Money { get; set; }
        public string CShobe { get; set; }
    }
}
