/*
 * Drives the student and staff forms as a user would. Each test shows a form, fills its controls
 * through App.Field and fires private click handlers through App.Invoke. An Answerer replies to
 * the message boxes and dialogs those handlers open, and a fresh DBStructureContext then checks
 * the rows. The constructor seeds a base, a class, a service and two positions coded 901 or 902,
 * which AddStudent, SaveMember and the imports pick by their display text. All tests share one
 * database, so each test uses its own student or member codes, and some delete their rows again
 * before they end.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using quariVio.Models;
using Xunit;

namespace quariVio.Tests
{
    /// <summary>Students (Frm_Students and its dialogs) and staff (Frm_Members and its dialogs).</summary>
    public class PeopleTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before every test. App.Start
        /// resets the customer fields on each call but opens the database only once.
        /// </summary>
        public PeopleTests()
        {
            App.Start(4); // below AppLevel 5 a saved student is only confirmed, no voucher is offered
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                // The seed is written once per database: if base 901 already exists from an
                // earlier test, nothing is inserted.
                if (db.Tb_Bases.Any(x => x.base_code == 901)) return;
                db.Tb_Bases.InsertOnSubmit(new Tb_Base { base_code = 901, base_name = "پایه آزمون", maghta = "ابتدایی", year_id = PublicClass.CurYearID });
                db.Tb_Services.InsertOnSubmit(new Tb_Service { service_code = 901, title = "سرویس آزمون", hazineh = "100,000", year_id = PublicClass.CurYearID });
                db.Tb_Semats.InsertOnSubmit(new Tb_Semat { semat_code = 901, title = "معلم آزمون" });
                db.Tb_Semats.InsertOnSubmit(new Tb_Semat { semat_code = 902, title = "مدیر آزمون" });
                db.SubmitChanges();
                // The class refers to base 901, so it goes in a second SubmitChanges after the
                // base, service and positions are saved.
                db.Tb_Classes.InsertOnSubmit(new Tb_Class { class_code = 901, base_code = 901, class_name = "کلاس آزمون" });
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Shorthand for App.Field, which reads a field of that name, or the property of that name
        /// when no such field exists.
        /// </summary>
        static T F<T>(object form, string name) { return App.Field<T>(form, name); }
        /// <summary>
        /// Each check opens its own context, so it reads the database rather than objects some form
        /// still holds.
        /// </summary>
        static DBStructureContext Db() { return new DBStructureContext(PublicClass.strConn); }

        /// <summary>
        /// Shows Frm_Students in the given FrmType; 0 is the mode the list tests use, while 2 and 3
        /// are the picker modes.
        /// </summary>
        static Frm_Students Students(int type = 0)
        {
            var f = new Frm_Students { FrmType = type };
            f.Show();
            return f;
        }

        /// <summary>
        /// Selects a student by code through StudentCodes, whose order matches the list box items.
        /// Clearing the selection first makes the second assignment a change even when that row was
        /// already selected, so the form's selection handling runs again. An unknown code gives -1
        /// and leaves nothing selected.
        /// </summary>
        static void Pick(Frm_Students f, string code)
        {
            f.LBox_Students.SelectedIndex = -1;
            f.LBox_Students.SelectedIndex = f.StudentCodes.IndexOf(code);
        }

        /// <summary>
        /// The Answerer is created before the add button so that the dialogs of both clicks are
        /// answered. The base is always the seeded test base. The service is chosen by its title,
        /// and a title not in the list gives index -1, which leaves no service selected. The
        /// returned Answerer keeps answering until the caller disposes it, so callers wrap it in
        /// using even when they ignore what it saw.
        /// </summary>
        static Answerer AddStudent(Frm_Students f, string code, string name, string family, string service = "سرویس آزمون")
        {
            var a = new Answerer();
            App.Invoke(f, "Btn_SAdd_Click");
            F<TextBox>(f, "txt_Code").Text = code;
            F<TextBox>(f, "txt_Name").Text = name;
            F<TextBox>(f, "txt_Family").Text = family;
            ComboBox b = F<ComboBox>(f, "CBox_Base"), s = F<ComboBox>(f, "CBox_Service");
            b.SelectedIndex = b.Items.IndexOf("پایه آزمون");
            s.SelectedIndex = s.Items.IndexOf(service);
            App.Invoke(f, "Btn_Save_Click");
            return a;
        }

        /// <summary>
        /// Follows one student through add, code change and delete; the check after the add also
        /// confirms that the new year row landed in the seeded class 901.
        /// </summary>
        [Fact]
        public void StudentAddEditCodeChangeDelete()
        {
            var f = Students();
            using (var a = AddStudent(f, "91001", "سارا", "آزمونی"))
                Assert.Contains(a.Seen, s => s.Contains("اطلاعات با موفقیت ثبت گردید"));
            using (var db = Db())
                Assert.Equal(901, db.Tb_Year_Students.Single(x => x.student_code == "91001" && x.year_id == PublicClass.CurYearID).class_code);

            // a row in each table that refers to the student moves with the code, refunds and transfers included
            string[] children = { "Tb_Parent", "Tb_Payment", "Tb_Return_Payment", "Tb_Shahrieh_Transfer", "Tb_Qest", "Tb_Zemanat" };
            using (var db = Db())
            {
                // The raw inserts need valid foreign keys, so they borrow the first account,
                // detail account and user in the database; y is the current year used by each
                // child row.
                int y = PublicClass.CurYearID, h = db.Tb_Hesabs.First().hesab_id, t = db.Tb_Tafsilis.First().tafsili_id, u = db.Tb_Users.First().user_code;
                db.ExecuteCommand("INSERT INTO Tb_Parent (student_code) VALUES ({0})", "91001");
                db.ExecuteCommand("INSERT INTO Tb_Payment (student_code, pay_date, pay_type, pay_value, pay_number, chek_date, chek_number, chek_bank, tozihat, user_code, reason, hesab_id, year_id, tafsili_id, chek_tafsili_id) VALUES ({0}, '1403/01/01', N'پرداخت نقدی', '1,000', '', '', '', '', '', {1}, '', {2}, {3}, {4}, {4})", "91001", u, h, y, t);
                db.ExecuteCommand("INSERT INTO Tb_Return_Payment (student_code, pay_date, pay_type, pay_value, pay_number, tozihat, hesab_id, year_id, tafsili_id, chek_tafsili_id) VALUES ({0}, '1403/01/02', N'پرداخت نقدی', '500', '', '', {1}, {2}, {3}, {3})", "91001", h, y, t);
                db.ExecuteCommand("INSERT INTO Tb_Shahrieh_Transfer (student_code, year_id_from, year_id_to, shahrieh_transfer_date, shahrieh_transfer_value, shahrieh_transfer_type, bed_tafsili_id, bes_tafsili_id) VALUES ({0}, {1}, {1}, '1403/01/03', '100', N'بدهکار', {2}, {2})", "91001", y, t);
                db.ExecuteCommand("INSERT INTO Tb_Qest (student_code, q_count, q_startDate, q_value) VALUES ({0}, 2, 14030101, '500')", "91001");
                db.ExecuteCommand("INSERT INTO Tb_Zemanat (student_code, chek_value, chek_number, bank_name, tozihat, year_id, bedehkar_id, bestankar_id) VALUES ({0}, '1', '1', '', '', {1}, {2}, {2})", "91001", y, t);
            }

            // A single save changes both the code, from 91001 to 91002, and the name; the new
            // Answerer confirms any question with Yes.
            Pick(f, "91001");
            using (new Answerer())
            {
                App.Invoke(f, "Btn_SEdit_Click");
                F<TextBox>(f, "txt_Code").Text = "91002";
                F<TextBox>(f, "txt_Name").Text = "سارا جان";
                App.Invoke(f, "Btn_Save_Click");
            }
            using (var db = Db())
            {
                Assert.False(db.Tb_Students.Any(x => x.student_code == "91001"));
                Assert.Equal("سارا جان", db.Tb_Students.Single(x => x.student_code == "91002").name);
                Assert.True(db.Tb_Year_Students.Any(x => x.student_code == "91002"));
                // Each child table must hold exactly the one row inserted above, now under 91002,
                // so the rows were moved rather than lost or doubled. They are then deleted, so
                // the delete at the end of the test meets only the fee link.
                foreach (string table in children)
                {
                    Assert.Equal(1, db.ExecuteQuery<int>("SELECT COUNT(*) FROM " + table + " WHERE student_code = {0}", "91002").Single());
                    db.ExecuteCommand("DELETE FROM " + table + " WHERE student_code = {0}", "91002");
                }
            }

            // a fee assigned to him goes with him, also after the code change re-added the keys
            using (var db = Db())
            {
                // fee.shahrieh_code is read only after the first SubmitChanges, because the
                // database assigns it on insert and the student link below needs it.
                var fee = new Tb_Shahrieh_new { shahrieh_title = "شهریه آزمون", shahrieh_value = "1,000", year_id = PublicClass.CurYearID };
                db.Tb_Shahrieh_news.InsertOnSubmit(fee);
                db.SubmitChanges();
                db.Tb_Shahrieh_stds.InsertOnSubmit(new Tb_Shahrieh_std { student_code = "91002", shahrieh_code = fee.shahrieh_code, year_id = PublicClass.CurYearID });
                db.SubmitChanges();
            }
            // Reselects under the new code and confirms the delete; the check that follows
            // requires the student row and the fee link to be gone together.
            Pick(f, "91002");
            using (new Answerer())
                App.Invoke(f, "Btn_SDelete_Click");
            using (var db = Db())
                Assert.False(db.Tb_Students.Any(x => x.student_code == "91002") || db.Tb_Shahrieh_stds.Any(x => x.student_code == "91002"));
            f.Close();
        }

        /// <summary>
        /// Checks the save's refusals, then shows that a payment and a refund each hold back a
        /// delete.
        /// </summary>
        [Fact]
        public void StudentSaveChecksAndDeleteRefusal()
        {
            var f = Students();
            // The first save has an empty name and must be refused with its message. The cancel
            // then leaves edit mode, so the next AddStudent starts a fresh add.
            using (var a = AddStudent(f, "91011", "", "آزمونی"))
                Assert.Contains(a.Seen, s => s.Contains(".نام را وارد نکرده اید"));
            App.Invoke(f, "Btn_Cancel_Click");
            // 91011 is saved with a full name. After that, 91012 with the same name and family
            // must be refused as a duplicate, although its code differs.
            using (AddStudent(f, "91011", "مینا", "آزمونی")) { }
            using (var a = AddStudent(f, "91012", "مینا", "آزمونی"))
                Assert.Contains(a.Seen, s => s.Contains(".نام و نام خانوادگی تکراری است"));
            App.Invoke(f, "Btn_Cancel_Click");

            // A payment keeps the student; deleting it from the payments tab lets the delete through.
            using (var db = Db())
            {
                db.Tb_Payments.InsertOnSubmit(new Tb_Payment
                {
                    student_code = "91011", year_id = PublicClass.CurYearID, pay_date = "1403/01/01", pay_type = "پرداخت نقدی", pay_value = "1,000",
                    pay_number = "", tozihat = "", reason = "-- کـلـی --", hesab_id = db.Tb_Hesabs.First().hesab_id, tafsili_id = db.Tb_Tafsilis.First().tafsili_id,
                    chek_tafsili_id = db.Tb_Tafsilis.First().tafsili_id, user_code = db.Tb_Users.First().user_code
                });
                db.SubmitChanges();
            }
            // The handlers below belong to the payments tab, which is selected here by index 2.
            Pick(f, "91011");
            f.TabPages.SelectedIndex = 2;
            string payFor = null;
            using (var a = new Answerer())
            {
                // The payment dialog is cancelled, so no second payment is made. Its student code
                // is recorded only when the browse button is disabled, so the assertion passes
                // only if the dialog opened fixed on the picked student.
                a.Answer = d => { var p = d as Frm_PaymentInfo; if (p != null && !p.Btn_Brows.Enabled) payFor = p.StdCode; return DialogResult.Cancel; };
                App.Invoke(f, "Btn_Shahrieh_Add_Click");
            }
            Assert.Equal("91011", payFor);
            using (var a = new Answerer())
            {
                // While the payment exists, the delete is refused with a message about the tuition
                // payment vouchers. The payment is then deleted from the tab, and its confirmation
                // is answered Yes.
                App.Invoke(f, "Btn_SDelete_Click");
                Assert.Contains(a.Seen, s => s.Contains("سندهای پرداخت شهریه"));
                App.Invoke(f, "Btn_Shahrieh_Delete_Click");

                // a refund, which no check looks for, stops the last step: what went before comes back
                using (var db = Db())
                {
                    db.ExecuteCommand("INSERT INTO Tb_Parent (student_code) VALUES ({0})", "91011");
                    db.ExecuteCommand("INSERT INTO Tb_Return_Payment (student_code, pay_date, pay_type, pay_value, pay_number, tozihat, hesab_id, year_id, tafsili_id, chek_tafsili_id) VALUES ({0}, '1403/01/02', N'پرداخت نقدی', '500', '', '', {1}, {2}, {3}, {3})",
                        "91011", db.Tb_Hesabs.First().hesab_id, PublicClass.CurYearID, db.Tb_Tafsilis.First().tafsili_id);
                }
                // The failure surfaces through reflection as a wrapping exception, so ThrowsAny is
                // used instead of Throws. The database check after it shows the parent and year
                // rows are still present.
                Assert.ThrowsAny<Exception>(() => App.Invoke(f, "Btn_SDelete_Click"));
                using (var db = Db())
                {
                    Assert.True(db.Tb_Parents.Any(x => x.student_code == "91011") && db.Tb_Year_Students.Any(x => x.student_code == "91011"));
                    db.ExecuteCommand("DELETE FROM Tb_Return_Payment WHERE student_code = {0}", "91011");
                }
                // Once the refund is gone, the same delete succeeds and the parent row goes with
                // the student.
                App.Invoke(f, "Btn_SDelete_Click");
            }
            using (var db = Db())
                Assert.False(db.Tb_Students.Any(x => x.student_code == "91011") || db.Tb_Parents.Any(x => x.student_code == "91011"));
            f.Close();
        }

        /// <summary>
        /// Adds a parent, edits it, filters the list by the parent's name, and reads the student
        /// and the parent back through the two picker modes.
        /// </summary>
        [Fact]
        public void ParentsSearchAndPickers()
        {
            var f = Students();
            using (AddStudent(f, "91021", "نیما", "والدینی")) { }
            Pick(f, "91021");
            using (new Answerer())
            {
                // Frm_Type 1 saves a new parent for StdCode. Load runs first so the relation box
                // gets its starting choice, which the save stores as father.
                var p = new Frm_ParentInfo { Frm_Type = 1, StdCode = "91021" };
                p.txt_name.Text = "رضا والدینی";
                p.txt_mobile.Text = "09120000000";
                App.Invoke(p, "Frm_ParentInfo_Load");
                App.Invoke(p, "Btn_Save_Click");
                Assert.True(p.Change);
            }
            int code;
            using (var db = Db())
            {
                Tb_Parent par = db.Tb_Parents.Single(x => x.student_code == "91021");
                Assert.Equal("پدر", par.relation);
                code = par.parent_code;
            }
            using (new Answerer())
            {
                // Frm_Type 2 edits the parent given by int_ParentCode. Choosing relation index 1
                // stores mother, and the changed name is what the search below finds.
                var p = new Frm_ParentInfo { Frm_Type = 2, StdCode = "91021", int_ParentCode = code };
                p.txt_name.Text = "رضا والدینی نو";
                p.txt_mobile.Text = "09120000000";
                p.CBox_rel.SelectedIndex = 1;
                App.Invoke(p, "Btn_Save_Click");
            }
            using (var db = Db())
                Assert.Equal("مادر", db.Tb_Parents.Single(x => x.parent_code == code).relation);

            // Filter dialog on the parent's name, then reset.
            using (var a = new Answerer())
            {
                // The filter dialog is filled before it closes: part of the parent's new name is
                // entered and Selected is set, then OK hands the filter to the list form.
                a.Answer = d => { var s = d as Frm_SearchStd; if (s != null) { s.txt_PName.Text = "والدینی نو"; s.Selected = true; } return DialogResult.OK; };
                App.Invoke(f, "Btn_Search_Click");
            }
            Assert.Equal(new[] { "91021" }, f.StudentCodes);
            // Refresh drops the filter, so the list then holds as many codes as there are active
            // (flag 1) student rows in the current year.
            App.Invoke(f, "Btn_Refresh_Click");
            using (var db = Db())
                Assert.Equal(db.Tb_Year_Students.Count(x => x.year_id == PublicClass.CurYearID && x.flag == 1), f.StudentCodes.Count);
            f.Close();

            // Picker modes: 2 returns the student, 3 the parent.
            var pick = Students(2);
            // Neither picker form is closed; each one is read straight after its double-click.
            Pick(pick, "91021");
            App.Invoke(pick, "LBox_Students_DoubleClick");
            Assert.True(pick.select, "pick");
            Assert.Equal("91021", pick.selected_StdCode);
            var sms = Students(3);
            Pick(sms, "91021");
            // In mode 3 the double-click on the parent grid returns the edited name and the mobile
            // saved with it.
            using (new Answerer())
                App.Invoke(sms, "DBGrid_Parent_DoubleClick");
            Assert.True(sms.select, "sms");
            Assert.Equal("رضا والدینی نو", sms.Parent_Name);
            Assert.Equal("09120000000", sms.Parent_Mobile);
        }

        /// <summary>
        /// Puts two students on different services, creating the extra service 902 if the database
        /// lacks it; filtering by that service must return only the second student.
        /// </summary>
        [Fact]
        public void StudentsFilterByService()
        {
            using (var db = Db())
                if (!db.Tb_Services.Any(x => x.service_code == 902))
                {
                    db.Tb_Services.InsertOnSubmit(new Tb_Service { service_code = 902, title = "سرویس فیلتر", hazineh = "0", year_id = PublicClass.CurYearID });
                    db.SubmitChanges();
                }
            var f = Students();
            using (AddStudent(f, "91051", "پویا", "سرویسی")) { }
            using (AddStudent(f, "91052", "پرهام", "سرویسی", "سرویس فیلتر")) { }
            using (var a = new Answerer())
            {
                a.Answer = d => { var s = d as Frm_SearchStd; if (s != null) { s.CBox_Service.SelectedIndex = s.CBox_Service.Items.IndexOf("سرویس فیلتر"); s.Selected = true; } return DialogResult.OK; };
                App.Invoke(f, "Btn_Search_Click");
            }
            Assert.Equal(new[] { "91052" }, f.StudentCodes);
            f.Close();
        }

        [Fact]
        public void ImportStudentsAndStaff()
        {
            // The temp file is comma-separated with a header line. In the first data row the base,
            // class and service match the seeded ones, while the second row names a class that
            // does not exist, so only one of the two rows is imported.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "code,name,...\n91031,آرش,واردشده,,مذکر,,,,,,,پایه آزمون,کلاس آزمون,سرویس آزمون\n91032,بی کلاس,واردشده,,مذکر,,,,,,,پایه آزمون,نیست,سرویس آزمون\n", Encoding.UTF8);
            using (var a = new Answerer())
            {
                var imp = new Frm_Import();
                imp.txt_File.Text = file;
                App.Invoke(imp, "Btn_Import_Click");
                Assert.Contains(a.Seen, s => s.Contains("1 رکورد وارد شد و 1 رکورد وارد نشد"));
            }
            // FrmType 1 imports staff instead; the position column names the seeded position, so
            // the member's year row gets semat 901.
            File.WriteAllText(file, "code,...\n91041,کاوه,واردشده,,,مرد,مجرد,,,,,,,,معلم آزمون,\n", Encoding.UTF8);
            using (new Answerer())
            {
                var imp = new Frm_Import { FrmType = 1 };
                imp.txt_File.Text = file;
                App.Invoke(imp, "Btn_Import_Click");
            }
            using (var db = Db())
            {
                Assert.Equal(901, db.Tb_Year_Students.Single(x => x.student_code == "91031").class_code);
                Assert.False(db.Tb_Students.Any(x => x.student_code == "91032"));
                Assert.Equal(901, db.Tb_Year_Members.Single(x => x.member_code == 91041 && x.year_id == PublicClass.CurYearID).semat_code);
            }
        }

        /// <summary>
        /// Fills and saves a member form that is already in add or edit mode with its code set. The
        /// family is fixed, so list items read as the name followed by that family. The position is
        /// found by its title, and the caller must dispose the returned Answerer.
        /// </summary>
        static Answerer SaveMember(Frm_Members f, string name, string mcode = "", string mobile = "", string position = "معلم آزمون")
        {
            var a = new Answerer();
            F<TextBox>(f, "txt_Name").Text = name;
            F<TextBox>(f, "txt_Family").Text = "پرسنلی";
            F<TextBox>(f, "txt_MCode").Text = mcode;
            f.txt_Mobile.Text = mobile;
            ComboBox pos = F<ComboBox>(f, "CBox_Position");
            pos.SelectedIndex = pos.Items.IndexOf(position);
            App.Invoke(f, "Btn_Save_Click");
            return a;
        }

        /// <summary>
        /// The filter dialog picks position 903, which is created here if missing, so only the
        /// second of the two new members is listed.
        /// </summary>
        [Fact]
        public void StaffFilterByPosition()
        {
            using (var db = Db())
                if (!db.Tb_Semats.Any(x => x.semat_code == 903))
                {
                    db.Tb_Semats.InsertOnSubmit(new Tb_Semat { semat_code = 903, title = "ناظم آزمون" });
                    db.SubmitChanges();
                }
            var f = new Frm_Members();
            f.Show();
            App.Invoke(f, "Btn_Add_Click");
            F<TextBox>(f, "txt_Code").Text = "92051";
            using (SaveMember(f, "کامران")) { }
            App.Invoke(f, "Btn_Add_Click");
            F<TextBox>(f, "txt_Code").Text = "92052";
            using (SaveMember(f, "کیوان", "", "", "ناظم آزمون")) { }
            using (var a = new Answerer())
            {
                a.Answer = d => { var s = d as Frm_Member_Search; if (s != null) { s.CBox_Semat.SelectedIndex = s.CBox_Semat.Items.IndexOf("ناظم آزمون"); s.Selected = true; } return DialogResult.OK; };
                App.Invoke(f, "Btn_Search_Click");
            }
            Assert.Equal(new object[] { "کیوان پرسنلی" }, f.LBox_Members.Items.Cast<object>());
            f.Close();
        }

        [Fact]
        public void StaffChecksAddCodeChangeDocumentsWorkSearchPickRemove()
        {
            var f = new Frm_Members();
            f.Show();
            using (var db = Db())
            {
                // The label must end with the year title's characters from index 5 and its first
                // four characters, swapped around a dash: a title ABCD-EFGH gives a label ending
                // in EFGH-ABCD.
                string y = db.Tb_Years.Single(x => x.year_id == PublicClass.CurYearID).year_title;
                Assert.EndsWith(y.Substring(5, 4) + "-" + y.Substring(0, 4), F<Label>(f, "label13").Text);
            }
            App.Invoke(f, "Btn_Add_Click");
            F<TextBox>(f, "txt_Code").Text = "92001";
            // All four saves run within one add. The first three are refused in turn: no name, a
            // three-digit national code, and a four-digit mobile. The form stays ready after each
            // refusal, so the fourth save, with a full mobile and no national code, succeeds.
            using (var a = SaveMember(f, "")) Assert.Contains(a.Seen, s => s.Contains(".نام را وارد نکرده اید"));
            using (var a = SaveMember(f, "بهرام", "123")) Assert.Contains(a.Seen, s => s.Contains(".کد ملی را کامل وارد نکرده اید"));
            using (var a = SaveMember(f, "بهرام", "", "0912")) Assert.Contains(a.Seen, s => s.Contains(".شماره موبایل را بطور کامل وارد کنید"));
            using (var a = SaveMember(f, "بهرام", "", "09121111111")) Assert.Contains(a.Seen, s => s.Contains("با موفقیت"));

            // Code and position change in one edit (raw SQL with the foreign keys), documents and work history.
            f.LBox_Members.SelectedIndex = f.LBox_Members.Items.IndexOf("بهرام پرسنلی");
            // Edit mode on the selected member; the code and the position both change in
            // SaveMember's single save.
            App.Invoke(f, "Btn_TEdit_Click");
            F<TextBox>(f, "txt_Code").Text = "92002";
            using (SaveMember(f, "بهرام", "", "09121111111", "مدیر آزمون")) { }
            using (new Answerer())
            {
                // Both dialogs are given the new code 92002, and their rows are read back by that
                // code below.
                var d = new Frm_Document_Info { Frm_Type = 1, Member_code = 92002 };
                d.txt_Title.Text = "لیسانس";
                d.txt_Date.Text = "1400/01/01";
                App.Invoke(d, "Btn_Save_Click");
                var w = new Frm_Work_Info { Frm_Type = 1, Member_code = 92002 };
                w.txt_Workstation.Text = "دبستان";
                w.txt_Times.Value = 3;
                App.Invoke(w, "Btn_Save_Click");
            }
            using (var db = Db())
            {
                Assert.Equal("1400/01/01", db.Tb_Documents.Single(x => x.member_code == 92002).receipt_date);
                Assert.Equal(3, db.Tb_WorkHistories.Single(x => x.member_code == 92002).times);
                Assert.False(db.Tb_Members.Any(x => x.member_code == 92001));
                Assert.Equal(902, db.Tb_Year_Members.Single(x => x.member_code == 92002).semat_code);
            }
            // Reselecting through -1 makes the form reload the member, so its tabs list the new
            // document and work rows before their delete buttons are pressed.
            f.LBox_Members.SelectedIndex = -1;
            f.LBox_Members.SelectedIndex = f.LBox_Members.Items.IndexOf("بهرام پرسنلی");
            using (new Answerer())
            {
                // Each delete acts on the tab selected just before it, and the Answerer confirms
                // both.
                F<TabControl>(f, "Tab_Profile").SelectedTab = F<TabPage>(f, "Tab_Documents");
                App.Invoke(f, "Btn_Doc_Delete_Click");
                F<TabControl>(f, "Tab_Profile").SelectedTab = F<TabPage>(f, "Tab_Works");
                App.Invoke(f, "Btn_Works_Delete_Click");
            }
            using (var db = Db())
                Assert.False(db.Tb_Documents.Any(x => x.member_code == 92002) || db.Tb_WorkHistories.Any(x => x.member_code == 92002));

            // Filter dialog and reset, then the picker.
            using (var a = new Answerer())
            {
                // The mobile filter holds only the first seven digits of the saved number and
                // still finds the member.
                a.Answer = d => { var s = d as Frm_Member_Search; if (s != null) { s.txt_Mobile.Text = "0912111"; s.Selected = true; } return DialogResult.OK; };
                App.Invoke(f, "Btn_Search_Click");
            }
            Assert.Equal(new object[] { "بهرام پرسنلی" }, f.LBox_Members.Items.Cast<object>());
            App.Invoke(f, "Btn_Refresh_Click");
            f.Close();
            // FrmType 2 is the picker: the double-click sets int_PersonelCode to the member's new
            // code.
            var pick = new Frm_Members { FrmType = 2 };
            pick.Show();
            pick.LBox_Members.SelectedIndex = pick.LBox_Members.Items.IndexOf("بهرام پرسنلی");
            App.Invoke(pick, "LBox_Members_DoubleClick");
            Assert.Equal(92002, pick.int_PersonelCode);

            // Removing from the only year deactivates the member.
            var g = new Frm_Members();
            g.Show();
            g.LBox_Members.SelectedIndex = g.LBox_Members.Items.IndexOf("بهرام پرسنلی");
            using (new Answerer()) App.Invoke(g, "Btn_TDelete_Click");
            using (var db = Db())
                Assert.Equal(0, db.Tb_Members.Single(x => x.member_code == 92002).flag);

            // Added again with the same code, the former member is back in this year.
            App.Invoke(g, "Btn_Add_Click");
            F<TextBox>(g, "txt_Code").Text = "92002";
            using (SaveMember(g, "بهرام", "", "09121111111", "مدیر آزمون")) { }
            Assert.Contains("بهرام پرسنلی", g.LBox_Members.Items.Cast<object>());
            using (var db = Db())
                Assert.Equal(1, db.Tb_Members.Single(x => x.member_code == 92002).flag);
            g.Close();
        }
    }
}
