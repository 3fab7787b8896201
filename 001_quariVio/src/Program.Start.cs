using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    static partial class Program
    {
        /// <summary>
        /// The licence checks come first: the customer record (resources.xml), its expiry, the machine's
        /// activation and, for a demo copy, the trial. Only then does the program open its database.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            if (!CustomerInfo.SetCustomerInfo(Properties.Settings.Default.CustomerCode))
            {
                MessageBox.Show(".اطلاعات مشتری یافت نشد. لطفا با پشتیبانی تماس بگیرید", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Localization.ChangeLocation(CustomerInfo.dralelio_CustomerCode.ToString());
            switch (CustomerInfo.CheckCustommerStatus())
            {
                case -1:
                    MessageBox.Show(".اعتبار این نسخه از نرم افزار به پایان رسیده و غیر فعال شده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                case 0:
                    MessageBox.Show(".مهلت استفاده از نسخه آزمایشی به پایان رسیده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                case 1:
                    MessageBox.Show(".کمتر از یک هفته تا پایان اعتبار این نسخه باقی مانده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }
            LockEngine lockEngine = new LockEngine();
            if (!lockEngine.IsActive())
            {
                Frm_unlock frmUnlock = new Frm_unlock();
                frmUnlock.ShowDialog();
                if (!frmUnlock.Unlocked) return;
            }
            if (!OpenDatabase()) return;
            if (CustomerInfo.IsDemo)
            {
                int trial = lockEngine.CheckTerialVersion();
                if (trial == 0) return;
                if (trial == 1 || trial == 4)
                {
                    MessageBox.Show(trial == 1 ? ".تاریخ سیستم به عقب برگردانده شده است" : ".مهلت استفاده از نسخه آزمایشی به پایان رسیده است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            StartBehindLicence();
            Application.Run(new Frm_Main());
        }

        /// <summary>Connects to the database, attaching it on first use.</summary>
        public static bool OpenDatabase()
        {
            PublicClass.strConn = Properties.Settings.Default.SelectedType == "Local"
                ? PublicClass.LocalConnectionString(CustomerInfo.DBName)
                : PublicClass.NetworkConnectionString(CustomerInfo.DBName);
            DatabaseEngine de = new DatabaseEngine();
            if (de.get_DB_Status()) return true;
            // the failed open above blocks the pool for this connection string for a while: clear it after attaching
            if (de.DB_Attach())
            {
                System.Data.SqlClient.SqlConnection.ClearAllPools();
                if (new DatabaseEngine().get_DB_Status()) return true;
            }
            MessageBox.Show(".ارتباط با پایگاه داده برقرار نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        /// <summary>What Main does once the licence checks have passed and the database is open.</summary>
        public static void StartBehindLicence()
        {
            using (var db = new DBStructureContext(PublicClass.strConn))
                PublicClass.CurYearID = db.Tb_Years.Where(x => x.year_active).Select(x => x.year_id).FirstOrDefault();
            UpdateEngine();
        }
    }
}
