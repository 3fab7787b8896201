/*
 * Checks three PublicClass helpers against the database at PublicClass.strConn: permission lookup,
 * per-year voucher numbering and account balances. Each test first writes its own rows, through
 * DBStructureContext or raw SQL with ExecuteCommand. It then calls the helper and compares the
 * result with figures worked out by hand. Nothing is deleted afterwards, so rows are either
 * inserted only when absent or hang off fresh identity values such as new year and account ids.
 */
using System.Linq;
using quariVio.Models;
using Xunit;

namespace quariVio.Tests
{
    public class PublicClassTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so App.Start runs before each one.
        /// </summary>
        public PublicClassTests() { App.Start(); }

        [Fact]
        public void PermissionIsTheItemsFlagInTheSectionsColumn()
        {
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                // The row stays in the database between runs, so it is inserted only once; the
                // checks below look the user up by name.
                if (!db.Tb_Users.Any(x => x.username == "perm_test"))
                {
                    // The asserts expect the ten access strings, in the order written here, to be
                    // sections 1 to 10, with each character an item counted from 1.
                    db.Tb_Users.InsertOnSubmit(new Tb_User
                    {
                        user_code = db.Tb_Users.Max(x => x.user_code) + 1, username = "perm_test", password = CryptorEngine.Encrypt("x"), name = "perm",
                        member_access = "1010", student_access = "0000", shahrieh_access = "0000", qest_access = "0000", shahrieh_setting_access = "0000",
                        hesabdari_access = "00000001", sms_access = "0000", reports_access = new string('0', 44), setting_access = "00000", year_access = "1", flag = 1
                    });
                    db.SubmitChanges();
                }
            }
            // member_access is 1010: item 1 is set and item 2 is clear; item 3 is set, also with
            // the fourth argument false; item 5, past the four characters, gives false.
            Assert.True(PublicClass.Check_Premision("perm_test", 1, 1));
            Assert.False(PublicClass.Check_Premision("perm_test", 1, 2));
            Assert.True(PublicClass.Check_Premision("perm_test", 1, 3, false));
            Assert.False(PublicClass.Check_Premision("perm_test", 1, 5));
            // Section 6 is hesabdari_access, whose only 1 is the eighth character; section 10 is
            // year_access.
            Assert.True(PublicClass.Check_Premision("perm_test", 6, 8));
            Assert.False(PublicClass.Check_Premision("perm_test", 6, 7));
            Assert.True(PublicClass.Check_Premision("perm_test", 10, 1));
            Assert.False(PublicClass.Check_Premision("nobody", 1, 1));
        }

        [Fact]
        public void VoucherNumbersRunPerYearAndAreGivenOnce()
        {
            int year1, year2;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                // Two new inactive years give numbering with no earlier vouchers; SubmitChanges
                // fills in their ids, which are read back below.
                var y1 = new Tb_Year { year_title = "1380-1381", year_active = false };
                var y2 = new Tb_Year { year_title = "1381-1382", year_active = false };
                db.Tb_Years.InsertAllOnSubmit(new[] { y1, y2 });
                db.SubmitChanges();
                year1 = y1.year_id; year2 = y2.year_id;
            }
            // In year1, id 90001 under two types takes numbers 1 and 2 in call order, and the
            // repeated type and id adds no row; year2 starts again at 1.
            PublicClass.InsertSanadNumber("واریز", 90001, year1, false);
            PublicClass.InsertSanadNumber("هزینه", 90001, year1, false);
            PublicClass.InsertSanadNumber("واریز", 90001, year1, false);
            PublicClass.InsertSanadNumber("واریز", 90002, year2, false);
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                var numbers = db.Tb_SanadNumbers.Where(x => x.year_id == year1).OrderBy(x => x.sanadNum).ToList();
                Assert.Equal(new[] { 1, 2 }, numbers.Select(x => x.sanadNum));
                Assert.Equal(new[] { "واریز", "هزینه" }, numbers.Select(x => x.sanadType));
                Assert.Equal(1, db.Tb_SanadNumbers.Single(x => x.year_id == year2).sanadNum);
            }
        }

        [Fact]
        public void AccountBalanceCountsWhatEachTableAddsOrTakesBeforeOrUpToTheDate()
        {
            int bank, other;
            using (var db = new DBStructureContext(PublicClass.strConn))
            {
                int tafsili = db.Tb_Tafsilis.First().tafsili_id;
                // Opening values are formatted text: 1,000 for the bank and 0 for the other
                // account.
                var b = new Tb_Hesab { hesab_title = "بانک آزمون", hesab_firstvalue = "1,000", tafsili_id = tafsili, hesab_type = 1 };
                var o = new Tb_Hesab { hesab_title = "تنخواه آزمون", hesab_firstvalue = "0", tafsili_id = tafsili, hesab_type = 2 };
                db.Tb_Hesabs.InsertOnSubmit(b);
                db.Tb_Hesabs.InsertOnSubmit(o);
                db.SubmitChanges();
                bank = b.hesab_id; other = o.hesab_id;
                // Bank: +500 deposited from no account; on the cut-off day, 200 moved to the other
                // account and a cash expense of 100; a non-cash expense of 50 falls the day after.
                db.Tb_Varizs.InsertOnSubmit(new Tb_Variz { hesab_id = bank, fromHesab = 0, variz_value = "500", variz_date = "1403/02/01", tozihat = "", year_id = PublicClass.CurYearID, variz_type = 0 });
                db.Tb_Varizs.InsertOnSubmit(new Tb_Variz { hesab_id = other, fromHesab = bank, variz_value = "200", variz_date = "1403/02/10", tozihat = "", year_id = PublicClass.CurYearID, variz_type = 1 });
                db.Tb_Hazines.InsertOnSubmit(new Tb_Hazine { sanad_date = "1403/02/10", money = "100", hesab_id = bank, pay_type = "نقد", year_id = PublicClass.CurYearID, tafsili_id = tafsili, tozihat = "", sanad_time = "10:00" });
                db.Tb_Hazines.InsertOnSubmit(new Tb_Hazine { sanad_date = "1403/02/11", money = "50", hesab_id = bank, pay_type = "غیرنقد", year_id = PublicClass.CurYearID, tafsili_id = tafsili, tozihat = "", sanad_time = "10:00" });
                db.SubmitChanges();
                // on the other account: a tuition payment in cash, a cheque counted by its date once cashed, one not
                // yet cashed, a refund in cash; a salary paid and one only accrued
                string student = "R" + other;
                // Student and member codes are built from the new account id, so they differ on
                // each run.
                int member = 900000 + other, y = PublicClass.CurYearID, u = db.Tb_Users.First().user_code;
                db.ExecuteCommand("INSERT INTO Tb_Student (student_code, name, family) VALUES ({0}, N'آزمون', N'مانده')", student);
                const string payment = "INSERT INTO Tb_Payment (student_code, pay_date, pay_type, pay_value, pay_number, chek_date, chek_number, chek_bank, tozihat, user_code, reason, hesab_id, year_id, tafsili_id, chek_tafsili_id) VALUES ({0}, {1}, {2}, {3}, '', {4}, '', '', '', {5}, '', {6}, {7}, {8}, {8})";
                db.ExecuteCommand(payment, student, "1403/02/01", "پرداخت نقدی", "1,000", "", u, other, y, tafsili);
                db.ExecuteCommand(payment, student, "1403/01/01", "چک (وصول شده)", "300", "1403/02/10", u, other, y, tafsili);
                db.ExecuteCommand(payment, student, "1403/01/01", "چک (در جریان وصول)", "7000", "1403/02/01", u, other, y, tafsili);
                db.ExecuteCommand("INSERT INTO Tb_Return_Payment (student_code, pay_date, pay_type, pay_value, pay_number, tozihat, hesab_id, year_id, tafsili_id, chek_tafsili_id) VALUES ({0}, '1403/02/05', N'پرداخت نقدی', '40', '', '', {1}, {2}, {3}, {3})", student, other, y, tafsili);
                db.ExecuteCommand("INSERT INTO Tb_Member (member_code, name, family, mcode, birthday, sex, marital, tell, mobile, email, post_code, address, register_date, description, flag) VALUES ({0}, N'آزمون', N'مانده', '', '', '', '', '', '', '', '', '', '', '', 1)", member);
                const string salary = "INSERT INTO Tb_Hoquq (hoquq_code, member_code, pay_date, pay_value, description, hesab_id, year_id, tafsili_id, payment_status, bes_tafsili_id) VALUES ({0}, {1}, '1403/02/06', {2}, '', {3}, {4}, {5}, {6}, {5})";
                db.ExecuteCommand(salary, member, member, "60", other, y, tafsili, "پرداخت شده");
                db.ExecuteCommand(salary, member + 1, member, "8000", other, y, tafsili, "پرداخت نشده");
            }
            // false leaves the cut-off day out: 1,000 + 500 = 1500. true takes it in: 1500 - 200 -
            // 100 = 1200. The later cut-off still gives 1200, so the non-cash 50 is never taken.
            Assert.Equal(1500, PublicClass.GetRemainOfHesab(bank, 14030210, false));
            Assert.Equal(1200, PublicClass.GetRemainOfHesab(bank, 14030210, true));
            Assert.Equal(1200, PublicClass.GetRemainOfHesab(bank, 14030230, true));
            // Up to the cut-off: 200 in, 1000 cash tuition, -40 cash refund, -60 paid salary and
            // +300 for the cheque cashed that day. The 7000 cheque still in collection and the
            // 8000 unpaid salary are left out.
            Assert.Equal(200 + 1000 - 40 - 60 + 300, PublicClass.GetRemainOfHesab(other, 14030210, true));
            // Leaving the day out drops the 200 and the 300. The cheque's pay_date is earlier than
            // the cut-off, so it is placed by its chek_date.
            Assert.Equal(1000 - 40 - 60, PublicClass.GetRemainOfHesab(other, 14030210, false));
        }
    }
}
