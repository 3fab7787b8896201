namespace quariVio.Properties {
    /// <summary>
    ///   یک کلاس منبع با ردیابی و نوع دار و غیره برای جست و جوی رشته‌های محلی شده و غیره ایجاد کنید.
    /// </summary>
    // این کلاس با ابزاری چون StronglyTypedResourceBuilder
    // کلاس را بعد از این تغییر دهید. برای اضافه یا حذف یک عضو فایل .ResX خود را ویرایش کنید و سپس
    // نسخه این کلاس را دوباره تولید کنید
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   بازگرداندن نمونه ResourceManager ذخیره شده در این کلاس.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("quariVio.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   برای همه منابع جست و جو شده از این منبع فوقانی شده فرهنگ رشته را پس‌آن می‌گیرد یا تنظیم می‌کند.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] Alborz_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Alborz_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Amoozegar_Hazine_Sanad {
            get {
                object obj = ResourceManager.GetObject("Amoozegar_Hazine_Sanad", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Amoozegar_Sanad_Variz {
            get {
                object obj = ResourceManager.GetObject("Amoozegar_Sanad_Variz", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Amoozegar_Sanad_Variz_Bank {
            get {
                object obj = ResourceManager.GetObject("Amoozegar_Sanad_Variz_Bank", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Arshad_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Arshad_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Arshad_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Arshad_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] BagherOlolum_Shahrieh_Report_3_A3 {
            get {
                object obj = ResourceManager.GetObject("BagherOlolum_Shahrieh_Report_3_A3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Banoo_Amin_Shahrieh_Std {
            get {
                object obj = ResourceManager.GetObject("Banoo_Amin_Shahrieh_Std", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Baran_Andisheh_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Baran_Andisheh_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Baran_Andisheh_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Baran_Andisheh_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Bestankaran_Report {
            get {
                object obj = ResourceManager.GetObject("Bestankaran_Report", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Check_Moavaq {
            get {
                object obj = ResourceManager.GetObject("Check_Moavaq", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Cheks {
            get {
                object obj = ResourceManager.GetObject("Cheks", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] DaftarKol {
            get {
                object obj = ResourceManager.GetObject("DaftarKol", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Renmevan_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Renmevan_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Renmevan_Shahrieh_Date {
            get {
                object obj = ResourceManager.GetObject("Renmevan_Shahrieh_Date", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Renmevan_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Renmevan_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Renmevan2_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Renmevan2_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Renmevan2_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Renmevan2_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Daramad_List {
            get {
                object obj = ResourceManager.GetObject("Daramad_List", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Daramad_Report {
            get {
                object obj = ResourceManager.GetObject("Daramad_Report", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Derakhshesh_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Derakhshesh_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Derakhshesh_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Derakhshesh_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] DisableStudent_Report {
            get {
                object obj = ResourceManager.GetObject("DisableStudent_Report", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Fajre_Renmevan_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Fajre_Renmevan_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Fajre_Renmevan_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Fajre_Renmevan_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Farabi_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Farabi_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Farabi_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Farabi_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Farhang_d1_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Farhang_d1_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Farhang_d1_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Farhang_d1_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Farhang_d2_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Farhang_d2_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Farhang_d2_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Farhang_d2_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Gharardad {
            get {
                object obj = ResourceManager.GetObject("Gharardad", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] GharardadStd {
            get {
                object obj = ResourceManager.GetObject("GharardadStd", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] GharardadStd_Saber {
            get {
                object obj = ResourceManager.GetObject("GharardadStd_Saber", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hafez_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Hafez_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hafez_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Hafez_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hazine_List {
            get {
                object obj = ResourceManager.GetObject("Hazine_List", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hazine_Payment {
            get {
                object obj = ResourceManager.GetObject("Hazine_Payment", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hazine_Payment_Check {
            get {
                object obj = ResourceManager.GetObject("Hazine_Payment_Check", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hazine_Sanad {
            get {
                object obj = ResourceManager.GetObject("Hazine_Sanad", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hesaraki_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Hesaraki_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hesaraki_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Hesaraki_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hoquq_Date {
            get {
                object obj = ResourceManager.GetObject("Hoquq_Date", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Hoquq_Member {
            get {
                object obj = ResourceManager.GetObject("Hoquq_Member", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] IranZamin_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("IranZamin_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] IranZamin_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("IranZamin_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Mehraeen_Boy_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Mehraeen_Boy_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Mehraeen_Boy_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Mehraeen_Boy_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Mehraeen_Girl_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Mehraeen_Girl_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Mehraeen_Girl_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Mehraeen_Girl_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Mehraeen_Shahrieh_Student {
            get {
                object obj = ResourceManager.GetObject("Mehraeen_Shahrieh_Student", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Member_List {
            get {
                object obj = ResourceManager.GetObject("Member_List", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Naameh_1 {
            get {
                object obj = ResourceManager.GetObject("Naameh_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Naameh_1_Mehraeen {
            get {
                object obj = ResourceManager.GetObject("Naameh_1_Mehraeen", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Naameh_2 {
            get {
                object obj = ResourceManager.GetObject("Naameh_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Naameh_2_Mehraeen {
            get {
                object obj = ResourceManager.GetObject("Naameh_2_Mehraeen", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Naameh_3 {
            get {
                object obj = ResourceManager.GetObject("Naameh_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Naamen_3_Mehraeen {
            get {
                object obj = ResourceManager.GetObject("Naamen_3_Mehraeen", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Nabovat_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Nabovat_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Nabovat_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Nabovat_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Noor_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Noor_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Noor_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Noor_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Ostooreh_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Ostooreh_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Ostooreh_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Ostooreh_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Peyvand2_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Peyvand2_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Peyvand2_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Peyvand2_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Qest_List {
            get {
                object obj = ResourceManager.GetObject("Qest_List", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Qest_List_Student {
            get {
                object obj = ResourceManager.GetObject("Qest_List_Student", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Qest_Report {
            get {
                object obj = ResourceManager.GetObject("Qest_Report", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Hazineh {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Hazineh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Hoquq_Date {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Hoquq_Date", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Hoquq_Member {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Hoquq_Member", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Sandogh {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Sandogh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Shahrieh_Date {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Shahrieh_Date", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Shahrieh_Std {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Shahrieh_Std", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Student_AllList {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Student_AllList", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Student_List {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Student_List", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Renmevan_Takhfif {
            get {
                object obj = ResourceManager.GetObject("Rahe_Renmevan_Takhfif", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Shayestegan_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Rahe_Shayestegan_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Shayestegan_Shahrieh_Std {
            get {
                object obj = ResourceManager.GetObject("Rahe_Shayestegan_Shahrieh_Std", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rahe_Shayestegan_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Rahe_Shayestegan_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rastgaran_GharardadKhadamatStd {
            get {
                object obj = ResourceManager.GetObject("Rastgaran_GharardadKhadamatStd", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rastgaran_GharardadStd {
            get {
                object obj = ResourceManager.GetObject("Rastgaran_GharardadStd", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rastgaran_Shahrieh_Nahar_Khadamat {
            get {
                object obj = ResourceManager.GetObject("Rastgaran_Shahrieh_Nahar_Khadamat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rastgaran_Shahrieh_Report {
            get {
                object obj = ResourceManager.GetObject("Rastgaran_Shahrieh_Report", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Reports_BanooAmin {
            get {
                object obj = ResourceManager.GetObject("Reports_BanooAmin", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rooznmeh {
            get {
                object obj = ResourceManager.GetObject("Rooznmeh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Sadeghin_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Sadeghin_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Sadeghin_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Sadeghin_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] sample_member {
            get {
                object obj = ResourceManager.GetObject("sample_member", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] sample_student {
            get {
                object obj = ResourceManager.GetObject("sample_student", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Sanad_SabteNaam {
            get {
                object obj = ResourceManager.GetObject("Sanad_SabteNaam", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Sanad_Variz {
            get {
                object obj = ResourceManager.GetObject("Sanad_Variz", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Sanad_Variz_Bank {
            get {
                object obj = ResourceManager.GetObject("Sanad_Variz_Bank", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Sandogh {
            get {
                object obj = ResourceManager.GetObject("Sandogh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Saraye_Andisheh_Shahrieh_Student_A5 {
            get {
                object obj = ResourceManager.GetObject("Saraye_Andisheh_Shahrieh_Student_A5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Service_Gharardad {
            get {
                object obj = ResourceManager.GetObject("Service_Gharardad", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Service_Request {
            get {
                object obj = ResourceManager.GetObject("Service_Request", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Shahrieh_Date {
            get {
                object obj = ResourceManager.GetObject("Shahrieh_Date", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Shahrieh_Report_1 {
            get {
                object obj = ResourceManager.GetObject("Shahrieh_Report_1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Shahrieh_Report_2 {
            get {
                object obj = ResourceManager.GetObject("Shahrieh_Report_2", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Shahrieh_Report_3 {
            get {
                object obj = ResourceManager.GetObject("Shahrieh_Report_3", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Shahrieh_Student_A4 {
            get {
                object obj = ResourceManager.GetObject("Shahrieh_Student_A4", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Shahrieh_Student_A5 {
            get {
                object obj = ResourceManager.GetObject("Shahrieh_Student_A5", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Simaye_Farhang_Shahrieh_Std {
            get {
                object obj = ResourceManager.GetObject("Simaye_Farhang_Shahrieh_Std", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] SMS_Export {
            get {
                object obj = ResourceManager.GetObject("SMS_Export", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] SoodoZyaan {
            get {
                object obj = ResourceManager.GetObject("SoodoZyaan", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Soroushe_Hedayat_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Soroushe_Hedayat_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Soroushe_Hedayat_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Soroushe_Hedayat_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Student_AllList {
            get {
                object obj = ResourceManager.GetObject("Student_AllList", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Student_ContactList {
            get {
                object obj = ResourceManager.GetObject("Student_ContactList", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Taban_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Taban_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Taban_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Taban_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Taha_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Taha_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Taha_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Taha_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Takhfif {
            get {
                object obj = ResourceManager.GetObject("Takhfif", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Talash_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Talash_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Talash_Shahrieh_Report {
            get {
                object obj = ResourceManager.GetObject("Talash_Shahrieh_Report", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Talash_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Talash_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Tankhahdaran {
            get {
                object obj = ResourceManager.GetObject("Tankhahdaran", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] TarafeHesab {
            get {
                object obj = ResourceManager.GetObject("TarafeHesab", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Taraznaameh {
            get {
                object obj = ResourceManager.GetObject("Taraznaameh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] TaraznaamehExp {
            get {
                object obj = ResourceManager.GetObject("TaraznaamehExp", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Tasvieh {
            get {
                object obj = ResourceManager.GetObject("Tasvieh", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Yadegaran_Member_Profile {
            get {
                object obj = ResourceManager.GetObject("Yadegaran_Member_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Yadegaran_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Yadegaran_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Zemanat {
            get {
                object obj = ResourceManager.GetObject("Zemanat", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Bradedor_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Bradedor_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Bradeto_Prisavo_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Bradeto_Prisavo_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Cynebex2_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Cynebex2_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Daltelin_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Daltelin_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Dratafen_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Dratafen_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Ixdelix_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Ixdelix_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Jalnelia_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Jalnelia_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] JalreRa_Shahrieh_Std {
            get {
                object obj = ResourceManager.GetObject("JalreRa_Shahrieh_Std", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Jalsazo_Obrinix_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Jalsazo_Obrinix_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Jalvabex_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Jalvabex_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] MivaTo_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("MivaTo_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Nortador_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Nortador_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Obneren_Weldenex_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Obneren_Weldenex_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Obsaza_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Obsaza_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Peltador_Renmevan_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Peltador_Renmevan_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Selverix_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Selverix_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Sydafen_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Sydafen_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Torlafen_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Torlafen_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Welvonix_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Welvonix_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Zallenor_Shahrieh_Report {
            get {
                object obj = ResourceManager.GetObject("Zallenor_Shahrieh_Report", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Zallenor_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Zallenor_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Zendaren_Student_Profile {
            get {
                object obj = ResourceManager.GetObject("Zendaren_Student_Profile", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
