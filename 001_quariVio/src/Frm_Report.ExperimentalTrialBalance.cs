/*
 * Builds a trial-balance report for the current year, limited to a date range the user picks. The
 * menu handler first checks the product level and the user's permission, then reads a start date
 * and an end date from a filter dialog. It walks every sanad-number row of the current year and,
 * by its sanadType, loads the source record. It keeps the record only when its date falls in the
 * range, and it posts the amounts to Taraznameh_AnalyzorForExp with flag 1 for one side and flag 2
 * for the other. The entries gathered in TaraznamehExpList are then written as XML records with
 * column totals, and a FastReport template from the resources is filled and shown in
 * previewControl1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Every early return below leaves the preview as it was; only a full pass through the
        /// filter, the posting loop and the XML writing reaches the FastReport step at the end.
        /// </summary>
        private void Menu_TaraznamehExperimental_Click(object sender, EventArgs e)
        {
            // Product-level gate: with AppLevel below 5 the user gets a hand-icon message and the
            // method stops before any database work.
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Per-user permission check for this menu; the method returns with a warning when
            // Check_Premision returns false.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 43,false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The filter dialog is modal, so the code below runs only after it closes; Selected
            // stays false when the user leaves without confirming, which ends the method.
            Frm_ReportFilter7 ReportFilter = new Frm_ReportFilter7();
            ReportFilter.FrmType = 3;
            ReportFilter.ShowDialog();
            if (ReportFilter.Selected == false) return;

            // Slashes are stripped, so a yyyy/mm/dd mask text becomes an eight-digit yyyymmdd
            // integer, and plain integer comparison then follows calendar order as long as month
            // and day are zero-padded. Mask text that is not all digits after stripping makes
            // int.Parse throw here, outside any try block.
            int Yek_tarikh = int.Parse(ReportFilter.Msk_StartDate.Text.Replace("/", "")), Do_tarikh = int.Parse(ReportFilter.Msk_EndDate.Text.Replace("/", ""));

            DateTimeEngine DTEng = new DateTimeEngine();

            // A result of 1 from DateChecker is treated as an invalid pair of dates, so the user
            // is warned and nothing is computed.
            if (DTEng.DateChecker(Yek_tarikh.ToString(), Do_tarikh.ToString()) == 1)
            {
                MessageBox.Show(".تاریخ ورودی غلط می باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (ReportFilter.Selected == false) return;
            // The list is a form-level field that outlives each click, so clearing it first keeps
            // entries from an earlier run out of the new totals.
            TaraznamehExpList.Clear();
            // Only sanad numbers of the current year are scanned. The date range is applied later
            // to each source record, because each sanad type keeps its date in a different table
            // and column.
            var list_SanadNumbers = from y in db_linq.Tb_SanadNumbers
                                    where y.year_id == PublicClass.CurYearID
                                    select y;
            // Count() evaluates the query once for the progress maximum and the foreach evaluates
            // it again, so the bar stays in step only if the rows do not change in between.
            progressBar1.Maximum = list_SanadNumbers.Count();
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            foreach (var item_sanad in list_SanadNumbers)
            {

                // Each case follows one pattern. It looks up the source row by resID and skips
                // when none exists. It parses that row's date the same way as the filter dates and
                // posts only when the date lies inside the inclusive range. The query variables
                // are deferred, so every Count() and FirstOrDefault() below evaluates its query
                // again. A sanadType that matches no case posts nothing but still advances the
                // progress bar.
                switch (item_sanad.sanadType)
                {
                    case "واریز":
                        var variz = from x in db_linq.Tb_Varizs
                                    where x.variz_id == item_sanad.resID
                                    select x;
                        if (variz.Count() > 0)
                        {
                            // Only the first matching row is used, even if several rows share the
                            // id.
                            int var_tarikh = int.Parse(variz.FirstOrDefault().variz_date.Replace("/", ""));
                            if (var_tarikh >= Yek_tarikh && var_tarikh <= Do_tarikh)
                            {
                                var hesab_info = from x in db_linq.Tb_Hesabs
                                                 where x.hesab_id == variz.FirstOrDefault().hesab_id
                                                 select x;
                                // Flag 1 goes to the tafsili of the account the deposit went into,
                                // found through Tb_Hesabs by the deposit's hesab_id.
                                Taraznameh_AnalyzorForExp(hesab_info.FirstOrDefault().tafsili_id, variz.FirstOrDefault().variz_value, 1);
                                int tafsili_id = 0;
                                // variz_type decides how fromHesab is read. For 1 it is a hesab id
                                // that still has to be resolved to its tafsili; otherwise it
                                // already is a tafsili id and is used as is. When the lookup finds
                                // no account, tafsili_id stays 0 and is still posted with flag 2.
                                if (variz.FirstOrDefault().variz_type == 1)
                                {
                                    var hesab_info_id = from x in db_linq.Tb_Hesabs
                                                        where x.hesab_id == variz.FirstOrDefault().fromHesab
                                                        select x;
                                    if (hesab_info_id.Count() > 0)
                                        tafsili_id = hesab_info_id.FirstOrDefault().tafsili_id;
                                }
                                else
                                {
                                    tafsili_id = variz.FirstOrDefault().fromHesab;
                                }
                                Taraznameh_AnalyzorForExp(tafsili_id, variz.FirstOrDefault().variz_value, 2);
                            }
                        }
                        break;
                    case "ثبت نام":
                        var regSanad = from x in db_linq.Tb_RegSanads
                                       where x.regsanad_id == item_sanad.resID
                                       select x;
                        if (regSanad.Count() > 0)
                        {
                            int tarikh = int.Parse(regSanad.FirstOrDefault().sanad_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                Shahrieh cshah = new Shahrieh();
                                // The registration row does not hold the amount; it comes from
                                // Shahrieh for the student and year, with the argument 3. The same
                                // value is posted on both sides, passed as a string because
                                // Taraznameh_AnalyzorForExp takes its amount that way.
                                double Stu_Shah_Num=cshah.GetStudent_Shahrieh_Value(regSanad.FirstOrDefault().student_code, 3, regSanad.FirstOrDefault().year_id);
                                
                                Taraznameh_AnalyzorForExp(regSanad.FirstOrDefault().bedehkar_id, Stu_Shah_Num.ToString(), 1);
                                Taraznameh_AnalyzorForExp(regSanad.FirstOrDefault().bestankar_id, Stu_Shah_Num.ToString(), 2);
                            }
                        }
                        break;
                    case "شهریه":
                        var shahrieh = from x in db_linq.Tb_Payments
                                       where x.shahrieh_code == item_sanad.resID
                                       select x;
                        if (shahrieh.Count() > 0)
                        {
                            int tarikh = int.Parse(shahrieh.FirstOrDefault().pay_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                int tafsili_id = 0;
                                // When pay_type contains the literal shown, the payment's own
                                // chek_tafsili_id is the flag-1 side. Any other pay_type resolves
                                // hesab_id through Tb_Hesabs, which needs hesab_id to have a value
                                // for .Value to succeed.
                                if (shahrieh.FirstOrDefault().pay_type.Contains("چک") == true)
                                    tafsili_id = shahrieh.FirstOrDefault().chek_tafsili_id;
                                else
                                {
                                    var hesab_info = from x in db_linq.Tb_Hesabs
                                                     where x.hesab_id == shahrieh.FirstOrDefault().hesab_id.Value
                                                     select x;
                                    tafsili_id = hesab_info.FirstOrDefault().tafsili_id;
                                }
                                Taraznameh_AnalyzorForExp(tafsili_id, shahrieh.FirstOrDefault().pay_value, 1);
                                Taraznameh_AnalyzorForExp(shahrieh.FirstOrDefault().tafsili_id, shahrieh.FirstOrDefault().pay_value, 2);
                            }
                        }
                        break;
                    // Reads the same Tb_Payments row as the tuition case, but here the account
                    // reached through the Tb_Hesab navigation gets flag 1 and the check tafsili
                    // gets flag 2.
                    case "شهریه_چک":
                        var chek_shahrieh = from x in db_linq.Tb_Payments
                                            where x.shahrieh_code == item_sanad.resID
                                            select x;
                        if (chek_shahrieh.Count() > 0)
                        {
                            int tarikh = int.Parse(chek_shahrieh.FirstOrDefault().pay_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                Taraznameh_AnalyzorForExp(chek_shahrieh.FirstOrDefault().Tb_Hesab.tafsili_id, chek_shahrieh.FirstOrDefault().pay_value, 1);
                                Taraznameh_AnalyzorForExp(chek_shahrieh.FirstOrDefault().chek_tafsili_id, chek_shahrieh.FirstOrDefault().pay_value, 2);
                            }
                        }
                        break;
                    case "درآمد":
                        var daramad = from x in db_linq.Tb_daramads
                                      where x.daramad_id == item_sanad.resID
                                      select x;
                        if (daramad.Count() > 0)
                        {
                            int tarikh = int.Parse(daramad.FirstOrDefault().daramad_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                var daramad_stu = from x in db_linq.Tb_daramadStudent_interfaces
                                                  where x.daramad_id == item_sanad.resID
                                                  select x;

                                // The income row holds a per-student amount with thousands
                                // separators, and it is multiplied by the number of linked rows in
                                // Tb_daramadStudent_interfaces. For example, a daramad_value of
                                // "1,200" with 3 linked students gives 1200 × 3 = 3600 on both
                                // sides; with no linked students the posted amount is 0.
                                double val = Convert.ToDouble(daramad.FirstOrDefault().daramad_value.Replace(",", "")) * daramad_stu.Count();

                                Taraznameh_AnalyzorForExp(daramad.FirstOrDefault().bedehkar_id, val.ToString(), 1);
                                Taraznameh_AnalyzorForExp(daramad.FirstOrDefault().bestankar_id, val.ToString(), 2);
                            }
                        }
                        break;
                    // Uses the same check-or-account resolution as the tuition case, applied to
                    // Tb_daramad_payments rows.
                    case "طرح":
                        var daramad_pay = from x in db_linq.Tb_daramad_payments
                                          where x.pay_id == item_sanad.resID
                                          select x;
                        if (daramad_pay.Count() > 0)
                        {
                            int tarikh = int.Parse(daramad_pay.FirstOrDefault().pay_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                int tafsili_id = 0;
                                if (daramad_pay.FirstOrDefault().pay_type.Contains("چک") == true)
                                    tafsili_id = daramad_pay.FirstOrDefault().chek_tafsili_id;
                                else
                                {
                                    var hesab_info = from x in db_linq.Tb_Hesabs
                                                     where x.hesab_id == daramad_pay.FirstOrDefault().hesab_id.Value
                                                     select x;
                                    tafsili_id = hesab_info.FirstOrDefault().tafsili_id;
                                }
                                Taraznameh_AnalyzorForExp(tafsili_id, daramad_pay.FirstOrDefault().pay_value, 1);
                                Taraznameh_AnalyzorForExp(daramad_pay.FirstOrDefault().tafsili_id, daramad_pay.FirstOrDefault().pay_value, 2);
                            }
                        }
                        break;
                    // Check variant of the previous case: the linked account's tafsili is paired
                    // on flag 1 with the check tafsili on flag 2.
                    case "طرح_چک":
                        var daramad_chek = from x in db_linq.Tb_daramad_payments
                                           where x.pay_id == item_sanad.resID
                                           select x;
                        if (daramad_chek.Count() > 0)
                        {
                            int tarikh = int.Parse(daramad_chek.FirstOrDefault().pay_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                Taraznameh_AnalyzorForExp(daramad_chek.FirstOrDefault().Tb_Hesab.tafsili_id, daramad_chek.FirstOrDefault().pay_value, 1);
                                Taraznameh_AnalyzorForExp(daramad_chek.FirstOrDefault().chek_tafsili_id, daramad_chek.FirstOrDefault().pay_value, 2);
                            }
                        }
                        break;
                    case "هزینه":
                        var hazine = from x in db_linq.Tb_Hazines
                                     where x.sanad_code == item_sanad.resID
                                     select x;
                        if (hazine.Count() > 0)
                        {
                            int tarikh = int.Parse(hazine.FirstOrDefault().sanad_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                // Each expense item is posted with flag 1 on its own tafsili,
                                // while the other side gets one combined entry for money, so the
                                // two sides balance only when the items add up to money.
                                var HazineItem = from x in db_linq.Tb_Hazine_Items
                                                 where x.hazine_id == item_sanad.resID
                                                 select x;
                                foreach (var item in HazineItem)
                                {
                                    Taraznameh_AnalyzorForExp(item.tafsili_id, item.hazine_item_value, 1);
                                }
                                // A pay_type equal to the literal shown takes the tafsili of the
                                // linked Tb_Hesab account; any other value uses the expense's own
                                // tafsili_id.
                                if (hazine.FirstOrDefault().pay_type == "نقد")
                                    Taraznameh_AnalyzorForExp(hazine.FirstOrDefault().Tb_Hesab.tafsili_id, hazine.FirstOrDefault().money, 2);
                                else
                                    Taraznameh_AnalyzorForExp(hazine.FirstOrDefault().tafsili_id, hazine.FirstOrDefault().money, 2);
                            }
                        }
                        break;
                    case "هزینه_پی":
                        var sanadhazinePayment = from x in db_linq.Tb_Hazine_Payments
                                                 where x.hazine_payment_id == item_sanad.resID
                                                 select x;
                        if (sanadhazinePayment.Count() > 0)
                        {
                            int tarikh = int.Parse(sanadhazinePayment.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                // The expense payment points back to its expense through
                                // hazine_id. That expense's tafsili gets flag 1 and the payment's
                                // own tafsili gets flag 2.
                                var hazine_payment = from x in db_linq.Tb_Hazines
                                                     where x.sanad_code == sanadhazinePayment.FirstOrDefault().hazine_id
                                                     select x;
                                Taraznameh_AnalyzorForExp(hazine_payment.FirstOrDefault().tafsili_id, sanadhazinePayment.FirstOrDefault().hazine_payment_value, 1);
                                Taraznameh_AnalyzorForExp(sanadhazinePayment.FirstOrDefault().tafsili_id, sanadhazinePayment.FirstOrDefault().hazine_payment_value, 2);
                            }
                        }
                        break;
                    case "هزینه_چک":
                        var hazine_chek = from x in db_linq.Tb_Hazine_Payments
                                          where x.hazine_payment_id == item_sanad.resID
                                          select x;
                        if (hazine_chek.Count() > 0)
                        {
                            int tarikh = int.Parse(hazine_chek.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                var HazineItem = from x in db_linq.Tb_Hazine_Items
                                                 where x.hazine_id == item_sanad.resID
                                                 select x;
                                // Flag 1 goes to the payment's own tafsili and flag 2 to the
                                // tafsili of the account linked through Tb_Hesab.
                                Taraznameh_AnalyzorForExp(hazine_chek.FirstOrDefault().tafsili_id, hazine_chek.FirstOrDefault().hazine_payment_value, 1);
                                Taraznameh_AnalyzorForExp(hazine_chek.FirstOrDefault().Tb_Hesab.tafsili_id, hazine_chek.FirstOrDefault().hazine_payment_value, 2);
                            }
                        }
                        break;
                    // Salary rows appear under two sanad types. This one is dated by sabt_date,
                    // while the payment type below reads the same Tb_Hoquqs row by pay_date, so
                    // one row can fall in the range for one type and not the other.
                    case "حقوق":
                        var hoquq = from x in db_linq.Tb_Hoquqs
                                    where x.hoquq_code == item_sanad.resID
                                    select x;
                        if (hoquq.Count() > 0)
                        {
                            int tarikh = int.Parse(hoquq.FirstOrDefault().sabt_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                Taraznameh_AnalyzorForExp(hoquq.FirstOrDefault().tafsili_id, hoquq.FirstOrDefault().pay_value, 1);
                                Taraznameh_AnalyzorForExp(hoquq.FirstOrDefault().bes_tafsili_id, hoquq.FirstOrDefault().pay_value, 2);
                            }
                        }
                        break;
                    case "حقوق_پرداخت":
                        var hoquq_pay = from x in db_linq.Tb_Hoquqs
                                        where x.hoquq_code == item_sanad.resID
                                        select x;
                        if (hoquq_pay.Count() > 0)
                        {
                            int tarikh = int.Parse(hoquq_pay.FirstOrDefault().pay_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                // bes_tafsili_id, the flag-2 side of the salary entry above,
                                // becomes the flag-1 side of the payment, whose flag-2 side comes
                                // from the linked account.
                                Taraznameh_AnalyzorForExp(hoquq_pay.FirstOrDefault().bes_tafsili_id, hoquq_pay.FirstOrDefault().pay_value, 1);
                                Taraznameh_AnalyzorForExp(hoquq_pay.FirstOrDefault().Tb_Hesab.tafsili_id, hoquq_pay.FirstOrDefault().pay_value, 2);
                            }
                        }
                        break;

                    // A manual document can carry any number of rows on each side, and each row is
                    // posted on its own.
                    case "سنددستی":
                        var sanaddasti = from x in db_linq.Tb_ManualSanads
                                         where x.manualsanad_id == item_sanad.resID
                                         select x;
                        if (sanaddasti.Count() > 0)
                        {
                            int tarikh = int.Parse(sanaddasti.FirstOrDefault().sanad_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                var bedehkar = from x in db_linq.Tb_ManualSanad_Bedehkars
                                               where x.manualsanad_id == item_sanad.resID
                                               select x;
                                foreach (var item in bedehkar)
                                {
                                    int tafsili_id = item.tafsili_id;
                                    // Rows with hesab_type 1 or 2 point at an account, so the
                                    // tafsili is taken from the linked Tb_Hesab; other types use
                                    // the row's own tafsili_id. For example, a row with hesab_type
                                    // 2 and tafsili_id 0 is posted to its account's tafsili, not
                                    // to 0.
                                    if (item.hesab_type == 1 || item.hesab_type == 2)
                                        tafsili_id = item.Tb_Hesab.tafsili_id;
                                    Taraznameh_AnalyzorForExp(tafsili_id, item.row_value, 1);
                                }
                                var bestankar = from x in db_linq.Tb_ManualSanad_Bestankars
                                                where x.manualsanad_id == item_sanad.resID
                                                select x;
                                foreach (var item in bestankar)
                                {
                                    // Applies the same hesab_type rule as the rows above, posted
                                    // with flag 2.
                                    int tafsili_id = item.tafsili_id;
                                    if (item.hesab_type == 1 || item.hesab_type == 2)
                                        tafsili_id = item.Tb_Hesab.tafsili_id;
                                    Taraznameh_AnalyzorForExp(tafsili_id, item.row_value, 2);
                                }
                            }
                        }
                        break;
                    case "ضمانت":
                        var zemanat = from x in db_linq.Tb_Zemanats
                                      where x.zemanat_id == item_sanad.resID
                                      select x;
                        if (zemanat.Count() > 0)
                        {
                            int tarikh = int.Parse(zemanat.FirstOrDefault().sanad_date.Replace("/", ""));

                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                // A guarantee row names both tafsilis directly and posts
                                // chek_value between bedehkar_id and bestankar_id.
                                Taraznameh_AnalyzorForExp(zemanat.FirstOrDefault().bedehkar_id, zemanat.FirstOrDefault().chek_value, 1);
                                Taraznameh_AnalyzorForExp(zemanat.FirstOrDefault().bestankar_id, zemanat.FirstOrDefault().chek_value, 2);
                            }
                        }
                        break;
                    case "تخفیف":
                        var Ext = from x in db_linq.Tb_Extensions
                                  where x.id == item_sanad.resID
                                  select x;
                        if (Ext.Count() > 0)
                        {
                            // This is the only case that checks for an empty date; a row without
                            // sanad_date is skipped instead of being passed to int.Parse.
                            if (!string.IsNullOrEmpty(Ext.FirstOrDefault().sanad_date))
                            {
                                int tarikh = int.Parse(Ext.FirstOrDefault().sanad_date.Replace("/", ""));

                                if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                                {
                                    // Both amounts are stored with thousands separators and parsed
                                    // as 64-bit integers after the commas are removed.
                                    Int64 tak = Convert.ToInt64(Ext.FirstOrDefault().takhfif_value.Replace(",", ""));
                                    Int64 Ser = Convert.ToInt64(Ext.FirstOrDefault().service_value.Replace(",", ""));

                                    // Each positive part is posted separately with flag 1 to the
                                    // same bed_tafsili_id, and their sum goes once to
                                    // bes_tafsili_id. For example, takhfif "5,000" and service
                                    // "2,000" post 5000 and 2000 with flag 1 and 7000 with flag 2.
                                    // With service 0 only the 5000 entry is posted with flag 1.
                                    // The flag-2 entry is posted even when the sum is 0.
                                    if (tak > 0)
                                        Taraznameh_AnalyzorForExp(Ext.FirstOrDefault().bed_tafsili_id, tak.ToString(), 1);
                                    if(Ser>0)
                                        Taraznameh_AnalyzorForExp(Ext.FirstOrDefault().bed_tafsili_id, Ser.ToString(), 1);
                                    Taraznameh_AnalyzorForExp(Ext.FirstOrDefault().bes_tafsili_id, (tak + Ser).ToString(), 2);
                                }
                            }
                        }
                        break;

                    case "بازگشت_وجه":
                        var return_pay = from x in db_linq.Tb_Return_Payments
                                         where x.Return_Payment_ID == item_sanad.resID
                                         select x;
                        if (return_pay.Count() > 0)
                        {
                            int tarikh = int.Parse(return_pay.FirstOrDefault().pay_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                // Uses the same check-or-account resolution as the tuition case,
                                // but the pairing is reversed: the payment's tafsili_id gets flag
                                // 1 and the resolved tafsili gets flag 2.
                                int tafsili_id = 0;
                                if (return_pay.FirstOrDefault().pay_type.Contains("چک") == true)
                                    tafsili_id = return_pay.FirstOrDefault().chek_tafsili_id;
                                else
                                {
                                    var hesab_info = from x in db_linq.Tb_Hesabs
                                                     where x.hesab_id == return_pay.FirstOrDefault().hesab_id
                                                     select x;
                                    tafsili_id = hesab_info.FirstOrDefault().tafsili_id;
                                }
                                Taraznameh_AnalyzorForExp(return_pay.FirstOrDefault().tafsili_id, return_pay.FirstOrDefault().pay_value, 1);
                                Taraznameh_AnalyzorForExp(tafsili_id, return_pay.FirstOrDefault().pay_value, 2);
                            }
                        }
                        break;
                    case "بازگشت_چک":
                        var return_chek = from x in db_linq.Tb_Return_Payments
                                          where x.Return_Payment_ID == item_sanad.resID
                                          select x;
                        if (return_chek.Count() > 0)
                        {
                            int tarikh = int.Parse(return_chek.FirstOrDefault().pay_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                Taraznameh_AnalyzorForExp(return_chek.FirstOrDefault().chek_tafsili_id, return_chek.FirstOrDefault().pay_value, 1);
                                Taraznameh_AnalyzorForExp(return_chek.FirstOrDefault().Tb_Hesab.tafsili_id, return_chek.FirstOrDefault().pay_value, 2);
                            }
                        }
                        break;
                    case "انتقال_وجه":
                        var Transfer = from x in db_linq.Tb_Shahrieh_Transfers
                                       where x.shahrieh_transfer_id == item_sanad.resID
                                       select x;
                        if (Transfer.Count() > 0)
                        {
                            int tarikh = int.Parse(Transfer.FirstOrDefault().shahrieh_transfer_date.Replace("/", ""));
                            if (tarikh >= Yek_tarikh && tarikh <= Do_tarikh)
                            {
                                // A transfer names both tafsilis directly, so no lookup is needed.
                                Taraznameh_AnalyzorForExp(Transfer.FirstOrDefault().bed_tafsili_id, Transfer.FirstOrDefault().shahrieh_transfer_value, 1);
                                Taraznameh_AnalyzorForExp(Transfer.FirstOrDefault().bes_tafsili_id, Transfer.FirstOrDefault().shahrieh_transfer_value, 2);
                            }
                        }
                        break;
                }
                // DoEvents lets the form repaint and the progress bar advance while this loop runs
                // on the UI thread. It also lets other queued UI events run in the middle of the
                // loop.
                Application.DoEvents();
                progressBar1.Value++;
            }
            // The bar is hidden before the empty check, so it does not stay visible after the
            // early return.
            progressBar1.Visible = false;
            // An empty list means nothing was posted in the range, so the user is warned and no
            // file or report is produced.
            if (TaraznamehExpList.Count == 0)
            {
                MessageBox.Show("هیج سندی در این بازه زمانی ثبت نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // These hold the totals of the absolute amounts written to each column; entries
            // skipped for a zero value add nothing.
            double SumBed = 0, SumBes = 0;

            //--------------------------Make XML File----------------------------------

            List<int> TestKolId = new List<int>();
            List<int> TestMoeinId = new List<int>();
             
            // The writer creates or overwrites the file at XMLFilePath with UTF-8 encoding.
            System.Xml.XmlTextWriter textWritter = new System.Xml.XmlTextWriter(XMLFilePath, Encoding.UTF8);
            textWritter.WriteStartDocument();   //<xml...
            textWritter.WriteStartElement("root");  //<root>

            // Records are written grouped by Kol_Id in order of first appearance, then by Moein_Id
            // within each group, and the report receives them in that order.
            var Distinct_Kol = (from s in TaraznamehExpList select s.Kol_Id).Distinct();
            foreach (var k in Distinct_Kol)
            {
                var Distinct_Moein = (from s in ((from x in TaraznamehExpList where x.Kol_Id == k select x))
                                      select s.Moein_Id).Distinct();
                foreach (var m in Distinct_Moein)
                {
                    // The records for a group are selected by Moein_Id alone.
                    var list = from x in TaraznamehExpList where x.Moein_Id == m select x;
                    foreach (var item in list)
                    {
                        // An entry that nets to zero is left out of the file and out of both
                        // totals.
                        if (item.Tafsili_Value == 0) continue;

                        // Both prefixes start empty, so each attribute holds just the formatted
                        // amount or a single space.
                        string strBed = "";
                        string strBes = "";

                        textWritter.WriteStartElement("record"); //<record
                        textWritter.WriteAttributeString("strCode", item.Tafsili_Code); //strCode
                        textWritter.WriteAttributeString("strDesc", item.Tafsili_Title); //strDesc

                        // The sign picks the column. A negative Tafsili_Value is written as its
                        // absolute value under Bed_Value with a blank Bes_Value, and a positive
                        // one under Bes_Value with a blank Bed_Value. For example, -250000 writes
                        // 250000 in Bed_Value and adds 250000 to SumBed.
                        if (item.Tafsili_Value < 0)
                        {
                            textWritter.WriteAttributeString("Bed_Value", strBed + NumEng.SetMonyStyle((item.Tafsili_Value * -1).ToString()));
                            textWritter.WriteAttributeString("Bes_Value", strBes + " ");
                            SumBed += item.Tafsili_Value * -1;
                        }
                        else if (item.Tafsili_Value > 0)
                        {
                            textWritter.WriteAttributeString("Bed_Value", strBed + " ");
                            textWritter.WriteAttributeString("Bes_Value", strBes + NumEng.SetMonyStyle((item.Tafsili_Value).ToString()));
                            SumBes += item.Tafsili_Value;
                        }

                        textWritter.WriteEndElement(); //</record
                    }
                }
            }
            textWritter.WriteEndElement();//</root>
            textWritter.WriteEndDocument();//xml...

            // Closing flushes the XML to disk before the report step below starts.
            textWritter.Close();

            //=========================================

            #region Print Report
            string path = System.Environment.GetFolderPath(
        Environment.SpecialFolder.Templates);

            path += "\\TaraznaamehExp.frx";

            // The template comes from the embedded resources and is written to the user's
            // Templates folder on each run, replacing any earlier copy, because FastReport loads
            // it from a file path.
            Resurcefile = quariVio.Properties.Resources.TaraznaamehExp;
            try
            {
                System.IO.File.WriteAllBytes(path, Resurcefile);
                FastReport.Report report = new FastReport.Report();
                // The existence check runs after the write; a failed write throws into the catch
                // below instead of reaching the else branch.
                if (System.IO.File.Exists(path))
                {
                    report.Load(path);

                    // strCon points the template's XML data source at tmp.xml under the startup
                    // folder. The other parameters pass the school name, the raw filter dates and
                    // the two formatted totals.
                    report.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                    report.SetParameterValue("strName", CustomerInfo.SchoolName);
                    report.SetParameterValue("strEndDate", ReportFilter.Msk_EndDate.Text);
                    report.SetParameterValue("strStartDate", ReportFilter.Msk_StartDate.Text);
                    report.SetParameterValue("strSumBed", NumEng.SetMonyStyle(SumBed.ToString()));
                    report.SetParameterValue("strSumBes", NumEng.SetMonyStyle(SumBes.ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Prepare builds the pages from the data before the report is attached to
                // previewControl1 and shown inside the form.
                report.Prepare();
                report.Preview = previewControl1;
                report.Show();
                previewControl1.ToolbarVisible = true;

            }
            catch (Exception ex)
            {
                // Any exception from writing the template, loading it or preparing the report is
                // shown with its message, and the method ends without a preview.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

        }
    }
}
