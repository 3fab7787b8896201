/*
 * Handles a menu click that builds a two-sided balance report for the current year and shows it in
 * the form's FastReport preview. After access checks and a filter dialog, it walks every voucher
 * row of the current year and finds the source record that the row's sanadType points to. It
 * passes each amount, with a tafsili id and a side number (1 or 2), to Taraznameh_Analyzor. The
 * report section then reads the Taraznameh_Bed and Taraznameh_Bes collections, which are cleared
 * before the loop, and groups their entries under Tb_Kols rows into line-aligned text columns. It
 * adds a profit and loss line from Report_SoodoZyan to the second side and writes everything to an
 * XML file that the report template reads as its data source.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using FastReport;
using System.Xml;
using JntNum2Text;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Set while the voucher loop runs. The loop calls Application.DoEvents, which lets a
        /// second menu click be handled in the middle of it. The flag makes that nested click
        /// return at once instead of clearing and refilling the collections under the running loop.
        /// </summary>
        private bool Taraznameh_Busy = false;

        /// <summary>
        /// Order of steps: reentry guard, edition check, user permission check, filter dialog,
        /// voucher loop, grouping into text columns, profit and loss line, XML data file, then
        /// template extraction and preview. Nothing past the dialog runs unless test.Selected is
        /// true. Exceptions from the voucher loop, grouping or XML writing leave this method
        /// uncaught. Only the template and preview steps sit inside the final try/catch.
        /// </summary>
        private void Menu_Taraznameh_Click(object sender, EventArgs e)
        {
            if (Taraznameh_Busy)
                return;
            // Installations with CustomerInfo.AppLevel below 5 get an error message and no report.
            // Level 5 and above go on to the per-user check.
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(
                    ".دسترسی به این بخش در این نسخه وجود ندارد" + "\n" +
                    ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید",
                    "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Per-user permission check. The numeric arguments are passed as they are, and a false
            // result stops here with a warning.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 43, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The dialog supplies every later input: Selected gates the run, DarmadIDs/HazinehIDs
            // with the two combo boxes pick the profit and loss arguments, and Msk_StartDate.Text
            // feeds both the profit and loss call and strEndDate. FrmType has to be set before
            // ShowDialog, because that call blocks until the dialog closes.
            Frm_ReportFilter7 test = new Frm_ReportFilter7();
            test.FrmType = 2;
            test.ShowDialog();

            if (test.Selected)
            {
                // Both collections are cleared before the loop so that entries from an earlier run
                // of this report are not mixed into this one.
                Taraznameh_Bed.Clear();
                Taraznameh_Bes.Clear();

                // Rows are picked by PublicClass.CurYearID only; the dialog's date does not filter
                // vouchers here. The query is deferred, so Count() below and the foreach each run
                // it against db_linq separately.
                var query1 =
                    from x in db_linq.Tb_SanadNumbers
                    where x.year_id == PublicClass.CurYearID//ForAcc
                    select x;

                // The bar reaches Maximum through one increment per voucher row at the end of each
                // pass, including rows whose sanadType matches no branch.
                progressBar1.Maximum = query1.Count();
                progressBar1.Value = 0;
                progressBar1.Visible = true;

                // Raised only after the dialog closes and cleared in finally, so an exception in
                // any branch still lets the menu be used again.
                Taraznameh_Busy = true;
                try
                {
                foreach (var item_sanad in query1)
                {
                    // Each branch below looks up its source record by item_sanad.resID in the
                    // table for that sanadType, and posts nothing when no row matches. Throughout,
                    // side 1 gets the ids named bedehkar/bed and side 2 the ids named
                    // bestankar/bes. The query is evaluated again by every FirstOrDefault() call
                    // rather than kept in a variable.
                    if (item_sanad.sanadType == "واریز")
                    {
                        var query =
                            from x in db_linq.Tb_Varizs
                            where x.variz_id == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // Side 1 receives the tafsili of the deposit's own hesab. That hesab
                            // must exist, since tafsili_id is read from FirstOrDefault() without a
                            // null check.
                            var query2 =
                                from x in db_linq.Tb_Hesabs
                                where x.hesab_id == query.FirstOrDefault().hesab_id
                                select x;
                            Taraznameh_Analyzor(query2.FirstOrDefault().tafsili_id, query.FirstOrDefault().variz_value, 1);

                            // The side 2 tafsili depends on variz_type. For type 1, fromHesab is a
                            // hesab id resolved through Tb_Hesabs; for any other type, fromHesab
                            // is itself used as the tafsili id. If a type 1 hesab is not found, 0
                            // is posted as the tafsili.
                            int SanadTafsili = 0;
                            if (query.FirstOrDefault().variz_type == 1)
                            {
                                var query3 =
                                    from x in db_linq.Tb_Hesabs
                                    where x.hesab_id == query.FirstOrDefault().fromHesab
                                    select x;
                                if (query3.Count() > 0)
                                    SanadTafsili = query3.FirstOrDefault().tafsili_id;
                            }
                            else
                            {
                                SanadTafsili = query.FirstOrDefault().fromHesab;
                            }
                            Taraznameh_Analyzor(SanadTafsili, query.FirstOrDefault().variz_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "ثبت نام")
                    {
                        var query =
                            from x in db_linq.Tb_RegSanads
                            where x.regsanad_id == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // The amount comes from the Shahrieh helper for the student and year,
                            // with 3 passed as the second argument. The same value goes to both
                            // sides as a string, so the two postings of this voucher are equal.
                            double shahrieh_value = new Shahrieh().GetStudent_Shahrieh_Value(query.FirstOrDefault().student_code, 3, query.FirstOrDefault().year_id);
                            Taraznameh_Analyzor(query.FirstOrDefault().bedehkar_id, shahrieh_value.ToString(), 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().bestankar_id, shahrieh_value.ToString(), 2);
                        }
                    }
                    else if (item_sanad.sanadType == "شهریه")
                    {
                        var query =
                            from x in db_linq.Tb_Payments
                            where x.shahrieh_code == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // Payments whose pay_type contains the cheque word post side 1 to the
                            // cheque's tafsili. All others use the tafsili of the payment's hesab,
                            // so hesab_id must have a value for non-cheque payments because .Value
                            // is read. Side 2 is the payment's own tafsili_id.
                            int SanadTafsili = 0;
                            if (query.FirstOrDefault().pay_type.Contains("چک"))
                                SanadTafsili = query.FirstOrDefault().chek_tafsili_id;
                            else
                            {
                                var query6 =
                                        from x in db_linq.Tb_Hesabs
                                        where x.hesab_id == query.FirstOrDefault().hesab_id.Value
                                        select x;
                                SanadTafsili = query6.FirstOrDefault().tafsili_id;
                            }
                            Taraznameh_Analyzor(SanadTafsili, query.FirstOrDefault().pay_value, 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().tafsili_id, query.FirstOrDefault().pay_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "شهریه_چک")
                    {
                        var query =
                            from x in db_linq.Tb_Payments
                            where x.shahrieh_code == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // Reads the same Tb_Payments row as the shahrieh type but with the
                            // reverse pairing: the hesab's tafsili (through the Tb_Hesab
                            // navigation) on side 1 and the cheque tafsili on side 2.
                            Taraznameh_Analyzor(query.FirstOrDefault().Tb_Hesab.tafsili_id, query.FirstOrDefault().pay_value, 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().chek_tafsili_id, query.FirstOrDefault().pay_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "درآمد")
                    {
                        var query =
                            from x in db_linq.Tb_daramads
                            where x.daramad_id == item_sanad.resID
                            select x;
                        if (query.Count() > 0)
                        {
                            var query2 =
                                from x in db_linq.Tb_daramadStudent_interfaces
                                where x.daramad_id == item_sanad.resID
                                select x;
                            double value;
                            // The income amount is stored as text with thousands commas. The
                            // commas are stripped, the text is parsed, and the result is
                            // multiplied by the number of Tb_daramadStudent_interfaces rows for
                            // this income. Example: daramad_value "1,500,000" with 3 linked rows
                            // gives 4500000 on each side; with no linked rows the value is 0.
                            value = Convert.ToDouble(query.FirstOrDefault().daramad_value.Replace(",", "")) * query2.Count();

                            Taraznameh_Analyzor(query.FirstOrDefault().bedehkar_id, value.ToString(), 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().bestankar_id, value.ToString(), 2);
                        }
                    }
                    else if (item_sanad.sanadType == "طرح")
                    {
                        var query =
                            from x in db_linq.Tb_daramad_payments
                            where x.pay_id == item_sanad.resID
                            select x;
                        if (query.Count() > 0)
                        {
                            // Uses the same cheque-or-hesab choice as the Tb_Payments branch,
                            // applied to Tb_daramad_payments.
                            int SanadTafsili = 0;
                            if (query.FirstOrDefault().pay_type.Contains("چک"))
                                SanadTafsili = query.FirstOrDefault().chek_tafsili_id;
                            else
                            {
                                var query6 =
                                        from x in db_linq.Tb_Hesabs
                                        where x.hesab_id == query.FirstOrDefault().hesab_id.Value
                                        select x;
                                SanadTafsili = query6.FirstOrDefault().tafsili_id;
                            }
                            Taraznameh_Analyzor(SanadTafsili, query.FirstOrDefault().pay_value, 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().tafsili_id, query.FirstOrDefault().pay_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "طرح_چک")
                    {
                        var query =
                            from x in db_linq.Tb_daramad_payments
                            where x.pay_id == item_sanad.resID
                            select x;
                        if (query.Count() > 0)
                        {
                            // Mirrors the plan payment branch with the sides swapped, as the
                            // shahrieh cheque type does for tuition payments.
                            Taraznameh_Analyzor(query.FirstOrDefault().Tb_Hesab.tafsili_id, query.FirstOrDefault().pay_value, 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().chek_tafsili_id, query.FirstOrDefault().pay_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "هزینه")
                    {
                        var query =
                            from x in db_linq.Tb_Hazines
                            where x.sanad_code == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // Items are matched on hazine_id equal to resID, the same value the
                            // expense was found by through sanad_code. Each item becomes its own
                            // side 1 posting, while side 2 gets the expense's single money total.
                            // The sides therefore agree only when the items add up to money.
                            var query2 =
                                    from x in db_linq.Tb_Hazine_Items
                                    where x.hazine_id == item_sanad.resID
                                    select x;

                            foreach (var item in query2)
                            {
                                Taraznameh_Analyzor(item.tafsili_id, item.hazine_item_value, 1);
                            }

                            // A pay_type exactly equal to the cash word sends side 2 to the
                            // hesab's tafsili; any other value sends it to the expense's own
                            // tafsili_id. The comparison is exact, unlike the Contains tests used
                            // for cheques.
                            if (query.FirstOrDefault().pay_type == "نقد")
                                Taraznameh_Analyzor(query.FirstOrDefault().Tb_Hesab.tafsili_id, query.FirstOrDefault().money, 2);
                            else
                                Taraznameh_Analyzor(query.FirstOrDefault().tafsili_id, query.FirstOrDefault().money, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "هزینه_پی")
                    {
                        var query =
                            from x in db_linq.Tb_Hazine_Payments
                            where x.hazine_payment_id == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // The payment's hazine_id is matched against Tb_Hazines.sanad_code to
                            // find the parent expense, whose tafsili takes side 1. The parent must
                            // exist, because its tafsili_id is read directly.
                            var query2 =
                                    from x in db_linq.Tb_Hazines
                                    where x.sanad_code == query.FirstOrDefault().hazine_id
                                    select x;

                            Taraznameh_Analyzor(query2.FirstOrDefault().tafsili_id, query.FirstOrDefault().hazine_payment_value, 1);

                            // A hazine_payment_type of exactly "نقدی" sends side 2 to the linked
                            // hesab's tafsili; any other value sends it to the payment's own
                            // tafsili_id.
                            if (query.FirstOrDefault().hazine_payment_type == "نقدی")
                                Taraznameh_Analyzor(query.FirstOrDefault().Tb_Hesab.tafsili_id, query.FirstOrDefault().hazine_payment_value, 2);
                            else
                                Taraznameh_Analyzor(query.FirstOrDefault().tafsili_id, query.FirstOrDefault().hazine_payment_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "هزینه_چک")
                    {
                        var query =
                            from x in db_linq.Tb_Hazine_Payments
                            where x.hazine_payment_id == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // Side 1 takes the payment's own tafsili, and side 2 takes the tafsili
                            // of the linked hesab, reached through Tb_Hesab in both arms of the
                            // type check.
                            Taraznameh_Analyzor(query.FirstOrDefault().tafsili_id, query.FirstOrDefault().hazine_payment_value, 1);

                            if (query.FirstOrDefault().hazine_payment_type == "نقدی")
                                Taraznameh_Analyzor(query.FirstOrDefault().Tb_Hesab.tafsili_id, query.FirstOrDefault().hazine_payment_value, 2);
                            else
                                Taraznameh_Analyzor(query.FirstOrDefault().Tb_Hesab.tafsili_id, query.FirstOrDefault().hazine_payment_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "حقوق")
                    {
                        var query =
                            from x in db_linq.Tb_Hoquqs
                            where x.hoquq_code == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // Puts tafsili_id on side 1 and bes_tafsili_id on side 2. The next
                            // type reads the same Tb_Hoquqs row and moves bes_tafsili_id to side 1
                            // against the hesab, so one row can feed two voucher types.
                            Taraznameh_Analyzor(query.FirstOrDefault().tafsili_id, query.FirstOrDefault().pay_value, 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().bes_tafsili_id, query.FirstOrDefault().pay_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "حقوق_پرداخت")
                    {
                        var query =
                            from x in db_linq.Tb_Hoquqs
                            where x.hoquq_code == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            Taraznameh_Analyzor(query.FirstOrDefault().bes_tafsili_id, query.FirstOrDefault().pay_value, 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().Tb_Hesab.tafsili_id, query.FirstOrDefault().pay_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "سنددستی")
                    {
                        var query =
                                from x in db_linq.Tb_ManualSanads
                                where x.manualsanad_id == item_sanad.resID
                                select x;

                        if (query.Count() > 0)
                        {
                            var query2 =
                                from x in db_linq.Tb_ManualSanad_Bedehkars
                                where x.manualsanad_id == item_sanad.resID
                                select x;

                            foreach (var item in query2)
                            {
                                // For hesab_type 1 or 2, the row's own tafsili_id is replaced by
                                // the tafsili of the linked hesab; other types post the row's
                                // tafsili_id as it is. Each Bedehkars row becomes its own side 1
                                // posting.
                                int SanadTafsili = item.tafsili_id;
                                if (item.hesab_type == 1 || item.hesab_type == 2)
                                    SanadTafsili = item.Tb_Hesab.tafsili_id;
                                Taraznameh_Analyzor(SanadTafsili, item.row_value, 1);
                            }

                            var query6 =
                                from x in db_linq.Tb_ManualSanad_Bestankars
                                where x.manualsanad_id == item_sanad.resID
                                select x;

                            foreach (var item in query6)
                            {
                                // The same hesab_type rule applies to the Bestankars rows, each
                                // posted separately to side 2.
                                int SanadTafsili = item.tafsili_id;
                                if (item.hesab_type == 1 || item.hesab_type == 2)
                                    SanadTafsili = item.Tb_Hesab.tafsili_id;
                                Taraznameh_Analyzor(SanadTafsili, item.row_value, 2);
                            }
                        }
                    }
                    else if (item_sanad.sanadType == "ضمانت")
                    {
                        var query =
                            from x in db_linq.Tb_Zemanats
                            where x.zemanat_id == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // The guarantee's chek_value is posted unchanged to both sides.
                            Taraznameh_Analyzor(query.FirstOrDefault().bedehkar_id, query.FirstOrDefault().chek_value, 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().bestankar_id, query.FirstOrDefault().chek_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "تخفیف")
                    {
                        var query =
                            from x in db_linq.Tb_Extensions
                            where x.id == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // Extension rows with a null or empty sanad_date are skipped entirely,
                            // even though a voucher row points at them.
                            if (!string.IsNullOrEmpty(query.FirstOrDefault().sanad_date))
                            {
                                // Both amounts are comma-stripped text parsed to long. Side 1 gets
                                // each positive part as its own posting, and side 2 gets their
                                // sum. Example: takhfif 200,000 and service 50,000 give side 1
                                // postings of 200000 and 50000 and one side 2 posting of 250000.
                                // With service 0, only the 200000 posting appears on side 1.
                                long takhfif_value =
                                    Convert.ToInt64(query.FirstOrDefault().takhfif_value.Replace(",", "")),
                                service_value =
                                    Convert.ToInt64(query.FirstOrDefault().service_value.Replace(",", ""));
                                long temp_value = takhfif_value + service_value;

                                if (takhfif_value > 0)
                                    Taraznameh_Analyzor(query.FirstOrDefault().bed_tafsili_id, takhfif_value.ToString(), 1);
                                if (service_value > 0)
                                    Taraznameh_Analyzor(query.FirstOrDefault().bed_tafsili_id, service_value.ToString(), 1);
                                Taraznameh_Analyzor(query.FirstOrDefault().bes_tafsili_id, temp_value.ToString(), 2);
                            }
                        }
                    }
                    else if (item_sanad.sanadType == "بازگشت_وجه")
                    {
                        var query =
                            from x in db_linq.Tb_Return_Payments
                            where x.Return_Payment_ID == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // Reverses the tuition payment pairing: the payment's tafsili_id goes
                            // on side 1, and the cheque or hesab tafsili goes on side 2, chosen by
                            // the same Contains test on pay_type.
                            int SanadTafsili = 0;
                            if (query.FirstOrDefault().pay_type.Contains("چک"))
                                SanadTafsili = query.FirstOrDefault().chek_tafsili_id;
                            else
                            {
                                var query6 =
                                        from x in db_linq.Tb_Hesabs
                                        where x.hesab_id == query.FirstOrDefault().hesab_id
                                        select x;
                                SanadTafsili = query6.FirstOrDefault().tafsili_id;
                            }
                            Taraznameh_Analyzor(query.FirstOrDefault().tafsili_id, query.FirstOrDefault().pay_value, 1);
                            Taraznameh_Analyzor(SanadTafsili, query.FirstOrDefault().pay_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "بازگشت_چک")
                    {
                        var query =
                            from x in db_linq.Tb_Return_Payments
                            where x.Return_Payment_ID == item_sanad.resID
                            select x;

                        if (query.Count() > 0)
                        {
                            // Puts the cheque tafsili on side 1 and the linked hesab's tafsili on
                            // side 2.
                            Taraznameh_Analyzor(query.FirstOrDefault().chek_tafsili_id, query.FirstOrDefault().pay_value, 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().Tb_Hesab.tafsili_id, query.FirstOrDefault().pay_value, 2);
                        }
                    }
                    else if (item_sanad.sanadType == "انتقال_وجه")
                    {
                        var query =
                            from x in db_linq.Tb_Shahrieh_Transfers
                            where x.shahrieh_transfer_id == item_sanad.resID
                            select x;
                        if (query.Count() > 0)
                        {
                            // Posts the transfer amount to bed_tafsili_id on side 1 and
                            // bes_tafsili_id on side 2.
                            Taraznameh_Analyzor(query.FirstOrDefault().bed_tafsili_id, query.FirstOrDefault().shahrieh_transfer_value, 1);
                            Taraznameh_Analyzor(query.FirstOrDefault().bes_tafsili_id, query.FirstOrDefault().shahrieh_transfer_value, 2);
                        }
                    }
                    // Pumps the message queue so the progress bar repaints during the loop. This
                    // is also what lets a second click arrive while Taraznameh_Busy is set.
                    Application.DoEvents();
                    progressBar1.Value++;
                }
                }
                finally
                {
                    Taraznameh_Busy = false;
                }
                #region

                // Bed/Bes hold the row titles of the two sides and Bed_Value/Bed_Value2 hold their
                // amounts, one entry per line. Bed_Value2 belongs to the Bes side and is written
                // as Bes_Value. Titles and amounts are built so that line n of a title column
                // pairs with line n of its amount column.
                string Bed = "", Bed_Value = "";
                string Bes = "", Bed_Value2 = "";
                double SumBed = 0, SumBes = 0;

                #region
                // The distinct Kol_IDs of the side 1 entries select the Tb_Kols rows; the Contains
                // on a local list lets the provider filter by that id set. With no orderby, groups
                // come in the order the database returns them. Entries whose Kol_ID has no Tb_Kols
                // row are neither listed nor added to SumBed.
                var queryKolBed =
                    from x in db_linq.Tb_Kols
                    where Taraznameh_Bed.Select(s => s.Kol_ID).Distinct().Contains(x.kol_id)
                    select x;
                // Per group, the kol title shares a line with an empty amount, each entry adds an
                // indented title line and an amount line, and a closing newline ends both.
                // Example: kol A with entries m1 = 100 and m2 = -50 gives title lines A, m1, m2
                // and amount lines empty, 100, 50 with a trailing minus. SumBed becomes 50.
                foreach (var item in queryKolBed)
                {
                    Bed += item.kol_title;
                    String temp = "";
                    foreach (var item2 in Taraznameh_Bed.Where(b => b.Kol_ID == item.kol_id))
                    {
                        Bed += "\n     " + item2.Moein_Title;
                        // Negative values are styled without their sign and get the minus appended
                        // at the end. Moein_Value keeps its sign for the running sum.
                        if (item2.Moein_Value >= 0)
                            temp = NumEng.SetMonyStyle(item2.Moein_Value.ToString());
                        else
                            temp = NumEng.SetMonyStyle(item2.Moein_Value.ToString().Replace("-", "")) + "-";
                        Bed_Value += "\n" + temp;
                        SumBed += item2.Moein_Value;
                    }
                    Bed += "\n";
                    Bed_Value += "\n";
                }
                #endregion

                #region
                var queryKolBes =
                    from x in db_linq.Tb_Kols
                    where Taraznameh_Bes.Select(s => s.Kol_ID).Distinct().Contains(x.kol_id)
                    select x;
                // Builds the side 2 columns with the same line layout, sign handling and group
                // selection, accumulating SumBes.
                foreach (var item in queryKolBes)
                {
                    Bes += item.kol_title;
                    String temp2 = "";
                    foreach (var item2 in Taraznameh_Bes.Where(b => b.Kol_ID == item.kol_id))
                    {
                        Bes += "\n     " + item2.Moein_Title;
                        if (item2.Moein_Value >= 0)
                            temp2 = NumEng.SetMonyStyle(item2.Moein_Value.ToString());
                        else
                            temp2 = NumEng.SetMonyStyle(item2.Moein_Value.ToString().Replace("-", "")) + "-";
                        Bed_Value2 += "\n" + temp2;
                        SumBes += item2.Moein_Value;
                    }
                    Bes += "\n";
                    Bed_Value2 += "\n";
                }
                #endregion

                int[] DarmadIDs = test.DarmadIDs.ToArray();
                int[] HazinehIDs = test.HazinehIDs.ToArray();
                // The profit and loss line is appended after all side 2 groups. Because each group
                // ends with a newline, the leading \n leaves one blank line in both the title and
                // amount columns before it, keeping them aligned.
                Bes += "\nسود و زیان دوره ی جاری";
                // Each combo box's SelectedIndex indexes the matching id list from the dialog.
                // Each list must therefore be in the same order as its combo's items, and both
                // combos need a selection, since index -1 would throw. The two date arguments are
                // the literal "0000/00/00" and the dialog's date text.
                double SoodoZyan = Report_SoodoZyaan(
                    DarmadIDs[test.CBox_Daramad.SelectedIndex],
                    HazinehIDs[test.CBox_Hazineh.SelectedIndex],
                    "0000/00/00", test.Msk_StartDate.Text);
                // The result gets the same trailing-minus styling when negative. It is added only
                // to the side 2 total (strSumBes below), never to SumBed.
                if (SoodoZyan >= 0)
                    Bed_Value2 += "\n" + NumEng.SetMonyStyle(SoodoZyan.ToString());
                else
                    Bed_Value2 += "\n" + NumEng.SetMonyStyle(SoodoZyan.ToString().Replace("-", "")) + "-";
                #endregion

                progressBar1.Visible = false;

                // One root/record element carries all four columns as attributes. The report's
                // strCon points to tmp.xml in the application startup folder, so XMLFilePath has
                // to name that same file for the preview to show this data. The file is
                // overwritten on each run.
                System.Xml.XmlTextWriter XMLWriter =
                    new System.Xml.XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                XMLWriter.WriteStartDocument();
                XMLWriter.WriteStartElement("root");
                XMLWriter.WriteStartElement("record");
                XMLWriter.WriteAttributeString("Bed", Bed);
                XMLWriter.WriteAttributeString("Bed_Value", Bed_Value);
                XMLWriter.WriteAttributeString("Bes", Bes);
                XMLWriter.WriteAttributeString("Bes_Value", Bed_Value2);
                XMLWriter.WriteEndElement();
                XMLWriter.WriteEndElement();
                XMLWriter.WriteEndDocument();
                XMLWriter.Close();

                // The .frx template comes from the Properties.Resources.Taraznaameh bytes and is
                // written into the user's Templates folder on every run, replacing any earlier
                // copy, before FastReport loads it from disk.
                String Path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates);
                Path += @"\Taraznaameh.frx";
                Resurcefile = Properties.Resources.Taraznaameh;

                // Failures writing, loading or preparing the template land in the catch below and
                // are shown with their message; the report is then not displayed.
                try
                {
                    File.WriteAllBytes(Path, Resurcefile);
                    global::FastReport.Report report1 = new global::FastReport.Report();
                    if (File.Exists(Path))
                    {
                        report1.Load(Path);

                        // strCon binds the XML data source, strName the school name and strEndDate
                        // the dialog date. The two sums use the same trailing-minus styling as the
                        // rows.
                        report1.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + System.Windows.Forms.Application.StartupPath + "\\tmp.xml\"");
                        report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                        report1.SetParameterValue("strEndDate", test.Msk_StartDate.Text);
                        if (SumBed >= 0)
                            report1.SetParameterValue("strSumBed", NumEng.SetMonyStyle(SumBed.ToString()));
                        else
                            report1.SetParameterValue("strSumBed", NumEng.SetMonyStyle(SumBed.ToString().Replace("-", "")) + "-");
                        // strSumBes is SumBes plus SoodoZyan, while strSumBed is SumBed alone.
                        // Example: SumBed 900, SumBes 700 and SoodoZyan 200 print equal totals of
                        // 900 on both sides.
                        if (SumBes + SoodoZyan >= 0)
                            report1.SetParameterValue("strSumBes", NumEng.SetMonyStyle((SumBes + SoodoZyan).ToString()));
                        else
                            report1.SetParameterValue("strSumBes", NumEng.SetMonyStyle((SumBes + SoodoZyan).ToString().Replace("-", "")) + "-");
                    }
                    else
                    {
                        // Reached only if the file is absent right after the write. A failed write
                        // throws and goes to the catch instead.
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Preview is set before Show so the prepared report is displayed in the form's
                    // previewControl1, whose toolbar is then turned on.
                    report1.Prepare();
                    report1.Preview = previewControl1;
                    report1.Show();
                    previewControl1.ToolbarVisible = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
