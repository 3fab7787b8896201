/*
 * Builds two expense reports from menu clicks, each behind a permission check. The first opens
 * Frm_Hesabdari as a lookup so the user can pick one expense document, then passes its code to
 * Report_SanadHazineh. The second reads date, payment and unit filters from Frm_ReportFilter1 and
 * narrows the current year's Tb_Hazines rows through a chain of LINQ queries. It writes one XML
 * record per remaining expense, with its item descriptions and payment totals. It then writes the
 * Hazine_List template from resources to disk, loads it in FastReport with the XML as data source,
 * and shows it in previewControl1.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using quariVio.Models;
using FastReport;
namespace quariVio
{
    public partial class Frm_Report : Form
    {
        //***************************************************************************

        #region [ منوی گزارشات مالی ]
        #region [ گزارش سند هزینه ]
        private void Menu_SanadHazineh_Click(object sender, EventArgs e)
        {
            // When Check_Premision returns false, the action stops after a warning, before any
            // form opens.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 30, false) == false)
            {
                MessageBox.Show(@".شما مجوز دسترسی به این منو را ندارید", @"هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // The form opens modally in lookup mode, with whichLookup set to 1. After ShowDialog
            // returns, the chosen row is read back from its grid.
            Frm_Hesabdari frm = new Frm_Hesabdari();
            frm.IsLookupForm = true;
            frm.whichLookup = 1;
            frm.ShowDialog();

            // SelectedRecord is checked so that closing the lookup without a choice produces no
            // report. The Clmn_Sanad_Code cell of the current row is parsed with int.Parse, so it
            // must hold a number.
            if (frm.SelectedRecord)
            {
                Report_SanadHazineh(int.Parse(frm.DBGrid_Hazineh.CurrentRow.Cells["Clmn_Sanad_Code"].Value.ToString()), false);
            }
        }
        #endregion

        #region [ گزارش فهرست هزینه ها ]
        /// <summary>
        /// Filters expenses in stages: date, payment state, unit and item. It stops early whenever
        /// a stage leaves nothing, with a warning except at the unit-item stage.
        /// </summary>
        private void Menu_HazinehList_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 32, false) == false)
            {
                MessageBox.Show(@".شما مجوز دسترسی به این منو را ندارید", @"هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            // filterType = 2 and ShowFilterType set up the filter dialog. Its date boxes,
            // comboBox1 and comboBox2 are read below. Nothing runs unless the dialog sets
            // selected.
            var frm = new Frm_ReportFilter1();
            frm.filterType = 2;
            frm.ShowFilterType = true;
            frm.ShowDialog();

            if (!frm.selected) return;
            try
            {
                // The date filter strips slashes from the stored and entered dates and compares
                // them as integers, so stored values must share the entered format. With
                // fixed-width parts, a later date gives a larger number. Only rows with
                // PublicClass.CurYearID are kept, ordered by sanad_date.
                go anl = new go();
                
                //فیلتر تاریخ -----------------------------------------------------------------------
                anl.All_hazine = (from x in db_linq.Tb_Hazines
                                    where x.year_id == PublicClass.CurYearID
                                    && Convert.ToInt32(x.sanad_date.Replace("/","")) >= Convert.ToInt32(frm.txt_Sandogh_StartDate.Text.Replace("/",""))
                                    && Convert.ToInt32(x.sanad_date.Replace("/","")) <= Convert.ToInt32(frm.txt_Sandogh_EndDate.Text.Replace("/",""))
                                    orderby x.sanad_date
                                    select x);

                // Count() executes the query; an empty date range ends here with a warning.
                if (anl.All_hazine.Count() == 0)
                {
                    MessageBox.Show(@".هیچ نتیجه ای در بازه زمانی انتخاب شده یافت نشد", @"هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                #region [ Pay-Filter ]

                // comboBox2 picks the payment filter. Index 1 keeps cash expenses, indexes 2 and 3
                // keep non-cash expenses that have matching payments, and any other index leaves
                // the date-filtered set unchanged.
                if (frm.comboBox2.SelectedIndex == 1)//فیلتر نقد
                    anl.All_hazine = from x in anl.All_hazine
                                       where x.pay_type == "نقد"
                                       orderby x.sanad_date
                                       select x;
                else if (frm.comboBox2.SelectedIndex == 2)//همه ی پرداخت های شده
                {
                    anl.All_hazine = from x in anl.All_hazine
                                       where x.pay_type == "غیرنقد"
                                       orderby x.sanad_date
                                       select x;

                    // The sanad_code values of the non-cash expenses become the ids searched for
                    // in Tb_Hazine_Payments.
                    var hazine_ids = anl.All_hazine.Select(x => x.sanad_code);

                    // Index 2 matches cash payments and cleared checks. An expense survives if at
                    // least one such payment row exists, not only when it is fully paid.
                    var payment = (from x in db_linq.Tb_Hazine_Payments
                                        where hazine_ids.ToArray().Contains(x.hazine_id)
                                          && (x.hazine_payment_type == "چک (پاس شده)" || x.hazine_payment_type == "نقدی")
                                    orderby x.hazine_id
                                    select x.hazine_id);

                    // Reassigning All_hazine to a query over itself keeps the earlier filters, and
                    // the unit and item stages build on this result.
                    anl.All_hazine = from x in anl.All_hazine
                                       where payment.ToArray().Contains(x.sanad_code)
                                       orderby x.sanad_date
                                       select x;
                }
                else if (frm.comboBox2.SelectedIndex == 3)//چک های پاس نشده
                {
                    // Index 3 mirrors index 2 but matches only uncleared-check payments, so an
                    // expense with both kinds of payment passes either choice.
                    anl.All_hazine = from x in anl.All_hazine
                                       where x.pay_type == "غیرنقد"
                                       orderby x.sanad_date
                                       select x;

                    var hazine_ids = anl.All_hazine.Select(x => x.sanad_code);

                    var payment = (from x in db_linq.Tb_Hazine_Payments
                                        where hazine_ids.ToArray().Contains(x.hazine_id)
                                          && x.hazine_payment_type == "چک (پاس نشده)"
                                    orderby x.hazine_id
                                    select x.hazine_id);

                    anl.All_hazine = from x in anl.All_hazine
                                       where payment.ToArray().Contains(x.sanad_code)
                                       orderby x.sanad_date
                                       select x;
                }

                #endregion

                //فیلتر واحد -----------------------------------------------------------------------
                anl.VahedTitle = frm.comboBox1.SelectedItem.ToString();
                // The "همه" entry of comboBox1 selects every unit; any other title restricts
                // Tb_Vaheds to rows with exactly that title.
                anl.tbvahed = anl.VahedTitle == @"همه" ? db_linq.Tb_Vaheds : db_linq.Tb_Vaheds.Where(x => x.title == anl.VahedTitle);
                // AllItems holds the Tb_Hazine_Items rows that belong to a filtered expense and to
                // one of the chosen units.
                anl.AllItems = db_linq.Tb_Hazine_Items.Where(x=> anl.All_hazine.Select(s => s.sanad_code).ToArray().Contains(x.hazine_id) && anl.tbvahed.Select(s => s.vahed_code).ToArray().Contains(x.vahed_code));

                // When no item matches, the method returns without any message, unlike the other
                // empty cases.
                if (anl.AllItems.Count() == 0) return;
                //-----------------------------------------------------------------------------------

                //فیلتر نوع قلم هزینه -----------------------------------------------------------------------
                var hazineList = from x in anl.All_hazine
                                   where anl.AllItems.Select(s => s.hazine_id).ToArray().Contains(x.sanad_code)
                                   select x;

                // hazineList keeps expenses owning at least one matching item; each expense
                // appears once even when several of its items match.
                if (hazineList.Count() == 0)
                {
                    MessageBox.Show(@".هیچ نتیجه ای یافت نشد", @"هشدار",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    return;
                }

                // ایجاد فایل ایکس ام ال -----------------------------------------------------------------------
                var textWriter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
                // The XML goes to XMLFilePath as a root element holding one record element per
                // expense, with every field written as an attribute.
                textWriter.WriteStartDocument();
                textWriter.WriteStartElement("root");

                // The bar's maximum is the expense count, and it advances by one per record
                // written.
                progressBar1.Value = 0;
                progressBar1.Maximum = hazineList.Count();
                progressBar1.Visible = true;

                foreach (var item in hazineList)
                {
                    textWriter.WriteStartElement("record");
                    textWriter.WriteAttributeString("hazine_date", item.sanad_date);
                    // Descriptions of all the expense's items, not only those of the chosen unit,
                    // are joined with a newline after each, leaving a trailing newline.
                    var allHazineItem = db_linq.Tb_Hazine_Items.Where(x => x.hazine_id == item.sanad_code);
                    var hazineItems = "";
                    foreach (var elm in allHazineItem)
                    {
                        hazineItems += elm.hazine_item_desc;
                        hazineItems += "\n";
                    }
                    textWriter.WriteAttributeString("hazine_Items", hazineItems);
                    textWriter.WriteAttributeString("hazine_type", item.pay_type);
                    textWriter.WriteAttributeString("hazine_sumMoney", item.money);

                    #region [ Pay State ]
                    // The payment columns follow the same comboBox2 index. Under index 1 only cash
                    // expenses remain, so the full amount is reported as paid.
                    if (frm.comboBox2.SelectedIndex == 1)
                    {
                        if (item.pay_type == "نقد")
                        {
                            textWriter.WriteAttributeString("hazine_sumPay", item.money);
                            textWriter.WriteAttributeString("hazine_sumCheck", "0");
                            textWriter.WriteAttributeString("hazine_sumRemain", "0");
                        }
                    }
                    else if (frm.comboBox2.SelectedIndex == 2)
                    {
                        // Money strings carry thousands separators, which are removed before
                        // Convert.ToInt64. A non-numeric value throws and is caught below.
                        var hazineMoney = Convert.ToInt64(item.money.Replace(",", ""));//جمع هزینه

                        long payCash = 0;
                        long payCheck = 0;
                        var payCashCheck = (from x in db_linq.Tb_Hazine_Payments
                                                where x.hazine_id == item.sanad_code
                                                select x);
                        // Cash payments and cleared checks add to payCash; every other payment
                        // type, including uncleared checks, adds to payCheck.
                        foreach (var check in payCashCheck)
                        {
                            if (check.hazine_payment_type == "نقدی" || check.hazine_payment_type == "چک (پاس شده)")
                                payCash += Convert.ToInt64(check.hazine_payment_value.Replace(",", ""));
                            else
                                payCheck += Convert.ToInt64(check.hazine_payment_value.Replace(",", ""));
                        }

                        textWriter.WriteAttributeString("hazine_sumPay", new NumberEngine().SetMonyStyle(payCash.ToString()));
                        textWriter.WriteAttributeString("hazine_sumCheck", new NumberEngine().SetMonyStyle(payCheck.ToString()));
                        // Remaining is the total minus both sums. For example, money "1,500,000"
                        // with a cash payment "1,000,000" and an uncleared check "200,000" gives
                        // 1000000, 200000 and 300000. Each value is formatted by SetMonyStyle.
                        textWriter.WriteAttributeString("hazine_sumRemain", new NumberEngine().SetMonyStyle((hazineMoney - (payCash + payCheck)).ToString()));
                    }
                    else
                    {
                        // For index 3 and any other index, cash expenses are reported as fully
                        // paid and non-cash ones get the same payment totals as index 2.
                        if (item.pay_type == "نقد")
                        {
                            textWriter.WriteAttributeString("hazine_sumPay", item.money);
                            textWriter.WriteAttributeString("hazine_sumCheck", "0");
                            textWriter.WriteAttributeString("hazine_sumRemain", "0");
                        }
                        else
                        {
                            var hazineMoney = Convert.ToInt64(item.money.Replace(",", ""));//جمع هزینه

                            long payCash = 0;
                            long payCheck = 0;
                            var payCashCheck = (from x in db_linq.Tb_Hazine_Payments
                                                    where x.hazine_id == item.sanad_code
                                                    select x);
                            foreach (var check in payCashCheck)
                            {
                                if (check.hazine_payment_type == "نقدی" || check.hazine_payment_type == "چک (پاس شده)")
                                    payCash += Convert.ToInt64(check.hazine_payment_value.Replace(",", ""));
                                else
                                    payCheck += Convert.ToInt64(check.hazine_payment_value.Replace(",", ""));
                            }

                            textWriter.WriteAttributeString("hazine_sumPay", new NumberEngine().SetMonyStyle(payCash.ToString()));
                            textWriter.WriteAttributeString("hazine_sumCheck", new NumberEngine().SetMonyStyle(payCheck.ToString()));
                            textWriter.WriteAttributeString("hazine_sumRemain", new NumberEngine().SetMonyStyle((hazineMoney - (payCash + payCheck)).ToString()));
                        }
                    }
                    #endregion

                    // tozihat is written after the payment attributes, then the record element is
                    // closed.
                    textWriter.WriteAttributeString("tozihat", item.tozihat);

                    textWriter.WriteEndElement();

                    progressBar1.Value += 1;
                }
                // The bar is hidden only after every record is written; an exception in the loop
                // leaves it visible.
                progressBar1.Visible = false;

                // Ending the root and the document, then closing the writer, completes the file
                // before the report is loaded.
                textWriter.WriteEndElement();
                textWriter.WriteEndDocument();
                textWriter.Close();

                //---------------------------------------------------------
                #region [ تعیین مسیر فایل گزارش ]

                var testFile = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Hazine_List.frx";

                // The Hazine_List template bytes from resources are written to the Templates
                // special folder on each run, replacing any earlier copy, and the report is loaded
                // from there.
                Resurcefile = Properties.Resources.Hazine_List;
                File.WriteAllBytes(testFile, Resurcefile);

                #endregion
    
                FastReport.Report report1 = new FastReport.Report();
                if (File.Exists(testFile))
                {
                    report1.Load(testFile);

                    // strCon sets the report's XML data source to tmp.xml in the startup folder.
                    // The other parameters pass the school name and the entered start and end
                    // dates.
                    report1.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                    report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                    report1.SetParameterValue("strStartDate", frm.txt_Sandogh_StartDate.Text);
                    report1.SetParameterValue("strEndDate", frm.txt_Sandogh_EndDate.Text);
                }
                else
                {
                     MessageBox.Show(@".فایل مربوط به گزارش گیری پیدا نشد", @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                     return;
                }

                // Prepare builds the report pages before the report is attached to previewControl1
                // and shown.
                report1.Prepare();
                report1.Preview = previewControl1;
                report1.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                // Any exception from parsing, the queries, file writing or FastReport ends up
                // here, and its message is shown in an error box.
                MessageBox.Show(@"نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ex.Message, @"خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion
        #endregion
        //***************************************************************************
    }
}
