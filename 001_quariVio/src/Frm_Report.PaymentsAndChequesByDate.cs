/*
 * Builds a payment or check report for the current school year as a FastReport preview, with the
 * kind of report chosen by RepType. The method first narrows the students, optionally to classes
 * picked in Frm_ReportFilter5. It then asks Frm_ReportFilter1 for a date range, a pay-type filter
 * and a sort order, and stacks Where clauses on Tb_Payments to match. Each matching payment is
 * written as a record element to an XML file, while per-account totals and four per-check-status
 * totals are gathered in the same pass. A template stored in resources is then written to disk,
 * loaded, given parameters from those totals and the filter form, and shown in previewControl1.
 */
using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.IO.Ports;
using System.Collections.Generic;
using System.Data.Linq;
using quariVio.Models;
using quariVio;
using FastReport;
using FastReport.Export.Pdf;
using JntNum2Text;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// RepType 1, 4 and 5 list payments by pay_date, with 4 and 5 also requiring a fixed reason
        /// value. RepType 2 lists checks by chek_date. RepType 3 lists checks that are not yet
        /// collected, up to the end date.
        /// </summary>
        private void Report_Cheks_and_ShahriehByDate(int RepType)
        {
            var frm = new Frm_ReportFilter1();
            progressBar1.Value = 0;
            // These four totals track the four check statuses tested in the loop. They are summed
            // for every report type but only handed to the template for RepType 2.
            double SumValue1 = 0.0, SumValue2 = 0.0, SumValue3 = 0.0, SumValue4 = 0.0;
            string[] student_codes;

            // Class picking applies only to these types. If the dialog closes without a list
            // (list_final is null), the method returns before anything is written.
            if (RepType == 1 || RepType == 2 || RepType == 4 || RepType == 5)
            {
                var frm_list = new Frm_ReportFilter5();
                frm_list.frmType = 2;
                frm_list.ShowDialog();
                if (frm_list.list_final == null) return;
                // Keeps students who have a current-year enrolment row with flag 1 in one of the
                // picked classes. The codes are materialised into an array, which the payment
                // query later tests with Contains.
                student_codes =
                    db_linq.Tb_Students.Where(x => db_linq.Tb_Year_Students.Where(f => f.year_id == PublicClass.CurYearID && f.flag == 1 && frm_list.list_final.Select(y => y).Contains(f.class_code)).Select(f => f.student_code).Contains(x.student_code)).
                            OrderBy(x => x.Tb_Year_Students.Where(c => c.year_id == PublicClass.CurYearID).First().class_code).OrderBy(x => x.student_code).Select(x => x.student_code).ToArray();
            }
            else
            {
                // Without class picking, every student with a current-year enrolment row flagged 1
                // is included.
                student_codes =
                    db_linq.Tb_Students.Where(x => db_linq.Tb_Year_Students.Where(f => f.year_id == PublicClass.CurYearID && f.flag == 1).Select(f => f.student_code).Contains(x.student_code)).
                            OrderBy(x => x.Tb_Year_Students.Where(c => c.year_id == PublicClass.CurYearID).First().class_code).OrderBy(x => x.student_code).Select(x => x.student_code).ToArray();
            }

            // These settings configure the filter dialog before it is shown. RepType 3 gets
            // filterType 5 and has the type combo hidden.
            if (RepType == 3) frm.filterType = 5;
            else frm.filterType = 3;

            if (RepType == 1 || RepType == 4 || RepType == 5) { frm.PaymentsOrCheks = 1; frm.ShowFilterType = true; }
            else if (RepType == 2) { frm.PaymentsOrCheks = 2; frm.ShowFilterType = true; }
            else frm.ShowFilterType = false;

            frm.ShowDialog();
            // frm.selected being false means the dialog was dismissed, so no query runs and no
            // file is written.
            if (!frm.selected) return;
            else
            {
                // The query is deferred: each Where below only adds a condition, and nothing
                // reaches the database until Count or the foreach.
                var Tmp_Linq = db_linq.Tb_Payments.Where(x => student_codes.Contains(x.student_code) && x.year_id == PublicClass.CurYearID);
                if (RepType == 1)
                {
                    // Dates are compared as strings after commas are removed. The range is
                    // inclusive at both ends and is only meaningful when stored dates and the
                    // typed bounds share the same digit layout.
                    Tmp_Linq = Tmp_Linq.Where(x => x.pay_date.Replace(",", "").CompareTo(frm.txt_Sandogh_StartDate.Text.Replace(",", "")) >= 0 &&
                        x.pay_date.Replace(",", "").CompareTo(frm.txt_Sandogh_EndDate.Text.Replace(",", "")) <= 0);

                    // SelectedIndex 0 adds no type filter. Indices 1 to 5 each match one exact
                    // pay_type literal, and 6 keeps any pay_type containing "چک", so every check
                    // status passes.
                    if (frm.comboBox2.SelectedIndex == 1)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "پرداخت نقدی");
                    else if (frm.comboBox2.SelectedIndex == 2)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "فیش بانکی");
                    else if (frm.comboBox2.SelectedIndex == 3)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "پرداخت آنلاین");
                    else if (frm.comboBox2.SelectedIndex == 4)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "انتقال وجه");
                    else if (frm.comboBox2.SelectedIndex == 5)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "کارتخوان");
                    else if (frm.comboBox2.SelectedIndex == 6)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type.Contains("چک"));
                }
                else if (RepType == 2)
                {
                    // Only rows whose pay_type contains "چک" are kept, and the range is applied to
                    // chek_date rather than pay_date. Indices 1 to 4 then narrow the result to one
                    // exact check status.
                    Tmp_Linq = Tmp_Linq.Where(x => x.pay_type.Contains("چک") && x.chek_date.Replace(",", "").CompareTo(frm.txt_Sandogh_StartDate.Text.Replace(",", "")) >= 0 &&
                        x.chek_date.Replace(",", "").CompareTo(frm.txt_Sandogh_EndDate.Text.Replace(",", "")) <= 0);
                    if (frm.comboBox2.SelectedIndex == 1)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "چک (امانی)");
                    else if (frm.comboBox2.SelectedIndex == 2)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "چک (در جریان وصول)");
                    else if (frm.comboBox2.SelectedIndex == 3)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "چک (وصول شده)");
                    else if (frm.comboBox2.SelectedIndex == 4)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "چک (برگشتی)");
                }
                else if (RepType == 3)
                {
                    // RepType 3 has no start bound, so every qualifying check dated on or before
                    // the end date is kept. Customer codes 239 and 240 exclude one more status
                    // literal than the other branch does.
                    if (CustomerInfo.dralelio_CustomerCode == 239 || CustomerInfo.dralelio_CustomerCode == 240)
                    {
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type.Contains("چک") && x.pay_type != "چک (وصول شده)" &&
                        x.pay_type != "چک (در جریان وصول)" && x.chek_date.Replace(",", "").CompareTo(frm.txt_Sandogh_EndDate.Text.Replace(",", "")) <= 0);
                    }
                    else
                    {
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type.Contains("چک") && x.pay_type != "چک (وصول شده)" &&
                       x.chek_date.Replace(",", "").CompareTo(frm.txt_Sandogh_EndDate.Text.Replace(",", "")) <= 0);
                    }
                }
                else
                {
                    // This is the same range filter as RepType 1 plus a fixed reason literal;
                    // types 4 and 5 each require a different reason value. The pay-type combo
                    // below then works exactly as it does for RepType 1.
                    if (RepType == 4)
                    {
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_date.Replace(",", "").CompareTo(frm.txt_Sandogh_StartDate.Text.Replace(",", "")) >= 0 &&
                        x.pay_date.Replace(",", "").CompareTo(frm.txt_Sandogh_EndDate.Text.Replace(",", "")) <= 0 && x.reason == "شهریه سال تحصیلی");
                    }
                    else
                    {
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_date.Replace(",", "").CompareTo(frm.txt_Sandogh_StartDate.Text.Replace(",", "")) >= 0 &&
                        x.pay_date.Replace(",", "").CompareTo(frm.txt_Sandogh_EndDate.Text.Replace(",", "")) <= 0 && x.reason == "شهریه سرویس");
                    }
                    if (frm.comboBox2.SelectedIndex == 1)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "پرداخت نقدی");
                    else if (frm.comboBox2.SelectedIndex == 2)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "فیش بانکی");
                    else if (frm.comboBox2.SelectedIndex == 3)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "پرداخت آنلاین");
                    else if (frm.comboBox2.SelectedIndex == 4)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "انتقال وجه");
                    else if (frm.comboBox2.SelectedIndex == 5)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type == "کارتخوان");
                    else if (frm.comboBox2.SelectedIndex == 6)
                        Tmp_Linq = Tmp_Linq.Where(x => x.pay_type.Contains("چک"));
                }
                // Index 0 adds no ordering. Index 2 sorts by the family field reached through the
                // Tb_Student relation.
                if (frm.comboBox1.SelectedIndex == 1)
                    Tmp_Linq = Tmp_Linq.OrderBy(o => o.pay_date);
                else if (frm.comboBox1.SelectedIndex == 2)
                    Tmp_Linq = Tmp_Linq.OrderBy(o => o.Tb_Student.family);
                else if (frm.comboBox1.SelectedIndex == 3)
                    Tmp_Linq = Tmp_Linq.OrderBy(o => o.chek_date);

                // The writer is opened before the emptiness check, so both branches below must end
                // and close the document.
                XmlTextWriter writer = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("root");

                // list_summ holds one Model_Report9 per hesab_id, in the order each account is
                // first seen. It later feeds the BankName and BankValue parameters.
                List<Model_Report9> list_summ = new List<Model_Report9>();

                //Payment
                if (Tmp_Linq.Count() > 0)
                {
                    // Maximum is set to the row count, and Value is advanced once per row, so the
                    // bar reaches Maximum when the loop ends.
                    progressBar1.Maximum = Tmp_Linq.Count();
                    progressBar1.Visible = true;
                    foreach (var item in Tmp_Linq)
                    {
                        var lh = list_summ.Where(x => x.Hesab_Id == item.hesab_id);
                        if (lh.Count() == 0)
                        {
                            list_summ.Add(new Model_Report9 { Hesab_Id = item.hesab_id.Value, Hesab_Title = item.Tb_Hesab.hesab_title, Hesab_SumValue = Convert.ToDouble(item.pay_value.Replace(",", "")) });
                        }
                        else
                        {
                            lh.FirstOrDefault().Hesab_SumValue += Convert.ToDouble(item.pay_value.Replace(",", ""));
                        }
                        writer.WriteStartElement("record");
                        writer.WriteAttributeString("date", item.pay_date);
                        writer.WriteAttributeString("std_code", item.student_code);
                        // The class name is resolved per payment through the student's
                        // current-year enrolment row, which costs two extra queries for every
                        // record.
                        var std_year = db_linq.Tb_Year_Students.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == item.student_code);
                        var std_class = db_linq.Tb_Classes.Where(x => x.class_code == std_year.FirstOrDefault().class_code);
                        writer.WriteAttributeString("class_name", std_class.FirstOrDefault().class_name);
                        writer.WriteAttributeString("name", item.Tb_Student.name);
                        writer.WriteAttributeString("family", item.Tb_Student.family);
                        writer.WriteAttributeString("value", item.pay_value);
                        writer.WriteAttributeString("type", item.pay_type);
                        // For customer codes 239 and 240, checks show their own chek_bank and all
                        // other types show the account title. Elsewhere, checks whose type lacks
                        // "وصول شده" show "-", and everything else, including collected checks,
                        // shows the account title.
                        if (CustomerInfo.dralelio_CustomerCode == 239 || CustomerInfo.dralelio_CustomerCode == 240)
                        {
                            if (item.pay_type.Contains("چک"))
                                writer.WriteAttributeString("bank_name", item.chek_bank);
                            else
                                writer.WriteAttributeString("bank_name", item.Tb_Hesab.hesab_title);
                        }
                        else
                        {
                            if (item.pay_type.Contains("چک") && !item.pay_type.Contains("وصول شده"))
                                writer.WriteAttributeString("bank_name", "-");
                            else
                                writer.WriteAttributeString("bank_name", item.Tb_Hesab.hesab_title);
                        }
                        // Payment layouts get a single number column: chek_number for checks, "-"
                        // for types containing "نقدی", and pay_number otherwise. Check layouts get
                        // the three check fields instead.
                        if (RepType == 1 || RepType == 4 || RepType == 5)
                        {
                            if (item.pay_type.Contains("چک"))
                                writer.WriteAttributeString("number", item.chek_number);
                            else if (item.pay_type.Contains("نقدی"))
                                writer.WriteAttributeString("number", "-");
                            else
                                writer.WriteAttributeString("number", item.pay_number);
                        }
                        else
                        {
                            writer.WriteAttributeString("chek_number", item.chek_number);
                            writer.WriteAttributeString("chek_bank", item.chek_bank);
                            writer.WriteAttributeString("chek_date", item.chek_date);
                        }
                        // The tozihat attribute is written for every layout, after the
                        // layout-specific columns.
                        writer.WriteAttributeString("tozihat", item.tozihat);
                        writer.WriteEndElement();

                        // These are exact pay_type matches, so a type that contains "چک" but
                        // equals none of the four literals adds to no sum.
                        if (item.pay_type == "چک (امانی)")
                        {
                            SumValue1 += Convert.ToDouble(item.pay_value.Replace(",", ""));
                        }
                        else if (item.pay_type == "چک (وصول شده)")
                        {
                            SumValue2 += Convert.ToDouble(item.pay_value.Replace(",", ""));
                        }
                        else if (item.pay_type == "چک (در جریان وصول)")
                        {
                            SumValue3 += Convert.ToDouble(item.pay_value.Replace(",", ""));
                        }
                        else if (item.pay_type == "چک (برگشتی)")
                        {
                            SumValue4 += Convert.ToDouble(item.pay_value.Replace(",", ""));
                        }

                        progressBar1.Value++;
                        // DoEvents lets the form repaint the progress bar inside this long loop.
                        // It also lets other queued UI events run while the report is still being
                        // built.
                        Application.DoEvents();
                    }

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Close();
                }
                else
                {
                    // The document is still ended and closed, so the writer releases the file
                    // before the method returns.
                    MessageBox.Show(".هیچ نتیجه ای جهت ایجاد گزارش پیدا نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Close();
                    progressBar1.Visible = false;
                    return;
                }

                // Each run copies the embedded .frx into the user's Templates folder.
                // File.WriteAllBytes overwrites any earlier copy of the same name.
                string myDocs = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                if (RepType == 1 || RepType == 4 || RepType == 5)
                {
                    myDocs = myDocs + "\\Shahrieh_Date.frx";
                    Resurcefile = quariVio.Properties.Resources.Shahrieh_Date;
                    // Customer codes 112 and 123 swap in their own template bytes while keeping
                    // the same file name.
                    if (CustomerInfo.dralelio_CustomerCode == 112)
                        Resurcefile = quariVio.Properties.Resources.Renmevan_Shahrieh_Date;
                    else if (CustomerInfo.dralelio_CustomerCode == 123)
                        Resurcefile = quariVio.Properties.Resources.Rahe_Renmevan_Shahrieh_Date;
                }
                else
                {
                    myDocs = myDocs + "\\Cheks.frx";
                    Resurcefile = quariVio.Properties.Resources.Cheks;
                }
                try
                {
                    // Writing the file and then checking File.Exists means a failed write surfaces
                    // either as an exception caught below or as the missing-file message.
                    File.WriteAllBytes(myDocs, Resurcefile);
                    var frx = new Report();
                    if (File.Exists(myDocs))
                    {
                        frx.Load(myDocs);
                        // strCon points the template's XML data source at tmp.xml in the
                        // application startup folder.
                        frx.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                        frx.SetParameterValue("strStartDate", frm.txt_Sandogh_StartDate.Text);
                        frx.SetParameterValue("strEndDate", frm.txt_Sandogh_EndDate.Text);
                        frx.SetParameterValue("strName", CustomerInfo.SchoolName);

                        if (RepType == 1 || RepType == 4 || RepType == 5)
                        {
                            // hsb_s and hsb_v are built in the same order with newline separators,
                            // so line n of BankName lines up with line n of BankValue.
                            string hsb_s = "", hsb_v = "";
                            foreach (var item in list_summ)
                            {
                                if (hsb_s == "") hsb_s = "مجموع واریزها به " + item.Hesab_Title;
                                else hsb_s += "\nمجموع واریزها به " + item.Hesab_Title;

                                if (hsb_v == "") hsb_v = NumEng.SetMonyStyle(item.Hesab_SumValue.ToString());
                                else hsb_v += "\n" + NumEng.SetMonyStyle(item.Hesab_SumValue.ToString());
                            }

                            frx.SetParameterValue("BankName", hsb_s);
                            frx.SetParameterValue("BankValue", hsb_v);
                        }
                        else if (RepType == 2)
                        {
                            frx.SetParameterValue("strTitle", "گزارش چک های دریافت شده شهریه دانش آموزان");
                            // sumV1 to sumV4 receive SumValue1 to SumValue4 in the same order as
                            // the statuses tested in the loop, each formatted by
                            // NumEng.SetMonyStyle.
                            frx.SetParameterValue("sumV1", NumEng.SetMonyStyle(SumValue1.ToString()));
                            frx.SetParameterValue("sumV2", NumEng.SetMonyStyle(SumValue2.ToString()));
                            frx.SetParameterValue("sumV3", NumEng.SetMonyStyle(SumValue3.ToString()));
                            frx.SetParameterValue("sumV4", NumEng.SetMonyStyle(SumValue4.ToString()));
                        }
                        else if (RepType == 3)
                        {
                            // RepType 3 sets only the title; no sums are passed to its template.
                            frx.SetParameterValue("strTitle", "گزارش چک های معوق");
                        }
                    }
                    else
                    {
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    progressBar1.Visible = false;
                    // Prepare builds the pages, after which the report is attached to
                    // previewControl1 and shown there with only the print, save and page-setup
                    // buttons.
                    frx.Prepare();
                    frx.Preview = previewControl1;
                    previewControl1.Buttons = PreviewButtons.Print | PreviewButtons.Save | PreviewButtons.PageSetup;
                    frx.Show();

                    previewControl1.ToolbarVisible = true;
                }
                catch (Exception ex)
                {
                    // Any exception from writing, loading or preparing the template is shown with
                    // its message. The XML writer has already been closed before this block runs.
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
        }
    }
}
