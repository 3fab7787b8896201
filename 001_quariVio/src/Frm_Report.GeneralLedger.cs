/*
 * Builds a ledger report for one chosen account at kol, moein or tafsili level over a date range.
 * Menu_Kol_Click first checks the licence level and the user's permission, then reads its filter
 * from a modal Frm_ReportFilter6 and turns the chosen account into a list of tafsili ids. It then
 * walks the Tb_SanadNumbers rows, branching on sanadType to load each sanad's source record
 * through db_linq. For every side of that record whose tafsili id is in the list and whose date is
 * in range, it adds a debit or credit row to ReportData and updates the running totals SumOfBed
 * and SumOfBes. The rows are sorted and written as XML records carrying a running balance. A
 * FastReport template is then extracted from resources, given the totals and filter text as
 * parameters, and shown in previewControl1.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using System.Data.Linq;
using System.Xml;
using quariVio.Models;
using FastReport;
using quariVio;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        #region Menu 5
        #region Kol
        /// <summary>
        /// The steps have a fixed order: access gates, then the filter dialog, then collecting ids,
        /// then scanning sanads, then ordering, then writing XML, then the report. Every exit
        /// before the XML step returns without touching XMLFilePath or the template file. The
        /// method writes the form field ReportType and the shared Resurcefile field, and it moves
        /// progressBar1 through two separate passes.
        /// </summary>
        private void Menu_Kol_Click(object sender, EventArgs e)
        {
            // The licence gate comes first, so a licence below level 5 never reaches the
            // permission check or the database. The message box is modal, and the method returns
            // right after it.
            if (CustomerInfo.AppLevel < 5)
            { MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد" + "\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
            // The permission check runs for the current PublicClass.UserName with the fixed
            // arguments 8, 40 and false. When it returns false, the user gets a warning and no
            // filter dialog opens.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 40, false)) { MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }

            // A new filter form is created on each click, so no earlier selection carries over.
            // Every later input is read from this form's controls after it closes: both dates, the
            // level radio buttons, the combo boxes, their parallel id lists, CB_PreviousYear and
            // CBox_Order.
            Frm_ReportFilter6 frm1 = new Frm_ReportFilter6();
            // ShowDialog blocks until the filter form closes. Its controls are still readable
            // afterwards because frm1 stays referenced for the rest of the method.
            frm1.ShowDialog();

            // The filter form sets selected only when the user confirms. If the dialog is
            // cancelled or closed, the method ends here before any query runs.
            if (frm1.selected == false)
                return;

            // Both totals are long because every amount is stored as a comma-grouped digit string.
            // Each one is turned into a whole number with Convert.ToInt64 after the commas are
            // removed. For example, "1,250,000" becomes 1250000.
            long SumOfBed = 0;
            long SumOfBes = 0;
            // Removing the slashes turns a date text in the form yyyy/mm/dd into the integer
            // yyyymmdd. Each record date gets the same treatment, so a plain integer comparison
            // against these two bounds is a range check that includes both ends. int.Parse throws
            // a FormatException if anything other than digits is left.
            int Date_StartDate = int.Parse(frm1.txt_StartDate.Text.Replace("/", ""));
            int Date_EndDate = int.Parse(frm1.txt_EndDate.Text.Replace("/", ""));

            // This list is the only test of whether a record side belongs to the report. If it
            // stays empty, for example because the chosen moein has no tafsili accounts, the scan
            // below adds no rows and the method ends at the "no item" warning.
            List<int> TafsiliIDs = new List<int>();
            // The chosen combo box's display text is passed to the report as the strHesab
            // parameter.
            string hesabName = "";

            // Exactly one of three levels applies. RB_Kol gathers every tafsili under every moein
            // of the kol, RB_Moein gathers every tafsili of one moein, and the final else uses a
            // single tafsili.
            if (frm1.RB_Kol.Checked == true)
            {
                ReportType = "گزارش حساب کل";
                hesabName = frm1.CBox_Kol.Text;
                // Kol_IDs is indexed in step with the combo box items. If nothing is selected,
                // SelectedIndex is -1 and the indexer throws.
                int kID = frm1.Kol_IDs[frm1.CBox_Kol.SelectedIndex];
                // moein stays an unexecuted query. It is nested inside the tafsili query through
                // Contains, so both run together when the foreach below enumerates tafsili and
                // fill TafsiliIDs.
                var moein = db_linq.Tb_Moeins.Where(x => x.kol_id == kID).Select(f => f.moein_id);
                var tafsili = db_linq.Tb_Tafsilis.Where(x => moein.Contains(x.moein_id));
                foreach (var i in tafsili) TafsiliIDs.Add(i.tafsili_id);
            }
            else if (frm1.RB_Moein.Checked == true)
            {
                ReportType = "گزارش حساب معین";
                hesabName = frm1.CBox_Moein.Text;
                // Moein_IDs is indexed in step with CBox_Moein in the same way that Kol_IDs pairs
                // with CBox_Kol.
                int mID = frm1.Moein_IDs[frm1.CBox_Moein.SelectedIndex];
                var tafsili = db_linq.Tb_Tafsilis.Where(x => x.moein_id == mID);
                foreach (var i in tafsili) TafsiliIDs.Add(i.tafsili_id);
            }
            else
            {
                ReportType = "گزارش حساب تفصیلی";
                hesabName = frm1.CBox_Tafsili.Text;
                // At tafsili level there is no database lookup here. The list gets exactly the one
                // id that pairs with the combo box selection.
                TafsiliIDs.Add(frm1.Tafsili_IDs[frm1.CBox_Tafsili.SelectedIndex]);
            }

            // The array is built once so that every Contains test in the scan below is an
            // in-memory lookup over a fixed set of ids.
            int[] myTafsiliIDs = TafsiliIDs.ToArray();
            // AsEnumerable moves the following Where into memory, so the year test runs over rows
            // the enumeration brings back rather than inside the database query.
            var item_sanads = db_linq.Tb_SanadNumbers.AsEnumerable();
            // When CB_PreviousYear is checked, sanads from every year are scanned. Otherwise only
            // rows whose year_id equals PublicClass.CurYearID are scanned. The date range still
            // applies in both cases.
            if (!frm1.CB_PreviousYear.Checked) item_sanads = item_sanads.Where(x => x.year_id == PublicClass.CurYearID);
            progressBar1.Value = 0;
            // Maximum is the number of sanad rows. The loop increments Value once per row at its
            // end, whether or not that row produced any report lines, so the bar reaches Maximum
            // exactly.
            progressBar1.Maximum = item_sanads.Count();
            progressBar1.Visible = true;

            // STime is declared outside the loop but is set and read only in the Variz branch. The
            // other branches parse their dates into their own locals.
            int STime = 0;
            // Each Model_ReportDaftarKol keeps its amounts as text, with Bedehkar or Bestankar set
            // to "0" for the unused side. The XML step later parses these texts again to build the
            // running balance.
            List<Model_ReportDaftarKol> ReportData = new List<Model_ReportDaftarKol>();
            foreach (var item_sanad in item_sanads)
            {
                // The branch is picked by the exact sanadType text. A sanad whose type matches no
                // case adds nothing but still moves the progress bar. In every case resID points
                // to the source record in a different table.
                switch (item_sanad.sanadType)
                {
                    #region Variz
                    // Variz can add up to three rows for one sanad. The credit side comes from
                    // fromHesab, and variz_type decides how fromHesab is read. The debit side
                    // always resolves hesab_id through Tb_Hesabs. When both sides fall inside the
                    // chosen account, the two amounts cancel in the running balance.
                    case "واریز":
                        {
                            // resID is nullable. Comparing it to the key inside the Where means a
                            // null resID matches no row, so Count() is 0 and the branch adds
                            // nothing.
                            int? id = item_sanad.resID;
                            var variz = db_linq.Tb_Varizs.Where(x => x.variz_id == id);
                            if (variz.Count() > 0)
                            {
                                // The in-range test uses the date stored on the Variz record, not
                                // any date on the sanad row itself.
                                STime = int.Parse(variz.FirstOrDefault().variz_date.Replace("/", ""));
                                if (STime >= Date_StartDate && STime <= Date_EndDate)
                                {
                                    // Only variz_type equal to 1 treats fromHesab as a Tb_Hesabs
                                    // key. A null type or any other value falls into the else
                                    // branch, where fromHesab is compared directly as a tafsili
                                    // id.
                                    int? vType = variz.FirstOrDefault().variz_type;
                                    if (vType == 1)
                                    {
                                        var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == variz.FirstOrDefault().fromHesab);
                                        // If fromHesab matches no Tb_Hesabs row, no credit row is
                                        // added, but the debit side below is still checked.
                                        if (hesab.Count() > 0)
                                        {
                                            if (myTafsiliIDs.Contains(hesab.FirstOrDefault().tafsili_id))
                                            {
                                                SumOfBed += 0;
                                                // The total uses the numeric value after commas are
                                                // removed, while the row keeps the original text.
                                                // For example, "2,000,000" adds 2000000 to SumOfBes
                                                // and is shown as "2,000,000".
                                                SumOfBes += Convert.ToInt64(variz.FirstOrDefault().variz_value.Replace(",", ""));

                                                ReportData.Add(new Model_ReportDaftarKol
                                                {
                                                    SanadNumber = item_sanad.sanadNum,
                                                    SanadDate = variz.FirstOrDefault().variz_date,
                                                    SanadTime = "00:00:00",
                                                    Bedehkar = "0",
                                                    Bestankar = variz.FirstOrDefault().variz_value,
                                                    SanadDesc = variz.FirstOrDefault().tozihat,
                                                });
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // In this branch fromHesab itself must equal one of the
                                        // collected tafsili ids. No account lookup happens.
                                        if (myTafsiliIDs.Contains(variz.FirstOrDefault().fromHesab))
                                        {
                                            SumOfBed += 0;
                                            SumOfBes += Convert.ToInt64(variz.FirstOrDefault().variz_value.Replace(",", ""));

                                            ReportData.Add(new Model_ReportDaftarKol
                                            {
                                                SanadNumber = item_sanad.sanadNum,
                                                SanadDate = variz.FirstOrDefault().variz_date,
                                                SanadTime = "00:00:00",
                                                Bedehkar = "0",
                                                Bestankar = variz.FirstOrDefault().variz_value,
                                                SanadDesc = variz.FirstOrDefault().tozihat,
                                            });
                                        }
                                    }

                                    //--Bed
                                    var hesab2 = db_linq.Tb_Hesabs.Where(x => x.hesab_id == variz.FirstOrDefault().hesab_id);
                                    // The debit side runs whatever variz_type is. Its hesab_id is
                                    // always resolved to a tafsili id through Tb_Hesabs.
                                    if (hesab2.Count() > 0)
                                    {
                                        if (myTafsiliIDs.Contains(hesab2.FirstOrDefault().tafsili_id))
                                        {
                                            SumOfBed += Convert.ToInt64(variz.FirstOrDefault().variz_value.Replace(",", ""));
                                            SumOfBes += 0;

                                            ReportData.Add(new Model_ReportDaftarKol
                                            {
                                                SanadNumber = item_sanad.sanadNum,
                                                SanadDate = variz.FirstOrDefault().variz_date,
                                                SanadTime = "00:00:00",
                                                Bedehkar = variz.FirstOrDefault().variz_value,
                                                Bestankar = "0",
                                                SanadDesc = variz.FirstOrDefault().tozihat,
                                            });
                                        }
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    #region RegStudent
                    // For a registration sanad the amount is not read from the record. It is
                    // computed from the student code, the constant 3 and the record's year_id.
                    // This gives one value that is used for both the debit side and the credit
                    // side.
                    case "ثبت نام":
                        {

                            int? id = item_sanad.resID;
                            // Registration records are found by regsanad_id, and their date for
                            // the range test is sanad_date.
                            var register = db_linq.Tb_RegSanads.Where(x => x.regsanad_id == id);
                            if (register.Count() > 0)
                            {
                                int rTime = int.Parse(register.FirstOrDefault().sanad_date.Replace("/", ""));
                                if (rTime >= Date_StartDate && rTime <= Date_EndDate)
                                {
                                    var student = db_linq.Tb_Students.Where(x => x.student_code == register.FirstOrDefault().student_code);

                                    // Value is a double. Convert.ToInt64 rounds it to the nearest
                                    // whole number, with halves going to the even neighbour. The
                                    // row shows SetMonyStyle applied to Value.ToString(), so the
                                    // displayed text and the added total come from the same
                                    // number.
                                    double Value = new Shahrieh().GetStudent_Shahrieh_Value(register.FirstOrDefault().student_code, 3, register.FirstOrDefault().year_id);

                                    // bedehkar_id and bestankar_id are compared independently. If
                                    // both are in the set, the sanad adds one debit row and one
                                    // credit row of equal size.
                                    if (myTafsiliIDs.Contains(register.FirstOrDefault().bedehkar_id))
                                    {
                                        SumOfBed += Convert.ToInt64(Value);
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = register.FirstOrDefault().sanad_date,
                                            SanadTime = "00:00:00",
                                            Bedehkar = new NumberEngine().SetMonyStyle(Value.ToString()),
                                            Bestankar = "0",
                                            SanadDesc = "ثبت نام دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family
                                        });
                                    }

                                    if (myTafsiliIDs.Contains(register.FirstOrDefault().bestankar_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(Value);

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = register.FirstOrDefault().sanad_date,
                                            SanadTime = "00:00:00",
                                            Bedehkar = "0",
                                            Bestankar = new NumberEngine().SetMonyStyle(Value.ToString()),
                                            SanadDesc = "ثبت نام دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family
                                        });
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    #region Shahrieh
                    // A tuition payment is matched by shahrieh_code. The debit side is the account
                    // that received the money, and the credit side is the payment's own
                    // tafsili_id.
                    case "شهریه":
                        {
                            int? id = item_sanad.resID;
                            var payment = db_linq.Tb_Payments.Where(x => x.shahrieh_code == id);
                            if (payment.Count() > 0)
                            {
                                int pTime = int.Parse(payment.FirstOrDefault().pay_date.Replace("/", ""));
                                if (pTime >= Date_StartDate && pTime <= Date_EndDate)
                                {
                                    var student = db_linq.Tb_Students.Where(x => x.student_code == payment.FirstOrDefault().student_code);

                                    // The receiving side depends on pay_type. If it contains the
                                    // check marker text, the check's holding tafsili
                                    // (chek_tafsili_id) is used. Otherwise the tafsili of the
                                    // Tb_Hesabs row for hesab_id is used.
                                    int tarafId = 0;
                                    if (payment.FirstOrDefault().pay_type.Contains("چک"))
                                        tarafId = payment.FirstOrDefault().chek_tafsili_id;
                                    else
                                    {
                                        // hesab_id is nullable, and .Value throws
                                        // InvalidOperationException when it is null. So a
                                        // non-check payment must carry a hesab_id to get through
                                        // this branch.
                                        var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == payment.FirstOrDefault().hesab_id.Value);
                                        tarafId = hesab.FirstOrDefault().tafsili_id;
                                    }

                                    // tarafId starts at 0 and is always overwritten by one of the
                                    // two branches above, so the 0 is never what gets compared.
                                    if (myTafsiliIDs.Contains(tarafId))
                                    {
                                        SumOfBed += Convert.ToInt64(payment.FirstOrDefault().pay_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = payment.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "پرداخت شهریه_دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = payment.FirstOrDefault().pay_value,
                                            Bestankar = "0"
                                        });
                                    }

                                    // The credit side uses the payment's tafsili_id, whatever the
                                    // payment type.
                                    if (myTafsiliIDs.Contains(payment.FirstOrDefault().tafsili_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(payment.FirstOrDefault().pay_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = payment.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "پرداخت شهریه_دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = "0",
                                            Bestankar = payment.FirstOrDefault().pay_value
                                        });
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    #region Shahrieh Chek
                    // A tuition check collection reuses the Tb_Payments row found by
                    // shahrieh_code. The bank account tafsili is debited and the check holding
                    // tafsili is credited. This is the mirror of the check branch in the tuition
                    // case above.
                    case "شهریه_چک":
                        {
                            int? id = item_sanad.resID;
                            var shahrieh = db_linq.Tb_Payments.Where(x => x.shahrieh_code == id);
                            if (shahrieh.Count() > 0)
                            {
                                int sTime = int.Parse(shahrieh.FirstOrDefault().pay_date.Replace("/", ""));
                                if (sTime >= Date_StartDate && sTime <= Date_EndDate)
                                {
                                    var student = db_linq.Tb_Students.Where(x => x.student_code == shahrieh.FirstOrDefault().student_code);

                                    // No pay_type test is made here. The account lookup always
                                    // goes through hesab_id.Value, so this sanad type expects a
                                    // hesab_id to be present.
                                    var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == shahrieh.FirstOrDefault().hesab_id.Value);
                                    if (myTafsiliIDs.Contains(hesab.FirstOrDefault().tafsili_id))
                                    {
                                        SumOfBed += Convert.ToInt64(shahrieh.FirstOrDefault().pay_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = shahrieh.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "وصول چک پرداخت شهریه_دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = shahrieh.FirstOrDefault().pay_value,
                                            Bestankar = "0"
                                        });
                                    }

                                    // Crediting chek_tafsili_id clears the amount that the tuition
                                    // case debited to the same tafsili when the check was
                                    // received.
                                    if (myTafsiliIDs.Contains(shahrieh.FirstOrDefault().chek_tafsili_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(shahrieh.FirstOrDefault().pay_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = shahrieh.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "وصول چک پرداخت شهریه_دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = "0",
                                            Bestankar = shahrieh.FirstOrDefault().pay_value
                                        });
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    #region DaramadStudent
                    // For a daramad sanad the stored daramad_value is treated as a per-student
                    // amount. It is multiplied by the number of Tb_daramadStudent_interfaces rows
                    // with the same daramad_id.
                    case "درآمد":
                        {
                            int? id = item_sanad.resID;
                            var daramads = db_linq.Tb_daramads.Where(x => x.daramad_id == id);
                            if (daramads.Count() > 0)
                            {
                                int dTime = int.Parse(daramads.FirstOrDefault().daramad_date.Replace("/", ""));
                                if (dTime >= Date_StartDate && dTime <= Date_EndDate)
                                {
                                    // DStu is counted only. If no student rows are linked, the
                                    // value becomes 0, but rows showing "0" are still added when a
                                    // side matches.
                                    var DStu = db_linq.Tb_daramadStudent_interfaces.Where(x => x.daramad_id == id);
                                    // For example, a daramad_value of "150,000" with 4 linked
                                    // students gives 600000. Both sides use this product, and the
                                    // row shows it through NumEng.SetMonyStyle.
                                    double value = Convert.ToDouble(daramads.FirstOrDefault().daramad_value.Replace(",", "")) * DStu.Count();

                                    if (myTafsiliIDs.Contains(daramads.FirstOrDefault().bedehkar_id))
                                    {
                                        SumOfBed += Convert.ToInt64(value);
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = daramads.FirstOrDefault().daramad_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = daramads.FirstOrDefault().daramad_desc,
                                            Bedehkar = NumEng.SetMonyStyle(value.ToString()),
                                            Bestankar = "0",
                                        });
                                    }

                                    if (myTafsiliIDs.Contains(daramads.FirstOrDefault().bestankar_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(value);

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = daramads.FirstOrDefault().daramad_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = daramads.FirstOrDefault().daramad_desc,
                                            Bedehkar = "0",
                                            Bestankar = NumEng.SetMonyStyle(value.ToString()),
                                        });
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region DaramadOthers
                    // The Tarh branch has the same shape as the tuition branch but reads
                    // Tb_daramad_payments by pay_id. The receiving side depends on the check
                    // marker in pay_type, and the credit side is the payment's tafsili_id.
                    case "طرح":
                        {
                            int? id = item_sanad.resID;
                            var tarh = db_linq.Tb_daramad_payments.Where(x => x.pay_id == id);
                            if (tarh.Count() > 0)
                            {
                                int tTime = int.Parse(tarh.FirstOrDefault().pay_date.Replace("/", ""));
                                if (tTime >= Date_StartDate && tTime <= Date_EndDate)
                                {
                                    var student = db_linq.Tb_Students.Where(x => x.student_code == tarh.FirstOrDefault().student_code);

                                    // As in the tuition case, a check payment uses
                                    // chek_tafsili_id, and any other payment type resolves
                                    // hesab_id.Value through Tb_Hesabs.
                                    int tarafId = 0;
                                    if (tarh.FirstOrDefault().pay_type.Contains("چک"))
                                        tarafId = tarh.FirstOrDefault().chek_tafsili_id;
                                    else
                                    {
                                        var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == tarh.FirstOrDefault().hesab_id.Value);
                                        tarafId = hesab.FirstOrDefault().tafsili_id;
                                    }

                                    if (myTafsiliIDs.Contains(tarafId))
                                    {
                                        SumOfBed += Convert.ToInt64(tarh.FirstOrDefault().pay_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = tarh.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "پرداخت سایر درآمدها_دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = tarh.FirstOrDefault().pay_value,
                                            Bestankar = "0"
                                        });
                                    }

                                    // The credit side is the payment's tafsili_id. It is checked
                                    // independently of the receiving side above.
                                    if (myTafsiliIDs.Contains(tarh.FirstOrDefault().tafsili_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(tarh.FirstOrDefault().pay_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = tarh.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "پرداخت سایر درآمدها_دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = "0",
                                            Bestankar = tarh.FirstOrDefault().pay_value
                                        });
                                    }
                                }
                            }

                            break;
                        }
                    // The check collection for a Tarh payment reads the same Tb_daramad_payments
                    // row. It debits the bank account tafsili from hesab_id and credits
                    // chek_tafsili_id, which clears the earlier check debit.
                    case "طرح_چک":
                        {
                            int? id = item_sanad.resID;
                            var DaramadPayment = db_linq.Tb_daramad_payments.Where(x => x.pay_id == id);
                            if (DaramadPayment.Count() > 0)
                            {
                                int pTime = int.Parse(DaramadPayment.FirstOrDefault().pay_date.Replace("/", ""));
                                if (pTime >= Date_StartDate && pTime <= Date_EndDate)
                                {
                                    var student = db_linq.Tb_Students.Where(x => x.student_code == DaramadPayment.FirstOrDefault().student_code);

                                    // No pay_type test is made here, so hesab_id must hold a value
                                    // for .Value to succeed.
                                    var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == DaramadPayment.FirstOrDefault().hesab_id.Value);
                                    if (myTafsiliIDs.Contains(hesab.FirstOrDefault().tafsili_id))
                                    {
                                        SumOfBed += Convert.ToInt64(DaramadPayment.FirstOrDefault().pay_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = DaramadPayment.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "وصول چک پرداخت سایر درآمدها_دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = DaramadPayment.FirstOrDefault().pay_value,
                                            Bestankar = "0"
                                        });
                                    }

                                    if (myTafsiliIDs.Contains(DaramadPayment.FirstOrDefault().chek_tafsili_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(DaramadPayment.FirstOrDefault().pay_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = DaramadPayment.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "وصول چک پرداخت سایر درآمدها_دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = "0",
                                            Bestankar = DaramadPayment.FirstOrDefault().pay_value
                                        });
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region Hazine
                    // An expense sanad has two date tests. Each line item is checked against its
                    // own hazine_item_date and debited to its own tafsili. The payment side is
                    // checked against the header's sanad_date and credited with the header's total
                    // money.
                    case "هزینه":
                        {
                            int? id = item_sanad.resID;
                            var hazine = db_linq.Tb_Hazines.Where(x => x.sanad_code == id);
                            if (hazine.Count() > 0)
                            {
                                // Items are found by comparing hazine_id with resID. The header
                                // above was found by comparing sanad_code with the same id.
                                var HazineItems = db_linq.Tb_Hazine_Items.Where(x => x.hazine_id == item_sanad.resID);
                                foreach (var HazineItem in HazineItems)
                                {
                                    // Because each item has its own date, an item can fall inside
                                    // the range while the header does not, or the other way round.
                                    int hTime = int.Parse(HazineItem.hazine_item_date.Replace("/", ""));
                                    if (hTime >= Date_StartDate && hTime <= Date_EndDate)
                                    {
                                        #region اقلام خرید
                                        if (myTafsiliIDs.Contains(HazineItem.tafsili_id))
                                        {
                                            SumOfBed += Convert.ToInt64(HazineItem.hazine_item_value.Replace(",", ""));
                                            SumOfBes += 0;

                                            // Item rows take the header's sanad_date and
                                            // sanad_time rather than the item date. They therefore
                                            // sort together with the header's payment row. This is
                                            // one of the few cases that carries a real time
                                            // instead of "00:00:00".
                                            ReportData.Add(new Model_ReportDaftarKol
                                            {
                                                SanadNumber = item_sanad.sanadNum,
                                                SanadDate = hazine.FirstOrDefault().sanad_date,
                                                SanadTime = hazine.FirstOrDefault().sanad_time,
                                                SanadDesc = HazineItem.hazine_item_desc,
                                                Bedehkar = HazineItem.hazine_item_value,
                                                Bestankar = "0"
                                            });
                                        }
                                        #endregion
                                    }
                                }

                                // The header date is tested separately from the item dates. The
                                // credit row is added only when the header itself falls in the
                                // range.
                                int pTime = int.Parse(hazine.FirstOrDefault().sanad_date.Replace("/", ""));
                                if (pTime >= Date_StartDate && pTime <= Date_EndDate)
                                {
                                    #region پرداخت

                                    int tarafId = 0;
                                    // An exact match on the cash label uses the tafsili of the
                                    // linked Tb_Hesab. Any other pay_type uses the header's own
                                    // tafsili_id.
                                    if (hazine.FirstOrDefault().pay_type == "نقد")
                                        tarafId = hazine.FirstOrDefault().Tb_Hesab.tafsili_id;
                                    else
                                        tarafId = hazine.FirstOrDefault().tafsili_id;


                                    if (myTafsiliIDs.Contains(tarafId))
                                    {
                                        SumOfBed += 0;
                                        // The credit row uses the header's money total, not the
                                        // sum of the items that passed their date tests. So if
                                        // some items fall outside the range, the two sides for
                                        // this sanad can differ.
                                        SumOfBes += Convert.ToInt64(hazine.FirstOrDefault().money.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = hazine.FirstOrDefault().sanad_date,
                                            SanadTime = hazine.FirstOrDefault().sanad_time,
                                            SanadDesc = hazine.FirstOrDefault().tozihat,
                                            Bedehkar = "0",
                                            Bestankar = hazine.FirstOrDefault().money
                                        });
                                    }
                                    #endregion
                                }
                            }

                            break;
                        }
                    #endregion
                    #region Hazine Payment
                    // An expense payment debits the tafsili of the expense header it belongs to.
                    // It credits the account that paid, which is chosen by hazine_payment_type.
                    case "هزینه_پی":
                        {
                            int? id = item_sanad.resID;
                            var hazinePayment = db_linq.Tb_Hazine_Payments.Where(x => x.hazine_payment_id == id);
                            if (hazinePayment.Count() > 0)
                            {
                                int hTime = int.Parse(hazinePayment.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                                if (hTime >= Date_StartDate && hTime <= Date_EndDate)
                                {
                                    #region اصل سند جال باز شود
                                    // Single throws InvalidOperationException unless exactly one
                                    // Tb_Hazines row has the payment's hazine_id as its
                                    // sanad_code. So every payment in range must point to exactly
                                    // one header.
                                    var hazine = db_linq.Tb_Hazines.Single(x => x.sanad_code == hazinePayment.FirstOrDefault().hazine_id);

                                    if (myTafsiliIDs.Contains(hazine.tafsili_id))
                                    {
                                        SumOfBed += Convert.ToInt64(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = hazinePayment.FirstOrDefault().hazine_payment_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = hazinePayment.FirstOrDefault().hazine_payment_desc,
                                            Bedehkar = hazinePayment.FirstOrDefault().hazine_payment_value,
                                            Bestankar = "0"
                                        });
                                    }
                                    #endregion

                                    int tarafId = 0;
                                    // This branch compares hazine_payment_type with its own
                                    // literal, which is separate from the one the expense case
                                    // uses. A match uses the linked Tb_Hesab's tafsili, and
                                    // anything else uses the payment's tafsili_id.
                                    if (hazinePayment.FirstOrDefault().hazine_payment_type == "نقدی")
                                        tarafId = hazinePayment.FirstOrDefault().Tb_Hesab.tafsili_id;
                                    else
                                        tarafId = hazinePayment.FirstOrDefault().tafsili_id;


                                    if (myTafsiliIDs.Contains(tarafId))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = hazinePayment.FirstOrDefault().hazine_payment_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = hazinePayment.FirstOrDefault().hazine_payment_desc,
                                            Bedehkar = "0",
                                            Bestankar = hazinePayment.FirstOrDefault().hazine_payment_value
                                        });
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    #region Chek_Hazine Vasul
                    // The check clearing for an expense payment reads the same Tb_Hazine_Payments
                    // row. It debits the payment's tafsili_id and credits the tafsili of the
                    // linked Tb_Hesab.
                    case "هزینه_چک":
                        {
                            int? id = item_sanad.resID;
                            var hazinePayment = db_linq.Tb_Hazine_Payments.Where(x => x.hazine_payment_id == id);
                            if (hazinePayment.Count() > 0)
                            {
                                int hTime = int.Parse(hazinePayment.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                                if (hTime >= Date_StartDate && hTime <= Date_EndDate)
                                {
                                    #region حسابهجار
                                    if (myTafsiliIDs.Contains(hazinePayment.FirstOrDefault().tafsili_id))
                                    {
                                        SumOfBed += Convert.ToInt64(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = hazinePayment.FirstOrDefault().hazine_payment_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = hazinePayment.FirstOrDefault().hazine_payment_desc,
                                            Bedehkar = hazinePayment.FirstOrDefault().hazine_payment_value,
                                            Bestankar = "0"
                                        });
                                    }
                                    #endregion
                                    #region حسابچک
                                    // The credit side always goes through the Tb_Hesab navigation
                                    // property. No payment-type test is made here.
                                    if (myTafsiliIDs.Contains(hazinePayment.FirstOrDefault().Tb_Hesab.tafsili_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(hazinePayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = hazinePayment.FirstOrDefault().hazine_payment_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = hazinePayment.FirstOrDefault().hazine_payment_desc,
                                            Bedehkar = "0",
                                            Bestankar = hazinePayment.FirstOrDefault().hazine_payment_value
                                        });
                                    }
                                    #endregion
                                }
                            }

                            break;
                        }
                    #endregion
                    #region حقوق
                    // A salary accrual is dated by sabt_date. It debits tafsili_id and credits
                    // bes_tafsili_id with the same pay_value.
                    case "حقوق":
                        {
                            int? id = item_sanad.resID;
                            // Both salary cases look up Tb_Hoquqs by hoquq_code. The same record
                            // can appear under both sanad types, and each is tested against its
                            // own date.
                            var Hoquq = db_linq.Tb_Hoquqs.Where(x => x.hoquq_code == id);
                            if (Hoquq.Count() > 0)
                            {
                                int dTime = int.Parse(Hoquq.FirstOrDefault().sabt_date.Replace("/", ""));
                                if (dTime >= Date_StartDate && dTime <= Date_EndDate)
                                {

                                    #region تشخیص حقوق {استثنا سیستم}
                                    if (myTafsiliIDs.Contains(Hoquq.FirstOrDefault().tafsili_id))
                                    {
                                        SumOfBed += Convert.ToInt64(Hoquq.FirstOrDefault().pay_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = Hoquq.FirstOrDefault().sabt_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = Hoquq.FirstOrDefault().description,
                                            Bedehkar = Hoquq.FirstOrDefault().pay_value,
                                            Bestankar = "0"
                                        });
                                    }

                                    if (myTafsiliIDs.Contains(Hoquq.FirstOrDefault().bes_tafsili_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(Hoquq.FirstOrDefault().pay_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = Hoquq.FirstOrDefault().sabt_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = Hoquq.FirstOrDefault().description,
                                            Bedehkar = "0",
                                            Bestankar = Hoquq.FirstOrDefault().pay_value
                                        });
                                    }
                                    #endregion
                                }
                            }

                            break;
                        }
                    #endregion
                    #region Hoquq Pay
                    // A salary payment is dated by pay_date instead of sabt_date. It debits
                    // bes_tafsili_id, which clears the accrual's credit, and credits the paying
                    // account reached through Tb_Hesab.
                    case "حقوق_پرداخت":
                        {
                            int? id = item_sanad.resID;
                            var Hoquq = db_linq.Tb_Hoquqs.Where(x => x.hoquq_code == id);
                            if (Hoquq.Count() > 0)
                            {
                                int dTime = int.Parse(Hoquq.FirstOrDefault().pay_date.Replace("/", ""));
                                if (dTime >= Date_StartDate && dTime <= Date_EndDate)
                                {
                                    #region حسابپرداخت
                                    if (myTafsiliIDs.Contains(Hoquq.FirstOrDefault().bes_tafsili_id))
                                    {
                                        SumOfBed += Convert.ToInt64(Hoquq.FirstOrDefault().pay_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = Hoquq.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = Hoquq.FirstOrDefault().description,
                                            Bedehkar = Hoquq.FirstOrDefault().pay_value,
                                            Bestankar = "0"
                                        });
                                    }
                                    #endregion
                                    #region حسابنقد
                                    if (myTafsiliIDs.Contains(Hoquq.FirstOrDefault().Tb_Hesab.tafsili_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(Hoquq.FirstOrDefault().pay_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = Hoquq.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = Hoquq.FirstOrDefault().description,
                                            Bedehkar = "0",
                                            Bestankar = Hoquq.FirstOrDefault().pay_value
                                        });
                                    }
                                    #endregion
                                }
                            }

                            break;
                        }
                    #endregion
                    #region Zemanat
                    // A guarantee sanad carries one amount, chek_value. It is debited to
                    // bedehkar_id and credited to bestankar_id, and the two are tested
                    // independently.
                    case "ضمانت":
                        {
                            #region سند خودکار ضمانت
                            int? id = item_sanad.resID;
                            var zemanat = db_linq.Tb_Zemanats.Where(x => x.zemanat_id == id);
                            if (zemanat.Count() > 0)
                            {
                                int Time = int.Parse(zemanat.FirstOrDefault().sanad_date.Replace("/", ""));
                                if (Time >= Date_StartDate && Time <= Date_EndDate)
                                {
                                    #region بدهکار
                                    if (myTafsiliIDs.Contains(zemanat.FirstOrDefault().bedehkar_id))
                                    {
                                        SumOfBed += Convert.ToInt64(zemanat.FirstOrDefault().chek_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = zemanat.FirstOrDefault().sanad_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = zemanat.FirstOrDefault().tozihat,
                                            Bedehkar = zemanat.FirstOrDefault().chek_value,
                                            Bestankar = "0"
                                        });
                                    }
                                    #endregion
                                    #region بستانکار
                                    if (myTafsiliIDs.Contains(zemanat.FirstOrDefault().bestankar_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(zemanat.FirstOrDefault().chek_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = zemanat.FirstOrDefault().sanad_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = zemanat.FirstOrDefault().tozihat,
                                            Bedehkar = "0",
                                            Bestankar = zemanat.FirstOrDefault().chek_value
                                        });
                                    }
                                    #endregion
                                }
                            }
                            #endregion
                            break;
                        }
                    #endregion
                    // A manual sanad has any number of debit rows and credit rows in two child
                    // tables. Each child row is tested and added on its own, all under the
                    // header's sanad_date.
                    case "سنددستی":
                        {
                            int? id = item_sanad.resID;
                            var ManualSanad = db_linq.Tb_ManualSanads.Where(x => x.manualsanad_id == id);
                            if (ManualSanad.Count() > 0)
                            {
                                int dTime = int.Parse(ManualSanad.FirstOrDefault().sanad_date.Replace("/", ""));
                                if (dTime >= Date_StartDate && dTime <= Date_EndDate)
                                {
                                    // The child rows are filtered by the same id as the header, so
                                    // only this sanad's rows are read.
                                    var bed = db_linq.Tb_ManualSanad_Bedehkars.Where(x => x.manualsanad_id == id);
                                    foreach (var b in bed)
                                    {
                                        var taraf = b.tafsili_id;
                                        // With hesab_type 1 or 2, the row's account is resolved
                                        // through its Tb_Hesab. Any other value keeps the row's
                                        // own tafsili_id.
                                        if ((b.hesab_type == 1) || (b.hesab_type == 2))
                                            taraf = b.Tb_Hesab.tafsili_id;

                                        if (myTafsiliIDs.Contains(taraf))
                                        {
                                            SumOfBed += Convert.ToInt64(b.row_value.Replace(",", ""));
                                            SumOfBes += 0;

                                            ReportData.Add(new Model_ReportDaftarKol
                                            {
                                                SanadNumber = item_sanad.sanadNum,
                                                SanadDate = ManualSanad.FirstOrDefault().sanad_date,
                                                SanadTime = "00:00:00",
                                                SanadDesc = b.row_desc,
                                                Bedehkar = b.row_value,
                                                Bestankar = "0"
                                            });
                                        }
                                    }

                                    // The credit rows follow the same hesab_type rule as the debit
                                    // rows above. The amounts go to SumOfBes instead.
                                    var bes = db_linq.Tb_ManualSanad_Bestankars.Where(x => x.manualsanad_id == id);
                                    foreach (var b in bes)
                                    {
                                        var taraf = b.tafsili_id;
                                        if ((b.hesab_type == 1) || (b.hesab_type == 2))
                                            taraf = b.Tb_Hesab.tafsili_id;

                                        if (myTafsiliIDs.Contains(taraf))
                                        {
                                            SumOfBed += 0;
                                            SumOfBes += Convert.ToInt64(b.row_value.Replace(",", ""));

                                            ReportData.Add(new Model_ReportDaftarKol
                                            {
                                                SanadNumber = item_sanad.sanadNum,
                                                SanadDate = ManualSanad.FirstOrDefault().sanad_date,
                                                SanadTime = "00:00:00",
                                                SanadDesc = b.row_desc,
                                                Bedehkar = "0",
                                                Bestankar = b.row_value
                                            });
                                        }
                                    }
                                }
                            }

                            break;
                        }
                    #region Takhfifat
                    // A discount record can hold two amounts, takhfif_value and service_value.
                    // Each positive amount becomes its own debit row, while the credit side is a
                    // single row for their sum.
                    case "تخفیف":
                        {
                            int? id = item_sanad.resID;
                            var first = db_linq.Tb_Extensions.Where(x => x.id == id);
                            if (first.Count() > 0)
                            {
                                // A discount record with a null or empty sanad_date is skipped
                                // before int.Parse, so it never throws and never adds rows.
                                if (!string.IsNullOrEmpty(first.FirstOrDefault().sanad_date))
                                {

                                    int cur_date = int.Parse(first.FirstOrDefault().sanad_date.Replace("/", ""));
                                    if (cur_date >= Date_StartDate && cur_date <= Date_EndDate)
                                    {
                                        // Both amounts are parsed up front because they are used
                                        // in both sides and again in the combined credit text.
                                        long tTotal = Convert.ToInt64(first.FirstOrDefault().takhfif_value.Replace(",", ""));
                                        long sTotal = Convert.ToInt64(first.FirstOrDefault().service_value.Replace(",", ""));

                                        #region بدهکار
                                        if (myTafsiliIDs.Contains(first.FirstOrDefault().bed_tafsili_id))
                                        {
                                            #region تخفیف شهریه
                                            // Only amounts greater than zero add a debit row. For
                                            // example, with takhfif "500,000" and service "0",
                                            // only one debit row of 500000 is added.
                                            if (tTotal > 0)
                                            {
                                                SumOfBed += tTotal;
                                                SumOfBes += 0;

                                                ReportData.Add(new Model_ReportDaftarKol
                                                {
                                                    SanadNumber = item_sanad.sanadNum,
                                                    SanadDate = first.FirstOrDefault().sanad_date,
                                                    SanadTime = "00:00:00",
                                                    SanadDesc = first.FirstOrDefault().tozihat,
                                                    Bedehkar = first.FirstOrDefault().takhfif_value,
                                                    Bestankar = "0"
                                                });
                                            }
                                            #endregion
                                            #region تخفیف سرویس
                                            if (sTotal > 0)
                                            {
                                                // For example, with takhfif "500,000" and service
                                                // "200,000", SumOfBed grows by 500000 and then
                                                // 200000, which adds two rows.
                                                SumOfBed += sTotal;
                                                SumOfBes += 0;

                                                ReportData.Add(new Model_ReportDaftarKol
                                                {
                                                    SanadNumber = item_sanad.sanadNum,
                                                    SanadDate = first.FirstOrDefault().sanad_date,
                                                    SanadTime = "00:00:00",
                                                    SanadDesc = first.FirstOrDefault().tozihat,
                                                    Bedehkar = first.FirstOrDefault().service_value,
                                                    Bestankar = "0"
                                                });
                                            }
                                            #endregion
                                        }
                                        #endregion
                                        #region بستانکار
                                        // With the same example, the credit row shows SetMonyStyle
                                        // of "700000" and SumOfBes grows by 700000. There is no
                                        // greater-than-zero guard on this side, so a matched
                                        // record with both amounts at zero still adds a row
                                        // showing the formatted zero.
                                        if (myTafsiliIDs.Contains(first.FirstOrDefault().bes_tafsili_id))
                                        {
                                            SumOfBed += 0;
                                            SumOfBes += sTotal + tTotal;

                                            ReportData.Add(new Model_ReportDaftarKol
                                            {
                                                SanadNumber = item_sanad.sanadNum,
                                                SanadDate = first.FirstOrDefault().sanad_date,
                                                SanadTime = "00:00:00",
                                                SanadDesc = first.FirstOrDefault().tozihat,
                                                Bedehkar = "0",
                                                Bestankar = new NumberEngine().SetMonyStyle((sTotal + tTotal).ToString())
                                            });
                                        }
                                        #endregion
                                    }
                                }
                            }
                            break;
                        }
                    #endregion
                    #region ReturnPayment
                    // A refund to a student debits the student-side tafsili_id. It credits the
                    // paying side, which is chosen from pay_type the same way as in the tuition
                    // case.
                    case "بازگشت_وجه":
                        {

                            int? id = item_sanad.resID;
                            var returnpayment = db_linq.Tb_Return_Payments.Where(x => x.Return_Payment_ID == id);
                            if (returnpayment.Count() > 0)
                            {
                                int pTime = int.Parse(returnpayment.FirstOrDefault().pay_date.Replace("/", ""));
                                if (pTime >= Date_StartDate && pTime <= Date_EndDate)
                                {
                                    var student = db_linq.Tb_Students.Where(x => x.student_code == returnpayment.FirstOrDefault().student_code);
                                    if (myTafsiliIDs.Contains(returnpayment.FirstOrDefault().tafsili_id))
                                    {
                                        SumOfBed += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = returnpayment.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "برگشت وجه به دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = returnpayment.FirstOrDefault().pay_value,
                                            Bestankar = "0"
                                        });
                                    }

                                    int tarafId = 0;
                                    // A pay_type containing the check marker uses chek_tafsili_id.
                                    // Otherwise hesab_id is compared directly inside the query,
                                    // without .Value.
                                    if (returnpayment.FirstOrDefault().pay_type.Contains("چک"))
                                        tarafId = returnpayment.FirstOrDefault().chek_tafsili_id;
                                    else
                                    {
                                        var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == returnpayment.FirstOrDefault().hesab_id);
                                        tarafId = hesab.FirstOrDefault().tafsili_id;
                                    }

                                    if (myTafsiliIDs.Contains(tarafId))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = returnpayment.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "برگشت وجه به دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = "0",
                                            Bestankar = returnpayment.FirstOrDefault().pay_value
                                        });
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    #region Convert Payment to Chek
                    // The check clearing for a refund debits chek_tafsili_id and credits the bank
                    // tafsili reached through hesab_id. This clears the check credit from the
                    // refund case.
                    case "بازگشت_چک":
                        {
                            int? id = item_sanad.resID;
                            var returnpayment = db_linq.Tb_Return_Payments.Where(x => x.Return_Payment_ID == id);
                            if (returnpayment.Count() > 0)
                            {
                                int pTime = int.Parse(returnpayment.FirstOrDefault().pay_date.Replace("/", ""));
                                if (pTime >= Date_StartDate && pTime <= Date_EndDate)
                                {
                                    var student = db_linq.Tb_Students.Where(x => x.student_code == returnpayment.FirstOrDefault().student_code);
                                    if (myTafsiliIDs.Contains(returnpayment.FirstOrDefault().chek_tafsili_id))
                                    {
                                        SumOfBed += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = returnpayment.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "وصول چک برگشت وجه به دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = returnpayment.FirstOrDefault().pay_value,
                                            Bestankar = "0"
                                        });
                                    }

                                    var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == returnpayment.FirstOrDefault().hesab_id);
                                    if (myTafsiliIDs.Contains(hesab.FirstOrDefault().tafsili_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = returnpayment.FirstOrDefault().pay_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = "وصول چک برگشت وجه به دانش آموز " + student.FirstOrDefault().name + " " + student.FirstOrDefault().family,
                                            Bedehkar = "0",
                                            Bestankar = returnpayment.FirstOrDefault().pay_value
                                        });
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    #region Convert Fund
                    // A fund transfer moves shahrieh_transfer_value from bes_tafsili_id to
                    // bed_tafsili_id, and each side is tested on its own. The record's
                    // shahrieh_transfer_date decides whether it is in range.
                    case "انتقال_وجه":
                        {
                            int? id = item_sanad.resID;
                            var fund = db_linq.Tb_Shahrieh_Transfers.Where(x => x.shahrieh_transfer_id == id);
                            if (fund.Count() > 0)
                            {
                                int fTime = int.Parse(fund.FirstOrDefault().shahrieh_transfer_date.Replace("/", ""));
                                if (fTime >= Date_StartDate && fTime <= Date_EndDate)
                                {
                                    if (myTafsiliIDs.Contains(fund.FirstOrDefault().bed_tafsili_id))
                                    {
                                        SumOfBed += Convert.ToInt64(fund.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));
                                        SumOfBes += 0;

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = fund.FirstOrDefault().shahrieh_transfer_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = fund.FirstOrDefault().shahrieh_transfer_desc,
                                            Bedehkar = fund.FirstOrDefault().shahrieh_transfer_value,
                                            Bestankar = "0"
                                        });
                                    }
                                    if (myTafsiliIDs.Contains(fund.FirstOrDefault().bes_tafsili_id))
                                    {
                                        SumOfBed += 0;
                                        SumOfBes += Convert.ToInt64(fund.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));

                                        ReportData.Add(new Model_ReportDaftarKol
                                        {
                                            SanadNumber = item_sanad.sanadNum,
                                            SanadDate = fund.FirstOrDefault().shahrieh_transfer_date,
                                            SanadTime = "00:00:00",
                                            SanadDesc = fund.FirstOrDefault().shahrieh_transfer_desc,
                                            Bedehkar = "0",
                                            Bestankar = fund.FirstOrDefault().shahrieh_transfer_value
                                        });
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                }

                // DoEvents lets the form repaint the progress bar during this long loop. Value
                // moves once per sanad row, including rows skipped by date, type or account.
                Application.DoEvents(); progressBar1.Value++;
            }

            // The default order compares the date texts as strings, then the time texts, then the
            // sanad number. So date order depends on every stored date sharing one zero-padded
            // format. OrderedData is a deferred query, so it is sorted again each time it is
            // enumerated.
            var OrderedData = ReportData.OrderBy(x => x.SanadDate).ThenBy(x => x.SanadTime).ThenBy(x => x.SanadNumber);
            #region Check no item
            // When no row matched, the method warns and returns here, so neither the XML file nor
            // the template file is written.
            if (OrderedData.Count() == 0)
            {
                MessageBox.Show(".هیچ موردی جهت ساخت گزارش یافت نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion

            #region Order by time
            // Only index 1 switches to sanad-number order, with date and time as tie-breakers. Any
            // other selection keeps the date order built above.
            if (frm1.CBox_Order.SelectedIndex == 1)
                OrderedData = ReportData.OrderBy(x => x.SanadNumber).ThenBy(x => x.SanadDate).ThenBy(x => x.SanadTime);
            #endregion

            // The bar is reused for a second pass, with one step per report row written to XML.
            progressBar1.Value = 0;
            progressBar1.Maximum = OrderedData.Count();
            progressBar1.Visible = true;
            #region ساخت ایکس ام ال

            // The XML is written to XMLFilePath with UTF-8 encoding. It holds one record element
            // per row under a single root element.
            XmlTextWriter xmlDoc = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            xmlDoc.WriteStartDocument();
            xmlDoc.WriteStartElement("root");

            // rowBaghi is the running balance in report order. Each row adds its debit amount and
            // subtracts its credit amount, so the balance on a row depends on the sort order
            // chosen above.
            double rowBaghi = 0;
            NumberEngine numEng = new NumberEngine();
            foreach (var item in OrderedData)
            {
                // The amount texts are parsed again after their commas are removed. For example,
                // after rows (1,000 debit) and (3,000 credit), rowBaghi is 1000 and then -2000.
                rowBaghi += Convert.ToDouble(item.Bedehkar.Replace(",", ""));
                rowBaghi -= Convert.ToDouble(item.Bestankar.Replace(",", ""));

                xmlDoc.WriteStartElement("record");
                // The attributes here are the fields the DaftarKol template reads. Renaming any of
                // them also means changing the template resource.
                xmlDoc.WriteAttributeString("SanadNumber", item.SanadNumber.ToString());
                xmlDoc.WriteAttributeString("SanadDate", item.SanadDate);
                xmlDoc.WriteAttributeString("SanadTime", item.SanadTime);
                xmlDoc.WriteAttributeString("SanadDesc", item.SanadDesc);
                xmlDoc.WriteAttributeString("Bedehkar", item.Bedehkar);
                xmlDoc.WriteAttributeString("Bestankar", item.Bestankar);
                // A negative balance takes the first label and zero or a positive balance takes
                // the second. In the example above, the second row gets the first label with
                // Baghimande 2000 formatted by SetMonyStyle.
                if (rowBaghi < 0)
                    xmlDoc.WriteAttributeString("Tashkhis", "بس");
                else
                    xmlDoc.WriteAttributeString("Tashkhis", "بد");
                // Baghimande holds only the size of the balance, and its direction is carried by
                // Tashkhis.
                xmlDoc.WriteAttributeString("Baghimande", numEng.SetMonyStyle(Math.Abs(rowBaghi).ToString()));

                xmlDoc.WriteEndElement();
                Application.DoEvents(); progressBar1.Value++;
            }

            // Closing the root element and the document, and then closing the writer, flushes
            // everything to disk before the report loads its data.
            xmlDoc.WriteEndElement();
            xmlDoc.WriteEndDocument();
            xmlDoc.Close();
            #endregion
            // The bar is hidden only after the XML is fully written.
            progressBar1.Visible = false;


            // The template is written to the user's Templates special folder under the fixed name
            // DaftarKol.frx. It comes from the embedded DaftarKol resource through the shared
            // Resurcefile field.
            string App_folder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            App_folder += @"\DaftarKol.frx";
            Resurcefile = Properties.Resources.DaftarKol;

            #region Call Report

            try
            {
                // WriteAllBytes replaces any existing file of that name every time. A failure to
                // write is caught by the catch below, not by the Exists check.
                System.IO.File.WriteAllBytes(App_folder, Resurcefile);

                FastReport.Report r = new FastReport.Report();
                // The Exists check runs after writing. If the file is missing, the user gets an
                // error and the method returns, and the catch block is not involved.
                if (System.IO.File.Exists(App_folder))
                {
                    r.Load(App_folder);
                    // The report's data comes through the strCon parameter, an XmlFile connection
                    // string pointing at tmp.xml in Application.StartupPath. This parameter has to
                    // be set before Prepare for the template to pick it up.
                    r.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + @"\tmp.xml" + "\"");
                    r.SetParameterValue("strName", CustomerInfo.SchoolName);
                    r.SetParameterValue("strStartDate", frm1.txt_StartDate.Text);
                    r.SetParameterValue("strEndDate", frm1.txt_EndDate.Text);
                    // Along with the filter texts, the report gets the account name and the
                    // ReportType label chosen by the level branch at the top.
                    r.SetParameterValue("strHesab", hesabName);
                    r.SetParameterValue("ReportType", ReportType);
                    // The totals passed to the report are the sums built during the scan. They are
                    // not recomputed from the XML rows, so they are formatted here from the long
                    // values.
                    r.SetParameterValue("totalBed", numEng.SetMonyStyle(SumOfBed.ToString()));
                    r.SetParameterValue("totalBes", numEng.SetMonyStyle(SumOfBes.ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Prepare builds the pages from the loaded XML. Setting Preview before Show makes
                // FastReport display the result in the embedded previewControl1 instead of a
                // separate window.
                r.Prepare();
                r.Preview = previewControl1;
                r.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception exRep)
            {
                // Any exception from writing the template, loading it, setting parameters or
                // preparing the report ends up here. Only its Message is shown, and the XML file
                // already written is left in place.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + exRep.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        #endregion
        #endregion
    }
}
