/*
 * Keeps the user-facing terms as public static strings. Each starts with a default wording, and
 * ChangeLocation can swap all of them at once for an alternate set. ChangeLocation only ever
 * assigns the alternate set and nothing restores the defaults, so the choice lasts for the life of
 * the process. It must be called before any code reads a label it is meant to change; labels read
 * earlier keep the default wording.
 */
namespace quariVio
{
    static class Localization
    {
        /// <summary>
        /// Only customer codes 123, 427 and 713 trigger the switch, and then all 30 labels are
        /// overwritten. Any other code, null included, leaves the current values as they are.
        /// </summary>
        static public void ChangeLocation(string CustomerCode)
        {
            if (CustomerCode == "123" || CustomerCode == "427" || CustomerCode == "713") 
            {
                strMoney = "افغانی";
                strClass = "صنف";
                StrStudent = "متعلم";
                StrStudents = "متعلمین";
                strShahrieh = "فیس";
                strMCode = "شماره تذکره";
                strHazineh = "مصارف";
                strHazinehs = "مصارفات";
                strBilan = "بیلانس فعالیت مالی";
                strShahriehSabet = "فیس سالانه";
                strShahriehFogh = "فیس دخولی";
                strShahriehService = "فیس ترانسپورت";
                strShahriehFood = "کتاب درسی و تقویتی";
                strShahriehOther = "یونیفورم";
                strSalary = "معاش";
                strSalaries = "معاشات";
                strTankhah = "وجه سردستی";
                strPaye = "دوره";
                strSodor = "محل تولد";
                strEducational = "تعلیمی";
                strNational = "تذکره";
                strNationalCode = "شماره تذکره";
                strCountry = "افغانستان";
                strSchool = "مکاتب";
                strMahalTavalod = "سکونت فعلی";
                strServis = "ترانسپورت";
                strTelSabet = "شماره تماس";
                strMobileNum = "شماره احتیاطی";
                strFinaceReport = "گزارشات مالی";
                strSHomareHesab = "شماره حساب بانکی";
            }
        }

        /// <summary>
        /// Default values, in use until ChangeLocation replaces them. Each field here has a
        /// matching assignment in ChangeLocation, so a new label needs a default here and, if its
        /// wording varies, an assignment there too.
        /// </summary>
        public static string strMoney = "ریال";
        public static string strClass = "کلاس";
        public static string StrStudent = "دانش آموز";
        public static string StrStudents = "دانش آموزان";
        public static string strShahrieh = "شهریه";
        public static string strMCode = "کـد مـلـی";
        public static string strHazineh = "هزینه";
        public static string strHazinehs = "هزینه ها";
        public static string strBilan = "گزارش صورت حساب بین دو تاریخ";
        public static string strShahriehSabet = "شهریه ثابت";
        public static string strShahriehFogh = "شهریه فوق";
        public static string strShahriehService = "شهریه سرویس";
        public static string strShahriehFood = "شهریه غذا";
        public static string strShahriehOther = "شهریه متفرقه";
        public static string strSalary = "حقوق";
        public static string strSalaries = "حقوق ها";
        public static string strTankhah = "تنخواه";
        public static string strPaye = "پایه";
        public static string strSodor = "محل صدور";
        public static string strEducational = "تحصیلی";
        public static string strNational = "ملی";
        public static string strNationalCode = "کد ملی";
        public static string strCountry = "کشور";
        public static string strSchool = "مدارس";
        public static string strMahalTavalod = "محل تولد";
        public static string strServis = "سرویس";
        public static string strTelSabet = "تلفن ثابت";
        public static string strMobileNum = "موبايل";
        public static string strFinaceReport = "گزارش آماری";
        public static string strSHomareHesab = "شماره حساب/کارت";
    }
}
