/*
 * Drives Frm_Settings through its private controls and handlers, reached with App.Field and
 * App.Invoke. It checks the result in the database, in saved settings or among the texts an
 * Answerer has seen. Dialogs the form opens go to the Answerer's Answer callback, which fills and
 * saves them, and a nested Answerer inside the callback takes the messages of that save. NextStart
 * reads saved settings in a second application domain, so the check sees what a new start would
 * load rather than values held in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;
using Xunit;

namespace quariVio.Tests
{
    /// <summary>The program's next start: an application domain of its own (of the same name, which Mono's settings
    /// file is named after when there is no entry assembly) reads the saved settings anew.</summary>
    public sealed class NextStart : MarshalByRefObject
    {
        /// <summary>
        /// Runs in the new domain, where a fresh Settings instance loads the saved values instead
        /// of those held in the test domain's Properties.Settings.Default.
        /// </summary>
        public string Setting(string name) { return (string)new Properties.Settings()[name]; }

        public static string Read(string name)
        {
            // The setup information is copied so the domain loads the same assemblies. NextStart
            // derives from MarshalByRefObject, so only a proxy comes back and Setting executes in
            // the other domain. The domain is unloaded even if reading throws.
            AppDomain domain = AppDomain.CreateDomain(AppDomain.CurrentDomain.FriendlyName, null, AppDomain.CurrentDomain.SetupInformation);
            try { return ((NextStart)domain.CreateInstanceAndUnwrap(typeof(NextStart).Assembly.FullName, typeof(NextStart).FullName)).Setting(name); }
            finally { AppDomain.Unload(domain); }
        }
    }

    public class SettingsTests
    {
        /// <summary>
        /// Show raises the Load event, so the form's loading has run before the test touches its
        /// controls.
        /// </summary>
        static Frm_Settings Open()
        {
            App.Start();
            var frm = new Frm_Settings();
            frm.Show();
            return frm;
        }

        [Fact]
        public void ClassesAreAddedAndAClassWithStudentsIsKept()
        {
            string tag = MwData.Tag();
            using (var frm = Open())
            using (var answerer = new Answerer())
            {
                App.Field<TextBox>(frm, "txt_Maghta").Text = "ابتدایی";
                App.Field<TextBox>(frm, "txt_BaseName").Text = "پایه " + tag;
                // The new base is listed as level and base name joined by " - "; it is selected
                // before the class is added.
                App.Invoke(frm, "Btn_Base_Add_Click");
                ListBox bases = App.Field<ListBox>(frm, "LBox_Base");
                bases.SelectedIndex = bases.Items.IndexOf("ابتدایی - پایه " + tag);
                App.Field<TextBox>(frm, "txt_ClassName").Text = "کلاس " + tag;
                App.Invoke(frm, "Btn_Class_Add_Click");

                Tb_Class cls;
                using (var db = new DBStructureContext(PublicClass.strConn))
                {
                    // The class's base must belong to the current year. A student is then put in
                    // the class so the delete below has a reason to be refused.
                    cls = db.Tb_Classes.Single(x => x.class_name == "کلاس " + tag);
                    Assert.Equal(PublicClass.CurYearID, cls.Tb_Base.year_id);
                    MwData.Student(db, "1390/01/01", "", cls);
                }
                // The new base holds only this class, so it is at index 0.
                App.Field<ListBox>(frm, "LBox_Class").SelectedIndex = 0;
                App.Invoke(frm, "Btn_Class_Delete_Click");
                Assert.Contains(answerer.Seen, s => s.Contains("امکان حذف وجود ندارد"));
                using (var db = new DBStructureContext(PublicClass.strConn))
                    Assert.True(db.Tb_Classes.Any(x => x.class_code == cls.class_code));
            }
        }

        [Fact]
        public void AClassWithAFeeIsKeptAndTheWindowStillSaves()
        {
            App.Start();
            Tb_Class cls;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                // A current-year fee is linked to a new MwData class through Tb_Shahriehs.
                cls = MwData.Class(db);
                var fee = new Tb_Shahrieh_new { shahrieh_title = "شهریه", shahrieh_value = "1,000", year_id = PublicClass.CurYearID };
                db.Tb_Shahrieh_news.InsertOnSubmit(fee);
                db.SubmitChanges();
                db.Tb_Shahriehs.InsertOnSubmit(new Tb_Shahrieh { class_code = cls.class_code, shahrieh_code = fee.shahrieh_code });
                db.SubmitChanges();
            }
            using (var frm = Open())
            using (var answerer = new Answerer())
            {
                ListBox bases = App.Field<ListBox>(frm, "LBox_Base");
                bases.SelectedIndex = bases.Items.IndexOf("ابتدایی - پایه " + cls.base_code);
                App.Field<ListBox>(frm, "LBox_Class").SelectedIndex = 0;
                App.Invoke(frm, "Btn_Class_Delete_Click");
                App.Invoke(frm, "Btn_Base_Delete_Click");
                // Both the class and its base must be refused; a class added after that shows the
                // window still saves.
                Assert.Equal(2, answerer.Seen.Count(s => s.Contains("امکان حذف وجود ندارد")));
                App.Field<TextBox>(frm, "txt_ClassName").Text = "کلاس دوم " + cls.class_code;
                App.Invoke(frm, "Btn_Class_Add_Click");
                using (var db = new DBStructureContext(PublicClass.strConn))
                    Assert.True(db.Tb_Classes.Any(x => x.class_code == cls.class_code) && db.Tb_Classes.Any(x => x.class_name == "کلاس دوم " + cls.class_code));
            }
        }

        [Fact]
        public void UsersAreAddedWithTheNextCodeAndShownWithTheirPermissions()
        {
            string name = "user" + MwData.Tag(), shown = null;
            using (var frm = Open())
            using (var answerer = new Answerer())
            {
                // Read before the add so the new row can be matched on username and code together.
                int next;
                using (var db = new DBStructureContext(PublicClass.strConn))
                    next = db.Tb_Users.Max(x => x.user_code) + 1;
                // One callback serves both dialogs: frmType 1 is the add dialog, which it fills
                // and saves; any other value is the view dialog, which it reads.
                answerer.Answer = f =>
                {
                    var info = (Frm_UserInfo)f;
                    if (info.frmType == 1)
                    {
                        info.txt_Name.Text = "کاربر آزمون";
                        info.txt_Username.Text = name;
                        info.txt_Pass.Text = info.txt_ConPass.Text = "12345";
                        // Only the fifth accounting box is ticked, and it is expected to be stored
                        // as 00001000.
                        info.ChBox_Hesabdari_5.Checked = true;
                        using (new Answerer()) App.Invoke(info, "Btn_Save_Click");
                    }
                    else shown = info.txt_Code.Text + info.txt_Username.Text + info.ChBox_Hesabdari_1.Checked + info.ChBox_Hesabdari_5.Checked;
                    return DialogResult.OK;
                };
                App.Invoke(frm, "Btn_User_Add_Click");
                using (var db = new DBStructureContext(PublicClass.strConn))
                    Assert.Equal("00001000", db.Tb_Users.Single(x => x.username == name && x.user_code == next).hesabdari_access);

                ListBox users = App.Field<ListBox>(frm, "LBox_Users");
                users.SelectedIndex = users.Items.IndexOf("کاربر آزمون (" + name + ")");
                App.Invoke(frm, "Btn_User_View_Click");
                Assert.Equal(next + name + "FalseTrue", shown);
            }
        }

        [Fact]
        public void DatabaseSettingsAreSavedAndABackupIsMadeNow()
        {
            string dir = Path.Combine(Application.StartupPath, "Backups");
            // Set one second back so a backup written within the start's own second still passes
            // the time check at the end.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (var frm = Open())
            using (var answerer = new Answerer())
            {
                try
                {
                    App.Field<RadioButton>(frm, "RB_Network").Checked = true;
                    App.Field<TextBox>(frm, "txt_IPAddress").Text = "localhost";
                    App.Invoke(frm, "Btn_SaveDB_Click");
                    // read as the next start reads them; the settings left at their defaults are kept too
                    Assert.Equal("Network", NextStart.Read("SelectedType"));
                    Assert.Equal("localhost", NextStart.Read("IPAddress"));
                    // Rememeber was left alone, so the saved value must match the in-memory
                    // default.
                    Assert.Equal(Properties.Settings.Default.Rememeber, NextStart.Read("Rememeber"));
                }
                finally
                {
                    // Put back to local and saved even when an assert fails, so later tests start
                    // with the local settings.
                    Properties.Settings.Default.SelectedType = "Local";
                    Properties.Settings.Default.IPAddress = "127.0.0.1";
                    Properties.Settings.Default.Save();
                }
                // Every dialog of the backup is answered OK; afterwards a .bak newer than start
                // must exist in Backups under the startup folder.
                answerer.Answer = f => DialogResult.OK;
                App.Invoke(frm, "Btn_Backup_Click");
                Assert.Contains(answerer.Seen, s => s.Contains("فایل پشتیبان با موفقیت ایجاد شد"));
            }
            Assert.Contains(Directory.GetFiles(dir, "*.bak"), f => File.GetLastWriteTime(f) >= start);
        }

        [Fact]
        public void PositionsAreAddedThroughFrmSematVahed()
        {
            string title = "سمت " + MwData.Tag();
            using (var frm = Open())
            using (var answerer = new Answerer())
            {
                answerer.Answer = f =>
                {
                    var sv = (Frm_Semat_Vahed)f; // the only dialog here
                    sv.txt_Title.Text = title;
                    // The new title must then show in LBox_Semat and in Tb_Semats.
                    using (new Answerer()) App.Invoke(sv, "Btn_Save_Click");
                    return DialogResult.OK;
                };
                App.Invoke(frm, "Btn_Semat_Add_Click");
                Assert.Contains(title, App.Field<ListBox>(frm, "LBox_Semat").Items.Cast<string>());
            }
            using (var db = new DBStructureContext(PublicClass.strConn))
                Assert.True(db.Tb_Semats.Any(x => x.title == title));
        }

        [Fact]
        public void ASectionWithoutPermissionIsRefused()
        {
            App.Start();
            string name = "user" + MwData.Tag();
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                // A new user whose only 1s are in setting_access.
                db.Tb_Users.InsertOnSubmit(new Tb_User { user_code = db.Tb_Users.Max(x => x.user_code) + 1, username = name, password = CryptorEngine.Encrypt("12345"), name = name, flag = 1,
                    member_access = "0000", student_access = "0000", shahrieh_access = "0000", qest_access = "0000", shahrieh_setting_access = "0000",
                    hesabdari_access = "00000000", sms_access = "0000", reports_access = "0", setting_access = "11011", year_access = "0" });
                db.SubmitChanges();
            }
            // The form is opened as this user; UserName goes back to admin in the finally block,
            // so later tests keep that user.
            PublicClass.UserName = name;
            try
            {
                using (var frm = Open())
                using (var answerer = new Answerer())
                {
                        // With these flags the second tab must be refused with a message and the
                        // selection put back to the first, while the third tab stays selected.
                        TabControl tabs = App.Field<TabControl>(frm, "tabControl1");
                    tabs.SelectedIndex = 1;
                    Assert.Equal(0, tabs.SelectedIndex);
                    Assert.Contains(answerer.Seen, s => s.Contains("شما مجوز ورود به این بخش را ندارید"));
                    tabs.SelectedIndex = 2;
                    Assert.Equal(2, tabs.SelectedIndex);
                }
            }
            finally { PublicClass.UserName = "admin"; }
        }
    }
}
