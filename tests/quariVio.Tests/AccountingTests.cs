/*
 * Drives the accounting window and the dialogs it opens by calling their event handlers through
 * reflection, then checks the database and account balances. Dialogs runs an action that opens
 * modal forms. Meanwhile a 50 ms WinForms timer, ticking inside the modal message loop, gives each
 * new modal form the next queued step once its Load has returned, and records the texts of
 * message-box forms. A step may call Dialogs again for forms opened from inside a dialog, so
 * queues and message lists nest. Db opens a fresh context for every check, and Run suffixes titles
 * and codes so rows left from earlier runs don't clash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quariVio.Models;
using Xunit;

namespace quariVio.Tests
{
    /// <summary>The accounting window (Frm_Hesabdari) and its forms, driven through their own handlers.</summary>
    public class AccountingTests
    {
        /// <summary>
        /// DateTime.Now in milliseconds, cut to its last five digits, so the value runs from 0 to
        /// 99999 and repeats every 100 seconds; a count ending in 123456 gives "23456". It is
        /// static, so every test of one run shares it, which is why StudentAndMember looks for rows
        /// it may already have made.
        /// </summary>
        static readonly string Run = (DateTime.Now.Ticks / 10000 % 100000).ToString();
        /// <summary>
        /// The short Shamsi date as DateTimeEngine formats it; TodayInt strips the slashes to make
        /// the single integer that Balance passes to GetRemainOfHesab.
        /// </summary>
        static string Today { get { return new DateTimeEngine().ShamsiDate_Short(); } }
        static int TodayInt { get { return Convert.ToInt32(Today.Replace("/", "")); } }

        /// <summary>
        /// xUnit builds a new instance for each test, so App.Start runs before every test and
        /// AppLevel is set back to 5 after the test that lowers it to 4.
        /// </summary>
        public AccountingTests() { App.Start(); CustomerInfo.AppLevel = 5; }

        // ---- helpers: each modal dialog gets the next step once its Load is over; message boxes are answered
        // Yes (No to "print?") and their texts returned
        static Queue<Action<Form>> steps = new Queue<Action<Form>>();
        /// <summary>
        /// Message texts seen during the innermost running Dialogs call; each call swaps in a new
        /// list and merges it back into the outer one afterwards.
        /// </summary>
        static List<string> msgs = new List<string>();
        /// <summary>
        /// Forms already given a step or answered; Add returning false keeps a form that is still
        /// open on later ticks from being handled twice.
        /// </summary>
        static HashSet<Form> seen = new HashSet<Form>();
        /// <summary>
        /// A WinForms timer ticks on the UI thread, and the modal loop of ShowDialog keeps
        /// dispatching those ticks, so Tick runs while action is blocked inside a dialog.
        /// </summary>
        static Timer timer;

        /// <summary>
        /// Runs action with next as the step queue: the first new modal form gets next[0], the
        /// second next[1], and any further ones are just closed. The outer queue and message list
        /// are saved and put back around the call, so a step can call Dialogs for forms opened from
        /// its own form. Returns the message texts raised while action ran; they are also added to
        /// the caller's list.
        /// </summary>
        static List<string> Dialogs(Action action, params Action<Form>[] next)
        {
            // Made once and reused by every call, so Tick is hooked only a single time.
            if (timer == null) { timer = new Timer { Interval = 50 }; timer.Tick += Tick; }
            // the timer answers only while these tests act, so that it takes no dialog of another test class
            if (depth++ == 0) timer.Start();
            try
            {
                var outer = steps.ToList();
                var outerMsgs = msgs;
                steps = new Queue<Action<Form>>(next);
                var mine = msgs = new List<string>();
                // Handlers that open a dialog call ShowDialog here, so this returns only after
                // that dialog has been closed by its step.
                action();
                // Pumps a few more messages so that closes and BeginInvoke callbacks still queued
                // are handled before the queues are swapped back.
                for (int i = 0; i < 5; i++) Application.DoEvents();
                steps = new Queue<Action<Form>>(outer);
                msgs = outerMsgs;
                // Inner texts are kept in the outer list as well, so an assertion on an outer
                // Dialogs call also sees messages from dialogs opened by its steps.
                outerMsgs.AddRange(mine);
                return mine;
            }
            finally { if (--depth == 0) timer.Stop(); }
        }

        /// <summary>
        /// Nesting level of Dialogs calls; only the outermost call starts and stops the timer.
        /// </summary>
        static int depth;

        static void Tick(object s, EventArgs e)
        {
            // Works on a copy of the open forms, because closing a form changes
            // Application.OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Skips hidden forms, modeless forms such as the window shown by Window, and any
                // form handled on an earlier tick.
                if (!f.Visible || !f.Modal || !seen.Add(f)) continue;
                // A form counts as a message box when its own type has a non-public instance field
                // msgbox_text; its text is read from that field.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    string t = (string)text.GetValue(f);
                    msgs.Add(t);
                    // The result set here is what ShowDialog hands back to the code under test.
                    f.DialogResult = t.Contains("چاپ") ? DialogResult.No : DialogResult.Yes;
                    f.Close();
                    continue;
                }
                // With no step left the form is simply closed, so a dialog the test did not expect
                // cannot block it.
                Action<Form> step = steps.Count > 0 ? steps.Dequeue() : (x => x.Close());
                Action go = null;
                // go is declared first so that the lambda can post itself again. A stack trace
                // containing OnLoad means a message loop running inside the form's Load dispatched
                // the callback, for instance a message box shown from Load, so the step is queued
                // again until Load has returned.
                go = () =>
                {
                    if (new System.Diagnostics.StackTrace().ToString().Contains("OnLoad")) { f.BeginInvoke(go); return; }
                    // The finally closes a form that the step left open, even when the step
                    // throws, so the caller's ShowDialog still returns.
                    try { step(f); } finally { if (f.Visible) f.Close(); }
                };
                // BeginInvoke runs the step later from the form's message loop, after Tick has
                // returned.
                f.BeginInvoke(go);
            }
        }

        /// <summary>
        /// Looks for the handler on the runtime type, then on each base type in turn. DeclaredOnly
        /// makes each level be checked on its own. The handler is invoked with the form as sender.
        /// </summary>
        static void Call(object form, string handler)
        {
            MethodInfo m = null;
            for (Type t = form.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
            // The second parameter of the handler decides the event data: cell handlers get a
            // DataGridViewCellEventArgs for column 0, row 0, and all others get EventArgs.Empty.
            object e = m.GetParameters()[1].ParameterType == typeof(DataGridViewCellEventArgs) ? (object)new DataGridViewCellEventArgs(0, 0) : EventArgs.Empty;
            m.Invoke(form, new[] { form, e });
        }

        /// <summary>
        /// Reads a field, usually a private designer control, by the same walk up the base types as
        /// Call, and casts it to T.
        /// </summary>
        static T F<T>(object form, string name)
        {
            for (Type t = form.GetType(); ; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(form);
            }
        }

        /// <summary>
        /// Selects the first item whose text contains text; for example kol + " - " picks the item
        /// that shows that code followed by a dash and its title. When nothing matches, FindIndex
        /// gives -1, which clears the selection and fails the assertion naming the text and the
        /// combo.
        /// </summary>
        static void Pick(object form, string combo, string text)
        {
            ComboBox box = F<ComboBox>(form, combo);
            box.SelectedIndex = box.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains(text));
            Assert.True(box.SelectedIndex >= 0, text + " in " + combo);
        }

        /// <summary>
        /// Makes the first row whose cell in column equals value as text the current row, so
        /// handlers that read the current row act on it; First throws when no row matches.
        /// </summary>
        static void Row(object form, string grid, string column, object value)
        {
            DataGridView g = F<DataGridView>(form, grid);
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells[column].Value) == value.ToString());
            // WinForms throws when CurrentCell is set to a hidden cell, and columns such as ids
            // may be hidden, so the row's first visible cell is used.
            g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        /// <summary>
        /// Shows the window modelessly and pumps messages for about two seconds (40 × 50 ms), so
        /// whatever its Load starts has finished before any handler is called.
        /// </summary>
        static Frm_Hesabdari Window()
        {
            var h = new Frm_Hesabdari();
            h.Show();
            for (int i = 0; i < 40; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
            return h;
        }

        /// <summary>
        /// A new context on each call, so every check reads the rows as the forms stored them
        /// rather than objects an older context has already loaded.
        /// </summary>
        static DBStructureContext Db() { return new DBStructureContext(PublicClass.strConn); }
        /// <summary>
        /// True when a voucher number of the given type has been stored for that record id.
        /// </summary>
        static bool Numbered(string type, int id) { return Db().Tb_SanadNumbers.Any(x => x.sanadType == type && x.resID == id); }

        // a bank account of this test with an opening amount, made through Frm_Bank_Info
        static Tb_Hesab Bank(Frm_Hesabdari h, string title, string first, bool tankhah = false)
        {
            Dialogs(() => Call(h, tankhah ? "Btn_Tankhah_Add_Click" : "Btn_Bank_Add_Click"), f =>
            {
                F<TextBox>(f, "txt_Title").Text = title; F<TextBox>(f, "txt_FirstValue").Text = first; Call(f, "Btn_Save_Click");
            });
            return Db().Tb_Hesabs.Single(x => x.hesab_title == title);
        }

        /// <summary>
        /// Remainder of the account from PublicClass for TodayInt.
        /// </summary>
        static double Balance(Tb_Hesab b) { return PublicClass.GetRemainOfHesab(b.hesab_id, TodayInt, true); }

        /// <summary>
        /// Returns "77" + Run as the student code, so Run "2345" gives "772345"; the same digits
        /// are the member code. Base and class 7701 are made once per database, and the student,
        /// its year row and the member once per run.
        /// </summary>
        static string StudentAndMember()
        {
            string code = "77" + Run;
            var db = Db();
            int y = PublicClass.CurYearID;
            if (!db.Tb_Classes.Any(x => x.class_code == 7701))
            {
                db.ExecuteCommand("INSERT INTO Tb_Base (base_code, maghta, base_name, year_id) VALUES (7701, N'ابتدایی', N'اول', {0})", y);
                db.ExecuteCommand("INSERT INTO Tb_Class (class_code, base_code, class_name) VALUES (7701, 7701, N'الف')");
            }
            // A later test of the same run finds the student and reuses all three rows.
            if (db.Tb_Students.Any(x => x.student_code == code)) return code;
            db.ExecuteCommand("INSERT INTO Tb_Student (student_code, name, family) VALUES ({0}, N'علی', N'رضایی')", code);
            db.ExecuteCommand("INSERT INTO Tb_Year_Student (year_id, student_code, service_code, class_code, flag) VALUES ({0}, {1}, 1, 7701, 1)", y, code);
            db.ExecuteCommand("INSERT INTO Tb_Member (member_code, name, family, mcode, birthday, sex, marital, tell, mobile, email, post_code, address, register_date, description, flag) VALUES ({0}, N'مریم', N'کریمی', '', '', '', '', '', '', '', '', '', '', '', 1)", Convert.ToInt32(code));
            return code;
        }

        [Fact]
        public void ChartOfAccountsCodesFollowTheParentAndKeepTheRefusals()
        {
            var h = Window();
            // The first two-digit code from 10 to 98 (Range(10, 89)) that no kol uses yet, so the
            // codes built below cannot collide with earlier runs.
            string kol = Enumerable.Range(10, 89).Select(i => i.ToString()).First(c => !Db().Tb_Kols.Any(k => k.kol_code == c));
            Dialogs(() => Call(h, "Btn_Kol_Add_Click"), f =>
            {
                F<TextBox>(f, "txt_Code").Text = kol; F<TextBox>(f, "txt_Title").Text = "کل " + Run; F<RadioButton>(f, "RB_Taraz").Checked = true; Call(f, "Btn_Save_Click");
            });
            // button3_Click opens the moein dialog; moein code 001 under the kol gives kol +
            // "001".
            Dialogs(() => Call(h, "button3_Click"), f =>
            {
                Pick(f, "CBox_Kol", kol + " - "); F<TextBox>(f, "txt_Code").Text = "001"; F<TextBox>(f, "txt_Title").Text = "معین " + Run; Call(f, "Btn_Save_Click");
            });
            // Adds tafsili 001 under that moein; its stored code is the whole chain, so kol 10
            // gives 10001001.
            Action<string> tafsili = title => Dialogs(() => Call(h, "Btn_Tafsili_Add_Click"), f =>
            {
                Pick(f, "CBox_Moein", kol + "001 - "); F<TextBox>(f, "txt_Code").Text = "001"; F<TextBox>(f, "txt_Title").Text = title; Call(f, "Btn_Save_Click");
            });
            tafsili("تفصیلی " + Run);
            Assert.True(Db().Tb_Tafsilis.Any(x => x.tafsili_code == kol + "001001" && x.Tb_Moein.moein_code == kol + "001"));
            // A second tafsili with the same code is refused, so the count stays at one.
            tafsili("دیگر " + Run);
            Assert.Equal(1, Db().Tb_Tafsilis.Count(x => x.tafsili_code == kol + "001001"));

            Row(h, "DBGrid_Kol", "Clmn_Kol_code", kol);
            // A kol that has a moein can't be deleted: a message is shown and the row stays.
            Assert.Contains(Dialogs(() => Call(h, "Btn_Kol_Delete_Click")), m => m.Contains("حساب معین"));
            Assert.True(Db().Tb_Kols.Any(x => x.kol_code == kol));

            // Below level 5, adding a kol is refused with a message.
            CustomerInfo.AppLevel = 4;
            Assert.Contains(Dialogs(() => Call(h, "Btn_Kol_Add_Click")), m => m.Contains("نسخه"));
            h.Close();
        }

        [Fact]
        public void ContactsAreAddedEditedAndDeleted()
        {
            var h = Window();
            // Two contacts, so the order check further down has more than one row.
            Dialogs(() => Call(h, "Btn_Contact_Add_Click"), f => { F<TextBox>(f, "txt_Name").Text = "طرف " + Run; Call(f, "Btn_Save_Click"); });
            Dialogs(() => Call(h, "Btn_Contact_Add_Click"), f => { F<TextBox>(f, "txt_Name").Text = "طرف دوم " + Run; Call(f, "Btn_Save_Click"); });
            var c = Db().Tb_Contacts.Single(x => x.contact_name == "طرف " + Run);
            Row(h, "DBGrid_Contacts", "Clmn_ContactID", c.contact_id);
            Dialogs(() => Call(h, "Btn_Contact_Edit_Click"), f => { F<TextBox>(f, "txt_Tell").Text = "021"; Call(f, "Btn_Save_Click"); });
            Assert.Equal("021", Db().Tb_Contacts.Single(x => x.contact_id == c.contact_id).tell);
            // the edited contact keeps its place: the grid's rows stay in key order
            var ids = F<DataGridView>(h, "DBGrid_Contacts").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(r.Cells["Clmn_ContactID"].Value)).ToList();
            Assert.Equal(ids.OrderBy(x => x), ids);
            Row(h, "DBGrid_Contacts", "Clmn_ContactID", c.contact_id);
            Dialogs(() => Call(h, "Btn_Contact_Delete_Click"));
            Assert.False(Db().Tb_Contacts.Any(x => x.contact_id == c.contact_id));
            h.Close();
        }

        [Fact]
        public void DepositsAndTransfersMoveTheAccountBalances()
        {
            var h = Window();
            // A bank with 1000 opening and a Tankhah account with 0; the Tankhah dialog stores
            // type 2.
            var bank = Bank(h, "بانک " + Run, "1000");
            var tank = Bank(h, "تنخواه " + Run, "0", true);
            Assert.Equal(2, tank.hesab_type);
            Row(h, "DBGrid_Bank", "ClmnHesab_Code", bank.hesab_id);
            // The selected bank's deposit list opens first, and its own Btn_Add_Click opens the
            // deposit form in a nested Dialogs call. A cash deposit of 5000 takes the bank to
            // 6000.
            Dialogs(() => Call(h, "Btn_Bank_Variz_Click"), v => Dialogs(() => Call(v, "Btn_Add_Click"), f =>
            {
                F<RadioButton>(f, "RB_Naghd").Checked = true; F<TextBox>(f, "txt_Value").Text = "5000"; F<MaskedTextBox>(f, "Msk_Date").Text = Today; Call(f, "Btn_Save_Click");
            }));
            Row(h, "DBGrid_Tankhah", "Clmn_Tankhah_HesabID", tank.hesab_id);
            // 2000 goes into the Tankhah account from the bank: 1000 + 5000 − 2000 leaves 4000 in
            // the bank and 2000 in Tankhah.
            Dialogs(() => Call(h, "Btn_Tankhah_Variz_Click"), v => Dialogs(() => Call(v, "Btn_Add_Click"), f =>
            {
                Pick(f, "CBox_fromHesab", bank.hesab_title); F<TextBox>(f, "txt_Value").Text = "2000"; F<MaskedTextBox>(f, "Msk_Date").Text = Today; Call(f, "Btn_Save_Click");
            }));
            Assert.Equal(4000, Balance(bank));
            Assert.Equal(2000, Balance(tank));
            // Every deposit of the Tankhah account must have its voucher number.
            Assert.True(Db().Tb_Varizs.Where(x => x.hesab_id == tank.hesab_id).ToList().All(x => Numbered("واریز", x.variz_id)));

            Row(h, "DBGrid_Bank", "ClmnHesab_Code", bank.hesab_id);
            // The bank now has deposits, so deleting it is refused and the account stays.
            Dialogs(() => Call(h, "Btn_Bank_Delete_Click"));
            Assert.True(Db().Tb_Hesabs.Any(x => x.hesab_id == bank.hesab_id));

            // unused accounts are deleted, also when a cash deposit's source tafsili has the same id
            var unused = new[] { Bank(h, "بی کار " + Run, "0"), Bank(h, "تنخواه بی کار " + Run, "0", true) };
            foreach (Tb_Hesab u in unused)
                Db().ExecuteCommand("INSERT INTO Tb_Variz (fromHesab, hesab_id, variz_value, variz_date, tozihat, year_id, variz_type) VALUES ({0}, {1}, '1', {2}, '', {3}, 2)", u.hesab_id, bank.hesab_id, Today, PublicClass.CurYearID);
            Row(h, "DBGrid_Bank", "ClmnHesab_Code", unused[0].hesab_id);
            Dialogs(() => Call(h, "Btn_Bank_Delete_Click"));
            Row(h, "DBGrid_Tankhah", "Clmn_Tankhah_HesabID", unused[1].hesab_id);
            Dialogs(() => Call(h, "Btn_Tankhah_Delete_Click"));
            Assert.False(Db().Tb_Hesabs.Any(x => x.hesab_id == unused[0].hesab_id || x.hesab_id == unused[1].hesab_id));
            h.Close();

            // the lookup opens on its first page with the Select button shown
            var lookup = new Frm_Hesabdari { IsLookupForm = true, whichLookup = 4 };
            bool shown = false;
            Dialogs(() => lookup.ShowDialog(), f =>
            {
                shown = F<TabControl>(f, "tabControl1").SelectedTab.Visible && F<Button>(f, "Btn_Bank_Select").Visible;
                Row(f, "DBGrid_Bank", "ClmnHesab_Code", bank.hesab_id); Call(f, "Btn_Bank_Select_Click");
            });
            Assert.True(shown);
            // Selecting marks a record as chosen and leaves the picked bank as the current row.
            Assert.True(lookup.SelectedRecord);
            Assert.Equal(bank.hesab_id.ToString(), lookup.DBGrid_Bank.CurrentRow.Cells["ClmnHesab_Code"].Value.ToString());
            // The lookup window no longer has the tabPage_Hoquq page.
            Assert.DoesNotContain(lookup.Controls.OfType<TabControl>().Single().TabPages.Cast<TabPage>(), p => p.Name == "tabPage_Hoquq");
        }

        [Fact]
        public void IncomePaymentsAreNumberedAndKeepTheItem()
        {
            string student = StudentAndMember();
            var h = Window();
            var bank = Bank(h, "بانک درآمد " + Run, "0");
            Dialogs(() => Call(h, "Btn_daramad_Add_Click"), f =>
            {
                F<TextBox>(f, "txt_Title").Text = "اردو " + Run; F<TextBox>(f, "txt_Value").Text = "300000";
                var students = F<CheckedListBox>(f, "CLB_Students");
                // Checks the student whose entry text contains its code.
                students.SetItemChecked(students.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains(student)), true);
                Call(f, "Btn_Save_Click");
            });
            var item = Db().Tb_daramads.Single(x => x.daramad_title == "اردو " + Run);
            Assert.True(Numbered("درآمد", item.daramad_id));
            Row(h, "DBGrid_daramad", "Clmn_Daramad_ID", item.daramad_id);
            // Two payments through the item's payment list: first a bank slip with the amount the
            // form fills in, then a collected cheque of 100000 into the same bank.
            Dialogs(() => Call(h, "Btn_daramad_Variz_Click"), v =>
            {
                Dialogs(() => Call(v, "Btn_Add_Click"), f => { Pick(f, "CBox_PayType", "فیش بانکی"); Pick(f, "CBox_Hesab", bank.hesab_title); Call(f, "Btn_Save_Click"); });
                Dialogs(() => Call(v, "Btn_Add_Click"), f =>
                {
                    Pick(f, "CBox_PayType", "چک (وصول شده)"); Pick(f, "CBox_Hesab", bank.hesab_title); F<TextBox>(f, "txt_Value").Text = "100000";
                    F<MaskedTextBox>(f, "Msk_ChekDate").Text = Today; Call(f, "Btn_Save_Click");
                });
            });
            var pays = Db().Tb_daramad_payments.Where(x => x.daramad_id == item.daramad_id).OrderBy(x => x.pay_id).ToList();
            // The slip is numbered under the plain type only, and the cheque payment under the
            // cheque type.
            Assert.True(Numbered("طرح", pays[0].pay_id) && !Numbered("طرح_چک", pays[0].pay_id) && Numbered("طرح_چک", pays[1].pay_id));
            // 0 + 300000 + 100000 = 400000, so the slip is expected to carry the item's whole
            // 300000.
            Assert.Equal(400000, Balance(bank));

            // An item with payments can't be deleted; the message says what has to be done first.
            Assert.Contains(Dialogs(() => Call(h, "Btn_daramad_Delete_Click")), m => m.Contains("ابتدا باید"));
            bool foundNothing = false;
            Dialogs(() => Call(h, "Btn_daramad_Variz_Click"), v =>
            {
                // a search that finds nothing leaves no payment to delete or edit
                F<ComboBox>(v, "CB_Search").SelectedIndex = 1; F<ComboBox>(v, "txt_Search").Text = "x" + Run; Call(v, "Btn_Search_Click");
                foundNothing = F<DataGridView>(v, "DBGrid_Payments").Rows.Count == 0 && !F<Button>(v, "Btn_Delete").Enabled && !F<Button>(v, "Btn_Edit").Enabled;
                // Refresh brings the payments back before the cheque payment is deleted, and its
                // numbers go with it.
                Call(v, "Btn_Refresh_Click");
                Row(v, "DBGrid_Payments", "Clmn_Payment_Code", pays[1].pay_id); Call(v, "Btn_Delete_Click");
            });
            Assert.True(foundNothing);
            Assert.False(Numbered("طرح", pays[1].pay_id) || Numbered("طرح_چک", pays[1].pay_id));
            h.Close();
        }

        [Fact]
        public void ExpensesCheckTheBalanceAndNumberTheirPayments()
        {
            var h = Window();
            var bank = Bank(h, "بانک هزینه " + Run, "100000");
            // fill adds one line with money, picks cash together with the bank, or instalments,
            // and saves the expense.
            Action<Form, string, bool> fill = (f, money, cash) =>
            {
                Dialogs(() => Call(f, "Btn_Add_Click"), i => { F<TextBox>(i, "Txt_Money").Text = money; F<TextBox>(i, "Txt_Detail").Text = "ردیف " + Run; Call(i, "Btn_Save_Click"); });
                F<RadioButton>(f, cash ? "RB_Naghdi" : "RB_Aghsat").Checked = true;
                if (cash) Pick(f, "CBox_Hesab", bank.hesab_title);
                F<TextBox>(f, "txt_Desc").Text = money + " " + Run;
                Call(f, "Btn_Save_Click");
            };
            // 900000 is more than the 100000 in the bank, so the cash expense is refused with a
            // balance message.
            Assert.Contains(Dialogs(() => Call(h, "Btn_Hazineh_Add_Click"), f => fill(f, "900000", true)), m => m.Contains("موجودی"));
            Dialogs(() => Call(h, "Btn_Hazineh_Add_Click"), f => fill(f, "30000", true));
            var cash1 = Db().Tb_Hazines.Single(x => x.tozihat == "30000 " + Run);
            Assert.True(Numbered("هزینه", cash1.sanad_code));
            // 100000 − 30000 = 70000.
            Assert.Equal(70000, Balance(bank));

            string total = null;
            // With instalments, a second modal form, the payment list, follows the expense form
            // and gets the second step.
            Dialogs(() => Call(h, "Btn_Hazineh_Add_Click"), f => fill(f, "200000", false), list =>
            {
                Dialogs(() => Call(list, "Btn_Add_Payment_Click"), p => { F<TextBox>(p, "txt_Value").Text = "20000"; Pick(p, "CBox_Hesab", bank.hesab_title); Call(p, "Btn_Save_Click"); });
                Dialogs(() => Call(list, "Btn_Add_Payment_Click"), p =>
                {
                    // CBox_Type index 1 makes this a cheque payment of 150000 with a number and a
                    // date.
                    F<ComboBox>(p, "CBox_Type").SelectedIndex = 1; F<TextBox>(p, "txt_Value").Text = "150000"; Pick(p, "CBox_Hesab", bank.hesab_title);
                    F<TextBox>(p, "txt_ChekNo").Text = "1"; F<MaskedTextBox>(p, "Msk_ChekDate").Text = Today; Call(p, "Btn_Save_Click");
                });
                total = F<Label>(list, "lbl_sumPayment").Text;
            });
            var credit = Db().Tb_Hazines.Single(x => x.tozihat == "200000 " + Run);
            var paid = Db().Tb_Hazine_Payments.Where(x => x.hazine_id == credit.sanad_code).ToList();
            Assert.True(paid.Count == 2 && paid.All(x => Numbered("هزینه_پی", x.hazine_payment_id)));
            Assert.Contains("20,000 ", total);
            // 70000 − 20000 = 50000, so the cheque leaves the balance unchanged; the sum label
            // shows the 20000 paid.
            Assert.Equal(50000, Balance(bank));

            // a line edited after the lines were sorted by a column header is the line selected
            string edited = null;
            Dialogs(() => Call(h, "Btn_Hazineh_Add_Click"), f =>
            {
                foreach (string line in new[] { "الف", "ب" })
                    Dialogs(() => Call(f, "Btn_Add_Click"), i => { F<TextBox>(i, "Txt_Money").Text = "1000"; F<TextBox>(i, "Txt_Detail").Text = line + Run; Call(i, "Btn_Save_Click"); });
                var lines = F<DataGridView>(f, "DBGrid_Hazineh");
                // Sorting descending by description puts the ب line above the الف line, so grid
                // positions no longer follow the order in which the lines were added.
                lines.Sort(lines.Columns["Clmn_Desc"], System.ComponentModel.ListSortDirection.Descending);
                Row(f, "DBGrid_Hazineh", "Clmn_Desc", "ب" + Run);
                Dialogs(() => Call(f, "Btn_Edit_Click"), i => { F<TextBox>(i, "Txt_Money").Text = "2000"; Call(i, "Btn_Save_Click"); });
                edited = string.Join(" ", lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Clmn_Desc"].Value + "=" + r.Cells["Clmn_Value"].Value));
            });
            // Only the selected line changes, to 2,000; the other keeps 1,000. Values appear with
            // group separators.
            Assert.Equal("ب" + Run + "=2,000 الف" + Run + "=1,000", edited);
            h.Close();
        }

        [Fact]
        public void SalaryPaymentChecksTheBalanceAlsoOnEdit()
        {
            int member = Convert.ToInt32(StudentAndMember());
            var h = Window();
            var bank = Bank(h, "بانک حقوق " + Run, "100000");
            Action<Form, string> pay = (f, money) =>
            {
                // int_CodePersonel is set as a public field by reflection; it carries the member
                // code that picking a member would set.
                F<TextBox>(f, "Txt_Name_member").Text = "مریم کریمی"; f.GetType().GetField("int_CodePersonel").SetValue(f, member);
                F<ComboBox>(f, "CBox_Status").SelectedIndex = 0; F<MaskedTextBox>(f, "Msk_Date_Payment").Text = Today;
                Pick(f, "CBox_Hesab", bank.hesab_title); F<TextBox>(f, "Txt_mony").Text = money; Call(f, "Btn_Save_Click");
            };
            // 900000 exceeds the 100000 in the bank and is refused.
            Assert.Contains(Dialogs(() => Call(h, "Btn_Insert_Hoquq_Click"), f => pay(f, "900000")), m => m.Contains("موجودی"));
            Dialogs(() => Call(h, "Btn_Insert_Hoquq_Click"), f => pay(f, "60000"));
            var hq = Db().Tb_Hoquqs.Single(x => x.member_code == member);
            Assert.True(Numbered("حقوق", hq.hoquq_code) && Numbered("حقوق_پرداخت", hq.hoquq_code));
            // 100000 − 60000 = 40000.
            Assert.Equal(40000, Balance(bank));
            Row(h, "DBgrid_Hoquq", "hoquq_code", hq.hoquq_code);
            // The check on edit has to count the payment's own 60000: 40000 + 60000 covers the new
            // 100000, and the balance ends at 0.
            Dialogs(() => Call(h, "Btn_Edit_Hoquq_Click"), f => { F<TextBox>(f, "Txt_mony").Text = "100000"; Call(f, "Btn_Save_Click"); });
            Assert.Equal(0, Balance(bank));
            h.Close();
        }

        [Fact]
        public void ManualVoucherPostsItsLinesAndIsDeletedWithItsNumber()
        {
            var h = Window();
            var bank = Bank(h, "بانک سند " + Run, "0");
            Dialogs(() => Call(h, "Btn_ManualSanad_Add_Click"), f =>
            {
                // A debit line of 7000 on the bank and an equal credit line on a tafsili, with
                // student 1 as counter-party.
                Dialogs(() => Call(f, "Btn_Bed_Add_Click"), i => { Pick(i, "CBox_bank", bank.hesab_title); F<TextBox>(i, "Txt_Money").Text = "7000"; Call(i, "Btn_Save_Click"); });
                Dialogs(() => Call(f, "Btn_Bes_Add_Click"), i =>
                {
                    F<RadioButton>(i, "Rb_tafsili").Checked = true; F<CheckBox>(i, "ChBox_TarafHesab").Checked = true; F<RadioButton>(i, "RB_Student").Checked = true;
                    F<TextBox>(i, "txt_Student").Text = "1"; F<TextBox>(i, "Txt_Money").Text = "7000"; Call(i, "Btn_Save_Click");
                });
                F<TextBox>(f, "txt_SanadDesc").Text = "سند " + Run;
                Call(f, "Btn_Save_Click");
            });
            var sanad = Db().Tb_ManualSanads.Single(x => x.sanad_desc == "سند " + Run);
            Assert.True(Numbered("سنددستی", sanad.manualsanad_id));
            // The debit line takes the bank from 0 to 7000.
            Assert.Equal(7000, Balance(bank));
            Row(h, "DBGrid_ManunalSanad", "Clmn_ManualSanad_ID", sanad.manualsanad_id);
            Dialogs(() => Call(h, "Btn_ManualSanad_Edit_Click"), f =>
            {
                // Unchecking the counter-party on the credit line is expected to be stored as
                // taraf_hesab_type 1.
                Dialogs(() => Call(f, "Btn_Bes_Edit_Click"), i => { F<CheckBox>(i, "ChBox_TarafHesab").Checked = false; Call(i, "Btn_Save_Click"); });
                Call(f, "Btn_Save_Click");
            });
            Assert.Equal(1, Db().Tb_ManualSanad_Bestankars.Single(x => x.manualsanad_id == sanad.manualsanad_id).taraf_hesab_type);
            Row(h, "DBGrid_ManunalSanad", "Clmn_ManualSanad_ID", sanad.manualsanad_id);
            Dialogs(() => Call(h, "Btn_ManualSanad_Delete_Click"));
            Assert.False(Numbered("سنددستی", sanad.manualsanad_id));
            // Deleting the voucher removes its number and its effect on the bank.
            Assert.Equal(0, Balance(bank));
            h.Close();
        }

        [Fact]
        public void StudentChequesAndVoucherNumbers()
        {
            string student = StudentAndMember();
            var db = Db();
            // Two cheque payments of the student, both paid today, one due today and one due on a
            // far later date.
            foreach (string date in new[] { Today, "1499/01/01" })
                db.ExecuteCommand("INSERT INTO Tb_Payment (student_code, pay_date, pay_type, pay_value, pay_number, chek_date, chek_number, chek_bank, tozihat, user_code, reason, hesab_id, year_id, tafsili_id, chek_tafsili_id) VALUES ({0}, {1}, N'چک (در جریان وصول)', '80,000', '', {2}, '5', '', '', 1, '', 1, {3}, 1, 1)", student, Today, date, PublicClass.CurYearID);
            // Gives a voucher number to the student's payment with the highest shahrieh_code.
            PublicClass.InsertSanadNumber("شهریه", Db().Tb_Payments.Where(x => x.student_code == student).Max(x => x.shahrieh_code), PublicClass.CurYearID, false);
            var h = Window();
            var grid = F<DataGridView>(h, "DBGrid_Cheks");
            F<MaskedTextBox>(h, "txt_Search_Chek").Text = student;
            Call(h, "Btn_Search_Chek_Click");
            // The search finds both cheques; choosing RB_Chek_Today refilters the grid at once to
            // the one due today.
            Assert.Equal(2, grid.Rows.Count);
            F<RadioButton>(h, "RB_Chek_Today").Checked = true;
            Assert.Equal(1, grid.Rows.Count);
            // a guarantee-cheque search that finds nothing leaves its search box to be changed
            F<ComboBox>(h, "CBox_Zemanat_Search").SelectedIndex = 1;
            F<TextBox>(h, "txt_Zemanat_Search").Text = "x" + Run;
            Call(h, "Btn_Zemanat_Search_Click");
            Assert.Equal(0, F<DataGridView>(h, "DBGrid_Zemanat").Rows.Count);
            // With nothing found, the search group stays enabled.
            Assert.True(F<GroupBox>(h, "GBox_ZemanatSearch").Enabled);

            var list = F<ListBox>(h, "LBox_Sanad");
            // LBox_Sanad holds one entry per voucher number of the current year.
            Assert.Equal(Db().Tb_SanadNumbers.Count(x => x.year_id == PublicClass.CurYearID), list.Items.Count);
            list.SelectedIndex = list.Items.Count - 1;
            F<NumericUpDown>(h, "txt_newNum").Value = Convert.ToInt32(list.Items[0].ToString());
            // Renumbering the last entry to the first entry's number is refused with a message
            // that the number exists.
            Assert.Contains(Dialogs(() => Call(h, "Btn_EditSanadNum_Click")), m => m.Contains("موجود"));
            // One past the highest number of any year is free, and renumbering to it is stored for
            // the current year.
            int free = Db().Tb_SanadNumbers.Max(x => x.sanadNum) + 1;
            list.SelectedIndex = list.Items.Count - 1;
            F<NumericUpDown>(h, "txt_newNum").Value = free;
            Dialogs(() => Call(h, "Btn_EditSanadNum_Click"));
            Assert.True(Db().Tb_SanadNumbers.Any(x => x.sanadNum == free && x.year_id == PublicClass.CurYearID));
            list.SelectedItem = list.Items.Cast<object>().First(i => i.ToString() == free.ToString());
            int printed = 0;
            // The print button opens Frm_Report; the step reads its frmType1.
            Dialogs(() => Call(h, "button1_Click"), r => printed = ((Frm_Report)r).frmType1);
            Assert.Equal(17, printed);
            h.Close();
        }
    }
}
