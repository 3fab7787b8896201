/*
 * Checks Frm_Report by the text of its preview. Each test writes its own rows straight into the
 * database, opens the report form with a mode and parameter or fires a menu handler, and answers
 * the filter dialogs that open. It then looks in Pages for expected rows whose fields are joined
 * by " | ". AddStudent and AddPayment build the shared data: a student with a class, a fee and a
 * father, and a numbered cash payment. PickClasses and Run fill the dialogs through an Answerer.
 * Every test calls App.Start first, which sets AppLevel back to 5.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport.Preview;
using quariVio.Models;
using Xunit;

namespace quariVio.Tests
{
    /// <summary>Report jobs of Frm_Report run on entered data; what they show is read from the preview.</summary>
    public class ReportsTests
    {
        /// <summary>
        /// Codes are drawn between 100000 and 999999, so students from different tests and runs in
        /// the one database rarely meet.
        /// </summary>
        static readonly Random rnd = new Random();

        /// <summary>A class of the current year with one active student (tuition fee, father) in it.</summary>
        static string AddStudent(DBStructureContext db, out int classCode, string fee = "10,000,000")
        {
            // n serves as the base, class and student code, and it is appended to the base, class,
            // family and parent names, so assertions find this student's rows by n alone.
            int n = rnd.Next(100000, 999999);
            string code = n.ToString();
            db.Tb_Bases.InsertOnSubmit(new Tb_Base { base_code = n, base_name = "پایه" + n, maghta = "ابتدایی", year_id = PublicClass.CurYearID });
            db.Tb_Classes.InsertOnSubmit(new Tb_Class { class_code = n, base_code = n, class_name = "کلاس" + n });
            db.Tb_Students.InsertOnSubmit(new Tb_Student { student_code = code, name = "علی", family = "فامیل" + n, mcode = "", sex = "پسر", birthday = "1395/01/01", city = "", birthday_city = "", mobile = "", address = "", postcode = "", oldBedehi = "0", shift = "0" });
            db.Tb_Year_Students.InsertOnSubmit(new Tb_Year_Student { year_id = PublicClass.CurYearID, student_code = code, class_code = n, service_code = 1, flag = 1 });
            db.Tb_Parents.InsertOnSubmit(new Tb_Parent { student_code = code, parent_name = "پدر" + n, relation = "پدر", mobile = "0912" + n, job = "", home_tell = "" });
            var fee1 = new Tb_Shahrieh_new { shahrieh_title = "شهریه", shahrieh_value = fee, year_id = PublicClass.CurYearID };
            db.Tb_Shahrieh_news.InsertOnSubmit(fee1);
            // The fee row is submitted first, so its generated shahrieh_code exists for the class
            // link that follows.
            db.SubmitChanges();
            db.Tb_Shahriehs.InsertOnSubmit(new Tb_Shahrieh { class_code = n, shahrieh_code = fee1.shahrieh_code });
            db.SubmitChanges();
            classCode = n;
            return code;
        }

        /// <summary>
        /// Records a cash payment on the first account at a fixed date, with number 55 and the note
        /// the reports print, then gives it a voucher number. Returns the payment's generated id,
        /// which is also the resID of that voucher number.
        /// </summary>
        static int AddPayment(DBStructureContext db, string student, string value)
        {
            Tb_Hesab hesab = db.Tb_Hesabs.First();
            var p = new Tb_Payment { student_code = student, pay_date = "1405/07/10", pay_type = "پرداخت نقدی", pay_value = value, pay_number = "55", chek_date = "", chek_number = "", chek_bank = "", tozihat = "قسط اول", user_code = 1, reason = "شهریه سال تحصیلی", hesab_id = hesab.hesab_id, year_id = PublicClass.CurYearID, tafsili_id = hesab.tafsili_id, chek_tafsili_id = hesab.tafsili_id };
            db.Tb_Payments.InsertOnSubmit(p);
            db.SubmitChanges();
            PublicClass.InsertSanadNumber("شهریه", p.shahrieh_code, PublicClass.CurYearID, false);
            return p.shahrieh_code;
        }

        /// <summary>
        /// Mode and parameter are set before Show. Tests that pass them read the preview right
        /// after, so the report for that mode is built as the form opens.
        /// </summary>
        static Frm_Report Open(int type = 0, string para = "")
        {
            var f = new Frm_Report { frmType1 = type, Para1 = para };
            f.Show();
            return f;
        }

        /// <summary>
        /// The preview control is private, so it is read by name through App.Field.
        /// </summary>
        static string Pages(Frm_Report f) { return App.Field<PreviewControl>(f, "previewControl1").PagesText; }

        /// <summary>The class picker answers with the given classes (none: cancel) and the minimum amount.</summary>
        static Answerer PickClasses(string min, params int[] classCodes)
        {
            var a = new Answerer();
            a.Answer = form =>
            {
                var filter = form as Frm_ReportFilter5;
                // Any dialog other than the class filter is cancelled, and every dialog is
                // cancelled when no classes are given; one test relies on this to cancel a report.
                if (filter == null || classCodes.Length == 0) return DialogResult.Cancel;
                var list = App.Field<CheckedListBox>(filter, "CLBox_Class");
                foreach (int c in classCodes)
                    list.SetItemChecked(list.Items.IndexOf(list.Items.Cast<string>().First(s => s.EndsWith("کلاس" + c))), true);
                filter.txt_MoneyValue.Text = min;
                // The select button is pressed before OK is returned, so the dialog's own handling
                // of the choice runs first.
                App.Invoke(filter, "Btn_Select_Click");
                return DialogResult.OK;
            };
            return a;
        }

        /// <summary>Runs a menu job; each dialog it opens is filled by fill (true: confirm with its OK button).</summary>
        static string Run(Frm_Report f, string handler, Func<Form, bool> fill)
        {
            // The Answerer lives only while the handler runs, and the preview is read after it is
            // disposed. When fill returns false, the select button is not pressed, but the dialog
            // is still closed with OK.
            using (var a = new Answerer())
            {
                a.Answer = form =>
                {
                    if (fill(form)) App.Invoke(form, "Btn_Select_Click");
                    return DialogResult.OK;
                };
                App.Invoke(f, handler);
            }
            return Pages(f);
        }

        /// <summary>
        /// Turns a statement lambda into a fill that always confirms.
        /// </summary>
        static bool Fill(Action a) { a(); return true; }

        /// <summary>
        /// Lists one of two classes, cancels a second report, then exports to PDF twice.
        /// </summary>
        [Fact]
        public void StudentListShowsTheChosenClassExportsItAndACancelLeavesIt()
        {
            App.Start();
            int c1, c2;
            string s1, s2;
            using (var db = new DBStructureContext(PublicClass.strConn)) { s1 = AddStudent(db, out c1); s2 = AddStudent(db, out c2); }
            using (var f = Open())
            {
                using (PickClasses("0", c1)) App.Invoke(f, "Menu_AllStudent_Click");
                string shown = Pages(f);
                Assert.Contains("Student_AllList", shown);
                Assert.Contains("فامیل" + s1 + " | پایه" + s1 + " | کلاس" + s1, shown);
                Assert.Contains("پدر" + s1, shown);
                Assert.DoesNotContain("فامیل" + s2, shown);

                // With no classes, PickClasses cancels the filter, and the preview must stay
                // exactly as the student list left it.
                using (PickClasses("0")) App.Invoke(f, "Menu_ShahriehByDate_All_Click");
                Assert.Equal(shown, Pages(f));

                string dir = Path.Combine(Path.GetTempPath(), "qv_export_" + s1);
                Directory.CreateDirectory(dir);
                // The folder is preset on the form's dialog and accepted by answering OK; the
                // single PDF is then searched as plain text for the family name.
                App.Field<FolderBrowserDialog>(f, "FolderBrowserDialog1").SelectedPath = dir;
                using (var a = new Answerer { Answer = d => DialogResult.OK }) App.Invoke(f, "Btn_PDF_Click");
                string file = Directory.GetFiles(dir, "*.pdf").Single();
                Assert.Contains("فامیل" + s1, File.ReadAllText(file));

                // a later export whose folder dialog is cancelled writes nothing, though a folder was chosen before
                File.Delete(file);
                // Here every dialog is answered Cancel, the folder dialog included.
                using (var a = new Answerer { Answer = d => DialogResult.Cancel }) App.Invoke(f, "Btn_PDF_Click");
                Assert.Empty(Directory.GetFiles(dir, "*.pdf"));
            }
        }

        [Fact]
        public void PaymentVoucherShowsBothSidesWithItsNumberAndSums()
        {
            App.Start();
            int c;
            string s; int pay; int num;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                s = AddStudent(db, out c);
                pay = AddPayment(db, s, "1,250,000");
                // The number AddPayment stored for this payment is looked up so it can be compared
                // with the voucher's printed code.
                num = db.Tb_SanadNumbers.Single(x => x.sanadType == "شهریه" && x.resID == pay).sanadNum;
            }
            using (var f = Open(2, pay.ToString()))
            {
                string shown = Pages(f);
                Assert.Contains("strSanadCode: " + num, shown);
                Assert.Contains("strSanadDate: 1405/07/10", shown);
                Assert.Contains("sumBedStr: 1,250,000", shown);
                // The sum shows the amount with separators, while the two rows show the raw
                // 1250000 with its position and the 0 swapped between them.
                Assert.Contains("قسط اول | علی فامیل" + s + " | 1250000 | 0", shown);
                Assert.Contains("قسط اول | علی فامیل" + s + " | 0 | 1250000", shown);
            }
        }

        [Fact]
        public void TuitionStatementShowsFeesPaymentsAndRemain()
        {
            App.Start();
            int c;
            string s;
            using (var db = new DBStructureContext(PublicClass.strConn)) { s = AddStudent(db, out c); AddPayment(db, s, "4,000,000"); }
            // Mode 5 with the student code builds the statement: the fee of 10,000,000 less the
            // payment of 4,000,000 leaves 6,000,000.
            using (var f = Open(5, s))
            {
                string shown = Pages(f);
                Assert.Contains("strFinal: 10,000,000", shown);
                Assert.Contains("strPayments: 4,000,000", shown);
                Assert.Contains("strRemain: 6,000,000", shown);
                Assert.Contains("1405/07/10 | شهریه سال تحصیلی | پرداخت نقدی | 55 | 4,000,000", shown);
            }
        }

        [Fact]
        public void DebtorsReportKeepsStudentsOwingAtLeastTheMinimum()
        {
            App.Start();
            int c1, c2;
            string s1, s2;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                s1 = AddStudent(db, out c1); AddPayment(db, s1, "4,000,000");
                s2 = AddStudent(db, out c2); AddPayment(db, s2, "9,000,000");
            }
            using (var f = Open())
            {
                // With a minimum of 2,000,000, s1 owes 10,000,000 - 4,000,000 = 6,000,000 and is
                // kept, while s2 owes 1,000,000 and is left out.
                using (PickClasses("2,000,000", c1, c2)) App.Invoke(f, "Menu_AmalkardShahrieh_Click");
                string shown = Pages(f);
                Assert.Contains(s1, shown);
                Assert.DoesNotContain(s2, shown);

                // for the schools that keep food apart, a food sheet of the class stays out of the tuition debt
                using (var db = new DBStructureContext(PublicClass.strConn))
                {
                    // Adds a 2,000,000 sheet on s2's class. If it were counted, s2 would owe
                    // 3,000,000 and pass the minimum, so the second run shows it is not counted.
                    var food = new Tb_Shahrieh_new { shahrieh_title = "غذا", shahrieh_value = "2,000,000", year_id = PublicClass.CurYearID };
                    db.Tb_Shahrieh_news.InsertOnSubmit(food);
                    db.SubmitChanges();
                    db.Tb_Shahriehs.InsertOnSubmit(new Tb_Shahrieh { class_code = c2, shahrieh_code = food.shahrieh_code });
                    db.SubmitChanges();
                }
                // The customer code differs only for this run, and finally sets it back to the
                // value App.Start uses even if the report throws.
                CustomerInfo.dralelio_CustomerCode = 209;
                try { using (PickClasses("2,000,000", c1, c2)) App.Invoke(f, "Menu_AmalkardShahrieh_Click"); }
                finally { CustomerInfo.dralelio_CustomerCode = 744; }
                shown = Pages(f);
                Assert.Contains(s1, shown);
                Assert.DoesNotContain(s2, shown);
            }
        }

        [Fact]
        public void SmsRecipientsExportIsShown()
        {
            App.Start();
            // Mode 15 shows rows from tmp.xml in the program folder, so one record is written
            // there first.
            File.WriteAllText(Path.Combine(Application.StartupPath, "tmp.xml"), "<root><record name=\"مریم\" relation=\"مادر\" number=\"09120000001\"/></root>");
            using (var f = Open(15))
                Assert.Contains("مریم | مادر | 09120000001", Pages(f));
        }
        [Fact]
        public void PaymentsByDateKeepTheRangeAndTheChosenMethod()
        {
            App.Start();
            int c; string s;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                s = AddStudent(db, out c);
                AddPayment(db, s, "4,000,000");
                // Adds three payments: 4,000,000 in cash within the range, 700,000 turned into a
                // card payment, and 300,000 moved before the range start. The last two test the
                // method filter and the range filter separately.
                int card = AddPayment(db, s, "700,000");
                int old = AddPayment(db, s, "300,000");
                db.Tb_Payments.Single(x => x.shahrieh_code == card).pay_type = "کارتخوان";
                db.Tb_Payments.Single(x => x.shahrieh_code == old).pay_date = "1405/05/01";
                db.SubmitChanges();
            }
            using (var f = Open())
            {
                string shown = Run(f, "Menu_ShahriehByDate_Shahrieh_Click", form =>
                {
                    var classes = form as Frm_ReportFilter5;
                    // The class filter gets the new class, and any other dialog is taken as the
                    // range dialog. That one gets the start date and method index 1, and with both
                    // set, only the cash row is left.
                    if (classes != null) { var l = App.Field<CheckedListBox>(classes, "CLBox_Class"); l.SetItemChecked(l.Items.IndexOf("پایه" + c + " - کلاس" + c), true); return true; }
                    var range = (Frm_ReportFilter1)form;
                    range.txt_Sandogh_StartDate.Text = "1405/07/01";
                    range.comboBox2.SelectedIndex = 1;
                    return true;
                });
                Assert.Contains("فامیل" + s + " | 4,000,000 | پرداخت نقدی", shown);
                Assert.DoesNotContain("700,000", shown);
                Assert.DoesNotContain("300,000", shown);
            }
        }

        [Fact]
        public void ContractListsTheStudentsOfTheChosenBaseWithTheirFee()
        {
            App.Start();
            int c; string s;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                s = AddStudent(db, out c);
                // The contract needs an active staff member, so one with code 1 is added only when
                // none exists.
                if (!db.Tb_Members.Any(x => x.flag == 1))
                {
                    db.Tb_Members.InsertOnSubmit(new Tb_Member { member_code = 1, name = "رضا", family = "مدیر", mcode = "", birthday = "", sex = "مرد", marital = "", tell = "", mobile = "", email = "", post_code = "", address = "", register_date = "", description = "", flag = 1, HesabNo = "" });
                    db.SubmitChanges();
                }
            }
            using (var f = Open())
            {
                string shown = Run(f, "Menu_Gharardad_Click", form => Fill(() =>
                {
                    var filter = (Frm_ReportFilter4)form;
                    filter.CBox_Base.SelectedIndex = filter.CBox_Base.Items.IndexOf("پایه" + c);
                    filter.txt_Shahrieh.Text = "10,000,000";
                }));
                Assert.Contains("علی فامیل" + s + " | پایه" + s + " | جناب آقای پدر" + s, shown);
                // The base is picked by name and the fee typed in; the row shows the fee with
                // separators and then in words.
                Assert.Contains("| 0 | 10,000,000 | ده میلیون", shown);
            }
        }

        [Fact]
        public void AccountingReportsShowThePaymentOnItsAccount()
        {
            App.Start();
            int c; string s; int num; string account;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                s = AddStudent(db, out c);
                // The detail account of the first account is the one AddPayment posts to, so the
                // ledger is filtered on its code.
                account = db.Tb_Tafsilis.Single(x => x.tafsili_id == db.Tb_Hesabs.First().tafsili_id).tafsili_code;
                int pay = AddPayment(db, s, "2,500,000");
                num = db.Tb_SanadNumbers.Single(x => x.sanadType == "شهریه" && x.resID == pay).sanadNum;
            }
            using (var f = Open())
            {
                // Each Run call fills one dialog. The bank report takes a start date, the ledger
                // takes a start date and the account whose item begins with its code and a dash,
                // and the voucher print takes the number found above.
                string bank = Run(f, "Menu_BankReport_Click", form => Fill(() => ((Frm_ReportFilter2)form).txt_Sandogh_StartDate.Text = "1405/01/01"));
                Assert.Contains("1405/07/10 | پرداخت شهریه - علی فامیل" + s + " | 2,500,000", bank);

                string ledger = Run(f, "Menu_Kol_Click", form => Fill(() =>
                {
                    var filter = (Frm_ReportFilter6)form;
                    filter.txt_StartDate.Text = "1405/01/01";
                    filter.CBox_Tafsili.SelectedIndex = filter.CBox_Tafsili.FindString(account + " - ");
                }));
                Assert.Contains(num + " | 1405/07/10 | 00:00:00 | پرداخت شهریه_دانش آموز علی فامیل" + s + " | 2,500,000 | 0", ledger);

                string voucher = Run(f, "Menu_SanadPrint1_Click", form => Fill(() => App.Field<TextBox>(form, "txt_SanadNum").Text = num.ToString()));
                Assert.Contains("strSanadCode: " + num, voucher);
                Assert.Contains("sumBedStr: 2,500,000", voucher);
            }
        }

        [Fact]
        public void CounterpartyAndProfitReportsKeepToTheDateRange()
        {
            App.Start();
            int c; string s; string expense;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                // The expense code is the first of 90 to 99 not yet used as a group code, so each
                // run gets a group of its own; First throws once all ten are taken.
                expense = Enumerable.Range(90, 10).Select(n => n.ToString()).First(k => !db.Tb_Kols.Any(x => x.kol_code == k));
                s = AddStudent(db, out c);
                int bed = db.Tb_Tafsilis.First().tafsili_id, hesab = db.Tb_Hesabs.First().hesab_id;
                foreach (var d in new[] { new[] { "1405/07/01", "100,000" }, new[] { "1404/01/01", "300,000" } })
                {
                    // Two discounts of 100,000 and 300,000, the second dated outside the filter
                    // range, each get their own voucher number; only the 100,000 may reach
                    // totalBed.
                    var ext = new Tb_Extension { student_code = s, sanad_date = d[0], takhfif_value = d[1], service_value = "0", year_id = PublicClass.CurYearID, bed_tafsili_id = bed, bes_tafsili_id = bed };
                    db.Tb_Extensions.InsertOnSubmit(ext);
                    db.SubmitChanges();
                    PublicClass.InsertSanadNumber("تخفیف", ext.id, PublicClass.CurYearID, false);
                }
                // an expense group of its own, debited by a manual voucher inside the range and one outside it
                var kol = new Tb_Kol { kol_code = expense, kol_title = "هزینه " + expense, kol_type = "سود و زیانی", kol_subtype = "-" };
                // Group, subgroup and account are linked through their associations, so inserting
                // the account also inserts the other two on submit.
                var moein = new Tb_Moein { moein_code = expense + "001", moein_title = "هزینه " + expense, Tb_Kol = kol };
                var tafsili = new Tb_Tafsili { tafsili_code = expense + "001001", tafsili_title = "هزینه " + expense, Tb_Moein = moein };
                db.Tb_Tafsilis.InsertOnSubmit(tafsili);
                db.SubmitChanges();
                foreach (var d in new[] { new[] { "1405/07/01", "2,000" }, new[] { "1404/01/01", "5,000" } })
                {
                    // Each manual voucher debits the new account and credits the first account by
                    // the same amount: 2,000 inside the range and 5,000 outside it.
                    var sanad = new Tb_ManualSanad { sanad_date = d[0], attached_count = 0, sanad_desc = expense, year_id = PublicClass.CurYearID };
                    db.Tb_ManualSanads.InsertOnSubmit(sanad);
                    db.SubmitChanges();
                    db.Tb_ManualSanad_Bedehkars.InsertOnSubmit(new Tb_ManualSanad_Bedehkar { manualsanad_id = sanad.manualsanad_id, tafsili_id = tafsili.tafsili_id, row_value = d[1], row_desc = "", taraf_hesab_type = 1, taraf_hesab_id = "", hesab_type = 3, hesab_id = hesab });
                    db.Tb_ManualSanad_Bestankars.InsertOnSubmit(new Tb_ManualSanad_Bestankar { manualsanad_id = sanad.manualsanad_id, tafsili_id = bed, row_value = d[1], row_desc = "", taraf_hesab_type = 1, taraf_hesab_id = "", hesab_type = 3, hesab_id = hesab });
                    db.SubmitChanges();
                    PublicClass.InsertSanadNumber("سنددستی", sanad.manualsanad_id, PublicClass.CurYearID, false);
                }
            }
            using (var f = Open())
            {
                string party = Run(f, "Menu_TarafHesab_Click", form => Fill(() =>
                {
                    var filter = (Frm_ReportFilter8)form;
                    filter.studentCode = s;
                    filter.txt_Sandogh_StartDate.Text = "1405/01/01";
                    filter.txt_Sandogh_EndDate.Text = "1405/12/29";
                }));
                Assert.Contains("totalBed: 100,000", party);

                // the group stands on both sides of the filter, so the rows are its own voucher's alone
                string profit = Run(f, "Menu_SoodoZyaan_Click", form => Fill(() =>
                {
                    var filter = (Frm_ReportFilter7)form;
                    // Both boxes get the same index, the one the new group has in the expense box.
                    // 2,000 must show, and 7,000, its sum with the outside voucher, must not.
                    filter.CBox_Daramad.SelectedIndex = filter.CBox_Hazineh.SelectedIndex = filter.CBox_Hazineh.Items.IndexOf(expense + " - هزینه " + expense);
                    filter.Msk_StartDate.Text = "1405/01/01";
                    filter.Msk_EndDate.Text = "1405/12/29";
                }));
                Assert.Contains("2,000", profit);
                Assert.DoesNotContain("7,000", profit);
            }
        }

        [Fact]
        public void AllIncomeVouchersReportGivesEachVoucherItsOwnRows()
        {
            App.Start();
            int c;
            string s;
            List<Tb_Tafsili> accounts;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                s = AddStudent(db, out c);
                // Two vouchers on two accounts with debit and credit swapped: i = 0 gives 100,000
                // debiting accounts[0], and i = 1 gives 200,000 debiting accounts[1]. The date's
                // last digit and the text's suffix are the loop index.
                accounts = db.Tb_Tafsilis.Take(2).ToList();
                for (int i = 0; i < 2; i++)
                {
                    var d = new Tb_daramad { daramad_title = "اردو", daramad_value = (i + 1) + "00,000", daramad_desc = "شرح" + s + i, year_id = PublicClass.CurYearID, tafsili_id = accounts[i].tafsili_id, daramad_date = "1405/07/1" + i, bedehkar_id = accounts[i].tafsili_id, bestankar_id = accounts[1 - i].tafsili_id };
                    db.Tb_daramads.InsertOnSubmit(d);
                    db.SubmitChanges();
                    db.Tb_daramadStudent_interfaces.InsertOnSubmit(new Tb_daramadStudent_interface { daramad_id = d.daramad_id, student_code = s });
                    db.SubmitChanges();
                    PublicClass.InsertSanadNumber("درآمد", d.daramad_id, PublicClass.CurYearID, false);
                }
            }
            using (var f = Open())
            {
                // The report method is private and opens no dialog, so it is called through
                // reflection rather than through a menu.
                f.GetType().GetMethod("Report_SanadDaramadAll", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(f, null);
                string shown = Pages(f);
                // the second voucher's debit and credit rows carry its own accounts, date, text and value
                Assert.Contains(accounts[1].tafsili_code + " | " + accounts[1].tafsili_title + " | 1405/07/11 | شرح" + s + "1 | علی فامیل" + s + " | 0 | 200000", shown);
                Assert.Contains(accounts[0].tafsili_code + " | " + accounts[0].tafsili_title + " | 1405/07/11 | شرح" + s + "1 |  | 200000 | 0", shown);
            }
        }

        [Fact]
        public void ClearedChequeExpensePaymentVoucherCreditsTheBank()
        {
            App.Start();
            int pay; Tb_Tafsili bank;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                Tb_Hesab hesab = db.Tb_Hesabs.First();
                bank = db.Tb_Tafsilis.Single(x => x.tafsili_id == hesab.tafsili_id);
                // The bank is the detail account of the first account. The expense and its item
                // post to a different account, so a bank row in the voucher can only come from the
                // cleared cheque payment.
                int other = db.Tb_Tafsilis.First(x => x.tafsili_id != hesab.tafsili_id).tafsili_id;
                var contact = new Tb_Contact { contact_name = "طرف " + rnd.Next(1000, 9999) };
                var hazine = new Tb_Hazine { sanad_date = "1405/07/10", money = "40,000", tozihat = "", hesab_id = hesab.hesab_id, year_id = PublicClass.CurYearID, pay_type = "غیرنقد", tafsili_id = other };
                db.Tb_Contacts.InsertOnSubmit(contact);
                db.Tb_Hazines.InsertOnSubmit(hazine);
                db.SubmitChanges();
                db.Tb_Hazine_Items.InsertOnSubmit(new Tb_Hazine_Item { hazine_id = hazine.sanad_code, hazine_item_date = "1405/07/10", hazine_item_value = "40,000", hazine_item_desc = "", tafsili_id = other, contact_id = contact.contact_id, vahed_code = db.Tb_Vaheds.First().vahed_code });
                var payment = new Tb_Hazine_Payment { hazine_id = hazine.sanad_code, hazine_payment_date = "1405/07/12", hazine_payment_value = "40,000", hazine_payment_type = "چک (پاس شده)", hesab_id = hesab.hesab_id, tafsili_id = other, hazine_payment_desc = "چک هزینه" };
                db.Tb_Hazine_Payments.InsertOnSubmit(payment);
                db.SubmitChanges();
                pay = payment.hazine_payment_id;
                // The voucher number is stored under the cheque-payment type with the payment's
                // id, which mode 22 receives as its parameter.
                PublicClass.InsertSanadNumber("هزینه_چک", pay, PublicClass.CurYearID, false);
            }
            using (var f = Open(22, pay.ToString()))
                Assert.Contains(bank.tafsili_code + " | " + bank.tafsili_title + " | 1405/07/12 | چک هزینه", Pages(f));
        }
    }
}
