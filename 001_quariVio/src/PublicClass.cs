using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// State and helpers shared by every form: the connection, the logged-in user and the current
    /// school year, permissions, voucher numbers, account balances and the update addresses.
    /// </summary>
    static class PublicClass
    {
        public static string strConn;
        public static int CurYearID;
        public static string UserName;
        public static int UserCode;
        public static bool CanCloseApp = true;
        public static bool DisplayMessage = false;
        public static string tmp_Money = "";
        public static string ArrowOfMessage = "";
        public static string LockKey = "ARCO";

        // SQL login used in network mode (DatabaseEngine.NetwrkConnection)
        public static string DB_User_username = "SchoolUser";
        public static string DB_User_password = "School@2024";

        public static string strNewVersionFileURL = Properties.Settings.Default.UpdateVersionFileURL;
        public static string strNewEXEpackageFileURL = Properties.Settings.Default.UpdatePackageURL;
        public static string strCurrentVersion = CurrentVersion();
        public static string updateTempFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\wellaLor.txt";

        public enum enumFormType { FormTypeAdd = 1, FormTypeEdit = 2 }
        public enum enumReportType { ReportTypeSanadDadan = 1 }
        public enum enumAccDefultHesabType { DabestanHesabCode = 1 }
        public enum UserKinds { Teacher = 8 }
        public enum TblPermission { TextMessage = 7 }
        public enum Permission { SMSPlus = 3, SMSChargeCredit = 3 }

        /// <summary>The program's version as the main window's title shows it: a.bb.cc</summary>
        static string CurrentVersion()
        {
            Version v = Assembly.GetExecutingAssembly().GetName().Version;
            return v.Major + "." + v.Minor.ToString("00") + "." + v.Build.ToString("00");
        }

        public static string LocalConnectionString(string dbName)
        {
            return "Data Source=.\\SQLEXPRESS;Integrated Security=True;Initial Catalog=" + dbName;
        }

        public static string NetworkConnectionString(string dbName)
        {
            return "Data Source=" + Properties.Settings.Default.IPAddress + "\\SQLEXPRESS;Initial Catalog=" + dbName + ";User ID=" + DB_User_username + ";Password=" + DB_User_password;
        }

        /// <summary>
        /// Section n is the n-th access column of Tb_User (member, student, shahrieh, qest, shahrieh setting,
        /// hesabdari, sms, reports, setting, year); item k is its k-th flag ('1' = allowed).
        /// The callers show their own message when it is refused.
        /// </summary>
        public static bool Check_Premision(string user, int section, int item, bool flag = false)
        {
            using (var db = new DBStructureContext(strConn))
            {
                Tb_User u = db.Tb_Users.FirstOrDefault(x => x.username == user);
                if (u == null) return false;
                string[] columns = { u.member_access, u.student_access, u.shahrieh_access, u.qest_access, u.shahrieh_setting_access,
                                     u.hesabdari_access, u.sms_access, u.reports_access, u.setting_access, u.year_access };
                if (section < 1 || section > columns.Length || item < 1) return false;
                string access = columns[section - 1] ?? "";
                return access.Length >= item && access[item - 1] == '1';
            }
        }

        /// <summary>
        /// Gives the record (sanadType, resID) the next voucher number of the year yearID and saves it at once.
        /// A record that already has a number keeps it.
        /// </summary>
        public static void InsertSanadNumber(string sanadType, int resID, int yearID, bool flag)
        {
            using (var db = new DBStructureContext(strConn))
            {
                if (db.Tb_SanadNumbers.Any(x => x.sanadType == sanadType && x.resID == resID)) return;
                int last = db.Tb_SanadNumbers.Where(x => x.year_id == yearID).Select(x => (int?)x.sanadNum).Max() ?? 0;
                db.Tb_SanadNumbers.InsertOnSubmit(new Tb_SanadNumber { sanadType = sanadType, resID = resID, year_id = yearID, sanadNum = last + 1 });
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Balance of a bank or petty-cash account: everything dated before intDate, or up to and including it
        /// when includeDate is true. Positive is a debit balance (money in the account).
        /// </summary>
        public static double GetRemainOfHesab(int hesabId, int intDate, bool includeDate)
        {
            Func<string, bool> inRange = d =>
            {
                int date;
                if (!int.TryParse((d ?? "").Replace("/", ""), out date)) return false;
                return includeDate ? date <= intDate : date < intDate;
            };
            Func<string, double> money = v => string.IsNullOrWhiteSpace(v) ? 0 : Convert.ToDouble(v.Replace(",", ""));
            // a cheque counts on its own date once it has gone through; other cheques not at all; cash on the payment date
            Func<string, string, string, string, bool> counted = (type, chekThrough, chekDate, payDate) =>
                type == chekThrough ? inRange(chekDate) : !type.Contains("چک") && inRange(payDate);
            const string cashedChek = "چک (وصول شده)";
            const string paidChek = "چک (پاس شده)";
            double remain = 0;
            using (var db = new DBStructureContext(strConn))
            {
                Tb_Hesab hesab = db.Tb_Hesabs.FirstOrDefault(x => x.hesab_id == hesabId);
                if (hesab != null) remain += money(hesab.hesab_firstvalue);

                foreach (var v in db.Tb_Varizs.Where(x => x.hesab_id == hesabId).ToList())
                    if (inRange(v.variz_date)) remain += money(v.variz_value);
                foreach (var v in db.Tb_Varizs.Where(x => x.variz_type == 1 && x.fromHesab == hesabId).ToList())
                    if (inRange(v.variz_date)) remain -= money(v.variz_value);

                foreach (var p in db.Tb_Payments.Where(x => x.hesab_id == hesabId).ToList())
                    if (counted(p.pay_type, cashedChek, p.chek_date, p.pay_date)) remain += money(p.pay_value);
                foreach (var p in db.Tb_daramad_payments.Where(x => x.hesab_id == hesabId).ToList())
                    if (counted(p.pay_type, cashedChek, p.chek_date, p.pay_date)) remain += money(p.pay_value);

                foreach (var h in db.Tb_Hazines.Where(x => x.pay_type == "نقد" && x.hesab_id == hesabId).ToList())
                    if (inRange(h.sanad_date)) remain -= money(h.money);
                foreach (var p in db.Tb_Hazine_Payments.Where(x => x.hesab_id == hesabId).ToList())
                    if (counted(p.hazine_payment_type, paidChek, p.hazine_payment_chekDate, p.hazine_payment_date)) remain -= money(p.hazine_payment_value);
                foreach (var h in db.Tb_Hoquqs.Where(x => x.hesab_id == hesabId && x.payment_status == "پرداخت شده").ToList())
                    if (inRange(h.pay_date)) remain -= money(h.pay_value);
                foreach (var r in db.Tb_Return_Payments.Where(x => x.hesab_id == hesabId).ToList())
                    if ((r.pay_type == cashedChek || !r.pay_type.Contains("چک")) && inRange(r.pay_date)) remain -= money(r.pay_value);

                foreach (var b in db.Tb_ManualSanad_Bedehkars.Where(x => (x.hesab_type == 1 || x.hesab_type == 2) && x.hesab_id == hesabId).ToList())
                    if (inRange(b.Tb_ManualSanad.sanad_date)) remain += money(b.row_value);
                foreach (var b in db.Tb_ManualSanad_Bestankars.Where(x => (x.hesab_type == 1 || x.hesab_type == 2) && x.hesab_id == hesabId).ToList())
                    if (inRange(b.Tb_ManualSanad.sanad_date)) remain -= money(b.row_value);
            }
            return remain;
        }

        /// <summary>
        /// Fills the box with the titles of the bank and petty-cash accounts and ids with their ids, in the same
        /// order, and selects the first. False when no account is defined.
        /// </summary>
        public static bool FillHesabBox(ref ComboBox cbox, ref List<int> ids, int defaultType)
        {
            cbox.Items.Clear();
            ids.Clear();
            using (var db = new DBStructureContext(strConn))
            {
                foreach (Tb_Hesab h in db.Tb_Hesabs.OrderBy(x => x.hesab_id))
                {
                    cbox.Items.Add(h.hesab_title);
                    ids.Add(h.hesab_id);
                }
            }
            if (cbox.Items.Count == 0) return false;
            cbox.SelectedIndex = 0;
            return true;
        }
    }
}
