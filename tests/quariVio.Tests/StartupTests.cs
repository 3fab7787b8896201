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
            // Main is found as a private static method and invoked with no arguments, so it must
            // take no parameters.
            MethodInfo main = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            using (var answerer = new Answerer())
            {
                main.Invoke(null, null);
                // The Answerer records each message shown while it lives; Main has to explain the
                // missing customer data before it returns.
                Assert.Contains(answerer.Seen, s => s.Contains("اطلاعات مشتری یافت نشد"));
            }
            // No main window is left open, so Main stopped before showing it.
            Assert.Null(Application.OpenForms.OfType<Frm_Main>().FirstOrDefault());
        }

        /// <summary>
        /// The status is -1 when expired or special and 0 once the expiry date has passed. It is 1
        /// when expiry is seven days ahead (01/08 against 01/01), and 2 from eight days ahead or
        /// with no date.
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
            // CustomerInfo is static, so the finally restores its defaults for the tests that run
            // later.
            try { Assert.Equal(status, CustomerInfo.CheckCustommerStatus(today)); }
            finally { CustomerInfo.IsExpired = false; CustomerInfo.IsSpecial = false; CustomerInfo.ExpiredDate = ""; }
        }

        [Fact]
        public void UnlockShowsThisMachinesCodeAndRefusesAWrongCode()
        {
            Label l1 = new Label(), l2 = new Label(), l3 = new Label();
            // The three labels filled here hold this machine's code, the reference for what the
            // unlock form shows.
            new LockEngine().Set_FirstCode(ref l1, ref l2, ref l3);
            string shown = null;
            var seen = new System.Collections.Generic.List<string>();
            // as Main shows it when the machine is not activated
            using (var frm = new Frm_unlock())
            using (var answerer = new Answerer())
            {
                // ShowDialog blocks, so the form is read, filled and clicked from inside the
                // answer, then closed with Cancel.
                answerer.Answer = f =>
                {
                    shown = frm.lbl_fcode1.Text + frm.lbl_fcode2.Text + frm.lbl_fcode3.Text;
                    frm.txt_Code1.Text = "0000"; frm.txt_Code2.Text = "000"; frm.txt_Code3.Text = "000"; frm.txt_Code4.Text = "0000";
                    // A nested Answerer gathers the unlock click's messages apart from the dialog
                    // itself.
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
            // The three parts of the code together make 13 characters.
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
    }
}
