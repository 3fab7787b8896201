/*
 * Builds a per-account debit and credit summary for one student or one counterparty and shows it
 * as a FastReport preview. After the license-level and permission checks, a modal filter dialog
 * supplies the mode (formType), the person, the date range and a moein whose Tb_Tafsilis rows are
 * left out of the output. Each Tb_SanadNumbers row of the current year is then dispatched by its
 * sanadType to the table that holds the source record. Only records tied to the chosen person and
 * dated inside the range are kept, and their debit and credit tafsili ids and amounts are folded
 * into the shared Items list and the two running totals. Items is sorted and written as XML
 * records, then an embedded template is saved to disk, loaded, given its parameters and shown in
 * previewControl1, with progressBar1 reused for each of the two long loops.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Xml;
using FastReport;
using System.Web.UI.WebControls;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        #region ManageButtonNavigator

        /// <summary>
        /// Menu click handler that runs the whole report in one pass. The order matters: access
        /// checks, filter dialog, aggregation into Items and the totals, the XML file, then the
        /// report. Every early return leaves no XML file written and no report shown.
        /// </summary>
        private void Menu_TarafHesab_Click(object sender, EventArgs e)
        {
            // An AppLevel below 5 stops here with an error box, before the permission check or the
            // dialog runs, so such installations never reach the report.
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید",
                    "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            else if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 41, false))
            {
                // Check_Premision has returned false for this user with the arguments 8 and 41, so
                // only a warning is shown and nothing else runs.
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            // The dialog is the only source of input for the rest of the method. filterType must
            // be set before ShowDialog, and every value below (selected, formType, ids, date
            // texts, combo index) is read from the dialog's fields after it closes.
            var frm_lookup = new Frm_ReportFilter8();//frm for Filter
            frm_lookup.filterType = 4;
            frm_lookup.ShowDialog();

            // selected stays false when the dialog is closed without confirming, and then nothing
            // is computed or shown.
            if (!frm_lookup.selected)
                return;
            else
            {
                // tafhesab holds every tafsili_id whose moein_id is the moein picked in the
                // dialog. It does not affect the aggregation. It is used only while writing the
                // XML, where Items entries with these ids are skipped.
                List<int> tafhesab = new List<int>();
                // Moein_IDs is indexed by the combo's SelectedIndex, so the two must stay
                // parallel. With nothing selected the index is -1 and the lookup throws when the
                // query is enumerated in the foreach below.
                var query = from x in db_linq.Tb_Tafsilis where x.moein_id == frm_lookup.Moein_IDs[frm_lookup.CBox_Moein.SelectedIndex] select x;

                foreach (var item in query)
                {
                    tafhesab.Add(item.tafsili_id);
                }

                // Items keeps at most one entry per TafsiliId. meghdar_bed sums the amounts posted
                // to that tafsili on the debit side, and meghdar_bes sums those on the credit
                // side, across all matching vouchers.
                List<Model_GozaresheTarafeHesab> Items = new List<Model_GozaresheTarafeHesab>();
                // The two totals grow as amounts are posted and end up as the totalBed and
                // totalBes report parameters. They are long so large sums do not overflow an int.
                long totalBedehkar = 0;
                long totalBestankar = 0;
                // These bounds are fixed at 0 and 999999999, so the sanadNum filter in both
                // queries only drops numbers outside that range.
                int StartSanadNumber = 0;
                int EndSanadNumber = 999999999;

                // Dates are compared as integers after removing slashes. This orders correctly
                // only while every date string has the same fixed-width segments. Text that is not
                // digits after the slashes are removed makes int.Parse throw here, outside any try
                // block.
                int startDate = int.Parse(frm_lookup.txt_Sandogh_StartDate.Text.Replace("/", ""));
                int endDate = int.Parse(frm_lookup.txt_Sandogh_EndDate.Text.Replace("/", ""));

                // formType 0 is student mode and walks every voucher type except the three expense
                // types. Any other value except 1 is counterparty mode, further down. formType 1
                // enters neither branch, so Items stays empty and the no-data warning appears.
                if (frm_lookup.formType == 0)
                {
                    // The student code from the dialog is matched against student_code in most
                    // tables. In the manual-voucher case it is matched against taraf_hesab_id.
                    var TarafHesabID = frm_lookup.studentCode;

                    // The three excluded sanadType values are exactly the expense types that the
                    // counterparty branch handles. Everything else of the current year, manual
                    // vouchers included, is examined here.
                    var query2 = from x in db_linq.Tb_SanadNumbers
                                 where x.sanadType != "هزینه" && x.sanadType != "هزینه_پی" && x.sanadType != "هزینه_چک" && x.year_id == PublicClass.CurYearID &&
                                 x.sanadNum >= StartSanadNumber && x.sanadNum <= EndSanadNumber
                                 select x;

                    // Count() runs the query once to size the bar, and the foreach runs it again.
                    // The bar is advanced once per voucher whether or not the voucher matched, so
                    // it ends at Maximum.
                    progressBar1.Value = 0;
                    progressBar1.Maximum = query2.Count();
                    progressBar1.Visible = true;

                    // Each case issues its own lookups on db_linq for the current voucher. These
                    // query variables are deferred, so every Count() and FirstOrDefault() on them
                    // evaluates the query again.
                    foreach (var item_sanad in query2)
                    {
                        // A sanadType with no matching case is ignored, but the voucher is still
                        // counted by the progress bar below.
                        switch (item_sanad.sanadType)
                        {
                            case ("ثبت نام"):
                                // resID links the voucher number to its source row. The student
                                // and year filters mean that a voucher belonging to another
                                // student simply yields no row, and the case adds nothing.
                                var regSanad = from x in db_linq.Tb_RegSanads where x.regsanad_id == item_sanad.resID && x.student_code == TarafHesabID && x.year_id == PublicClass.CurYearID select x;
                                if (regSanad.Count() > 0)
                                {
                                    // A voucher outside the range leaves the switch through break.
                                    // Nothing from it is posted, and the progress bar still
                                    // advances.
                                    int sanadDate = int.Parse(regSanad.FirstOrDefault().sanad_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    // The debit and credit tafsili rows are looked up only to read
                                    // their ids. If no Tb_Tafsilis row exists, FirstOrDefault()
                                    // returns null and reading tafsili_id throws.
                                    var bedehkar = from x in db_linq.Tb_Tafsilis where x.tafsili_id == regSanad.FirstOrDefault().bedehkar_id select x;
                                    var bestankar = from x in db_linq.Tb_Tafsilis where x.tafsili_id == regSanad.FirstOrDefault().bestankar_id select x;
                                    // Unlike the other cases, the amount does not come from the
                                    // voucher row. It is computed by GetStudent_Shahrieh_Value for
                                    // the student and year, with 3 passed as the middle argument.
                                    double value = new Shahrieh().GetStudent_Shahrieh_Value(regSanad.FirstOrDefault().student_code, 3, regSanad.FirstOrDefault().year_id);
                                    // Convert.ToInt64 on a double rounds to the nearest whole
                                    // number, with ties to even. The totals can therefore differ
                                    // slightly from the unrounded double stored in the rows.
                                    totalBedehkar += Convert.ToInt64(value);
                                    totalBestankar += Convert.ToInt64(value);

                                    // Upsert into Items. If no entry has this TafsiliId, a new one
                                    // is added; otherwise Single() finds the only one and the
                                    // amount is added to it. Because entries are only ever created
                                    // through this check, Single() never sees two. Example: debits
                                    // of 500 then 300 to tafsili 7 give one entry with meghdar_bed
                                    // 800.
                                    List<Model_GozaresheTarafeHesab> result = Items.Where(x => x.TafsiliId == bedehkar.FirstOrDefault().tafsili_id).ToList();
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = bedehkar.FirstOrDefault().tafsili_id,
                                            meghdar_bed = value,
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += value;

                                    // Same upsert for the credit side. The same amount goes to the
                                    // credit tafsili, so a voucher whose debit and credit tafsili
                                    // are equal ends up with the value in both columns of one
                                    // entry.
                                    result = Items.Where(x => x.TafsiliId == bestankar.FirstOrDefault().tafsili_id).ToList();
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = bestankar.FirstOrDefault().tafsili_id,
                                            meghdar_bed = 0,
                                            meghdar_bes = value
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bes += value;
                                }
                                break;

                            case ("شهریه"):
                                // Tuition payment rows are keyed by shahrieh_code equal to the
                                // voucher's resID and filtered to this student and year.
                                var shahrieh = from x in db_linq.Tb_Payments where x.shahrieh_code == item_sanad.resID && x.student_code == TarafHesabID && x.year_id == PublicClass.CurYearID select x;
                                if (shahrieh.Count() > 0)
                                {
                                    int sanadDate = int.Parse(shahrieh.FirstOrDefault().pay_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    // The debit tafsili depends on pay_type. If it contains the
                                    // literal tested here, the check's own chek_tafsili_id is
                                    // used. Otherwise the tafsili of the Tb_Hesabs row named by
                                    // hesab_id is used, and a missing account row makes
                                    // FirstOrDefault() null and the next line throw.
                                    int intBedTafsiliCode = 0;
                                    if (shahrieh.FirstOrDefault().pay_type.Contains("چک"))
                                        intBedTafsiliCode = shahrieh.FirstOrDefault().chek_tafsili_id;
                                    else
                                    {
                                        var query_hesab = from x in db_linq.Tb_Hesabs where x.hesab_id == shahrieh.FirstOrDefault().hesab_id.Value select x;
                                        intBedTafsiliCode = query_hesab.FirstOrDefault().tafsili_id;
                                    }

                                    // pay_value is stored as text with thousands separators. For
                                    // example, "1,250,000" becomes 1250000 after the commas are
                                    // removed. Row amounts pass through Convert.ToInt32, so each
                                    // single amount must fit in an int, while the totals are
                                    // parsed with ToInt64.
                                    var result = Items.Where(x => x.TafsiliId == intBedTafsiliCode).ToList();
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = intBedTafsiliCode,
                                            meghdar_bed = Convert.ToInt32(shahrieh.FirstOrDefault().pay_value.Replace(",", "")),
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += Convert.ToInt32(shahrieh.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The debit total is added right after the debit row and
                                    // before the credit side. Each case keeps the two totals equal
                                    // to the sums of the amounts it has posted.
                                    totalBedehkar += Convert.ToInt64(shahrieh.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The credit side goes to the payment row's own tafsili_id.
                                    var result2 = Items.Where(x => x.TafsiliId == shahrieh.FirstOrDefault().tafsili_id).ToList();
                                    if (result2.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = shahrieh.FirstOrDefault().tafsili_id,
                                            meghdar_bed = 0,
                                            meghdar_bes = Convert.ToInt32(shahrieh.FirstOrDefault().pay_value.Replace(",", ""))
                                        });
                                    }
                                    else
                                        result2.Single().meghdar_bes += Convert.ToInt32(shahrieh.FirstOrDefault().pay_value.Replace(",", ""));

                                    totalBestankar += Convert.ToInt64(shahrieh.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                                break;

                            case ("شهریه_چک"):
                                // This case reads the same Tb_Payments table as the tuition case,
                                // but the debit and credit tafsili are chosen the other way round,
                                // as the next steps show.
                                var shahriehChek = from x in db_linq.Tb_Payments where x.shahrieh_code == item_sanad.resID && x.student_code == TarafHesabID && x.year_id == PublicClass.CurYearID select x;
                                if (shahriehChek.Count() > 0)
                                {
                                    // The date check uses pay_date, as in the tuition case.
                                    int sanadDate = int.Parse(shahriehChek.FirstOrDefault().pay_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    //Tb_Hesab Tafsili Bed
                                    var result = Items.Where(x => x.TafsiliId == shahriehChek.FirstOrDefault().Tb_Hesab.tafsili_id).ToList();
                                    // The debit tafsili comes from the Tb_Hesab navigation
                                    // property of the payment. A payment with no linked account
                                    // would make that property null and throw.
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = shahriehChek.FirstOrDefault().Tb_Hesab.tafsili_id,
                                            meghdar_bed = Convert.ToInt32(shahriehChek.FirstOrDefault().pay_value.Replace(",", "")),
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += Convert.ToInt32(shahriehChek.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The total grows by the same parsed pay_value used for the
                                    // row.
                                    totalBedehkar += Convert.ToInt64(shahriehChek.FirstOrDefault().pay_value.Replace(",", ""));

                                    //tb_pay Tafsili Bes
                                    var result2 = Items.Where(x => x.TafsiliId == shahriehChek.FirstOrDefault().chek_tafsili_id).ToList();
                                    // The credit side uses chek_tafsili_id here, whereas the
                                    // tuition case posts chek_tafsili_id to the debit side.
                                    if (result2.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = shahriehChek.FirstOrDefault().chek_tafsili_id,
                                            meghdar_bed = 0,
                                            meghdar_bes = Convert.ToInt32(shahriehChek.FirstOrDefault().pay_value.Replace(",", ""))
                                        });
                                    }
                                    else
                                        result2.Single().meghdar_bes += Convert.ToInt32(shahriehChek.FirstOrDefault().pay_value.Replace(",", ""));

                                    // This adds to the credit total, which keeps it equal to the
                                    // debit total for this voucher.
                                    totalBestankar += Convert.ToInt64(shahriehChek.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                                break;

                            case ("درآمد"):
                                // These are the daramad_ids linked to this student through the
                                // interface table, with no year filter. ToList() runs that lookup
                                // now, so the next query sees a fixed list.
                                var daramadStudents = from x in db_linq.Tb_daramadStudent_interfaces where x.student_code == TarafHesabID select x;
                                var allStudendtsInTarh = daramadStudents.Select(x => x.daramad_id).ToList();

                                // A daramad row counts only if it is the voucher's own record, is
                                // linked to the student, and belongs to the current year. Any
                                // other income voucher yields no row.
                                var daramad = from x in db_linq.Tb_daramads
                                              where
                                                  x.daramad_id == item_sanad.resID &&
                                                  allStudendtsInTarh.Contains(x.daramad_id) &&
                                                  x.year_id == PublicClass.CurYearID
                                              select x;

                                if (daramad.Count() > 0)
                                {
                                    // Skipped outside the date range, using daramad_date.
                                    int sanadDate = int.Parse(daramad.FirstOrDefault().daramad_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    // daramad_value is parsed as a double after removing commas,
                                    // and the same value is posted to both sides, as in the
                                    // registration case.
                                    double value = Convert.ToDouble(daramad.FirstOrDefault().daramad_value.Replace(",", ""));
                                    var bedehkar = from x in db_linq.Tb_Tafsilis where x.tafsili_id == daramad.FirstOrDefault().bedehkar_id select x;
                                    var bestankar = from x in db_linq.Tb_Tafsilis where x.tafsili_id == daramad.FirstOrDefault().bestankar_id select x;
                                    // Both totals get the rounded value, so income vouchers never
                                    // move the two totals apart.
                                    totalBedehkar += Convert.ToInt64(value);
                                    totalBestankar += Convert.ToInt64(value);

                                    // Debit upsert keyed by the tafsili id read from the bedehkar
                                    // lookup. It uses the same one-entry-per-TafsiliId rule as
                                    // above.
                                    var result = Items.Where(x => x.TafsiliId == bedehkar.FirstOrDefault().tafsili_id).ToList();
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = bedehkar.FirstOrDefault().tafsili_id,
                                            meghdar_bed = value,
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += value;

                                    // Credit upsert into the bestankar tafsili. For a fresh entry
                                    // meghdar_bed starts at 0, so later debits to the same tafsili
                                    // add to a clean value.
                                    result = Items.Where(x => x.TafsiliId == bestankar.FirstOrDefault().tafsili_id).ToList();
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = bestankar.FirstOrDefault().tafsili_id,
                                            meghdar_bed = 0,
                                            meghdar_bes = value
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bes += value;
                                }
                                break;

                            case ("طرح"):
                                // Payments in Tb_daramad_payments are keyed by pay_id and filtered
                                // by student only. This query has no year condition, so the match
                                // relies on the voucher number already belonging to the current
                                // year.
                                var tarh = from x in db_linq.Tb_daramad_payments where x.pay_id == item_sanad.resID && x.student_code == TarafHesabID select x;
                                if (tarh.Count() > 0)
                                {
                                    // Skipped outside the date range, using pay_date.
                                    int sanadDate = int.Parse(tarh.FirstOrDefault().pay_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    // Same choice as the tuition case: when pay_type contains the
                                    // tested literal, chek_tafsili_id is used; otherwise the
                                    // tafsili of the Tb_Hesabs account named by hesab_id is used.
                                    int intBedTafsiliCode = 0;
                                    if (tarh.FirstOrDefault().pay_type.Contains("چک"))
                                        intBedTafsiliCode = tarh.FirstOrDefault().chek_tafsili_id;
                                    else
                                    {
                                        var query_tarh = from x in db_linq.Tb_Hesabs where x.hesab_id == tarh.FirstOrDefault().hesab_id.Value select x;
                                        intBedTafsiliCode = query_tarh.FirstOrDefault().tafsili_id;
                                    }

                                    // The debit amount comes from pay_value with commas removed
                                    // and is added into any existing entry for the same tafsili.
                                    var result = Items.Where(x => x.TafsiliId == intBedTafsiliCode).ToList();
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = intBedTafsiliCode,
                                            meghdar_bed = Convert.ToInt32(tarh.FirstOrDefault().pay_value.Replace(",", "")),
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += Convert.ToInt32(tarh.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The debit total is parsed as Int64 from the same text.
                                    totalBedehkar += Convert.ToInt64(tarh.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The credit side goes to the payment's own tafsili_id,
                                    // mirroring the tuition case.
                                    var result2 = Items.Where(x => x.TafsiliId == tarh.FirstOrDefault().tafsili_id).ToList();
                                    if (result2.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = tarh.FirstOrDefault().tafsili_id,
                                            meghdar_bed = 0,
                                            meghdar_bes = Convert.ToInt32(tarh.FirstOrDefault().pay_value.Replace(",", ""))
                                        });
                                    }
                                    else
                                        result2.Single().meghdar_bes += Convert.ToInt32(tarh.FirstOrDefault().pay_value.Replace(",", ""));

                                    // This closes the case with equal additions to both totals.
                                    totalBestankar += Convert.ToInt64(tarh.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                                break;

                            case ("طرح_چک"):
                                // Same table and filter as the previous case, but the tafsili
                                // sides are taken as in the tuition-check case.
                                var DaramadPayment = from x in db_linq.Tb_daramad_payments where x.pay_id == item_sanad.resID && x.student_code == TarafHesabID select x;
                                if (DaramadPayment.Count() > 0)
                                {
                                    // Skipped outside the date range.
                                    int sanadDate = int.Parse(DaramadPayment.FirstOrDefault().pay_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    //Tb_Hesab Tafsili Bed
                                    var result = Items.Where(x => x.TafsiliId == DaramadPayment.FirstOrDefault().Tb_Hesab.tafsili_id).ToList();
                                    // The debit goes to the tafsili of the linked Tb_Hesab
                                    // account.
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = DaramadPayment.FirstOrDefault().Tb_Hesab.tafsili_id,
                                            meghdar_bed = Convert.ToInt32(DaramadPayment.FirstOrDefault().pay_value.Replace(",", "")),
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += Convert.ToInt32(DaramadPayment.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The debit total is raised by the payment value.
                                    totalBedehkar += Convert.ToInt64(DaramadPayment.FirstOrDefault().pay_value.Replace(",", ""));

                                    //tb_pay Tafsili Bes
                                    var result2 = Items.Where(x => x.TafsiliId == DaramadPayment.FirstOrDefault().chek_tafsili_id).ToList();
                                    // The credit goes to chek_tafsili_id.
                                    if (result2.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = DaramadPayment.FirstOrDefault().chek_tafsili_id,
                                            meghdar_bed = 0,
                                            meghdar_bes = Convert.ToInt32(DaramadPayment.FirstOrDefault().pay_value.Replace(",", ""))
                                        });
                                    }
                                    else
                                        result2.Single().meghdar_bes += Convert.ToInt32(DaramadPayment.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The credit total is raised by the same value.
                                    totalBestankar += Convert.ToInt64(DaramadPayment.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                                break;

                            // Manual voucher in student mode: only rows whose counterparty type is
                            // 3 and whose counterparty id equals the student code are counted. The
                            // header row confirms that the voucher belongs to the current year
                            // and gives its date.
                            case ("سنددستی"):

                                // The header is looked up by manualsanad_id and year. The detail
                                // rows below are filtered by manualsanad_id, taraf_hesab_type and
                                // student, not by the header.
                                var SanadDasti = from x in db_linq.Tb_ManualSanads where x.manualsanad_id == item_sanad.resID && x.year_id == PublicClass.CurYearID select x;
                                if (SanadDasti.Count() > 0)
                                {
                                    // One header date governs all the rows of the voucher. If it
                                    // is out of range, none of them is posted.
                                    int sanadDate = int.Parse(SanadDasti.FirstOrDefault().sanad_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    // taraf_hesab_id is compared with the student code directly
                                    // here. In the counterparty branch it is compared with a
                                    // ToString() of the id.
                                    var Bedehkaran = from x in db_linq.Tb_ManualSanad_Bedehkars where x.taraf_hesab_type == 3 && x.manualsanad_id == item_sanad.resID && x.taraf_hesab_id == TarafHesabID select x;

                                    // A manual voucher may have several debit rows for the same
                                    // student. Each is posted separately and merges into Items by
                                    // tafsili.
                                    foreach (var row in Bedehkaran)
                                    {
                                        // For hesab_type 1 or 2 the row's own tafsili_id is
                                        // replaced by the tafsili of its linked Tb_Hesab. Any
                                        // other type keeps tafsili_id.
                                        int TafsiliCode = row.tafsili_id;
                                        if (row.hesab_type == 1 || row.hesab_type == 2)
                                            TafsiliCode = row.Tb_Hesab.tafsili_id;

                                        var result = Items.Where(x => x.TafsiliId == TafsiliCode).ToList();
                                        if (result.Count() == 0)
                                        {
                                            Items.Add(new Model_GozaresheTarafeHesab()
                                            {
                                                TafsiliId = TafsiliCode,
                                                meghdar_bed = Convert.ToInt32(row.row_value.Replace(",", "")),
                                                meghdar_bes = 0
                                            });
                                        }
                                        else
                                            result.Single().meghdar_bed += Convert.ToInt32(row.row_value.Replace(",", ""));

                                        // Each debit row adds its own amount, so the totals follow
                                        // the rows and not any header amount.
                                        totalBedehkar += Convert.ToInt64(row.row_value.Replace(",", ""));
                                    }

                                    // Credit rows are handled independently, so a voucher can add
                                    // unequal amounts to the two sides if its rows for this
                                    // student are unbalanced.
                                    var Bestankaran = from x in db_linq.Tb_ManualSanad_Bestankars where x.taraf_hesab_type == 3 && x.manualsanad_id == item_sanad.resID && x.taraf_hesab_id == TarafHesabID select x;
                                    foreach (var row in Bestankaran)
                                    {
                                        // The same hesab_type rule picks the tafsili for credit
                                        // rows.
                                        int TafsiliCode = row.tafsili_id;
                                        if (row.hesab_type == 1 || row.hesab_type == 2)
                                            TafsiliCode = row.Tb_Hesab.tafsili_id;

                                        // Here the total is raised before the upsert. The order
                                        // has no effect on the result.
                                        totalBestankar += Convert.ToInt64(row.row_value.Replace(",", ""));

                                        // Credit upsert. An entry first created by a debit row
                                        // gets its meghdar_bes raised here, and the reverse also
                                        // holds.
                                        var result = Items.Where(x => x.TafsiliId == TafsiliCode).ToList();
                                        if (result.Count() == 0)
                                        {
                                            Items.Add(new Model_GozaresheTarafeHesab()
                                            {
                                                TafsiliId = TafsiliCode,
                                                meghdar_bed = 0,
                                                meghdar_bes = Convert.ToInt32(row.row_value.Replace(",", ""))
                                            });
                                        }
                                        else
                                            result.Single().meghdar_bes += Convert.ToInt32(row.row_value.Replace(",", ""));
                                    }
                                }
                                break;

                            case ("تخفیف"):
                                // Tb_Extensions rows are matched by id, student and year.
                                var takhfif = from x in db_linq.Tb_Extensions where x.id == item_sanad.resID && x.student_code == TarafHesabID && x.year_id == PublicClass.CurYearID select x;
                                if (takhfif.Count() > 0)
                                {
                                    // Skipped outside the date range like every other voucher, and
                                    // without a date, as the other reports skip it.
                                    if (string.IsNullOrEmpty(takhfif.FirstOrDefault().sanad_date))
                                        break;
                                    int sanadDate = int.Parse(takhfif.FirstOrDefault().sanad_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    // The posted amount is the two parts together. For example,
                                    // takhfif_value "200,000" and service_value "50,000" give val
                                    // 250000 on each side.
                                    long valTakhfif = Convert.ToInt64(takhfif.FirstOrDefault().takhfif_value.Replace(",", ""));
                                    long valService = Convert.ToInt64(takhfif.FirstOrDefault().service_value.Replace(",", ""));
                                    long val = valTakhfif + valService;

                                    // Debit and credit tafsili come from bed_tafsili_id and
                                    // bes_tafsili_id through lookups in Tb_Tafsilis.
                                    var bedehkar = from x in db_linq.Tb_Tafsilis where x.tafsili_id == takhfif.FirstOrDefault().bed_tafsili_id select x;
                                    var bestankar = from x in db_linq.Tb_Tafsilis where x.tafsili_id == takhfif.FirstOrDefault().bes_tafsili_id select x;
                                    // Only parts above zero are added to the debit total, one at a
                                    // time, while the row receives the combined val.
                                    if (valTakhfif > 0)
                                        totalBedehkar += Convert.ToInt64(valTakhfif);
                                    if (valService > 0)
                                        totalBedehkar += Convert.ToInt64(valService);

                                    // val is a long and is added into the double meghdar_bed.
                                    var result = Items.Where(x => x.TafsiliId == bedehkar.FirstOrDefault().tafsili_id).ToList();
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = bedehkar.FirstOrDefault().tafsili_id,
                                            meghdar_bed = val,
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += val;

                                    // The credit total takes the combined val in one step.
                                    totalBestankar += Convert.ToInt64(val);

                                    // Credit upsert for bes_tafsili_id, using the same val.
                                    var result2 = Items.Where(x => x.TafsiliId == bestankar.FirstOrDefault().tafsili_id).ToList();
                                    if (result2.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = bestankar.FirstOrDefault().tafsili_id,
                                            meghdar_bed = 0,
                                            meghdar_bes = val
                                        });
                                    }
                                    else
                                        result2.Single().meghdar_bes += val;
                                }
                                break;

                            case ("بازگشت_وجه"):
                                // Tb_Return_Payments rows are matched by Return_Payment_ID,
                                // student and year.
                                var returnpayment = from x in db_linq.Tb_Return_Payments where x.Return_Payment_ID == item_sanad.resID && x.student_code == TarafHesabID && x.year_id == PublicClass.CurYearID select x;
                                if (returnpayment.Count() > 0)
                                {
                                    // Skipped outside the date range, using pay_date.
                                    int sanadDate = int.Parse(returnpayment.FirstOrDefault().pay_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    // The debit goes to the return row's own tafsili_id. This is
                                    // the reverse of the tuition case, where tafsili_id was the
                                    // credit side.
                                    var result = Items.Where(x => x.TafsiliId == returnpayment.FirstOrDefault().tafsili_id).ToList();
                                    //tb_pay Tafsili Bed
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = returnpayment.FirstOrDefault().tafsili_id,
                                            meghdar_bed = Convert.ToInt32(returnpayment.FirstOrDefault().pay_value.Replace(",", "")),
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += Convert.ToInt32(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The debit total is raised by the returned amount.
                                    totalBedehkar += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The credit tafsili is chosen like the tuition debit:
                                    // chek_tafsili_id when pay_type contains the tested literal,
                                    // otherwise the tafsili of the Tb_Hesabs account. Here
                                    // hesab_id is compared without .Value.
                                    int intBesTafsiliCode = 0;
                                    if (returnpayment.FirstOrDefault().pay_type.Contains("چک"))
                                        intBesTafsiliCode = returnpayment.FirstOrDefault().chek_tafsili_id;
                                    else
                                    {
                                        var query_hesab = from x in db_linq.Tb_Hesabs where x.hesab_id == returnpayment.FirstOrDefault().hesab_id select x;
                                        intBesTafsiliCode = query_hesab.FirstOrDefault().tafsili_id;
                                    }

                                    // Credit upsert for the chosen tafsili.
                                    var result2 = Items.Where(x => x.TafsiliId == intBesTafsiliCode).ToList();
                                    if (result2.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = intBesTafsiliCode,
                                            meghdar_bed = 0,
                                            meghdar_bes = Convert.ToInt32(returnpayment.FirstOrDefault().pay_value.Replace(",", ""))
                                        });
                                    }
                                    else
                                        result2.Single().meghdar_bes += Convert.ToInt32(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The credit total is raised by the same amount.
                                    totalBestankar += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                                break;

                            case ("بازگشت_چک"):
                                // Same table and filter as the previous case, but with the sides
                                // taken from the check and the linked account.
                                var returnChek = from x in db_linq.Tb_Return_Payments where x.Return_Payment_ID == item_sanad.resID && x.student_code == TarafHesabID && x.year_id == PublicClass.CurYearID select x;
                                if (returnChek.Count() > 0)
                                {
                                    // Skipped outside the date range.
                                    int sanadDate = int.Parse(returnChek.FirstOrDefault().pay_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    // The debit goes to chek_tafsili_id.
                                    var result = Items.Where(x => x.TafsiliId == returnChek.FirstOrDefault().chek_tafsili_id).ToList();
                                    //tb_pay Tafsili Bed
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = returnChek.FirstOrDefault().chek_tafsili_id,
                                            meghdar_bed = Convert.ToInt32(returnChek.FirstOrDefault().pay_value.Replace(",", "")),
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += Convert.ToInt32(returnChek.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The debit total is raised.
                                    totalBedehkar += Convert.ToInt64(returnChek.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The credit goes to the tafsili of the linked Tb_Hesab, read
                                    // through the navigation property.
                                    var result2 = Items.Where(x => x.TafsiliId == returnChek.FirstOrDefault().Tb_Hesab.tafsili_id).ToList();
                                    if (result2.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = returnChek.FirstOrDefault().Tb_Hesab.tafsili_id,
                                            meghdar_bed = 0,
                                            meghdar_bes = Convert.ToInt32(returnChek.FirstOrDefault().pay_value.Replace(",", ""))
                                        });
                                    }
                                    else
                                        result2.Single().meghdar_bes += Convert.ToInt32(returnChek.FirstOrDefault().pay_value.Replace(",", ""));

                                    // The credit total is raised by the same amount.
                                    totalBestankar += Convert.ToInt64(returnChek.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                                break;

                            case ("انتقال_وجه"):
                                // Transfers are matched on year_id_from, so a transfer made out of
                                // the current year is counted here regardless of its destination
                                // year.
                                var transfer = from x in db_linq.Tb_Shahrieh_Transfers where x.shahrieh_transfer_id == item_sanad.resID && x.student_code == TarafHesabID && x.year_id_from == PublicClass.CurYearID select x;
                                if (transfer.Count() > 0)
                                {
                                    // The range check uses shahrieh_transfer_date.
                                    int sanadDate = int.Parse(transfer.FirstOrDefault().shahrieh_transfer_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    //tb_pay Tafsili Bed
                                    var result = Items.Where(x => x.TafsiliId == transfer.FirstOrDefault().bed_tafsili_id).ToList();
                                    // If there is no entry for bed_tafsili_id yet, one is created
                                    // with the transfer value as its debit.
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = transfer.FirstOrDefault().bed_tafsili_id,
                                            meghdar_bed = Convert.ToInt32(transfer.FirstOrDefault().shahrieh_transfer_value.Replace(",", "")),
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += Convert.ToInt32(transfer.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));

                                    // The debit total is raised.
                                    totalBedehkar += Convert.ToInt64(transfer.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));

                                    // The credit goes to bes_tafsili_id.
                                    var result2 = Items.Where(x => x.TafsiliId == transfer.FirstOrDefault().bes_tafsili_id).ToList();
                                    if (result2.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = transfer.FirstOrDefault().bes_tafsili_id,
                                            meghdar_bed = 0,
                                            meghdar_bes = Convert.ToInt32(transfer.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""))
                                        });
                                    }
                                    else
                                        result2.Single().meghdar_bes += Convert.ToInt32(transfer.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));

                                    // The credit total is raised, which closes the case with equal
                                    // additions to both totals.
                                    totalBestankar += Convert.ToInt64(transfer.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));
                                }
                                break;
                        }
                        // DoEvents lets the form handle pending window messages, so the progress
                        // bar repaints during this long loop on the UI thread.
                        System.Windows.Forms.Application.DoEvents();
                        progressBar1.Value++;
                    }
                }
                else if (frm_lookup.formType != 1)
                {
                    // In counterparty mode the id comes from tarafeHesabCode. It is compared with
                    // contact_id in expense items and, after ToString(), with taraf_hesab_id in
                    // manual rows.
                    var TarafHesabID = frm_lookup.tarafeHesabCode;

                    // This is the complement of the student query for the expense types, plus
                    // manual vouchers. Manual vouchers are therefore seen by both modes, each with
                    // its own taraf_hesab_type.
                    var query2 = from x in db_linq.Tb_SanadNumbers
                                 where (x.sanadType == "هزینه" || x.sanadType == "هزینه_پی" || x.sanadType == "هزینه_چک" || x.sanadType == "سنددستی") && x.year_id == PublicClass.CurYearID &&
                                 x.sanadNum >= StartSanadNumber && x.sanadNum <= EndSanadNumber
                                 select x;

                    // The bar is reset for this loop and is advanced once per voucher below.
                    progressBar1.Value = 0;
                    progressBar1.Maximum = query2.Count();
                    progressBar1.Visible = true;

                    foreach (var item_sanad in query2)
                    {
                        switch (item_sanad.sanadType)
                        {
                            case ("هزینه"):
                                // An expense voucher can have several items. Only those whose
                                // contact_id is this counterparty are taken.
                                var hazineItems = from x in db_linq.Tb_Hazine_Items where x.hazine_id == item_sanad.resID && x.contact_id == TarafHesabID select x;

                                foreach (var item_temp in hazineItems)
                                {
                                    // Each item has its own date, so continue skips just that
                                    // item. A break would leave the foreach and drop the item's
                                    // later siblings.
                                    int sanadDate = int.Parse(item_temp.hazine_item_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        continue;

                                    // The debit goes to the item's tafsili_id with its
                                    // hazine_item_value.
                                    var result = Items.Where(x => x.TafsiliId == item_temp.tafsili_id).ToList();
                                    if (result.Count() == 0)
                                    {
                                        Items.Add(new Model_GozaresheTarafeHesab()
                                        {
                                            TafsiliId = item_temp.tafsili_id,
                                            meghdar_bed = Convert.ToInt32(item_temp.hazine_item_value.Replace(",", "")),
                                            meghdar_bes = 0
                                        });
                                    }
                                    else
                                        result.Single().meghdar_bed += Convert.ToInt32(item_temp.hazine_item_value.Replace(",", ""));

                                    // The debit total is raised for every item in range, even if
                                    // no header is found below.
                                    totalBedehkar += Convert.ToInt64(item_temp.hazine_item_value.Replace(",", ""));

                                    //Check hazine tafsili
                                    int HazinehTafsiliID = 0;
                                    // The header is found by sanad_code equal to the voucher's
                                    // resID and is queried once per item. Without a header only
                                    // the debit side of the item is posted.
                                    var hazine = from x in db_linq.Tb_Hazines where x.sanad_code == item_sanad.resID select x;
                                    if (hazine.Count() > 0)
                                    {
                                        // A cash header, compared with its literal here, credits
                                        // the tafsili of its Tb_Hesab. Any other pay_type credits
                                        // the header's own tafsili_id.
                                        if (hazine.FirstOrDefault().pay_type == "نقد")
                                            HazinehTafsiliID = hazine.FirstOrDefault().Tb_Hesab.tafsili_id;
                                        else
                                            HazinehTafsiliID = hazine.FirstOrDefault().tafsili_id;
                                        // The credit upsert uses the item's value, so the credit
                                        // side is built item by item and matches the debits posted
                                        // above.
                                        var result2 = Items.Where(x => x.TafsiliId == HazinehTafsiliID).ToList();
                                        if (result2.Count() == 0)
                                        {
                                            Items.Add(new Model_GozaresheTarafeHesab()
                                            {
                                                TafsiliId = HazinehTafsiliID,
                                                meghdar_bed = 0,
                                                meghdar_bes = Convert.ToInt32(item_temp.hazine_item_value.Replace(",", ""))
                                            });
                                        }
                                        else
                                            result2.Single().meghdar_bes += Convert.ToInt32(item_temp.hazine_item_value.Replace(",", ""));

                                        // The credit total is raised only inside the header check,
                                        // so it can fall short of the debit total when headers are
                                        // missing.
                                        totalBestankar += Convert.ToInt64(item_temp.hazine_item_value.Replace(",", ""));
                                    }
                                }
                                break;

                            case ("هزینه_پی"):
                                // Payment rows carry no counterparty field, so membership is
                                // decided through the items of the expense they pay.
                                var hazinePayment = from x in db_linq.Tb_Hazine_Payments where x.hazine_payment_id == item_sanad.resID select x;
                                if (hazinePayment.Count() > 0)
                                {
                                    // Skipped outside the date range, using hazine_payment_date.
                                    int sanadDate = int.Parse(hazinePayment.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    var paymentItems = from x in db_linq.Tb_Hazine_Items where x.hazine_id == hazinePayment.FirstOrDefault().hazine_id select x;
                                    if (paymentItems.Count() > 0)
                                    {
                                        // The payment counts if any item of its expense names this
                                        // counterparty. The whole payment value is then posted,
                                        // not a share per contact.
                                        var allcontacts = paymentItems.Select(s => s.contact_id).ToArray();
                                        if (allcontacts.Contains(TarafHesabID))
                                        {
                                            // The debit tafsili is the expense header's
                                            // tafsili_id, found by sanad_code equal to the
                                            // payment's hazine_id. With no header, nothing is
                                            // posted.
                                            var hazine = from x in db_linq.Tb_Hazines where x.sanad_code == hazinePayment.FirstOrDefault().hazine_id select x;
                                            if (hazine.Count() > 0)
                                            {
                                                int TafsiliID = hazine.FirstOrDefault().tafsili_id;

                                                var result = Items.Where(x => x.TafsiliId == TafsiliID).ToList();
                                                if (result.Count() == 0)
                                                {
                                                    Items.Add(new Model_GozaresheTarafeHesab()
                                                    {
                                                        TafsiliId = TafsiliID,
                                                        meghdar_bed = Convert.ToInt32(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", "")),
                                                        meghdar_bes = 0
                                                    });
                                                }
                                                else
                                                    result.Single().meghdar_bed += Convert.ToInt32(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));

                                                // The debit total is raised by the full payment
                                                // value.
                                                totalBedehkar += Convert.ToInt64(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));

                                                // The credit side is posted only when
                                                // hazine_payment_type differs from the literal
                                                // compared here. Otherwise this voucher adds only to
                                                // the debit side and the debit total.
                                                if (hazinePayment.FirstOrDefault().hazine_payment_type != "نقدی")
                                                {
                                                    // TafsiliID is reused here and now holds the
                                                    // payment's own tafsili_id for the credit upsert.
                                                    TafsiliID = hazinePayment.FirstOrDefault().tafsili_id;
                                                    var result2 = Items.Where(x => x.TafsiliId == TafsiliID).ToList();
                                                    if (result2.Count() == 0)
                                                    {
                                                        Items.Add(new Model_GozaresheTarafeHesab()
                                                        {
                                                            TafsiliId = TafsiliID,
                                                            meghdar_bed = 0,
                                                            meghdar_bes = Convert.ToInt32(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", ""))
                                                        });
                                                    }
                                                    else
                                                        result2.Single().meghdar_bes += Convert.ToInt32(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));

                                                    // The credit total is raised only in this branch.
                                                    totalBestankar += Convert.ToInt64(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));
                                                }
                                            }
                                        }
                                    }
                                }
                                break;

                            case ("هزینه_چک"):
                                // Same membership test as the previous case, but without a header
                                // lookup and with the tafsili sides taken from the payment itself.
                                var chekPayment = from x in db_linq.Tb_Hazine_Payments where x.hazine_payment_id == item_sanad.resID select x;
                                if (chekPayment.Count() > 0)
                                {
                                    // Skipped outside the date range.
                                    int sanadDate = int.Parse(chekPayment.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    var paymentItems = from x in db_linq.Tb_Hazine_Items where x.hazine_id == chekPayment.FirstOrDefault().hazine_id select x;
                                    if (paymentItems.Count() > 0)
                                    {
                                        // The counterparty must appear among the contact_ids of
                                        // the paid expense's items.
                                        var allcontacts = paymentItems.Select(s => s.contact_id).ToArray();
                                        if (allcontacts.Contains(TarafHesabID))
                                        {
                                            // The debit goes to the payment's tafsili_id.
                                            int TafsiliID = chekPayment.FirstOrDefault().tafsili_id;
                                            var result = Items.Where(x => x.TafsiliId == TafsiliID).ToList();
                                            if (result.Count() == 0)  //count == 0
                                            {
                                                Items.Add(new Model_GozaresheTarafeHesab()
                                                {
                                                    TafsiliId = chekPayment.FirstOrDefault().tafsili_id,
                                                    meghdar_bed = Convert.ToInt32(chekPayment.FirstOrDefault().hazine_payment_value.Replace(",", "")),
                                                    meghdar_bes = 0
                                                });
                                            }
                                            else
                                                result.Single().meghdar_bed += Convert.ToInt32(chekPayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));

                                            // The debit total is raised by the full payment value.
                                            totalBedehkar += Convert.ToInt64(chekPayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));

                                            // The credit goes to the tafsili of the payment's
                                            // linked Tb_Hesab.
                                            TafsiliID = chekPayment.FirstOrDefault().Tb_Hesab.tafsili_id;
                                            var result2 = Items.Where(x => x.TafsiliId == TafsiliID).ToList();
                                            if (result2.Count() == 0)  //count == 0
                                            {
                                                Items.Add(new Model_GozaresheTarafeHesab()
                                                {
                                                    TafsiliId = chekPayment.FirstOrDefault().Tb_Hesab.tafsili_id,
                                                    meghdar_bed = 0,
                                                    meghdar_bes = Convert.ToInt32(chekPayment.FirstOrDefault().hazine_payment_value.Replace(",", ""))
                                                });
                                            }
                                            else
                                                result2.Single().meghdar_bes += Convert.ToInt32(chekPayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));

                                            // The credit total is raised by the same value.
                                            totalBestankar += Convert.ToInt64(chekPayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));
                                        }
                                    }
                                }
                                break;
                            case ("سنددستی"):
                                // Same header lookup and date rule as the student-mode manual
                                // case.
                                var SanadDasti = from x in db_linq.Tb_ManualSanads where x.manualsanad_id == item_sanad.resID && x.year_id == PublicClass.CurYearID select x;
                                if (SanadDasti.Count() > 0)
                                {
                                    // One header date governs every row of the voucher.
                                    int sanadDate = int.Parse(SanadDasti.FirstOrDefault().sanad_date.Replace("/", ""));
                                    if (sanadDate < startDate || sanadDate > endDate)
                                        break;

                                    // In this mode, manual vouchers add to totalBedehkar and
                                    // totalBestankar, as the expense cases above do for the
                                    // amounts they put in the rows.
                                    var Bedehkaran = from x in db_linq.Tb_ManualSanad_Bedehkars where x.taraf_hesab_type == 1 && x.manualsanad_id == item_sanad.resID && x.taraf_hesab_id == TarafHesabID.ToString() select x;

                                    // taraf_hesab_type 1 selects the rows for a counterparty,
                                    // against type 3 for a student. Only rows naming this
                                    // counterparty are posted.
                                    foreach (var row in Bedehkaran)
                                    {
                                        // For hesab_type 1 or 2 the tafsili of the linked Tb_Hesab
                                        // replaces the row's tafsili_id.
                                        int BedTafsiliCode = row.tafsili_id;
                                        if (row.hesab_type == 1 || row.hesab_type == 2)
                                            BedTafsiliCode = row.Tb_Hesab.tafsili_id;

                                        var result = Items.Where(x => x.TafsiliId == BedTafsiliCode).ToList();
                                        if (result.Count() == 0)
                                        {
                                            Items.Add(new Model_GozaresheTarafeHesab()
                                            {
                                                TafsiliId = BedTafsiliCode,
                                                meghdar_bed = Convert.ToInt32(row.row_value.Replace(",", "")),
                                                meghdar_bes = 0
                                            });
                                        }
                                        else
                                            result.Single().meghdar_bed += Convert.ToInt32(row.row_value.Replace(",", ""));

                                        // Each debit row raises the total by its own amount.
                                        totalBedehkar += Convert.ToInt64(row.row_value.Replace(",", ""));
                                    }

                                    // Credit rows use the same filter as the debit rows.
                                    var Bestankaran = from x in db_linq.Tb_ManualSanad_Bestankars where x.taraf_hesab_type == 1 && x.manualsanad_id == item_sanad.resID && x.taraf_hesab_id == TarafHesabID.ToString() select x;
                                    foreach (var row in Bestankaran)
                                    {
                                        // The same hesab_type rule applies to credit rows.
                                        int BesTafsiliCode = row.tafsili_id;
                                        if (row.hesab_type == 1 || row.hesab_type == 2)
                                            BesTafsiliCode = row.Tb_Hesab.tafsili_id;

                                        // Credit upsert into Items.
                                        var result = Items.Where(x => x.TafsiliId == BesTafsiliCode).ToList();
                                        if (result.Count() == 0)
                                        {
                                            Items.Add(new Model_GozaresheTarafeHesab()
                                            {
                                                TafsiliId = BesTafsiliCode,
                                                meghdar_bed = 0,
                                                meghdar_bes = Convert.ToInt32(row.row_value.Replace(",", ""))
                                            });
                                        }
                                        else
                                            result.Single().meghdar_bes += Convert.ToInt32(row.row_value.Replace(",", ""));

                                        // Each credit row raises the total by its own amount.
                                        totalBestankar += Convert.ToInt64(row.row_value.Replace(",", ""));
                                    }
                                }
                                break;
                        }
                        // Keeps the window responsive while this loop runs.
                        System.Windows.Forms.Application.DoEvents();
                        // Advances once per voucher, matched or not.
                        progressBar1.Value++;
                    }
                }

                // OrderBy is deferred, so the Count() calls and the foreach below each sort Items
                // again. The sort puts records in ascending TafsiliId order.
                var Itemsb = Items.OrderBy(x => x.TafsiliId);
                #region Fill xml File
                // The empty check runs before the moein exclusion. If every entry belongs to the
                // excluded moein, the report is still built, but its file has no records.
                if (Itemsb.Count() == 0)
                {
                    MessageBox.Show(".هیچ موردی جهت ساخت گزارش یافت نشد", "هشدار", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                    progressBar1.Visible = false;
                    return;
                }
                else
                {
                    // The bar is reused for the XML loop, sized by the number of sorted entries.
                    progressBar1.Value = 0;
                    progressBar1.Maximum = Itemsb.Count();
                    progressBar1.Visible = true;
                    // XmlTextWriter creates or overwrites the file at XMLFilePath with UTF-8
                    // encoding. The file stays open until Close below.
                    var xmlDoc = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                    xmlDoc.WriteStartDocument();
                    // A single root element wraps all record elements.
                    xmlDoc.WriteStartElement("root");
                    foreach (var item in Itemsb)
                    {
                        // Both branches write the same record layout. formType 1 matches neither,
                        // so no records are written in that mode.
                        if (frm_lookup.formType == 0)
                        {
                            // Entries whose TafsiliId belongs to the moein chosen in the dialog
                            // are left out of the report, but they were still counted in the
                            // totals.
                            if (tafhesab.ToArray().Contains(item.TafsiliId))
                                continue;

                            // The attribute names are kept as they stand: SanadCode carries
                            // tafsili_code and strDate carries tafsili_title. The template reads
                            // the data by these names.
                            xmlDoc.WriteStartElement("record");
                            // A TafsiliId with no Tb_Tafsilis row still gets a record, with "-" in
                            // both identifying attributes.
                            var tafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == item.TafsiliId).FirstOrDefault();
                            if (tafsili == null)
                            {
                                xmlDoc.WriteAttributeString("SanadCode", "-");
                                xmlDoc.WriteAttributeString("strDate", "-");
                            }
                            else
                            {
                                xmlDoc.WriteAttributeString("SanadCode", tafsili.tafsili_code.ToString());
                                xmlDoc.WriteAttributeString("strDate", tafsili.tafsili_title.ToString());
                            }
                            // strTime always gets this constant text.
                            xmlDoc.WriteAttributeString("strTime", "hazf mishe");
                            // The gross debit and credit sums are written as text formatted by
                            // SetMonyStyle.
                            xmlDoc.WriteAttributeString("strHBedehkar", new NumberEngine().SetMonyStyle(item.meghdar_bed.ToString()));
                            xmlDoc.WriteAttributeString("strHBestankar", new NumberEngine().SetMonyStyle(item.meghdar_bes.ToString()));
                            // Only one side carries the balance. Example: meghdar_bed 800 and
                            // meghdar_bes 200 give strDescription 600 and strMBedehkar "0". With
                            // 200 and 800, strDescription is "0" and strMBedehkar is 600. Equal
                            // sums give strDescription "0" and a formatted zero.
                            if (item.meghdar_bed > item.meghdar_bes)
                            {
                                xmlDoc.WriteAttributeString("strDescription", new NumberEngine().SetMonyStyle((item.meghdar_bed - (item.meghdar_bes)).ToString()));
                                xmlDoc.WriteAttributeString("strMBedehkar", "0");
                            }
                            else
                            {
                                xmlDoc.WriteAttributeString("strDescription", "0");
                                xmlDoc.WriteAttributeString("strMBedehkar", new NumberEngine().SetMonyStyle((item.meghdar_bes - (item.meghdar_bed)).ToString()));
                            }
                            // strMBestankar is always "-".
                            xmlDoc.WriteAttributeString("strMBestankar", "-".ToString());
                            xmlDoc.WriteEndElement();
                        }
                        else if (frm_lookup.formType != 1)
                        {
                            // Same exclusion rule as the student branch.
                            if (tafhesab.ToArray().Contains(item.TafsiliId))
                                continue;

                            // Same record layout as the student branch, so the template can read
                            // either mode's output.
                            xmlDoc.WriteStartElement("record");
                            var tafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == item.TafsiliId).FirstOrDefault();
                            if (tafsili == null)
                            {
                                xmlDoc.WriteAttributeString("SanadCode", "-");
                                xmlDoc.WriteAttributeString("strDate", "-");
                            }
                            else
                            {
                                xmlDoc.WriteAttributeString("SanadCode", tafsili.tafsili_code.ToString());
                                xmlDoc.WriteAttributeString("strDate", tafsili.tafsili_title.ToString());
                            }
                            xmlDoc.WriteAttributeString("strTime", "hazf mishe");
                            xmlDoc.WriteAttributeString("strHBedehkar", new NumberEngine().SetMonyStyle(item.meghdar_bed.ToString()));
                            xmlDoc.WriteAttributeString("strHBestankar", new NumberEngine().SetMonyStyle(item.meghdar_bes.ToString()));
                            // The same one-sided balance rule applies here.
                            if (item.meghdar_bed > item.meghdar_bes)
                            {
                                xmlDoc.WriteAttributeString("strDescription", new NumberEngine().SetMonyStyle((item.meghdar_bed - (item.meghdar_bes)).ToString()));
                                xmlDoc.WriteAttributeString("strMBedehkar", "0");
                            }
                            else
                            {
                                xmlDoc.WriteAttributeString("strDescription", "0");
                                xmlDoc.WriteAttributeString("strMBedehkar", new NumberEngine().SetMonyStyle((item.meghdar_bes - (item.meghdar_bed)).ToString()));
                            }
                            xmlDoc.WriteAttributeString("strMBestankar", "-".ToString());
                            xmlDoc.WriteEndElement();
                        }
                        // Keeps the UI responsive while records are written.
                        System.Windows.Forms.Application.DoEvents();
                        progressBar1.Value++;
                    }
                    // The root must be closed and the writer closed, which flushes it, before the
                    // report reads the data.
                    xmlDoc.WriteEndElement();
                    xmlDoc.WriteEndDocument();
                    xmlDoc.Close();
                    progressBar1.Visible = false;
                }
                #endregion

                #region Set ReoprtPath

                // The template is written to the user's Templates special folder under a fixed
                // name.
                string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                filePath = filePath + "\\TarafeHesab.frx";

                // Resurcefile holds the template bytes embedded as a resource.
                Resurcefile = Properties.Resources.TarafeHesab;
                try
                {
                    // The template file is overwritten on every run. Failures from this point on,
                    // disk errors included, end in the catch below.
                    File.WriteAllBytes(filePath, Resurcefile);

                    Report instance = new Report();
                    // This mainly guards the load after the write just above.
                    if (File.Exists(filePath))
                    {
                        instance.Load(filePath);
                        // The template's XML data source is set through strCon to tmp.xml in the
                        // startup folder. The records written above reach the report only if
                        // XMLFilePath names that same file.
                        instance.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                        instance.SetParameterValue("strSchool", CustomerInfo.SchoolName);
                        // Modes 0 and 1 both take the name from txt_Student, and every other mode
                        // takes it from txt_TarafeHesab.
                        if (frm_lookup.formType == 0)
                        {
                            instance.SetParameterValue("strName", frm_lookup.txt_Student.Text);
                        }
                        else if (frm_lookup.formType == 1)
                        {
                            instance.SetParameterValue("strName", frm_lookup.txt_Student.Text);
                        }
                        else
                        {
                            instance.SetParameterValue("strName", frm_lookup.txt_TarafeHesab.Text);
                        }
                        // The date texts are passed as typed, with their slashes.
                        instance.SetParameterValue("strStartDate", frm_lookup.txt_Sandogh_StartDate.Text);
                        instance.SetParameterValue("strEndDate", frm_lookup.txt_Sandogh_EndDate.Text);
                        // The totals are formatted through the NumEng field, not a new
                        // NumberEngine.
                        instance.SetParameterValue("totalBed", NumEng.SetMonyStyle(totalBedehkar.ToString()));
                        instance.SetParameterValue("totalBes", NumEng.SetMonyStyle(totalBestankar.ToString()));
                    }
                    else
                    {
                        // Reached only if the file just written cannot be found.
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Prepare builds the pages from the data. The preview must be assigned before
                    // Show, so that the pages go into previewControl1.
                    instance.Prepare();
                    instance.Preview = previewControl1;
                    instance.Show();
                    previewControl1.ToolbarVisible = true;
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown. The XML file written above is left in
                    // place.
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion
            }
        }
        #endregion
    }
}
