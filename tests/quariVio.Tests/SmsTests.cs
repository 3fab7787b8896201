/*
 * Drives Frm_SMS, and the main window's reminder button that opens it, checking which phone
 * numbers end up in its send list and how its archive, panel settings and export behave. Numbers
 * reads the form's Tb_SendList table, so every check goes by the recipients held in that table
 * rather than by what the grid shows. Forms that pick people, such as student, staff and class
 * lists and search forms, are filled by a Picker callback; message boxes and other dialogs are
 * handled by an Answerer. Collect runs before each Frm_SMS is made, whether through Open or by a
 * test that builds the form itself.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;
using Xunit;

namespace quariVio.Tests
{
    public class SmsTests
    {
        // Mono's stand-in web browser: any browser's finalizer marks it uninitialised for all, and a Frm_SMS being
        // built at that moment fails on its designer's WebBrowser.Url. Old forms are finalized before a new one is made.
        static void Collect() { GC.Collect(); GC.WaitForPendingFinalizers(); }

        static Frm_SMS Open(string[] remember = null)
        {
            App.Start();
            Collect();
            // A remember array puts the form in remember mode with those student codes; without
            // one, viaRemember is false and Remember_array is null.
            var frm = new Frm_SMS { viaRemember = remember != null, Remember_array = remember };
            frm.Show();
            return frm;
        }

        static string[] Numbers(Frm_SMS frm)
        {
            // Rows removed from a DataTable stay in it as Deleted until changes are accepted, and
            // reading their values throws, so they are skipped. Column 2 holds the number.
            return App.Field<DataTable>(frm, "Tb_SendList").Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Convert.ToString(r[2])).ToArray();
        }

        [Fact]
        public void MessageLengthCountsPersianAndOtherPages()
        {
            using (var frm = Open())
            {
                TextBox text = App.Field<TextBox>(frm, "txt_Message");
                // 71 Persian letters is one past the 70 that fit a single Unicode SMS and must
                // show two pages. 160 Latin letters, the single-page limit for plain text, must
                // show one.
                text.Text = new string('س', 71);
                Assert.Contains("صفحه 2", App.Field<Label>(frm, "lbl_Length").Text);
                text.Text = new string('a', 160);
                Assert.Contains("صفحه 1", App.Field<Label>(frm, "lbl_Length").Text);
            }
        }

        [Fact]
        public void MainWindowRemindersGiveEachNumberOnceAndRowsCanBeRemoved()
        {
            App.Start();
            string today = new DateTimeEngine().ShamsiDate_Short();
            string[] codes, numbers = null;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                Tb_Class cls = MwData.Class(db);
                // Three students, the first two sharing a mobile, each have a cheque due today, so
                // the reminder must list each number once.
                codes = new[] { "09121110001", "09121110001", "09121110002" }.Select(m => MwData.Student(db, "1390/01/01", m, cls).student_code).ToArray();
                foreach (string code in codes) MwData.Cheque(db, code, today);
            }
            using (var main = new Frm_Main())
            using (var answerer = new Answerer())
            {
                main.Show();
                // The reminder opens Frm_SMS through the Answerer, and its send list is read while
                // the form is open.
                answerer.Answer = f => { numbers = Numbers((Frm_SMS)f); return DialogResult.OK; };
                App.Field<RadioButton>(main, "RB_Today2").Checked = true;
                App.Invoke(main, "Btn_SellectAll_Click");
                // Collect is called here for the Frm_SMS the click below builds, since Open is not
                // used for it.
                Collect();
                App.Invoke(main, "Btn_ChekSMS_Click");
            }
            // Assert.Single with a value checks for exactly one matching entry, so the shared
            // number appears once.
            Assert.Single(numbers, "09121110001");
            Assert.Single(numbers, "09121110002");

            // Opened in remember mode with all three codes, the list holds the two distinct
            // numbers; removing the current row leaves one, and delete-all leaves none.
            using (var frm = Open(codes))
            {
                Assert.Equal(2, Numbers(frm).Length);
                DataGridView grid = App.Field<DataGridView>(frm, "DBGrid_SendList");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                App.Invoke(frm, "Btn_DeleteRow_Click");
                Assert.Single(Numbers(frm));
                App.Invoke(frm, "Btn_DeleteAll_Click");
                Assert.Empty(Numbers(frm));
            }
        }

        /// <summary>
        /// Gives 0912 followed by the last seven characters of MwData.Tag(), eleven characters in
        /// all; Substring needs Tag to return at least seven.
        /// </summary>
        static string Mobile() { string t = MwData.Tag(); return "0912" + t.Substring(t.Length - 7); }

        [Fact]
        public void OneStudentAndAStudentSearchGiveTheirNumbers()
        {
            App.Start();
            string mobile = Mobile(), mother = Mobile();
            Tb_Student std;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                std = MwData.Student(db, "1390/01/01", mobile);
                // A mother's row in Tb_Parents gives the student a second number, which only the
                // search path is expected to add.
                db.Tb_Parents.InsertOnSubmit(new Tb_Parent { student_code = std.student_code, parent_name = "مادر " + std.name, relation = "مادر", mobile = mother, job = "", home_tell = "" });
                db.SubmitChanges();
            }
            using (var frm = Open())
            using (new Picker(f =>
            {
                // Picks the student from Frm_Students by listed full name, or fills the name in
                // Frm_SearchStd; returns false, without picking, when the name is not in the list.
                if (f is Frm_Students)
                {
                    ListBox list = App.Field<ListBox>(f, "LBox_Students");
                    list.SelectedIndex = list.Items.IndexOf(std.name + " " + std.family);
                    if (list.SelectedIndex < 0) return false;
                    App.Invoke(f, "LBox_Students_DoubleClick");
                }
                else
                {
                    ((Frm_SearchStd)f).txt_Name.Text = std.name;
                    App.Invoke(f, "Btn_Select_Click");
                }
                return true;
            }))
            {
                // The single-student pick yields only the student's own mobile. After clearing,
                // the search adds the student's number and then the mother's, in that order.
                App.Invoke(frm, "Btn_Filter1_1_Click");
                Assert.Equal(new[] { mobile }, Numbers(frm));
                App.Invoke(frm, "Btn_DeleteAll_Click");
                App.Invoke(frm, "Btn_Filter1_2_Click");
                Assert.Equal(new[] { mobile, mother }, Numbers(frm));
            }
        }

        [Fact]
        public void DebtorsAboveTheAmountGiveTheirNumbers()
        {
            App.Start();
            string owing = Mobile(), little = Mobile();
            var classes = new System.Collections.Generic.List<Tb_Class>();
            using (var db = new DBStructureContext(PublicClass.strConn))
                foreach (var m in new[] { new { mobile = owing, fee = "5,000,000" }, new { mobile = little, fee = "500" } })
                {
                    Tb_Class cls = MwData.Class(db);
                    var fee = new Tb_Shahrieh_new { shahrieh_title = "شهریه", shahrieh_value = m.fee, year_id = PublicClass.CurYearID };
                    db.Tb_Shahrieh_news.InsertOnSubmit(fee);
                    db.SubmitChanges();
                    db.Tb_Shahriehs.InsertOnSubmit(new Tb_Shahrieh { class_code = cls.class_code, shahrieh_code = fee.shahrieh_code });
                    MwData.Student(db, "1390/01/01", m.mobile, cls);
                    classes.Add(cls);
                }
            using (var frm = Open())
            using (new Picker(f =>
            {
                // Both classes are ticked in Frm_ReportFilter5, found by base name and class name
                // joined by " - ", and the amount is 1,000. Only the student whose fee passes that
                // amount must be listed.
                CheckedListBox list = App.Field<CheckedListBox>(f, "CLBox_Class");
                foreach (Tb_Class cls in classes)
                    list.SetItemChecked(list.Items.IndexOf(cls.Tb_Base.base_name + " - " + cls.class_name), true);
                ((Frm_ReportFilter5)f).txt_MoneyValue.Text = "1,000";
                App.Invoke(f, "Btn_Select_Click");
                return true;
            }))
            {
                App.Field<RadioButton>(frm, "RB_Filter2").Checked = true;
                App.Invoke(frm, "Btn_Filter2_Click");
                Assert.Equal(new[] { owing }, Numbers(frm));
            }
        }

        [Fact]
        public void OneStaffMemberAndAStaffSearchGiveTheirNumbers()
        {
            App.Start();
            string mobile = Mobile();
            string name = "پرسنل" + mobile;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                // The next code is one above the highest, or 1 on an empty table, since the
                // nullable Max gives null there.
                int code = (db.Tb_Members.Max(x => (int?)x.member_code) ?? 0) + 1;
                db.Tb_Members.InsertOnSubmit(new Tb_Member { member_code = code, name = name, family = "آزمون", mcode = "", birthday = "1360/01/01", sex = "مرد", marital = "متاهل",
                    tell = "", mobile = mobile, email = "", post_code = "", address = "", register_date = "1400/01/01", description = "", flag = 1 });
                // The Tb_Year_Members row puts the member in the current year with semat_code 1.
                db.Tb_Year_Members.InsertOnSubmit(new Tb_Year_Member { year_id = PublicClass.CurYearID, member_code = code, semat_code = 1 });
                db.SubmitChanges();
            }
            using (var frm = Open())
            using (new Picker(f =>
            {
                // As with students: pick from Frm_Members by name and family, or search
                // Frm_Member_Search by mobile; both paths must give the single number.
                if (f is Frm_Members)
                {
                    ListBox list = App.Field<ListBox>(f, "LBox_Members");
                    list.SelectedIndex = list.Items.IndexOf(name + " آزمون");
                    if (list.SelectedIndex < 0) return false;
                    App.Invoke(f, "LBox_Members_DoubleClick");
                }
                else
                {
                    ((Frm_Member_Search)f).txt_Mobile.Text = mobile;
                    App.Invoke(f, "Btn_Select_Click");
                }
                return true;
            }))
            {
                App.Invoke(frm, "Btn_SelectMember_Click");
                Assert.Equal(new[] { mobile }, Numbers(frm));
                App.Invoke(frm, "Btn_DeleteAll_Click");
                App.Invoke(frm, "Btn_SelectMemberFilter_Click");
                Assert.Equal(new[] { mobile }, Numbers(frm));
            }
        }

        [Fact]
        public void BaseAndClassGiveTheirStudents()
        {
            Tb_Student std;
            App.Start();
            using (var db = new DBStructureContext(PublicClass.strConn))
                std = MwData.Student(db, "1390/01/01", Mobile());
            using (var frm = Open())
            {
                App.Field<RadioButton>(frm, "RB_Filter4").Checked = true;
                ComboBox bases = App.Field<ComboBox>(frm, "CBox_Filter4_1"), classes = App.Field<ComboBox>(frm, "CBox_Filter4_2");
                using (var db = new DBStructureContext(PublicClass.strConn))
                {
                    Tb_Class cls = db.Tb_Year_Students.First(x => x.student_code == std.student_code).Tb_Class;
                    // Base and then class are chosen by name, with the first item of the third
                    // box, and the filter must list exactly this student's mobile.
                    bases.SelectedIndex = bases.Items.IndexOf(cls.Tb_Base.base_name);
                    classes.SelectedIndex = classes.Items.IndexOf(cls.class_name);
                }
                App.Field<ComboBox>(frm, "CBox_Filter4_3").SelectedIndex = 0;
                App.Invoke(frm, "Btn_SelectFilter_Click");
                Assert.Equal(new[] { std.mobile }, Numbers(frm));
            }
        }

        [Fact]
        public void AllStaffAreAdded()
        {
            string mobile = Mobile();
            App.Start();
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                // This member gets no Tb_Year_Members row, yet the all-staff button is expected to
                // include its mobile.
                db.Tb_Members.InsertOnSubmit(new Tb_Member { member_code = (db.Tb_Members.Max(x => (int?)x.member_code) ?? 0) + 1, name = "پرسنل", family = "آزمون", mcode = "", birthday = "1360/01/01",
                    sex = "مرد", marital = "متاهل", tell = "", mobile = mobile, email = "", post_code = "", address = "", register_date = "1400/01/01", description = "", flag = 1 });
                db.SubmitChanges();
            }
            using (var frm = Open())
            {
                App.Invoke(frm, "Btn_AllMember_Click");
                Assert.Contains(mobile, Numbers(frm));
            }
        }

        [Fact]
        public void ArchiveFindsAMessageByTextAndShowsItsTextAndRecipients()
        {
            string text = "پیام آزمون " + MwData.Tag(), shownText = null;
            int shownRows = -1;
            App.Start();
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                // An archived message with two recipients, one successful and one not, stored
                // directly so the archive search has a known text to find.
                int code = (db.Tb_SMs.Max(x => (int?)x.sms_code) ?? 0) + 1;
                db.Tb_SMs.InsertOnSubmit(new Tb_SM { sms_code = code, send_date = "1405/01/01", send_time = "10:00", sms_type = "فارسی", page_count = 1, message_text = text,
                    send_count = 1, dontsend_count = 1, user_code = 1, year_id = PublicClass.CurYearID });
                db.Tb_SMS_Lists.InsertOnSubmit(new Tb_SMS_List { sms_code = code, contact_name = "الف", contact_title = "پدر", number = "09120000011", send_status = "موفق" });
                db.Tb_SMS_Lists.InsertOnSubmit(new Tb_SMS_List { sms_code = code, contact_name = "ب", contact_title = "مادر", number = "09120000012", send_status = "ناموفق" });
                db.SubmitChanges();
            }
            using (var frm = Open())
            using (var answerer = new Answerer())
            {
                // Clicking the text and contacts cells opens Frm_SMSText and Frm_SMSList; the
                // callback records the text and the recipient row count they show.
                answerer.Answer = f =>
                {
                    if (f is Frm_SMSText) shownText = ((Frm_SMSText)f).txt_Message.Text;
                    if (f is Frm_SMSList) shownRows = App.Field<DataGridView>(f, "DBGrid_List").Rows.Count;
                    return DialogResult.OK;
                };
                App.Field<TabControl>(frm, "TabControl1").SelectedTab = App.Field<TabPage>(frm, "TabPage2");
                // The search uses the second kind in CB_Archive_Search with the full tagged text
                // and must return exactly one row.
                App.Field<ComboBox>(frm, "CB_Archive_Search").SelectedIndex = 1;
                App.Field<TextBox>(frm, "Txt_Archive_Search").Text = text;
                App.Invoke(frm, "Btn_Archive_Search_Click");
                DataGridView grid = App.Field<DataGridView>(frm, "DBGrid_Archive");
                Assert.Equal(1, grid.Rows.Count);
                foreach (string column in new[] { "Clmn_Archive_Text", "Clmn_Archive_Contacts" })
                {
                    grid.CurrentCell = grid.Rows[0].Cells[App.Field<DataGridViewColumn>(frm, column).Index];
                    // The cell handler is private, so it is called through reflection with event
                    // arguments for the current column in row 0.
                    frm.GetType().GetMethod("DBGrid_Archive_CellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0) });
                }
                // a search that finds nothing leaves the search box to be changed
                App.Field<TextBox>(frm, "Txt_Archive_Search").Text = text + "x";
                App.Invoke(frm, "Btn_Archive_Search_Click");
                Assert.Equal(0, grid.Rows.Count);
                Assert.True(App.Field<GroupBox>(frm, "GBox_Archive_Search").Enabled);
            }
            Assert.Equal(text, shownText);
            Assert.Equal(2, shownRows);
        }

        [Fact]
        public void PanelSettingsAreSavedWithTheEncryptedPassword()
        {
            using (var frm = Open())
            using (var answerer = new Answerer())
            {
                // Number, username and password go to the Tb_Settings row with id 1. The password
                // is compared with a fresh CryptorEngine.Encrypt of the same text, so that call
                // must give the same result each time for the assert to hold.
                App.Field<TextBox>(frm, "txt_SMSPanel_Number").Text = "3000123";
                App.Field<TextBox>(frm, "txt_SMSPanel_UserName").Text = "panel";
                App.Field<TextBox>(frm, "txt_SMSPanel_Password").Text = "secret";
                App.Invoke(frm, "Btn_Save_SMSPanel_Click");
            }
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                Tb_Setting settings = db.Tb_Settings.Single(x => x.id == 1);
                Assert.Equal("3000123panel", settings.smspanel_number + settings.smspanel_username);
                Assert.Equal(CryptorEngine.Encrypt("secret"), settings.smspanel_password);
            }
            // A new form, built after Collect and never shown, must load the password back into
            // its box as plain text.
            Collect();
            using (var frm = new Frm_SMS())
                Assert.Equal("secret", App.Field<TextBox>(frm, "txt_SMSPanel_Password").Text);
        }

        [Fact]
        public void ExportWritesTheRecipientsForTheReport()
        {
            string written = null;
            using (var frm = Open())
            using (var answerer = new Answerer())
            {
                // The row is added straight to the table as name, relation title and number, with
                // the number in column 2.
                App.Field<DataTable>(frm, "Tb_SendList").Rows.Add("الف", "پدر", "09120000021");
                // The export's dialog appears while tmp.xml exists in the startup folder, so the
                // callback reads the file then; once the export ends, the file must be gone.
                answerer.Answer = f =>
                {
                    written = File.ReadAllText(Application.StartupPath + "\\tmp.xml");
                    return DialogResult.OK;
                };
                App.Invoke(frm, "Btn_Export_Click");
            }
            Assert.Contains("09120000021", written);
            Assert.False(File.Exists(Application.StartupPath + "\\tmp.xml"));
        }
    }
}
