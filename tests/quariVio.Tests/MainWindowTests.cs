/*
 * Drives the main window, the year setup form and the reminder lists through their private
 * handlers against the one shared test database, as a user would. MwData inserts the students,
 * classes, cheques and expenses a test needs, each under fresh codes so reruns against the same
 * database do not clash. Every test calls App.Start first, and an Answerer records and closes the
 * message boxes a handler opens. The tests share static state in PublicClass (CurYearID,
 * DisplayMessage), which each test puts back before it ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;
using Xunit;

namespace quariVio.Tests
{
    /// <summary>Rows the main-window, settings and SMS tests make for themselves.</summary>
    static class MwData
    {
        /// <summary>
        /// The seed counts 10 ms steps (100000 ticks each) of the clock, kept under a billion, so a
        /// later run starts above an earlier one's codes.
        /// </summary>
        static long next = DateTime.Now.Ticks / 100000 % 1000000000;

        /// <summary>
        /// The counter is incremented before it is read, so no two calls in a run return the same
        /// tag; App.cs turns off parallel tests, so calls never overlap.
        /// </summary>
        public static string Tag() { return (++next).ToString(); }

        /// <summary>A base of the current year with one class; returns the class.</summary>
        public static Tb_Class Class(DBStructureContext db)
        {
            // Max over a nullable turns an empty table into null and so into 0: the first base
            // gets code 1, and with base_code 7 already stored the new base gets 8.
            int b = (db.Tb_Bases.Max(x => (int?)x.base_code) ?? 0) + 1, c = (db.Tb_Classes.Max(x => (int?)x.class_code) ?? 0) + 1;
            db.Tb_Bases.InsertOnSubmit(new Tb_Base { base_code = b, maghta = "ابتدایی", base_name = "پایه " + b, year_id = PublicClass.CurYearID });
            var cls = new Tb_Class { class_code = c, base_code = b, class_name = "کلاس " + c };
            db.Tb_Classes.InsertOnSubmit(cls);
            // A single submit writes both rows, the base before the class that refers to it.
            db.SubmitChanges();
            return cls;
        }

        /// <summary>A student of the current year in the class (a new one when none is given).</summary>
        public static Tb_Student Student(DBStructureContext db, string birthday, string mobile, Tb_Class cls = null)
        {
            // The tag gives a new code such as "M123456790"; the name is built from it too, so the
            // reminder test can find this exact student.
            string code = "M" + Tag();
            cls = cls ?? Class(db);
            var std = new Tb_Student { student_code = code, name = "نام" + code, family = "آزمون", birthday = birthday, mobile = mobile,
                                       mcode = "", sex = "پسر", city = "", birthday_city = "", address = "", postcode = "", oldBedehi = "0", shift = "0" };
            db.Tb_Students.InsertOnSubmit(std);
            // The year-student row puts the student into the current year and the class; the
            // reminder lists read students through this row.
            db.Tb_Year_Students.InsertOnSubmit(new Tb_Year_Student { year_id = PublicClass.CurYearID, student_code = code, service_code = 1, class_code = cls.class_code, flag = 1 });
            db.SubmitChanges();
            return std;
        }

        /// <summary>An uncashed tuition cheque of the student due on the date; returns its shahrieh_code.</summary>
        public static int Cheque(DBStructureContext db, string student, string date)
        {
            // The first tafsili account serves as both the payment's and the cheque's account, so
            // the table needs at least one row or First throws.
            int t = db.Tb_Tafsilis.First().tafsili_id;
            var p = new Tb_Payment { student_code = student, pay_date = date, pay_type = "چک (در جریان وصول)", pay_value = "1000", pay_number = "", chek_date = date,
                                     tozihat = "", user_code = 1, reason = "شهریه سال تحصیلی", year_id = PublicClass.CurYearID, tafsili_id = t, chek_tafsili_id = t };
            db.Tb_Payments.InsertOnSubmit(p);
            db.SubmitChanges();
            // The code is read after SubmitChanges, which fills in the key the database generated.
            return p.shahrieh_code;
        }

        /// <summary>An expense paid by an unpassed cheque due on the date, without a voucher number; returns the expense id.</summary>
        public static int ExpenseCheque(DBStructureContext db, string date)
        {
            int t = db.Tb_Tafsilis.First().tafsili_id;
            var h = new Tb_Hazine { sanad_date = date, pay_type = "چک", year_id = PublicClass.CurYearID, tafsili_id = t };
            db.Tb_Hazines.InsertOnSubmit(h);
            // This first submit gives h its generated sanad_code, which the payment row below
            // needs as its hazine_id.
            db.SubmitChanges();
            db.Tb_Hazine_Payments.InsertOnSubmit(new Tb_Hazine_Payment { hazine_id = h.sanad_code, hazine_payment_date = date, hazine_payment_value = "500",
                hazine_payment_type = "چک (پاس نشده)", hesab_id = db.Tb_Hesabs.First().hesab_id, hazine_payment_chekDate = date, tafsili_id = t });
            db.SubmitChanges();
            return h.sanad_code;
        }
    }

    /// <summary>
    /// Works a picker dialog as a user would: act runs on each open modal form, from its third tick on (so not
    /// inside the form's own loading), until it returns true; the dialog closes itself. A dialog act never takes
    /// is closed after five seconds so a failing test ends.
    /// </summary>
    sealed class Picker : IDisposable
    {
        readonly Timer timer = new Timer { Interval = 50 };

        public Picker(Func<Form, bool> act)
        {
            // Counts ticks per form, so a dialog is first acted on at its third tick, about 100 ms
            // after the timer first sees it.
            var ticks = new Dictionary<Form, int>();
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal).ToList())
                {
                    int n = ticks.ContainsKey(f) ? ticks[f] + 1 : 1;
                    ticks[f] = n;
                    if (n < 3) continue;
                    bool done = false;
                    // An exception from act is swallowed and counts as not done, so a control that
                    // is not ready yet is simply tried again on the next tick.
                    try { done = act(f); } catch { }
                    // int.MinValue keeps the count negative from then on, so act never runs again
                    // on that form and the form is never force-closed.
                    if (done) ticks[f] = int.MinValue;
                    else if (n > 100) f.Close();
                }
            };
            timer.Start();
        }

        public void Dispose() { timer.Stop(); timer.Dispose(); }
    }

    public class MainWindowTests
    {
        [Fact]
        public void LoginRefusesAWrongPasswordThenOpensTheTilesAndShowsTheChangeLogOnce()
        {
            // Start sets the customer fields on every call but opens the database only on the
            // first.
            App.Start();
            using (var main = new Frm_Main())
            using (var answerer = new Answerer())
            {
                main.Show();
                App.Field<TextBox>(main, "txt_Username").Text = "admin";
                App.Field<TextBox>(main, "txt_Password").Text = "wrong1";
                // The refused login shows its message, which the Answerer records; panel2, the
                // login panel, stays visible.
                App.Invoke(main, "Btn_Login_Click");
                Assert.Contains(answerer.Seen, s => s.Contains("رمز عبور اشتباه است"));
                Assert.True(App.Field<Panel>(main, "panel2").Visible);

                Properties.Settings.Default.Reset(); // a new version's user settings start from their defaults
                App.Field<TextBox>(main, "txt_Password").Text = "admin123";
                App.Invoke(main, "Btn_Login_Click");
                Assert.False(App.Field<Panel>(main, "panel2").Visible);
                Assert.True(App.Field<PictureBox>(main, "Pic_Setting").Visible);
                // Both the box's title and the version text in its body must match.
                Assert.Contains(answerer.Seen, s => s.StartsWith("تغییرات نسخه جدید") && s.Contains("تغییرات نسخه 2.00.00"));
                // The login saves DisplayLog as "False" once the log has been shown; the second
                // window below reads it.
                Assert.Equal("False", NextStart.Read("DisplayLog"));
                // Restores the value that the other tests expect.
                PublicClass.DisplayMessage = false;
            }
            // the next start reads the saved flag: no change log on the next login
            using (var main = new Frm_Main())
            using (var answerer = new Answerer())
            {
                main.Show();
                App.Field<TextBox>(main, "txt_Username").Text = "admin";
                App.Field<TextBox>(main, "txt_Password").Text = "admin123";
                App.Invoke(main, "Btn_Login_Click");
                Assert.False(App.Field<Panel>(main, "panel2").Visible);
                Assert.DoesNotContain(answerer.Seen, s => s.StartsWith("تغییرات نسخه جدید"));
                PublicClass.DisplayMessage = false;
            }
        }

        [Fact]
        public void SetYearAddsTheNextYearAndMakesItCurrent()
        {
            App.Start();
            // Kept so that the finally block can make the original year active again.
            int before = PublicClass.CurYearID;
            try
            {
                using (var frm = new Frm_SetYear())
                using (var answerer = new Answerer())
                {
                    frm.Show();
                    App.Invoke(frm, "Btn_NewYear_Click");
                    ListBox years = App.Field<ListBox>(frm, "LBox_Years");
                    // The last entry is taken to be the year Btn_NewYear_Click just added.
                    years.SelectedIndex = years.Items.Count - 1;
                    App.Invoke(frm, "Btn_SetYear_Click");
                }
                using (var db = new DBStructureContext(PublicClass.strConn))
                {
                    Tb_Year year = db.Tb_Years.Single(x => x.year_active);
                    Assert.Equal(year.year_id, PublicClass.CurYearID);
                    Assert.NotEqual(before, year.year_id);
                    Assert.Equal(year.year_title, db.Tb_Years.Max(x => x.year_title));
                    // For a title "1403-1404", first is 1403 and the expected title is
                    // "1403-1404".
                    int first = int.Parse(year.year_title.Substring(0, 4));
                    Assert.Equal(first + "-" + (first + 1), year.year_title);
                }
            }
            finally
            {
                using (var db = new DBStructureContext(PublicClass.strConn))
                {
                    // Runs even when an assertion fails, leaving only the original year active so
                    // the other tests see the same current year.
                    foreach (Tb_Year y in db.Tb_Years) y.year_active = y.year_id == before;
                    db.SubmitChanges();
                }
                PublicClass.CurYearID = before;
            }
        }

        [Fact]
        public void RemindersListOnlyWhatFallsInTheirWindow()
        {
            App.Start();
            // A short Shamsi date such as "1403/05/20": Substring(4) is "/05/20", so std is born
            // on "1390/05/20", which falls today, and other on "1390/01/15", in a different month.
            string today = new DateTimeEngine().ShamsiDate_Short();
            Tb_Student std, other; int inside, outside, expense, lateExpense;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                std = MwData.Student(db, "1390" + today.Substring(4), "09120000001");
                other = MwData.Student(db, "1390/" + (today.Substring(5, 2) == "01" ? "02" : "01") + "/15", "09120000002");
                inside = MwData.Cheque(db, std.student_code, today);
                // A due date of 1499/01/01 lies outside the today, week and month windows alike.
                outside = MwData.Cheque(db, std.student_code, "1499/01/01");
                expense = MwData.ExpenseCheque(db, today);
                lateExpense = MwData.ExpenseCheque(db, "1499/01/01");
            }
            using (var main = new Frm_Main())
            {
                main.Show();
                // Opening the notifications fills the birthday and cheque lists.
                App.Invoke(main, "lbl_notfication_Click");
                var birthdays = App.Field<CheckedListBox>(main, "CLBox_Birthday").Items.Cast<string>().ToList();
                Assert.Contains(std.name + " " + std.family, birthdays);
                Assert.DoesNotContain(other.name + " " + other.family, birthdays);
                foreach (string rb in new[] { "RB_Today2", "RB_Week", "RB_Month2" })
                {
                    // Checking the button runs its CheckedChanged handler, which refills chek_list
                    // for that window; the cheque due today must be in each of the three.
                    App.Field<RadioButton>(main, rb).Checked = true;
                    var cheques = App.Field<List<int>>(main, "chek_list");
                    Assert.Contains(inside, cheques);
                    Assert.DoesNotContain(outside, cheques);
                }
                foreach (string rb in new[] { "RB_Today3", "RB_Week3", "RB_Month3" })
                {
                    App.Field<RadioButton>(main, rb).Checked = true;
                    var rows = (List<Model_HazineChekList>)App.Field<DataGridView>(main, "DBGrid_chks").DataSource;
                    // The expense was stored without a voucher number, so its row shows
                    // sanad_number as 0.
                    Assert.Contains(rows, r => r.hazine_id == expense && r.sanad_number == 0);
                    Assert.DoesNotContain(rows, r => r.hazine_id == lateExpense);
                }
            }
        }

        [Fact]
        public void ClosingAfterLoginWritesABackupIntoBackups()
        {
            App.Start();
            // the folder ships beside quariVio.exe (the tests' folder); App.Start lays it out in the test host's folder
            Assert.True(Directory.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Backups")));
            string dir = Path.Combine(Application.StartupPath, "Backups");
            // Starting one second early still counts a backup whose write time falls in the same
            // second.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (var main = new Frm_Main())
            using (var answerer = new Answerer())
            {
                main.Show();
                // On for the close only, so the backup message is shown and recorded.
                PublicClass.DisplayMessage = true;
                main.Close();
                PublicClass.DisplayMessage = false;
                Assert.Contains(answerer.Seen, s => s.StartsWith("تهیه فایل پشتیبان"));
            }
            // Only a non-empty .bak written after start proves that this close made the backup.
            Assert.Contains(Directory.GetFiles(dir, "*.bak"), f => File.GetLastWriteTime(f) >= start && new FileInfo(f).Length > 0);
        }
    }
}
