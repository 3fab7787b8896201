/*
 * Runs the program's startup path through reflection: Main without a licence, the customer expiry
 * status table, the unlock window's code check, App.Start's database and login window, and the
 * Update_Old4 upgrade step. Each message box a call raises is answered by an Answerer held in a
 * using block, and the tests then read its Seen list of texts. CustomerInfo's static licence
 * fields are reset in finally blocks, so every later test starts from the defaults.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quariVio.Models;
using Xunit;

namespace quariVio.Tests
{
    public class StartupTests
    {
        [Fact]
        public void WithoutLicenceMainShowsWhyAndStops()
        {
            // Main is static and non-public, so the test reaches it by reflection and invokes it
            // with no arguments.
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            using (var answerer = new Answerer())
            {
                // The Answerer answers the message Main shows, so the call returns instead of
                // waiting on a dialog.
                main.Invoke(null, null);
                Assert.Contains(answerer.Seen, s => s.Contains("اطلاعات مشتری یافت نشد"));
            }
            // This runs after the Answerer is disposed and shows that Main stopped before any main
            // window was created.
            Assert.Null(Application.OpenForms.OfType<Frm_Main>().FirstOrDefault());
        }

        /// <summary>
        /// The rows pin these cases. The expired flag gives -1. The special flag with expiry today
        /// gives -1. Expiry a day before today gives 0. Expiry 7 days ahead (01/08 against 01/01)
        /// gives 1, 8 days ahead gives 2, and an empty expiry date gives 2.
        /// </summary>
        [Theory]
        [InlineData(true, false, "", "1403/01/01", -1)]
        [InlineData(false, true, "1403/01/01", "1403/01/01", -1)]
        [InlineData(false, false, "1403/01/01", "1403/01/02", 0)]
        [InlineData(false, false, "1403/01/08", "1403/01/01", 1)]
        [InlineData(false, false, "1403/01/09", "1403/01/01", 2)]
        [InlineData(false, false, "", "1403/01/01", 2)]
        public void CustomerStatusFollowsExpiry(bool expired, bool special, string expiredDate, string today, int status)
        {
            CustomerInfo.IsExpired = expired;
            CustomerInfo.IsSpecial = special;
            CustomerInfo.ExpiredDate = expiredDate;
            // The fields are static, so they are reset whatever the outcome, keeping other tests
            // on the defaults.
            try { Assert.Equal(status, CustomerInfo.CheckCustommerStatus(today)); }
            finally { CustomerInfo.IsExpired = false; CustomerInfo.IsSpecial = false; CustomerInfo.ExpiredDate = ""; }
        }

        [Fact]
        public void UnlockShowsThisMachinesCodeAndRefusesAWrongCode()
        {
            Label l1 = new Label(), l2 = new Label(), l3 = new Label();
            // Set_FirstCode fills the three labels with this machine's code, which is what the
            // unlock window's labels must match.
            new LockEngine().Set_FirstCode(ref l1, ref l2, ref l3);
            string shown = null;
            var seen = new System.Collections.Generic.List<string>();
            // as Main shows it when the machine is not activated
            using (var frm = new Frm_unlock())
            using (var answerer = new Answerer())
            {
                // The callback runs while ShowDialog blocks. It reads the code on show, types a
                // code the test expects to be refused, presses unlock and returns Cancel to close
                // the window.
                answerer.Answer = f =>
                {
                    shown = frm.lbl_fcode1.Text + frm.lbl_fcode2.Text + frm.lbl_fcode3.Text;
                    frm.txt_Code1.Text = "0000"; frm.txt_Code2.Text = "000"; frm.txt_Code3.Text = "000"; frm.txt_Code4.Text = "0000";
                    // A nested Answerer catches the message from Btn_Unlock_Click, kept apart from
                    // the outer one that answers the dialog itself.
                    using (var inner = new Answerer())
                    {
                        App.Invoke(frm, "Btn_Unlock_Click");
                        seen.AddRange(inner.Seen);
                    }
                    return DialogResult.Cancel;
                };
                frm.ShowDialog();
                Assert.False(frm.Unlocked);
            }
            Assert.Contains(seen, s => s.Contains("کد فعال سازی اشتباه است"));
            Assert.Equal(l1.Text + l2.Text + l3.Text, shown);
            // The three parts shown together are 13 characters long.
            Assert.Equal(13, shown.Length);
        }

        [Fact]
        public void StartBehindLicenceAttachesTheDatabaseAndOpensTheLoginWindow()
        {
            App.Start();
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                Tb_Year year = db.Tb_Years.Single(x => x.year_id == PublicClass.CurYearID);
                Assert.True(year.year_active);
                Assert.True(db.Tb_Users.Any(x => x.username == "admin"));
            }
            using (var main = new Frm_Main())
            {
                main.Show();
                Assert.True(App.Field<TextBox>(main, "txt_Username").Visible);
            }
        }

        [Fact]
        public void AnOldDatabaseUpgradePadsShortSmsRightsAndGoesPastAnEmptyOne()
        {
            App.Start();
            string[] names = { "sms_short", "sms_empty" };
            using (var db = new DBStructureContext(PublicClass.strConn))
                foreach (string name in names.Where(n => !db.Tb_Users.Any(x => x.username == n)))
                {
                    // The database outlives a run, so each user is added only when missing, with
                    // user_code set to the current maximum plus one.
                    db.Tb_Users.InsertOnSubmit(new Tb_User { user_code = db.Tb_Users.Max(x => x.user_code) + 1, username = name, password = CryptorEngine.Encrypt("1"), name = name, flag = 1,
                        member_access = "0000", student_access = "0000", shahrieh_access = "0000", qest_access = "0000", shahrieh_setting_access = "0000",
                        hesabdari_access = "00000000", sms_access = name == "sms_short" ? "10" : "", reports_access = "0", setting_access = "00000", year_access = "0" });
                    db.SubmitChanges();
                }
            // an installation old enough for this step, behind the same licence fields
            CustomerInfo.dralelio_CustomerCode = 106;
            try
            {
                // Update_Old4 is private and static, so it is invoked by reflection, and the
                // Answerer answers any message it shows.
                using (new Answerer())
                    typeof(Program).GetMethod("Update_Old4", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            }
            finally { CustomerInfo.dralelio_CustomerCode = 744; }
            // The two-character "10" comes back as "1011", and the empty rights string stays
            // empty.
            using (var db = new DBStructureContext(PublicClass.strConn))
                Assert.Equal(new[] { "1011", "" }, names.Select(n => db.Tb_Users.Single(x => x.username == n).sms_access));
        }
    }
}
