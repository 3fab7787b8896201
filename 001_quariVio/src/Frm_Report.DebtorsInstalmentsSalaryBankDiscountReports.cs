/*
 * Builds a set of FastReport previews on this form, each following the same path: a permission
 * check through PublicClass.Check_Premision, usually a filter dialog, then an XML data file made
 * of record elements under a root. A .frx template is then taken from the resources, written to
 * the user's Templates folder, loaded, given parameters and shown in previewControl1. The
 * overdue-instalment report computes its XML here from the database; the others hand data building
 * to ReportEngine or Report_Bank. The members share the Resurcefile field, progressBar1, db_linq
 * and the XML path. The data file must be complete before the template is prepared, because the
 * strCon parameter points the report at tmp.xml in the startup folder.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Xml;
using FastReport;
using System.Data.SqlClient;
using FastReport.Data;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Lists students with current-year instalments whose payments fall short of the
        /// instalments due before today. It writes one record per such student to tmp.xml in the
        /// startup folder and shows it with the Qest_Report template.
        /// </summary>
        private void Menu_Qest2_Click(object sender, EventArgs e)
        {
            #region Printing
            // Without this permission a warning is shown and the database is never queried.
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)YDB.Menu_Structure.Gozaresh, (int)YDB.SubMenu_Gozaresh.Gozaresh_BedehkarS_GharardadHa, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // One entry per student_code that has any instalment row in the current year; Distinct
            // keeps a student with several instalments from being processed more than once.
            var list = db.Tb_Qests.Where(x => x.year_id == PublicClass.CurYearID).Select(s => s.student_code).Distinct();
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // The maximum equals the student count, so the single increment per loop pass ends the
            // bar exactly at full. Each Count() call runs the query again.
            progressBar1.Maximum = list.Count();
            // With no instalments at all, the bar is hidden again and no file or report is
            // produced.
            if (list.Count() == 0)
            {
                MessageBox.Show(".هیچ قسط بندی ثبت نشده است", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                progressBar1.Visible = false;
            }
            else
            {
                // The writer targets a fixed file name, so each run overwrites the previous data
                // file.
                XmlTextWriter myXmlTextWriter = new XmlTextWriter(Application.StartupPath + @"\tmp.xml", Encoding.UTF8);
                myXmlTextWriter.WriteStartDocument();
                myXmlTextWriter.WriteStartElement("root");
                // Numbers only the records actually written; students who are up to date do not
                // consume an id.
                int id = 0;

                foreach (var studentID in list)
                {
                    // All payments of this student in the current year; their total is the amount
                    // paid so far.
                    var payment = db.Tb_Payments.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == studentID);
                    double TotalSum = 0;
                    foreach (var item in payment)
                    {
                        if (!item.pay_type.Contains("برگشت"))
                            TotalSum += Convert.ToDouble(item.pay_value.Replace(",", ""));
                    }

                    DateTimeEngine de = new DateTimeEngine();
                    // The short date loses its slashes and becomes an integer so it can be
                    // compared with the numeric q_startDate. The comparison orders correctly while
                    // both use the same year-month-day digit layout.
                    int Today = Convert.ToInt32(de.ShamsiDate_Short().Replace("/", ""));

                    double Sum = 0;
                    int RemainQest = 0;
                    // Only instalments dated strictly before today count as due, taken in date
                    // order, so one dated today is not yet counted.
                    var Qests = db.Tb_Qests.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == studentID && x.q_startDate < Today).OrderBy(o => o.q_startDate);
                    // Walks the due instalments with a running total; each one whose cumulative
                    // amount exceeds the paid total counts as unpaid. Example: paid 300 and
                    // instalments 100, 100, 150, 50 give running sums 100, 200, 350, 400. The last
                    // two exceed 300, so RemainQest becomes 2.
                    foreach (var item in Qests)
                    {
                        Sum += Convert.ToDouble(item.q_value.Replace(",", ""));
                        if (TotalSum < Sum) RemainQest++;
                    }

                    // Students who have covered everything due are left out of the file.
                    if (RemainQest > 0)
                    {
                        // Looks up the student row by code to build the display name from name and
                        // family.
                        var row = db.Tb_Students.Where(x => x.student_code == studentID).FirstOrDefault();
                        id++;
                        myXmlTextWriter.WriteStartElement("record");
                        myXmlTextWriter.WriteAttributeString("id", id.ToString());
                        myXmlTextWriter.WriteAttributeString("student_code", studentID);
                        myXmlTextWriter.WriteAttributeString("name", row.name + " " + row.family);
                        // Qests is ordered by start date, so each FirstOrDefault runs the query
                        // again and takes the earliest due instalment for both the count and the
                        // start date attributes.
                        myXmlTextWriter.WriteAttributeString("q_count", Qests.FirstOrDefault().q_count.ToString());
                        // The numeric start date becomes slashed text by inserting at index 4 and
                        // then at index 7, the second index counting the slash already added:
                        // 12345678 becomes 1234/5678 and then 1234/56/78.
                        myXmlTextWriter.WriteAttributeString("q_startDate", Qests.FirstOrDefault().q_startDate.ToString().Insert(4, "/").Insert(7, "/"));
                        myXmlTextWriter.WriteAttributeString("remain", RemainQest.ToString());
                        myXmlTextWriter.WriteEndElement();
                    }
                    // DoEvents lets the form repaint the progress bar and stay responsive while
                    // this loop runs on the UI thread.
                    Application.DoEvents();
                    progressBar1.Value++;
                }
                // The root and the writer are both closed before the report reads the file, so the
                // XML is complete and the file is released.
                myXmlTextWriter.WriteEndElement();
                myXmlTextWriter.WriteEndDocument();
                myXmlTextWriter.Close();

                progressBar1.Visible = false;

                #region Report
                // The template is stored as a resource; its bytes are written to a file in the
                // user's Templates folder because Report.Load is given a path here.
                string s = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                s += @"\Qest_Report.frx";
                Resurcefile = quariVio.Properties.Resources.Qest_Report;

                try
                {
                    File.WriteAllBytes(s, Resurcefile);

                    Report Report1 = new Report();

                    // If the write left no file, an error is shown and no report appears.
                    if (File.Exists(s))
                    {
                        Report1.Load(s);
                        // strCon is an XML connection string with an empty XsdFile and the data
                        // file path, which the template uses as its data source; strName carries
                        // the school name from CustomerInfo.
                        Report1.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                        Report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                    }
                    else
                    {
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Prepare builds the pages before Preview is attached; Show then displays them
                    // in the form's previewControl1, whose toolbar is made visible.
                    Report1.Prepare();
                    Report1.Preview = previewControl1;
                    Report1.Show();
                    previewControl1.ToolbarVisible = true;
                }
                catch (Exception ex)
                {
                    // Any failure while writing, loading, preparing or showing the template ends
                    // up here with the exception message; the XML file stays as written.
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion


            }

            #endregion
        }


        /// <summary>
        /// Shared by the performance menu items. ReportType selects both the data layout passed to
        /// ReportEngine.GetReport_Bedehkaran and the template resource; the handlers below use 1
        /// and 3.
        /// </summary>
        private void ReportAmalkard(int ReportType)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)YDB.Menu_Structure.Gozaresh, (int)YDB.SubMenu_Gozaresh.Gozaresh_BedehkarS, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The filter dialog is modal; if the user leaves without confirming, Selected is false
            // and nothing else happens.
            var frm = new Frm_ReportFilter5();
            frm.ShowDialog();
            if (!frm.Selected)
                return;
            #region Printing

            string[] Tolls;
            // The minimum amount is typed with thousands separators, so the commas are removed
            // before parsing. Text that is not numeric ends the method without a report.
            // The last argument is the inverse of the CheckBox_emal state.
            int MinValue;
            if (!int.TryParse(frm.txt_MoneyValue.Text.Replace(",", ""), out MinValue))
                return;
            // A false result from the data builder ends the method without a message from here. On
            // success, the XML at XMLFilePath is read back only to see whether any records were
            // produced.
            if (!ReportEngine.GetReport_Bedehkaran(frm.list_final, MinValue, ReportType, XMLFilePath, ref progressBar1, out Tolls, !frm.CheckBox_emal.Checked))
                return;
            else
            {
                DataSet ds = new DataSet();
                // ReadXml infers tables from the file; a root with no record elements yields no
                // tables, which is treated as an empty result.
                ds.ReadXml(XMLFilePath);
                if (ds.Tables.Count == 0)
                {
                    MessageBox.Show(".هیچ رکوردی یافت نشد", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            #region Report
            // Every report type writes to the same Shahrieh_Report.frx file name; only the
            // resource bytes differ.
            string s = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            s += @"\Shahrieh_Report.frx";
            if (ReportType == 1)
                Resurcefile = quariVio.Properties.Resources.Shahrieh_Report_1;
            else if (ReportType == 2)
                Resurcefile = quariVio.Properties.Resources.Shahrieh_Report_2;
            else if (ReportType == 3)
            {
                Resurcefile = quariVio.Properties.Resources.Shahrieh_Report_3;

                // For type 3 the customer-code checks run in order after the default, so a later
                // matching list replaces the template chosen earlier. A code outside all lists
                // keeps Shahrieh_Report_3.
                if (CustomerInfo.dralelio_CustomerCode == 159 || CustomerInfo.dralelio_CustomerCode == 160 ||
                    CustomerInfo.dralelio_CustomerCode == 767 || CustomerInfo.dralelio_CustomerCode == 768 || CustomerInfo.dralelio_CustomerCode == 769)
                    Resurcefile = quariVio.Properties.Resources.Zallenor_Shahrieh_Report;

                if (CustomerInfo.dralelio_CustomerCode == 209 || CustomerInfo.dralelio_CustomerCode == 225 ||
                    CustomerInfo.dralelio_CustomerCode == 426 ||
                    CustomerInfo.dralelio_CustomerCode == 753 ||
                    CustomerInfo.dralelio_CustomerCode == 754 ||
                    CustomerInfo.dralelio_CustomerCode == 760 ||
                    CustomerInfo.dralelio_CustomerCode == 761 ||
                    CustomerInfo.dralelio_CustomerCode == 762)
                    Resurcefile = quariVio.Properties.Resources.Rastgaran_Shahrieh_Report;
                if (CustomerInfo.dralelio_CustomerCode == 240 || CustomerInfo.dralelio_CustomerCode == 239)
                    Resurcefile = quariVio.Properties.Resources.BagherOlolum_Shahrieh_Report_3_A3;
            }
            else if (ReportType == 4)
                Resurcefile = quariVio.Properties.Resources.Rastgaran_Shahrieh_Nahar_Khadamat;

            try
            {
                File.WriteAllBytes(s, Resurcefile);
                Report Report1 = new Report();

                if (File.Exists(s))
                {
                    Report1.Load(s);
                    Report1.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                    // The year row for CurYearID supplies strYear: characters 5 to 8 of
                    // year_title, a dash, then characters 0 to 3, so a title 1234-5678 becomes
                    // 5678-1234. A title shorter than nine characters throws and lands in the
                    // catch below.
                    var year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    Report1.SetParameterValue("strName", CustomerInfo.SchoolName);

                    Report1.SetParameterValue("strYear", year.year_title.Substring(5, 4) + "-" + year.year_title.Substring(0, 4));

                    // The print stamp joins the short date and short time from two DateTimeEngine
                    // instances with a dash.
                    Report1.SetParameterValue("strPrintDateTime", new DateTimeEngine().ShamsiDate_Short() + " - " + new DateTimeEngine().Time_Now_Short());
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Report1.Prepare();
                Report1.Preview = previewControl1;
                Report1.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception c)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + c.Message, PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

            #endregion
        }

        private void Menu_AmalkardShahrieh_Click(object sender, EventArgs e)
        {
            // Type 1 uses the Shahrieh_Report_1 template.
            ReportAmalkard(1);
        }

        private void Menu_AmalkardAll_Click(object sender, EventArgs e)
        {
            // Type 3 uses Shahrieh_Report_3 unless the customer code selects one of the customer
            // templates.
            ReportAmalkard(3);
        }


        /// <summary>
        /// Uses the same permission as the performance report, gets its data from
        /// ReportEngine.GetReport_ServiceBedehkaran, and uses a fixed Shahrieh_Report_2 template
        /// unless the customer code is in the listed set.
        /// </summary>
        private void Menu_AmalkardService_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)YDB.Menu_Structure.Gozaresh, (int)YDB.SubMenu_Gozaresh.Gozaresh_BedehkarS, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            #region Printing

            var frm = new Frm_ReportFilter5();
            frm.ShowDialog();

            try
            {
                // The minimum amount goes through Convert.ToInt32 after removing commas.
                // Non-numeric text throws, and the empty catch below ends the method silently, as
                // it does for any failure while building or reading the XML.
                if (!ReportEngine.GetReport_ServiceBedehkaran(frm.list_final, Convert.ToInt32(frm.txt_MoneyValue.Text.Replace(",", "")), XMLFilePath, ref progressBar1))
                    return;
                else
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(XMLFilePath);
                    if (ds.Tables.Count == 0)
                    {
                        MessageBox.Show(".هیچ رکوردی یافت نشد", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
            }
            catch
            {
                return;
            }
            #region Report
            string s = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            s += @"\Shahrieh_Report.frx";
            Resurcefile = quariVio.Properties.Resources.Shahrieh_Report_2;

            // For the listed customer codes, both the resource and the file name change, so this
            // template is written to its own Rastgaran_Shahrieh_Report.frx.
            if (CustomerInfo.dralelio_CustomerCode == 209 || CustomerInfo.dralelio_CustomerCode == 225 ||
                CustomerInfo.dralelio_CustomerCode == 426 ||
                CustomerInfo.dralelio_CustomerCode == 753 ||
                CustomerInfo.dralelio_CustomerCode == 754 ||
                CustomerInfo.dralelio_CustomerCode == 760 ||
                CustomerInfo.dralelio_CustomerCode == 761 ||
                CustomerInfo.dralelio_CustomerCode == 762)
            {
                s = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\Rastgaran_Shahrieh_Report.frx";
                Resurcefile = quariVio.Properties.Resources.Rastgaran_Shahrieh_Report;
            }

            try
            {
                File.WriteAllBytes(s, Resurcefile);
                Report Report1 = new Report();

                if (File.Exists(s))
                {
                    Report1.Load(s);
                    Report1.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");

                    var year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    Report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                    Report1.SetParameterValue("strYear", year.year_title.Substring(5, 4) + "-" + year.year_title.Substring(0, 4));
                    Report1.SetParameterValue("strPrintDateTime", new DateTimeEngine().ShamsiDate_Short() + " - " + new DateTimeEngine().Time_Now_Short());

                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Report1.Prepare();
                Report1.Preview = previewControl1;
                Report1.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception v)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + v.Message, PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

            #endregion
        }

        /// <summary>
        /// Salary report over a date range chosen in Frm_ReportFilter1 with filterType 7,
        /// optionally limited by payment status through comboBox1.
        /// </summary>
        private void Menu_HuquqByDate_Click(object sender, EventArgs e)
        {
            #region Printing
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)YDB.Menu_Structure.Gozaresh, (int)YDB.SubMenu_Gozaresh.Gozaresh_HesabdariTafsilihaySandogh, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_ReportFilter1 frm = new Frm_ReportFilter1();
            frm.filterType = 7;
            frm.ShowDialog();
            if (!frm.selected)
                return;

            // Dates are compared as integers after removing slashes, which keeps the right order
            // for equal-width year-month-day text; both bounds are inclusive.
            var hh = db_linq.Tb_Hoquqs.Where(x => Convert.ToInt32(x.sabt_date.Replace("/", "")) >= Convert.ToInt32(frm.txt_Sandogh_StartDate.Text.Replace("/", "")) && Convert.ToInt32(x.sabt_date.Replace("/", "")) <= Convert.ToInt32(frm.txt_Sandogh_EndDate.Text.Replace("/", "")));
            // This empty check runs before the status filter, so a range whose rows all have the
            // other status passes here and is caught by the second Count below.
            if (hh.Count() == 0)
            {
                MessageBox.Show(".هیچ نتیجه ای در بازه زمانی انتخاب شده یافت نشد", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else
            {
                // Index 0 keeps every status; indexes 1 and 2 keep only rows whose payment_status
                // equals the respective text.
                if (frm.comboBox1.SelectedIndex == 1)
                    hh = hh.Where(x => x.payment_status == "پرداخت شده");
                else if (frm.comboBox1.SelectedIndex == 2)
                    hh = hh.Where(x => x.payment_status == "پرداخت نشده");
            }

            XmlTextWriter myXmlTextWriter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            myXmlTextWriter.WriteStartDocument();
            myXmlTextWriter.WriteStartElement("root");
            // The running total is written into every record as sumPay, so each row shows the
            // cumulative amount so far: values 1,000 and 2,500 give 1,000 and then 3,500 before
            // SetMonyStyle formatting.
            long sum = 0;

            if (hh.Count() > 0)
            {
                foreach (var item in hh)
                {
                    myXmlTextWriter.WriteStartElement("record");
                    // The pay date column follows the filter. With all statuses, it shows a dash
                    // for rows whose status contains the unpaid text and pay_date otherwise. The
                    // paid filter always shows pay_date, and the unpaid filter always shows a
                    // dash.
                    if (frm.comboBox1.SelectedIndex == 0)
                    {
                        if (item.payment_status.Contains("پرداخت نشده"))
                            myXmlTextWriter.WriteAttributeString("paydate", "-");
                        else
                            myXmlTextWriter.WriteAttributeString("paydate", item.pay_date);
                    }
                    else if (frm.comboBox1.SelectedIndex == 1)
                    {
                        myXmlTextWriter.WriteAttributeString("paydate", item.pay_date);
                    }
                    else
                    {
                        myXmlTextWriter.WriteAttributeString("paydate", "-");
                    }
                    myXmlTextWriter.WriteAttributeString("sabtdate", item.sabt_date);
                    // The account number and full name come from the related Tb_Member row.
                    myXmlTextWriter.WriteAttributeString("HesabNo", item.Tb_Member.HesabNo);
                    myXmlTextWriter.WriteAttributeString("name", item.Tb_Member.name + " " + item.Tb_Member.family);
                    myXmlTextWriter.WriteAttributeString("value", item.pay_value);
                    myXmlTextWriter.WriteAttributeString("tozihat", item.description);
                    // pay_value is stored with thousands separators, so it is parsed as Int64
                    // after removing commas.
                    sum += Convert.ToInt64(item.pay_value.Replace(",", ""));
                    myXmlTextWriter.WriteAttributeString("sumPay", new NumberEngine().SetMonyStyle(sum.ToString()));
                    myXmlTextWriter.WriteEndElement();
                }
                myXmlTextWriter.WriteEndElement();
                myXmlTextWriter.WriteEndDocument();
                myXmlTextWriter.Close();
            }
            else
            {
                // When the status filter left nothing, the writer is still closed so the data file
                // is left well formed before returning.
                MessageBox.Show(".هیچ نتیجه ای جهت ایجاد گزارش پیدا نشد", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                myXmlTextWriter.WriteEndElement();
                myXmlTextWriter.WriteEndDocument();
                myXmlTextWriter.Close();
                return;
            }



            #region Report
            string s = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            s += @"\Hoquq_Date.frx";
            Resurcefile = quariVio.Properties.Resources.Hoquq_Date;
            // Customer code 123 gets its own template under the same Hoquq_Date.frx file name.
            if (CustomerInfo.dralelio_CustomerCode == 123)
                Resurcefile = quariVio.Properties.Resources.Rahe_Renmevan_Hoquq_Date;

            try
            {
                File.WriteAllBytes(s, Resurcefile);

                Report Report1 = new Report();

                if (File.Exists(s))
                {
                    Report1.Load(s);
                    Report1.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");

                    Report1.SetParameterValue("strStartDate", frm.txt_Sandogh_StartDate.Text);
                    Report1.SetParameterValue("strEndDate", frm.txt_Sandogh_EndDate.Text);
                    Report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // The header text follows the status filter index; an index outside 0 to 2
                    // sets no header.
                    if (frm.comboBox1.SelectedIndex == 0)
                    {
                        Report1.SetParameterValue("header", "گزارش تمام حقوق های ثبت شده");
                    }
                    if (frm.comboBox1.SelectedIndex == 1)
                    {
                        Report1.SetParameterValue("header", "گزارش حقوق های پرداخت شده");
                    }
                    if (frm.comboBox1.SelectedIndex == 2)
                    {
                        Report1.SetParameterValue("header", "گزارش حقوق های پرداخت نشده");
                    }
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Report1.Prepare();
                Report1.Preview = previewControl1;
                Report1.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception fg)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + fg.Message, PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion

            #endregion
        }

        private void Menu_ShahriehByStd_A5_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)YDB.Menu_Structure.Gozaresh, (int)YDB.SubMenu_Gozaresh.Gozaresh_Shahriehd, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // After the permission check, the work is handed to Report_ShahriehByStd with an empty
            // first argument and 2.
            Report_ShahriehByStd("", 2);
        }

        private void Menu_BankReport_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)YDB.Menu_Structure.Gozaresh, (int)YDB.SubMenu_Gozaresh.Gozaresh_HesabdariTafsilihay, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Frm_ReportFilter2 with filterType 1 supplies a date range and an account code.
            // Report_Bank writes the data, and the account remainder at the start date is passed
            // to the template as parameters.
            Frm_ReportFilter2 frm = new Frm_ReportFilter2();
            frm.filterType = 1;
            frm.ShowDialog();
            if (frm.selected)
            {
                #region Printing

                // A false return from Report_Bank ends the handler before any template is written.
                if (!Report_Bank(frm.txt_Sandogh_StartDate.Text, frm.txt_Sandogh_EndDate.Text, frm.SelectedHesabCode))
                {
                    return;
                }

                #region Report
                string s = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                s += @"\Sandogh.frx";
                Resurcefile = quariVio.Properties.Resources.Sandogh;
                if (CustomerInfo.dralelio_CustomerCode == 123)
                    Resurcefile = quariVio.Properties.Resources.Rahe_Renmevan_Sandogh;

                try
                {
                    File.WriteAllBytes(s, Resurcefile);

                    Report Report1 = new Report();

                    if (File.Exists(s))
                    {
                        Report1.Load(s);
                        Report1.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");

                        Report1.SetParameterValue("strStartDate", frm.txt_Sandogh_StartDate.Text);
                        Report1.SetParameterValue("strEndDate", frm.txt_Sandogh_EndDate.Text);
                        Report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                        NumberEngine ne = new NumberEngine();

                        // The remainder of the selected account is requested for the start date,
                        // turned into an integer by removing slashes.
                        double remain = PublicClass.GetRemainOfHesab(frm.SelectedHesabCode, Convert.ToInt32(frm.txt_Sandogh_StartDate.Text.Replace("/", "")), false);
                        // The sign picks the column. A negative remainder fills strBestankar with
                        // its absolute value and strBedehkar with 0; zero or positive does the
                        // reverse, and strTashkhis gets the matching marker. Example: -2500 gives
                        // strBedehkar 0 and strBestankar 2500 after SetMonyStyle formatting.
                        if (remain < 0)
                        {
                            Report1.SetParameterValue("strBedehkar", "0");
                            Report1.SetParameterValue("strBestankar", ne.SetMonyStyle(Math.Abs(remain).ToString()));
                            Report1.SetParameterValue("strTashkhis", "بس");
                        }
                        else
                        {
                            Report1.SetParameterValue("strBedehkar", ne.SetMonyStyle(Math.Abs(remain).ToString()));
                            Report1.SetParameterValue("strBestankar", "0");
                            Report1.SetParameterValue("strTashkhis", "بد");
                        }
                        // strMandeh carries the absolute remainder whichever column was filled
                        // above.
                        Report1.SetParameterValue("strMandeh", ne.SetMonyStyle(Math.Abs(remain).ToString()));
                    }
                    else
                    {
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    Report1.Prepare();
                    Report1.Preview = previewControl1;
                    Report1.Show();
                    previewControl1.ToolbarVisible = true;
                }
                catch (Exception f)
                {
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + f.Message, PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                #endregion

                #endregion
            }
        }

        /// <summary>
        /// The Frm_ReportFilter5 dialog is relabelled for the minimum discount amount.
        /// ReportEngine.GetReport_Takhfifiha writes the data for ReportType, and the Takhfif
        /// template, or the one for customer 123, displays it.
        /// </summary>
        private void Report_Takhfif(int ReportType)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)YDB.Menu_Structure.Gozaresh, (int)YDB.SubMenu_Gozaresh.Gozaresh_Takhfifiha, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_ReportFilter5 frm = new Frm_ReportFilter5();
            frm.Text = "انتخاب فلیترها";
            frm.groupBox2.Text = "  حداقل مبلغ تخفیف  ";
            // CheckBox_emal is forced checked and hidden before the dialog opens, so the user
            // can't change it for this report.
            frm.CheckBox_emal.Checked = true;
            frm.CheckBox_emal.Visible = false;
            frm.ShowDialog();

            if (!frm.Selected)
                return;

            #region Getting Report Data
            try
            {
                ReportEngine.GetReport_Takhfifiha(frm.list_final, Convert.ToDouble(frm.txt_MoneyValue.Text.Replace(",", "")), ReportType, XMLFilePath, ref progressBar1);

                DataSet ds = new DataSet();
                ds.ReadXml(XMLFilePath);
                if (ds.Tables.Count == 0)
                {
                    MessageBox.Show(".هیچ رکوردی یافت نشد", PublicClass.ArrowOfMessage + "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch
            {
                return;
            }
            #endregion

            #region Report
            string s = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            s += @"\Takhfif.frx";
            Resurcefile = quariVio.Properties.Resources.Takhfif;
            if (CustomerInfo.dralelio_CustomerCode == 123)
            {
                Resurcefile = quariVio.Properties.Resources.Rahe_Renmevan_Takhfif;
            }

            try
            {
                // The template bytes are written to Takhfif.frx in the Templates folder before
                // loading, as in the other reports.
                File.WriteAllBytes(s, Resurcefile);

                Report Report1 = new Report();

                if (File.Exists(s))
                {
                    Report1.Load(s);
                    // strYear is built as in the other reports, from characters 5 to 8 and then 0
                    // to 3 of year_title.
                    var year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    Report1.SetParameterValue("strYear", year.year_title.Substring(5, 4) + "-" + year.year_title.Substring(0, 4));

                    Report1.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                    Report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Report1.Prepare();
                Report1.Preview = previewControl1;
                Report1.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception d)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + d.Message, PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            #endregion
        }
    }
}
