/*
 * Drives the tuition windows as a user would: each test makes its own students, classes and fee
 * titles, opens the hub and its add or edit forms, fills their controls and calls their private
 * handlers by reflection. The static helpers do the setup. Student and Fee write rows straight to
 * the database, Click finds a handler on the form or a base type and runs it under an Answerer,
 * Shown opens a form with its opening messages answered, and Select makes a grid row current.
 * Results are read back through fresh contexts, and some amounts through Shahrieh's remainder
 * methods.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quariVio.Models;
using Xunit;

namespace quariVio.Tests
{
    /// <summary>The tuition hub (Frm_Shahrieh) and its windows, on students made here.</summary>
    public class TuitionTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts with App.Start done and
        /// UserCode matched to the logged-in user name.
        /// </summary>
        public TuitionTests()
        {
            App.Start();
            // as Frm_Main's login does: payments record the user who entered them
            using (var db = Db()) PublicClass.UserCode = db.Tb_Users.Single(x => x.username == PublicClass.UserName).user_code;
        }

        /// <summary>
        /// Every base, class, fee and year row the helpers make is tied to this year.
        /// </summary>
        static int Y { get { return PublicClass.CurYearID; } }

        // The database outlives a run, so each run makes its own students, classes and titles.
        static readonly int R = (int)DateTime.Now.TimeOfDay.TotalSeconds;
        /// <summary>
        /// The number is the run's seconds times ten plus a digit. At R = 3600, Cls(1) is 36001 and
        /// Cls(7) is 36007, so each test has its own class, apart from earlier runs.
        /// </summary>
        static int Cls(int n) { return R * 10 + n; }
        /// <summary>
        /// At R = 3600, Code("P1") gives "P13600"; the prefix keeps the students of different tests
        /// apart within one run.
        /// </summary>
        static string Code(string prefix) { return prefix + R; }

        /// <summary>
        /// Each call opens a new context, so a read sees what the forms committed rather than an
        /// entity cached earlier.
        /// </summary>
        static DBStructureContext Db() { return new DBStructureContext(PublicClass.strConn); }

        /// <summary>A student of the current year in class cls (its base and class made on first use).</summary>
        static string Student(string code, int cls, int service = 1)
        {
            using (var db = Db())
            {
                // The base and the class share the number cls, and the base name "پایه " plus cls
                // is what tests later look up in the base combo boxes.
                if (!db.Tb_Classes.Any(x => x.class_code == cls))
                {
                    db.Tb_Bases.InsertOnSubmit(new Tb_Base { base_code = cls, maghta = "ابتدایی", base_name = "پایه " + cls, year_id = Y });
                    db.Tb_Classes.InsertOnSubmit(new Tb_Class { class_code = cls, base_code = cls, class_name = "کلاس " + cls });
                }
                db.Tb_Students.InsertOnSubmit(new Tb_Student { student_code = code, name = "نام" + code, family = "فام" + code, shift = "0" });
                // The year row puts the student in class cls with the given service for the
                // current year.
                db.Tb_Year_Students.InsertOnSubmit(new Tb_Year_Student { student_code = code, year_id = Y, class_code = cls, service_code = service, flag = 0 });
                db.SubmitChanges();
            }
            return code;
        }

        /// <summary>
        /// Defines a fee title for the current year and links it to a class, a student, both or
        /// neither, then returns its code.
        /// </summary>
        static int Fee(string title, string value, int? cls = null, string std = null)
        {
            using (var db = Db())
            {
                var fee = new Tb_Shahrieh_new { shahrieh_title = title, shahrieh_value = value, year_id = Y };
                db.Tb_Shahrieh_news.InsertOnSubmit(fee);
                // This first SubmitChanges fills fee.shahrieh_code, which the link rows below
                // need.
                db.SubmitChanges();
                if (cls != null) db.Tb_Shahriehs.InsertOnSubmit(new Tb_Shahrieh { class_code = cls.Value, shahrieh_code = fee.shahrieh_code });
                if (std != null) db.Tb_Shahrieh_stds.InsertOnSubmit(new Tb_Shahrieh_std { student_code = std, shahrieh_code = fee.shahrieh_code, year_id = Y });
                db.SubmitChanges();
                return fee.shahrieh_code;
            }
        }

        /// <summary>Calls a handler of the form or of the form it is built on; message boxes are answered.</summary>
        static Answerer Click(object form, string handler, Func<Form, DialogResult> answer = null)
        {
            MethodInfo m = null;
            // The loop walks from the form's own type up through its base types until a declared
            // method of that name turns up, since DeclaredOnly hides inherited ones.
            for (Type t = form.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            var answerer = new Answerer();
            if (answer != null) answerer.Answer = answer;
            // A handler with parameters is an event handler, so it gets the form as sender and
            // null event args. The Answerer is disposed when the handler returns and is handed
            // back so callers can read Seen.
            using (answerer) m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { form, null });
            return answerer;
        }

        /// <summary>Shows the form as its caller would; a warning it gives on opening is answered.</summary>
        static T Shown<T>(T form) where T : Form
        {
            // DoEvents runs the messages that Show queued while the Answerer is still in place to
            // answer them.
            using (new Answerer()) { form.Show(); Application.DoEvents(); }
            return form;
        }

        static void Select(DataGridView grid, string column, object value)
        {
            // Cell values and the wanted value are compared as strings, so an int code matches
            // whatever type the column holds.
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => Equals(r.Cells[column].Value?.ToString(), value.ToString()));
            // The first visible cell is used because a DataGridView will not take a hidden cell as
            // its current cell.
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        [Fact]
        public void PaymentsAddEditSearchPickDelete()
        {
            string std = Student(Code("P1"), Cls(1));
            var hub = Shown(new Frm_Shahrieh());
            var grid = App.Field<DataGridView>(hub, "DBGrid_Payments");

            // FrmType 1 opens the form for a new record.
            var add = Shown(new Frm_PaymentInfo { FrmType = 1, StdCode = std });
            // Pay type index 4 is the cheque type whose stored text the assert below checks.
            add.Msk_Date.Text = "1405/07/01"; add.CBox_PayType.SelectedIndex = 4; add.txt_Value.Text = "1000000";
            add.txt_ChekNumber.Text = "5501"; add.Msk_ChekDate.Text = "1405/08/01"; add.txt_Tozihat.Text = "چک آزمون";
            Click(add, "Btn_Save_Click");
            var p = Db().Tb_Payments.Single(x => x.student_code == std);
            Assert.Equal(new[] { "1,000,000", "چک (در جریان وصول)", "شهریه سال تحصیلی", "1405/08/01" }, new[] { p.pay_value, p.pay_type, p.reason, p.chek_date });
            // Saving also writes a voucher number row keyed to the payment's code.
            Assert.True(Db().Tb_SanadNumbers.Any(x => x.sanadType == "شهریه" && x.resID == p.shahrieh_code));

            // the hub opens the payment for edit; the cheque, once cashed, gets its own voucher number
            App.Invoke(hub, "Btn_Payment_Refresh_Click");
            Select(grid, "Clmn_Payment_Code", p.shahrieh_code);
            string shown = null;
            Click(hub, "Btn_Payment_Edit_Click", f => { shown = ((Frm_PaymentInfo)f).txt_ChekNumber.Text; return DialogResult.Cancel; });
            Assert.Equal("5501", shown);
            // With FrmType 2, Txt_code is set before the form opens so the form loads that
            // payment.
            var edit = new Frm_PaymentInfo { FrmType = 2, StdCode = std };
            edit.Txt_code.Text = p.shahrieh_code.ToString();
            Shown(edit);
            // Index 5 is the cashed-cheque type, the value that search mode 3 looks for below.
            edit.CBox_PayType.SelectedIndex = 5;
            Click(edit, "Btn_Save_Click");
            Assert.True(Db().Tb_SanadNumbers.Any(x => x.sanadType == "شهریه_چک" && x.resID == p.shahrieh_code));

            var mode = App.Field<ComboBox>(hub, "CB_Payment_Search");
            var text = App.Field<ComboBox>(hub, "txt_Payment_Search");
            var date = App.Field<MaskedTextBox>(hub, "Msk_Payment_Search");
            string[] search = { "1405/07/01", "نام" + std, "فام" + std, "چک (وصول شده)", "", "5501", "1405/08/01", "چک آزمون" };
            // The modes run as pay date, name, family, pay type, an empty text, cheque number,
            // cheque date and description. Modes 0 and 6 read the date mask, mode 3 the combo's
            // selected item and the rest the text.
            for (int i = 0; i < search.Length; i++)
            {
                mode.SelectedIndex = i;
                if (i == 0 || i == 6) date.Text = search[i]; else if (i == 3) text.SelectedItem = search[i]; else text.Text = search[i];
                App.Invoke(hub, "Btn_Payment_Search_Click");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells["Clmn_Payment_Code"].Value.ToString() == p.shahrieh_code.ToString());
            }
            // A name that matches nobody empties the grid, and with no row left the delete button
            // is disabled.
            mode.SelectedIndex = 1; text.Text = "نیست"; App.Invoke(hub, "Btn_Payment_Search_Click");
            Assert.Equal(0, grid.Rows.Count);
            Assert.False(App.Field<Button>(hub, "Btn_Payment_Delete").Enabled);

            // a double-click picks only in lookup mode
            App.Invoke(hub, "Btn_Payment_Refresh_Click");
            Select(grid, "Clmn_Payment_Code", p.shahrieh_code);
            // Outside lookup mode the double-click leaves the hub open and picks nothing.
            Click(hub, "DBGrid_Payments_CellDoubleClick");
            Assert.True(hub.Visible && !hub.SelectedRecord);
            // With IsLookupForm set, a double-click records the row's payment code in
            // SelectedPayCode.
            var lookup = Shown(new Frm_Shahrieh { IsLookupForm = true });
            Select(App.Field<DataGridView>(lookup, "DBGrid_Payments"), "Clmn_Payment_Code", p.shahrieh_code);
            Click(lookup, "DBGrid_Payments_CellDoubleClick");
            Assert.True(lookup.SelectedRecord && lookup.SelectedPayCode == p.shahrieh_code);

            // The hub's grid still has the payment current from the earlier Select. The delete
            // removes the payment and every voucher number row of both tuition types tied to it.
            Click(hub, "Btn_Payment_Delete_Click");
            Assert.False(Db().Tb_Payments.Any(x => x.student_code == std));
            Assert.False(Db().Tb_SanadNumbers.Any(x => x.resID == p.shahrieh_code && x.sanadType.StartsWith("شهریه")));
            hub.Close();
        }

        [Fact]
        public void RefundsAddEditSearchDelete()
        {
            string std = Student(Code("R1"), Cls(1));
            var hub = Shown(new Frm_Shahrieh());
            var grid = App.Field<DataGridView>(hub, "DBGrid_ReturnPayment");
            // No pay type is chosen, and the refund is saved with the type the assert below
            // expects.
            var add = Shown(new Frm_ReturnPayment_info { FrmType = 1, StdCode = std });
            add.Msk_Date.Text = "1405/07/02"; add.txt_Value.Text = "300000";
            Click(add, "Btn_Save_Click");
            var r = Db().Tb_Return_Payments.Single(x => x.student_code == std);
            // The value is stored with thousands separators, so 300000 becomes "300,000".
            Assert.True(add.Changed && r.pay_value == "300,000" && r.pay_type == "پرداخت نقدی");
            Assert.True(Db().Tb_SanadNumbers.Any(x => x.sanadType == "بازگشت_وجه" && x.resID == r.Return_Payment_ID));

            // EditID picks the refund to load, and the form shows its stored, formatted value.
            var edit = Shown(new Frm_ReturnPayment_info { FrmType = 2, EditID = r.Return_Payment_ID, StdCode = std });
            Assert.Equal("300,000", edit.txt_Value.Text);
            edit.txt_Value.Text = "350000";
            Click(edit, "Btn_Save_Click");
            Assert.Equal("350,000", Db().Tb_Return_Payments.Single(x => x.Return_Payment_ID == r.Return_Payment_ID).pay_value);

            // Search type index 2 matches the family name, so the student's family text finds
            // exactly the one refund.
            App.Field<ComboBox>(hub, "CBox_ReturnPayment_SearchType").SelectedIndex = 2;
            App.Field<ComboBox>(hub, "CBox_ReturnPayment_SearchValue").Text = "فام" + std;
            App.Invoke(hub, "Btn_ReturnPayment_Search_Click");
            Assert.Equal(1, grid.Rows.Count);
            App.Field<ComboBox>(hub, "CBox_ReturnPayment_SearchValue").Text = "نیست";
            App.Invoke(hub, "Btn_ReturnPayment_Search_Click");
            // With no matching row, delete is disabled.
            Assert.False(App.Field<Button>(hub, "Btn_ReturnPayment_Delete").Enabled);
            App.Invoke(hub, "Btn_ReturnPayment_Refresh_Click");
            Select(grid, "Clmn_ReturnPayment_ID", r.Return_Payment_ID);
            Click(hub, "Btn_ReturnPayment_Delete_Click");
            // The delete removes both the refund and its voucher number row.
            Assert.False(Db().Tb_Return_Payments.Any(x => x.student_code == std) || Db().Tb_SanadNumbers.Any(x => x.sanadType == "بازگشت_وجه" && x.resID == r.Return_Payment_ID));
            hub.Close();
        }

        [Fact]
        public void TransfersAddEditSearchDelete()
        {
            string std = Student(Code("T1"), Cls(2));
            // This 2,000,000 fee is all the student owes this year.
            Fee("شهریه انتقال", "2,000,000", std: std);
            using (var db = Db())
                if (!db.Tb_Years.Any(x => x.year_id != Y)) { db.Tb_Years.InsertOnSubmit(new Tb_Year { year_title = "1406-1407", year_active = false }); db.SubmitChanges(); }
            var hub = Shown(new Frm_Shahrieh());
            var grid = App.Field<DataGridView>(hub, "DBGrid_ShahriehTransfer");

            var add = Shown(new Frm_TransferInfo { FrmType = 1 });
            // StdCode is a private field here, so it is set by reflection instead of through a
            // student picker.
            typeof(Frm_TransferInfo).GetField("StdCode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(add, std);
            add.CBox_Year.SelectedIndex = 0; add.txt_Value.Text = "2000000";
            Click(add, "Btn_Save_Click");
            var t = Db().Tb_Shahrieh_Transfers.Single(x => x.student_code == std);
            Assert.True(add.Changed && t.year_id_from == Y && t.shahrieh_transfer_type == "بدهکار");
            Assert.True(Db().Tb_SanadNumbers.Any(x => x.sanadType == "انتقال_وجه" && x.resID == t.shahrieh_transfer_id));
            // Moving the full 2,000,000 out of the year brings the student's remainder to 0.
            Assert.Equal(0, new Shahrieh().GetStudent_Shahrieh_Remain(std, 3, true, true, Y));
            var again = Shown(new Frm_TransferInfo { FrmType = 1 });
            typeof(Frm_TransferInfo).GetField("StdCode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(again, std);
            again.CBox_Year.SelectedIndex = 0; again.txt_Value.Text = "1";
            // With nothing left to move, even a transfer of 1 is refused, and Changed stays false.
            Click(again, "Btn_Save_Click");
            Assert.False(again.Changed);

            // FrmType 2 with EditID loads the saved transfer, so only its description changes.
            var edit = Shown(new Frm_TransferInfo { FrmType = 2, EditID = t.shahrieh_transfer_id });
            edit.txt_Desc.Text = "ویرایش";
            Click(edit, "Btn_Save_Click");
            Assert.Equal("ویرایش", Db().Tb_Shahrieh_Transfers.Single(x => x.shahrieh_transfer_id == t.shahrieh_transfer_id).shahrieh_transfer_desc);

            // search (button2) by code, by name or family, by date; refresh (button1)
            var mode = App.Field<ComboBox>(hub, "CB_ShahriehTransfer_Search");
            var text = App.Field<ComboBox>(hub, "txt_ShahriehTransfer_Search");
            mode.SelectedIndex = 0; text.Text = std; App.Invoke(hub, "button2_Click");
            Assert.Equal(1, grid.Rows.Count);
            mode.SelectedIndex = 1; text.Text = "نام" + std; App.Invoke(hub, "button2_Click");
            Assert.Equal(1, grid.Rows.Count);
            mode.SelectedIndex = 2; App.Field<MaskedTextBox>(hub, "Msk_ShahriehTransfer_Search").Text = "1300/01/01"; App.Invoke(hub, "button2_Click");
            // The date 1300/01/01 matches no transfer, so the grid empties.
            Assert.Equal(0, grid.Rows.Count);
            // The refresh reloads all transfers, so the new one can be selected for deletion.
            App.Invoke(hub, "button1_Click");
            Select(grid, "Clmn_ShahriehTransfer_ID", t.shahrieh_transfer_id);
            Click(hub, "Btn_ShahriehTransfer_Delete_Click");
            Assert.False(Db().Tb_Shahrieh_Transfers.Any(x => x.student_code == std));
            hub.Close();
        }

        [Fact]
        public void FeeDefinitionsAndServicesWithTheirRefusals()
        {
            string std = Student(Code("F1"), Cls(3));
            var hub = Shown(new Frm_Shahrieh());
            foreach (var title in new[] { "تعرفه الف" + R, "تعرفه ب" + R })
            {
                var add = Shown(new Frm_ShahriehInfo { FrmType = 1 });
                // The code "0" marks a new fee title, and the cost is typed without separators.
                add.txt_Code.Text = "0"; add.txt_Title.Text = title; add.txt_Hazineh.Text = "1200000";
                Click(add, "Btn_Save_Click");
                Assert.True(add.ChangeInfo);
            }
            int a = Db().Tb_Shahrieh_news.Single(x => x.shahrieh_title == "تعرفه الف" + R).shahrieh_code;
            int b = Db().Tb_Shahrieh_news.Single(x => x.shahrieh_title == "تعرفه ب" + R).shahrieh_code;
            var edit = Shown(new Frm_ShahriehInfo { FrmType = 2 });
            // With FrmType 2 the code in txt_Code picks the title to update. A value typed with
            // separators is stored as typed.
            edit.txt_Code.Text = a.ToString(); edit.txt_Title.Text = "تعرفه الف" + R; edit.txt_Hazineh.Text = "1,500,000";
            Click(edit, "Btn_Save_Click");
            Assert.Equal("1,500,000", Db().Tb_Shahrieh_news.Single(x => x.shahrieh_code == a).shahrieh_value);

            // assigned to the class through the lookup, then refused on delete; the other one goes
            Click(hub, "Fill_Shahrieh_BaseList");
            var bases = App.Field<ComboBox>(hub, "CBox_Shahrieh_Base");
            bases.SelectedIndex = bases.Items.IndexOf("پایه " + Cls(3));
            // The answer runs inside the lookup dialog. It selects fee a, presses select and
            // returns OK, and the hub then links fee a to the chosen base's class.
            Click(hub, "Btn_Shahrieh4Class_Add_Click", f =>
            {
                var l = (Frm_LoockupShahrieh)f;
                Select(l.DBGrid_Shahrieh, "Clmn_Code", a);
                App.Invoke(l, "Btn_Select_Click");
                return DialogResult.OK;
            });
            Assert.True(Db().Tb_Shahriehs.Any(x => x.class_code == Cls(3) && x.shahrieh_code == a));
            Click(hub, "Fill_Shahrieh_Grid");
            var fees = App.Field<DataGridView>(hub, "DBGrid_Shahrieh");
            Select(fees, "Clmn_ShahriehCode", a);
            // Fee a is linked to a class, so its delete is refused. Fee b has no link and is
            // removed, as the next assert checks.
            Click(hub, "Btn_Shahrieh_Delete_Click");
            Select(fees, "Clmn_ShahriehCode", b);
            Click(hub, "Btn_Shahrieh_Delete_Click");
            Assert.True(Db().Tb_Shahrieh_news.Any(x => x.shahrieh_code == a) && !Db().Tb_Shahrieh_news.Any(x => x.shahrieh_code == b));

            // services: the first one shown can be edited; one a student uses is refused on delete
            int code = Db().Tb_Services.Max(x => x.service_code) + 1;
            var service = Shown(new Frm_ServiceInfo { FrmType = 1 });
            service.txt_Code.Text = code.ToString(); service.txt_Title.Text = "سرویس آزمون"; service.txt_Hazineh.Text = "900000";
            Click(service, "Btn_Save_Click");
            Assert.Equal("900,000", Db().Tb_Services.Single(x => x.service_code == code).hazineh);
            // Giving the student the new service puts it in use, which is why its delete is
            // refused later.
            using (var db = Db()) { db.Tb_Year_Students.Single(x => x.student_code == std).service_code = code; db.SubmitChanges(); }
            Click(hub, "Fill_Service_Grid");
            var services = App.Field<DataGridView>(hub, "DBGrid_Services");
            Select(services, "Clmn_ServiceCode", code);
            // Answering Cancel closes the edit window. An entry starting with the edit-service
            // text shows that the selected service opened for editing.
            Assert.Contains(Click(hub, "Btn_Service_Edit_Click", f => DialogResult.Cancel).Seen, x => x.StartsWith("ویرایش سرویس"));
            Select(services, "Clmn_ServiceCode", code);
            Click(hub, "Btn_Service_Delete_Click");
            Assert.True(Db().Tb_Services.Any(x => x.service_code == code));
            hub.Close();
        }

        [Fact]
        public void FeeForAStudentThroughTheLookup()
        {
            string std = Student(Code("S1"), Cls(4));
            int fee = Fee("کتاب آزمون", "400,000");
            var hub = Shown(new Frm_Shahrieh());
            // The private field is set by reflection to the student the hub would otherwise take
            // from its own selection.
            typeof(Frm_Shahrieh).GetField("StrStudentCode_forShahrieh", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(hub, std);
            Click(hub, "Btn_Shahrieh4Std_Add_Click", f =>
            {
                var l = (Frm_LoockupShahrieh)f;
                Select(l.DBGrid_Shahrieh, "Clmn_Code", fee);
                App.Invoke(l, "Btn_Select_Click");
                return DialogResult.OK;
            });
            Assert.True(Db().Tb_Shahrieh_stds.Any(x => x.student_code == std && x.shahrieh_code == fee && x.year_id == Y));
            // The 400,000 fee just linked is what GetStudent_Shahrieh_Value reports for the
            // student.
            Assert.Equal(400000, new Shahrieh().GetStudent_Shahrieh_Value(std, 3, Y));
            hub.Close();
        }

        [Fact]
        public void DiscountForOneStudentAndForAClass()
        {
            string one = Student(Code("D1"), Cls(5)), two = Student(Code("D2"), Cls(5));
            for (int i = 1; i <= 2; i++)
            {
                var frm = Shown(new Frm_Takhfif_Info { FrmType = 1 });
                // SelectedStdCode is private, so the student is set by reflection.
                typeof(Frm_Takhfif_Info).GetField("SelectedStdCode", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, one);
                frm.txt_Exception_TakhfifShahreh.Text = (i * 100000).ToString();
                // The save asks a question, and answering No still lets the discount be saved, as
                // the asserts show.
                Click(frm, "Btn_Save_Click", f => DialogResult.No);
                // After both rounds for the same student there is still one discount row with one
                // voucher number, and EditCode holds that row's id.
                var ext = Db().Tb_Extensions.Single(x => x.student_code == one);
                Assert.True(frm.Changed && frm.EditCode == ext.id);
                Assert.Equal(1, Db().Tb_SanadNumbers.Count(x => x.sanadType == "تخفیف" && x.resID == ext.id));
            }
            var group = Shown(new Frm_Takhfif_Info { FrmType = 1 });
            // The base-and-class option covers the students of the chosen base, and both students
            // here are in Cls(5).
            group.RB_BaseClass.Checked = true;
            group.CBox_Base.SelectedIndex = group.CBox_Base.Items.IndexOf("پایه " + Cls(5));
            group.txt_Exception_TakhfifShahreh.Text = "50000";
            // Answered No, the class save writes nothing. The next save, left to the Answerer's
            // default answer, writes 50,000 for the second student.
            Click(group, "Btn_Save_Click", f => DialogResult.No);
            Assert.False(group.Changed || Db().Tb_Extensions.Any(x => x.student_code == two));
            Click(group, "Btn_Save_Click");
            Assert.True(group.Changed && Db().Tb_Extensions.Single(x => x.student_code == two).takhfif_value == "50,000");

            // the hub deletes a discount only for a user with the discounts right
            int id = Db().Tb_Extensions.Single(x => x.student_code == two).id;
            // A user with this shahrieh_setting_access string is one the hub refuses for the
            // delete.
            string name = Code("T");
            using (var db = Db())
            {
                db.Tb_Users.InsertOnSubmit(new Tb_User { user_code = db.Tb_Users.Max(x => x.user_code) + 1, username = name, password = CryptorEngine.Encrypt("1"), name = name, flag = 1,
                    member_access = "0000", student_access = "0000", shahrieh_access = "0000", qest_access = "0000", shahrieh_setting_access = "1110",
                    hesabdari_access = "00000000", sms_access = "0000", reports_access = "0", setting_access = "00000", year_access = "0" });
                db.SubmitChanges();
            }
            var hub = Shown(new Frm_Shahrieh());
            var grid = App.Field<DataGridView>(hub, "DBGrid_Takhfif");
            Select(grid, "Clmn_id", id);
            // The hub checks the right through PublicClass.UserName. The name is switched for this
            // single delete and put back to admin, which the constructor and the other tests rely
            // on.
            PublicClass.UserName = name;
            try { Assert.Contains(Click(hub, "Btn_Takhfif_Delete_Click").Seen, m => m.Contains("مجوز")); }
            finally { PublicClass.UserName = "admin"; }
            Assert.True(Db().Tb_Extensions.Any(x => x.id == id));
            // Back as admin, the same delete removes the discount and its voucher number.
            Click(hub, "Btn_Takhfif_Delete_Click");
            Assert.False(Db().Tb_Extensions.Any(x => x.id == id) || Db().Tb_SanadNumbers.Any(x => x.sanadType == "تخفیف" && x.resID == id));
            hub.Close();
        }

        [Fact]
        public void InstalmentPlan()
        {
            string std = Student(Code("Q1"), Cls(6));
            // Below, this 6,000,000 fee is split into two instalments of 3,000,000.
            Fee("شهریه قسطی", "6,000,000", std: std);
            var frm = Shown(new Frm_QestInfo { FrmType = 1, StdCode = std });
            frm.txt_StudentName.Text = "نام";
            foreach (var date in new[] { "1405/08/01", "1405/09/01" })
            {
                frm.Txt_QestAmount.Text = "3000000"; frm.Msk_Date.Text = date;
                // Each click adds one instalment with the typed amount and date to the plan, which
                // is saved later in one go.
                Click(frm, "Btn_AddQest_Click");
            }
            // amounts are whole numbers: a decimal point is not let into the box
            var dot = new KeyPressEventArgs('.');
            // The KeyPress handler is invoked directly with a '.' key; Handled set to true means
            // the key is dropped.
            typeof(Frm_QestInfo).GetMethod("Txt_QestAmount_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { frm.Txt_QestAmount, dot });
            Assert.True(dot.Handled);
            Click(frm, "Btn_Save_Click");
            Assert.True(frm.ChangeInfo);
            // The save writes one row per instalment, two here.
            Assert.Equal(2, Db().Tb_Qests.Count(x => x.student_code == std && x.year_id == Y));
        }

        [Fact]
        public void RemainderOfAStudent()
        {
            string std = Student(Code("M1"), Cls(7), 1);
            using (var db = Db())
            {
                int service = db.Tb_Services.Max(x => x.service_code) + 1;
                db.Tb_Services.InsertOnSubmit(new Tb_Service { service_code = service, title = "سرویس باقی", hazineh = "700,000", year_id = Y });
                db.SubmitChanges();
                // The student moves from service 1 to the new 700,000 service.
                db.Tb_Year_Students.Single(x => x.student_code == std).service_code = service;
                db.Tb_Extensions.InsertOnSubmit(new Tb_Extension { student_code = std, sanad_date = "1405/07/01", takhfif_value = "100,000", service_value = "50,000", year_id = Y, bed_tafsili_id = 1, bes_tafsili_id = 1 });
                // The middle payment has the service reason, so it counts against the service and
                // not the tuition.
                foreach (var pay in new[] { new[] { "1,000,000", "فیش بانکی", "شهریه سال تحصیلی" }, new[] { "200,000", "پرداخت نقدی", "شهریه سرویس" }, new[] { "999,000", "چک (برگشتی)", "شهریه سال تحصیلی" } })
                    db.Tb_Payments.InsertOnSubmit(new Tb_Payment { student_code = std, pay_date = "1405/07/01", pay_value = pay[0], pay_type = pay[1], reason = pay[2], pay_number = "", tozihat = "", year_id = Y, user_code = 1, hesab_id = db.Tb_Hesabs.First().hesab_id, tafsili_id = 1, chek_tafsili_id = 1 });
                db.Tb_Return_Payments.InsertOnSubmit(new Tb_Return_Payment { student_code = std, pay_date = "1405/07/05", pay_value = "30,000", pay_type = "پرداخت نقدی", pay_number = "", tozihat = "", year_id = Y, hesab_id = db.Tb_Hesabs.First().hesab_id, tafsili_id = 1, chek_tafsili_id = 1 });
                db.SubmitChanges();
            }
            Fee("شهریه کلاس باقی", "5,000,000", cls: Cls(7));
            Fee("کتاب باقی", "300,000", std: std);
            var s = new Shahrieh();
            // fees 5,000,000 + 300,000, service 700,000, discounts 150,000, payments 1,200,000 (a bounced cheque is not paid), refund 30,000
            Assert.Equal(4680000, s.GetStudent_Shahrieh_Remain(std, 3, true, true, Y));
            // Tuition alone is the 5,300,000 of fees less the 100,000 discount and the 1,000,000
            // tuition payment, which is 4,200,000.
            Assert.Equal(5300000 - 100000 - 1000000, s.GetStudent_Shahrieh_Remain(std, 1, true, false, Y));
            // The service alone comes to 450,000. Added to the tuition that is 4,650,000, and the
            // 30,000 refund makes up the combined 4,680,000.
            Assert.Equal(700000 - 50000 - 200000, s.GetStudent_Shahrieh_Remain(std, 2, true, false, Y));
            var details = Shown(new Frm_ShahriehDetails { stdCode = std });
            // The details window shows the same total with separators.
            Assert.Contains("4,680,000", App.Field<Label>(details, "lbl_RemainValue").Text);
            details.Close();

            // a debt carried out of this year is owed in the next one
            int next;
            using (var db = Db())
            {
                if (!db.Tb_Years.Any(x => x.year_id != Y)) { db.Tb_Years.InsertOnSubmit(new Tb_Year { year_title = "1406-1407", year_active = false }); db.SubmitChanges(); }
                next = db.Tb_Years.First(x => x.year_id != Y).year_id;
                // The whole 4,680,000 is moved as a debt from year Y into the next year.
                db.Tb_Shahrieh_Transfers.InsertOnSubmit(new Tb_Shahrieh_Transfer { student_code = std, year_id_from = Y, year_id_to = next, shahrieh_transfer_date = "1405/12/29", shahrieh_transfer_value = "4,680,000", shahrieh_transfer_type = "بدهکار", bed_tafsili_id = 1, bes_tafsili_id = 1 });
                db.SubmitChanges();
            }
            // After the transfer nothing remains this year, and the next year's transfer-in
            // reports the full amount.
            Assert.Equal(0, s.GetStudent_Shahrieh_Remain(std, 3, true, true, Y));
            Assert.Equal(4680000, s.GetStudent_Shahrieh_TransferTo(std, next));
        }

        [Fact]
        public void RegistrationVoucherAndGuaranteeCheque()
        {
            string std = Student(Code("V1"), Cls(8));
            var none = Shown(new Frm_SanadSabteNaam { FrmType = 1 });
            // With no student chosen, the save writes nothing.
            Click(none, "Btn_Save_Click");
            Assert.False(none.Changed);
            for (int i = 0; i < 2; i++)
            {
                var frm = Shown(new Frm_SanadSabteNaam { FrmType = 1 });
                frm.txt_Student.Text = std;
                // After both saves for one student there is still a single voucher row, and
                // EditCode holds its id.
                Click(frm, "Btn_Save_Click", f => DialogResult.No);
                Assert.True(frm.Changed);
                Assert.Equal(Db().Tb_RegSanads.Single(x => x.student_code == std).regsanad_id, frm.EditCode);
            }
            var z = Shown(new Frm_Zemanat_Info { FrmType = 1 });
            // A guarantee cheque for the student, with its number and value typed in.
            z.txt_Student.Text = std; z.txt_ChekNumber.Text = "7788"; z.txt_ChekValue.Text = "5000000";
            Click(z, "Btn_Save_Click", f => DialogResult.No);
            var row = Db().Tb_Zemanats.Single(x => x.student_code == std);
            Assert.True(z.Changed && row.chek_number == "7788");
            // The guarantee gets its own voucher number row under its type.
            Assert.True(Db().Tb_SanadNumbers.Any(x => x.sanadType == "ضمانت" && x.resID == row.zemanat_id));
        }
    }
}
