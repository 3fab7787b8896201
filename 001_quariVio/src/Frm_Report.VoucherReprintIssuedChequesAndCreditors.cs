/*
 * Builds and previews several accounting reports on the report form: reprinting a voucher by its
 * number, listing cheque-based expense payments over a date range, and listing creditors. The
 * report flows share one pattern: a permission check through PublicClass.Check_Premision, a filter
 * dialog, a query through db_linq or ReportEngine, XML written to XMLFilePath, then an embedded
 * .frx template written to disk, loaded into FastReport and shown in previewControl1. The methods
 * share the form's db_linq context, XMLFilePath, the Resurcefile byte buffer, progressBar1 and
 * previewControl1. The XML must be complete and closed before Report.Prepare runs, because the
 * report reads its data through the strCon parameter rather than from objects passed in.
 */
using System;
using System.Xml;
using System.IO;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.OleDb;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {

        /// <summary>
        /// Looks up the voucher number in Tb_SanadNumbers for the current year and passes its resID
        /// to the Report_* method that matches the stored sanadType string, always with false as
        /// the second argument. A sanadType that matches no case falls through the switch, so
        /// nothing is shown and no message appears.
        /// </summary>
        private void RePrint_Sanad(int SanadCode)
        {
            // The query is deferred, so Count and every FirstOrDefault below each run it again
            // against the database; if several rows match, the first one returned decides the
            // report.
            var SanadType = db_linq.Tb_SanadNumbers.Where(x => x.sanadNum == SanadCode && x.year_id == PublicClass.CurYearID);

            if (SanadType.Count() == 0)
            {
                MessageBox.Show(".سندی با این شماره یافت نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The empty result has already returned above, so FirstOrDefault here is expected to
            // find the row.
            switch (SanadType.FirstOrDefault().sanadType)
            {
                case "واریز":
                    Report_SanadVariz(SanadType.FirstOrDefault().resID, false);
                    break;
                case "ثبت نام":
                    Report_RegSanad(SanadType.FirstOrDefault().resID, false);
                    break;
                case "شهریه":
                    Report_SanadPayment(SanadType.FirstOrDefault().resID, false);
                    break;
                case "شهریه_چک":
                    Report_SanadPayment_Check(SanadType.FirstOrDefault().resID, false);
                    break;
                case "درآمد":
                    Report_SanadDaramad(SanadType.FirstOrDefault().resID, false);
                    break;
                case "طرح":
                    Report_SanadDaramadPayment(SanadType.FirstOrDefault().resID, false);
                    break;
                case "طرح_چک":
                    Report_SanadDaramadPayment_Check(SanadType.FirstOrDefault().resID, false);
                    break;
                case "هزینه":
                    Report_SanadHazineh(SanadType.FirstOrDefault().resID, false);
                    break;
                case "هزینه_پی":
                    Report_HazinehPayment(SanadType.FirstOrDefault().resID, false);
                    break;
                case "هزینه_چک":
                    Report_HazinehPayment_Check(SanadType.FirstOrDefault().resID, false);
                    break;
                case "حقوق":
                    Report_SanadHoquq(SanadType.FirstOrDefault().resID, false);
                    break;
                case "حقوق_پرداخت":
                    Report_SanadHoquqPayment(SanadType.FirstOrDefault().resID, false);
                    break;
                case "سنددستی":
                    Report_ManualSanad(SanadType.FirstOrDefault().resID, false);
                    break;
                case "ضمانت":
                    Report_SanadZemanat(SanadType.FirstOrDefault().resID, false);
                    break;
                case "تخفیف":
                    Report_SanadTakhfif(SanadType.FirstOrDefault().resID, false);
                    break;
                case "بازگشت_وجه":
                    Report_SanadReturnPayment(SanadType.FirstOrDefault().resID, false);
                    break;
                case "بازگشت_چک":
                    Report_SanadReturnPayment_Check(SanadType.FirstOrDefault().resID, false);
                    break;
            }
        }
        private void Menu_GroupSanadPrint_Click(object sender, EventArgs e)
        {
            MessageBox.Show("به زودی", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return;
        }
        /// <summary>
        /// Totals what the student paid this year, then walks the student's installments in query
        /// order, keeping a running sum and counting those whose cumulative total is still covered.
        /// For example, payments of 1,500,000 against installments 1,000,000 and 1,000,000 give
        /// running sums 1,000,000 (counted) and 2,000,000 (not counted), so the result is 1.
        /// </summary>
        private int GetStudentQestRemain(string StdCode, int MonthCount, string AllBedehi)
        {
            // Uses its own context built from PublicClass.strConn instead of the form's db_linq.
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);

            double AllPayment = 0;
            foreach (Tb_Payment payment in db.Tb_Payments.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == StdCode))
            {
                // Payments whose pay_type contains the return text are left out of the total.
                if(!payment.pay_type.Contains("برگشت"))
                    AllPayment += Convert.ToDouble(payment.pay_value.Replace(",", ""));

                // Pumps the message loop so the window keeps repainting while rows are read.
                Application.DoEvents();
            }

            // Installments are matched by student code only, with no year filter.
            var qUery = db.Tb_Qests.Where(x => x.student_code == StdCode).Select(x => new { QestValue = x.q_value });

            int Sum = 0;
            int Count = 0;
            foreach (var item in qUery)
            {
                Sum += Convert.ToInt32(item.QestValue.Replace(",", ""));
                // With non-negative installment values the running sum only grows, so once it
                // passes AllPayment no later installment is counted.
                if (Sum <= AllPayment)
                {
                    Count++;
                }
            }

            return Count;
        }
        private void Menu_Khadamat_Click(object sender, EventArgs e)
        {
            ReportForTorlaLix(3);
        }

        /// <summary>
        /// Lists expense payments made by cheque within a date range, writes one XML record per
        /// payment, totals them per bank account and by cleared or not, and previews the
        /// Hazine_Payment_Check template. Requires permission 8/39.
        /// </summary>
        private void Menu_CheckPayment_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 39))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_ReportFilter1 frm = new Frm_ReportFilter1();
            frm.filterType = 6;
            frm.PaymentsOrCheks = 3;

            double chek_Value = 0;
            double chek_Value2 = 0;

            frm.ShowFilterType = true;
            frm.ShowDialog();
            if (!frm.selected)
                return;

            // Dates are compared as integers after removing slashes, e.g. "1402/05/09" becomes
            // 14020509; this orders correctly only when dates are zero-padded year/month/day text.
            var query = db_linq.Tb_Hazine_Payments.Where(x => x.hazine_payment_type.Contains("چک")
                && Convert.ToInt32(x.hazine_payment_date.Replace("/", "")) >= Convert.ToInt32(frm.txt_Sandogh_StartDate.Text.Replace("/", "")) && Convert.ToInt32(x.hazine_payment_date.Replace("/", "")) <= Convert.ToInt32(frm.txt_Sandogh_EndDate.Text.Replace("/", "")));
            if (query.Count() == 0)
            {
                MessageBox.Show(".هیچ نتیجه ای در بازه زمانی انتخاب شده یافت نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Index 0 sorts by payment date and index 1 by cheque date; any other index leaves the
            // order as returned. The same choice decides which date is written to each record
            // below.
            if (frm.comboBox1.SelectedIndex == 0)
                query = query.OrderBy(o => o.hazine_payment_date);
            else if (frm.comboBox1.SelectedIndex == 1)
                query = query.OrderBy(o => o.hazine_payment_chekDate);
            // Index 1 keeps only the exact cleared type, index 2 only the exact uncleared type;
            // other indexes keep every type containing the cheque text.
            if (frm.comboBox2.SelectedIndex == 1)
                query = query.Where(x => x.hazine_payment_type == "چک (پاس شده)");
            else if (frm.comboBox2.SelectedIndex == 2)
                query = query.Where(x => x.hazine_payment_type == "چک (پاس نشده)");



            #region نوشتن فایل مقصد با استفاده از ایکس ام ال
            // Each record is written as an attribute-only element under a single root element.
            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            // Holds one running total per bank account, in the order each account is first met.
            List<Model_Report9> lst_Model_Report9 = new List<Model_Report9>();

            try
            {
            if (query.Count() > 0)
            {
                // query.Count() runs the query again to size the progress bar.
                progressBar1.Maximum = query.Count();
                progressBar1.Value = 0;
                progressBar1.Visible = true;
                foreach (var item in query)
                {
                    // The first payment for an account adds an entry; later ones add to its sum.
                    // Two payments of 2,000,000 and 500,000 from one account leave one entry of
                    // 2,500,000.
                    var qSum = lst_Model_Report9.Where(x => x.Hesab_Id == item.hesab_id);
                    if (qSum.Count() == 0)
                        lst_Model_Report9.Add(new Model_Report9
                        {
                            Hesab_Id = item.Tb_Hesab.hesab_id,
                            Hesab_Title = item.Tb_Hesab.hesab_title,
                            Hesab_SumValue = Convert.ToDouble(item.hazine_payment_value.Replace(",", ""))
                        });
                    else
                        qSum.FirstOrDefault().Hesab_SumValue = qSum.FirstOrDefault().Hesab_SumValue + Convert.ToDouble(item.hazine_payment_value.Replace(",", ""));

                    textWritter.WriteStartElement("record");
                    // When neither sort index is chosen, the record gets no date attribute.
                    if (frm.comboBox1.SelectedIndex == 0)
                    {
                        textWritter.WriteAttributeString("date", item.hazine_payment_date);
                    }
                    else if (frm.comboBox1.SelectedIndex == 1)
                    {
                        textWritter.WriteAttributeString("date", item.hazine_payment_chekDate);
                    }
                    textWritter.WriteAttributeString("hazine_payment_value", item.hazine_payment_value);
                    textWritter.WriteAttributeString("bank_name", item.Tb_Hesab.hesab_title);
                    textWritter.WriteAttributeString("chek_status", item.hazine_payment_type);
                    textWritter.WriteAttributeString("tozihat", item.hazine_payment_desc);
                    textWritter.WriteEndElement();

                    // A cheque counts toward sumV1 only when its type is exactly the cleared text.
                    // Every other type, including the uncleared one, counts toward sumV2. These
                    // totals convert through double, like the per-bank sums.
                    if (item.hazine_payment_type == "چک (پاس شده)")
                    {
                        chek_Value += Convert.ToDouble(item.hazine_payment_value.Replace(",", ""));
                    }
                    else
                    {
                        chek_Value2 += Convert.ToDouble(item.hazine_payment_value.Replace(",", ""));
                    }


                    progressBar1.Value++;
                    Application.DoEvents();
                }

                // Ends the root and the document before closing so the file is well-formed XML.
                textWritter.WriteEndElement();
                textWritter.WriteEndDocument();
                textWritter.Close();
            }
            else
            {
                MessageBox.Show(".هیچ نتیجه ای جهت ایجاد گزارش پیدا نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textWritter.WriteEndElement();
                textWritter.WriteEndDocument();
                textWritter.Close();
                progressBar1.Visible = false;
                return;
            }
            }
            finally
            {
                // Closes the writer even if the loop throws, releasing the file before anything
                // reads it.
                textWritter.Close();
            }
            #endregion

            #region آماده سازی گزارش جهت نمایش
            // The template is written to the user's Templates special folder so FastReport can
            // load it from a path.
            string windowsTempFolder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);

            windowsTempFolder = windowsTempFolder + "\\Hazine_Payment_Check.frx";

            // The template bytes come from an embedded resource and overwrite any earlier copy on
            // every run.
            Resurcefile = quariVio.Properties.Resources.Hazine_Payment_Check;

            try
            {
                File.WriteAllBytes(windowsTempFolder, Resurcefile);

                FastReport.Report Report = new FastReport.Report();
                if (System.IO.File.Exists(windowsTempFolder))
                {
                    Report.Load(windowsTempFolder);

                    // Points the report's XML connection at tmp.xml in the application startup
                    // folder.
                    Report.SetParameterValue("strCon","XsdFile=;XmlFile=\""+Application.StartupPath+"\\tmp.xml\"");
                    Report.SetParameterValue("strStartDate", frm.txt_Sandogh_StartDate.Text);
                    Report.SetParameterValue("strEndDate", frm.txt_Sandogh_EndDate.Text);
                    Report.SetParameterValue("strName", CustomerInfo.SchoolName);

                    // Builds two newline-separated texts in list order, so the nth title line
                    // lines up with the nth sum line in the report.
                    string BankTitlles = "";
                    string BankValue = "";
                    foreach (Model_Report9 item in lst_Model_Report9)
                    {
                        if (BankTitlles == "")
                            BankTitlles = "مجموع هزینه ها از " + item.Hesab_Title;
                        else
                            BankTitlles = BankTitlles + "\nمجموع هزینه ها از " + item.Hesab_Title;

                        if (BankValue == "")
                            BankValue = NumEng.SetMonyStyle(item.Hesab_SumValue.ToString());
                        else
                            BankValue = BankValue + "\n" + NumEng.SetMonyStyle(item.Hesab_SumValue.ToString());
                    }

                    Report.SetParameterValue("BankName", BankTitlles);
                    Report.SetParameterValue("BankValue", BankValue);
                    // sumV1 carries the cleared-cheque total and sumV2 the total of every other
                    // type.
                    Report.SetParameterValue("sumV1", NumEng.SetMonyStyle(chek_Value.ToString()));
                    Report.SetParameterValue("sumV2", NumEng.SetMonyStyle(chek_Value2.ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                progressBar1.Visible = false;

                // Prepare builds the pages, which are then shown inside previewControl1 with only
                // Print, Save and Page Setup buttons.
                Report.Prepare();
                Report.Preview = previewControl1;
                previewControl1.Buttons = (FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Save
                    | FastReport.PreviewButtons.PageSetup);
                Report.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                // Any failure while writing the template, loading it or preparing the report is
                // shown here instead of propagating.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
        /// <summary>
        /// The three date-based tuition menu handlers share permission 8/10 and differ only in the
        /// code they pass: 5, 4 and 1.
        /// </summary>
        private void Menu_ShahriehByDate_Service_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 10))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Report_Cheks_and_ShahriehByDate(5);
        }

        private void Menu_ShahriehByDate_Shahrieh_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 10))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Report_Cheks_and_ShahriehByDate(4);
        }

        private void Menu_ShahriehByDate_All_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 10))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Report_Cheks_and_ShahriehByDate(1);
        }

        private void Menu_Nahar_Khadamat_Click(object sender, EventArgs e)
        {
            ReportAmalkard(4);
        }

        /// <summary>
        /// Creditors report: after permission 8/11 and the filter dialog,
        /// ReportEngine.GetReport_Bestankaran writes the XML; a false result ends the method
        /// without a message.
        /// </summary>
        private void Report_Bestankaran(int ReportType)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 11))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_ReportFilter5 frm = new Frm_ReportFilter5();
            frm.frmType = 2;
            frm.ShowDialog();

            if (frm.Selected)
            {
                string[] ErrList;
                // The amount text loses its commas before parsing; empty or non-numeric text makes
                // Convert.ToInt32 throw here, outside the try block.
                if (ReportEngine.GetReport_Bestankaran(frm.list_final, Convert.ToInt32(frm.txt_MoneyValue.Text.Replace(",", "")), ReportType, XMLFilePath, ref progressBar1, out ErrList))
                {

                    DataSet ds = new DataSet();
                    // Reading the XML back checks for data; a file that yields no tables is
                    // reported as having no records.
                    ds.ReadXml(XMLFilePath);
                    if (ds.Tables.Count == 0)
                    {
                        MessageBox.Show(".هیچ رکوردی یافت نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                    return;

                string windowsTempFolder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                windowsTempFolder = windowsTempFolder + "\\Bestankaran_Report.frx";


                // Only ReportType 3 loads the creditors template into Resurcefile; the one caller
                // shown passes 3.
                if (ReportType == 3)
                {
                    Resurcefile = quariVio.Properties.Resources.Bestankaran_Report;
                }

                try
                {
                    File.WriteAllBytes(windowsTempFolder, Resurcefile);

                    FastReport.Report Report = new FastReport.Report();
                    if (System.IO.File.Exists(windowsTempFolder))
                    {
                        Report.Load(windowsTempFolder);

                        Report.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                        // The year label swaps the two four-character parts of year_title:
                        // "1402-1403" gives Substring(5,4) "1403" and Substring(0,4) "1402", so
                        // "1403-1402". A title shorter than nine characters would make Substring
                        // throw.
                        Tb_Year YearTitle = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();

                        Report.SetParameterValue("strName", CustomerInfo.SchoolName);
                        Report.SetParameterValue("strYear", YearTitle.year_title.Substring(5, 4) + "-" + YearTitle.year_title.Substring(0, 4));
                        // The print stamp joins the short Shamsi date and the current short time
                        // with " - ".
                        Report.SetParameterValue("strPrintDateTime", new DateTimeEngine().ShamsiDate_Short() + " - " + new DateTimeEngine().Time_Now_Short());
                    }
                    else
                    {
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    Report.Prepare();
                    Report.Preview = previewControl1;
                    Report.Show();
                    previewControl1.ToolbarVisible = true;


                }
                catch (Exception ex)
                {
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// The creditors list menu always requests report type 3.
        /// </summary>
        private void Report_BestankaranList_Click(object sender, EventArgs e)
        {
            Report_Bestankaran(3);
        }
    }
}
