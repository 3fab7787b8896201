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
        static Frm_SMS Open(string[] remember = null)
        {
            App.Start();
            var frm = new Frm_SMS { viaRemember = remember != null, Remember_array = remember };
            frm.Show();
            return frm;
        }

        static string[] Numbers(Frm_SMS frm)
        {
            return App.Field<DataTable>(frm, "Tb_SendList").Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => (string)r[2]).ToArray();
        }

        [Fact]
        public void MessageLengthCountsPersianAndOtherPages()
        {
            using (var frm = Open())
            {
                TextBox text = App.Field<TextBox>(frm, "txt_Message");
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
                codes = new[] { "09121110001", "09121110001", "09121110002" }.Select(m => MwData.Student(db, "1390/01/01", m, cls).student_code).ToArray();
                foreach (string code in codes) MwData.Cheque(db, code, today);
            }
            using (var main = new Frm_Main())
            using (var answerer = new Answerer())
            {
                main.Show();
                answerer.Answer = f => { numbers = Numbers((Frm_SMS)f); return DialogResult.OK; };
                App.Field<RadioButton>(main, "RB_Today2").Checked = true;
                App.Invoke(main, "Btn_SellectAll_Click");
                App.Invoke(main, "Btn_ChekSMS_Click");
            }
            Assert.Single(numbers, "09121110001");
            Assert.Single(numbers, "09121110002");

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

        [Fact]
        public void BaseAndClassGiveTheirStudents()
        {
            Tb_Student std;
            App.Start();
            using (var db = new DBStructureContext(PublicClass.strConn))
                std = MwData.Student(db, "1390/01/01", "0912" + MwData.Tag().PadLeft(7, '0').Substring(0, 7));
            using (var frm = Open())
            {
                App.Field<RadioButton>(frm, "RB_Filter4").Checked = true;
                ComboBox bases = App.Field<ComboBox>(frm, "CBox_Filter4_1"), classes = App.Field<ComboBox>(frm, "CBox_Filter4_2");
                using (var db = new DBStructureContext(PublicClass.strConn))
                {
                    Tb_Class cls = db.Tb_Year_Students.First(x => x.student_code == std.student_code).Tb_Class;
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
            string mobile = "0935" + MwData.Tag().PadLeft(7, '0').Substring(0, 7);
            App.Start();
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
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
                answerer.Answer = f =>
                {
                    if (f is Frm_SMSText) shownText = ((Frm_SMSText)f).txt_Message.Text;
                    if (f is Frm_SMSList) shownRows = App.Field<DataGridView>(f, "DBGrid_List").Rows.Count;
                    return DialogResult.OK;
                };
                App.Field<TabControl>(frm, "TabControl1").SelectedTab = App.Field<TabPage>(frm, "TabPage2");
                App.Field<ComboBox>(frm, "CB_Archive_Search").SelectedIndex = 1;
                App.Field<TextBox>(frm, "Txt_Archive_Search").Text = text;
                App.Invoke(frm, "Btn_Archive_Search_Click");
                DataGridView grid = App.Field<DataGridView>(frm, "DBGrid_Archive");
                Assert.Equal(1, grid.Rows.Count);
                foreach (string column in new[] { "Clmn_Archive_Text", "Clmn_Archive_Contacts" })
                {
                    grid.CurrentCell = grid.Rows[0].Cells[App.Field<DataGridViewColumn>(frm, column).Index];
                    frm.GetType().GetMethod("DBGrid_Archive_CellContentClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(frm, new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0) });
                }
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
                App.Field<DataTable>(frm, "Tb_SendList").Rows.Add("الف", "پدر", "09120000021");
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
