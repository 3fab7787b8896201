/*
 * Holds double meghdar_bed and meghdar_bes amounts with an integer TafsiliId.
 */
namespace quariVio
{
    class Model_GozaresheTarafeHesab
    {
        public double meghdar_bed { get; set; }
        public double meghdar_bes { get; set; }
        public int TafsiliId { get; set; }
    }
}
