/*
 * Menu handlers for the report form, each first checking the current user's permission with
 * PublicClass.Check_Premision and showing a warning when it is denied. The largest path,
 * ReportForTorlaLix, gets a class selection from a filter dialog. For each student it totals the
 * fees whose title contains a keyword chosen by RepType, then sums the matching payments split by
 * cheque state. It writes one XML record per student with a positive fee total to tmp.xml in the
 * startup folder, and loads a FastReport template that reads that file into previewControl1. The
 * accounting-document menus feed ReportRegSanad, and the cheque menus call
 * Report_Cheks_and_ShahriehByDate with different mode values.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using FastReport;
using FastReport.Export.RichText;
using FastReport.Export.Html;
using FastReport.Export.Pdf;
using FastReport.Export;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        #region Cheks
        #region Report Cheks
        /// <summary>
        /// Shares the same permission identifiers as Menu_ChekMoavaq_Click; the two differ only in
        /// the mode passed to Report_Cheks_and_ShahriehByDate (2 here, 3 there).
        /// </summary>
        private void Menu_ChekLists_Click(object sender, System.EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 39, false))
                Report_Cheks_and_ShahriehByDate(2);
            else
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
        #endregion
        #endregion


        #region Shahrieh

        #region Report Shahrieh Lists
        /// <summary>
        /// The empty string and 1 are passed straight to Report_ShahriehByStd; the report logic
        /// lives there, not in this handler.
        /// </summary>
        private void Menu_ShahriehByStd_A4_Click(object sender, System.EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 9, false))
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                Report_ShahriehByStd("", 1);
        }
        /// <summary>
        /// Both fee-type menus funnel into ReportForTorlaLix, so its permission check and filter
        /// dialog apply to each; this one uses mode 1, the lunch keyword.
        /// </summary>
        private void Menu_Nahar_Click(object sender, System.EventArgs e)
        {
            ReportForTorlaLix(1);
        }
        /// <summary>
        /// Mode 2 selects fees, student entries and payments whose text contains the summer
        /// keyword.
        /// </summary>
        private void Menu_Tabestan_Click(object sender, System.EventArgs e)
        {
            ReportForTorlaLix(2);
        }
        /// <summary>
        /// RepType picks the title keyword used in three places: class fees, per-student fees and
        /// payment reasons. 1 and 2 select specific keywords, and any other value falls through to
        /// the special-services keyword, so all three filters must stay in step when a mode is
        /// added.
        /// </summary>
        private void ReportForTorlaLix(int RepType)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 11, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // The filter dialog is modal; its Selected flag and list_final (the chosen class
                // codes) are read only after it closes.
                Frm_ReportFilter5 frm_tmp = new Frm_ReportFilter5();
                frm_tmp.ShowDialog();
                if (frm_tmp.Selected)
                {
                    DBStructureContext db_linq2 = new DBStructureContext(PublicClass.strConn);
                    // Students are ordered by class code, so the report rows come out grouped by
                    // class.
                    var std_list = (from x in db_linq2.Tb_Year_Students where frm_tmp.list_final.Select(y => y).Contains(x.class_code) orderby x.class_code select x);
                    progressBar1.Value = 0;
                    // The bar counts students, so it advances once per loop pass whether or not a
                    // record is added.
                    progressBar1.Maximum = std_list.Count();
                    progressBar1.Visible = true;
                    List<Model_ReportNahar> MainValues = new List<Model_ReportNahar>();
                    // Becomes true as soon as any student has a matching class fee or individual
                    // fee entry, even one whose total is zero; it decides the "no fee defined"
                    // warning after the loop.
                    bool HaveNahar = false;
                    foreach (Tb_Year_Student db in std_list)
                    {
                        // Accumulates both the class-wide fees and the student's own fee entries
                        // for the chosen keyword, with commas stripped before each value is
                        // parsed.
                        double SumShahrieh = 0;
                        // Class fees are current-year fee rows whose code is linked to the
                        // student's class through Tb_Shahriehs; the keyword filter below narrows
                        // this query further before it is enumerated.
                        var Prices = (from x in db_linq.Tb_Shahrieh_news where x.year_id == PublicClass.CurYearID && db_linq.Tb_Shahriehs.Where(z => z.class_code == db.class_code).Select(z => z.shahrieh_code).Contains(x.shahrieh_code) select x);
                        if (RepType == 1)
                            Prices = from x in Prices where x.shahrieh_title.Contains("ناهار") select x;
                        else if (RepType == 2)
                            Prices = from x in Prices where x.shahrieh_title.Contains("تابستان") select x;
                        else
                            Prices = from x in Prices where x.shahrieh_title.Contains("خدمات ویژه") select x;

                        foreach (Tb_Shahrieh_new db1 in Prices)
                            SumShahrieh += Convert.ToDouble(db1.shahrieh_value.Replace(",", ""));

                        // Fee entries attached to this student directly, filtered by the title of
                        // their linked fee row rather than by a field of their own.
                        var csp = (from x in db_linq.Tb_Shahrieh_stds where x.year_id == PublicClass.CurYearID && x.student_code == db.student_code select x);
                        if (RepType == 1)
                            csp = from x in csp where x.Tb_Shahrieh_new.shahrieh_title.Contains("ناهار") select x;
                        else if (RepType == 2)
                            csp = from x in csp where x.Tb_Shahrieh_new.shahrieh_title.Contains("تابستان") select x;
                        else
                            csp = from x in csp where x.Tb_Shahrieh_new.shahrieh_title.Contains("خدمات ویژه") select x;

                        if (Prices.Count() > 0 || csp.Count() > 0)
                        {
                            HaveNahar = true;
                        }
                        foreach (var item in csp)
                        {
                            var csp1 = from x in db_linq.Tb_Shahrieh_news where x.shahrieh_code == item.shahrieh_code select x;
                            // Each individual entry adds the value of the first fee row found with
                            // its code.
                            SumShahrieh += Convert.ToDouble(csp1.FirstOrDefault().shahrieh_value.Replace(",", ""));
                        }

                        // Students whose matching fee total is not positive produce no report row,
                        // so MainValues can stay empty even when HaveNahar is true.
                        if (SumShahrieh > 0)
                        {
                            NumberEngine Ne = new NumberEngine();
                            double CheckAmani = 0;
                            double CheckDarJaryan = 0;
                            double CheckBargashti = 0;
                            double SumPayment = 0;

                            // Payments are taken for the student's own year_id and filtered on the
                            // reason text with the same keyword as the fees.
                            var Payments = (from x in db_linq2.Tb_Payments where x.year_id == db.year_id && x.student_code == db.student_code select x);
                            if (RepType == 1)
                                Payments = from x in Payments where x.reason.Contains("ناهار") select x;
                            else if (RepType == 2)
                                Payments = from x in Payments where x.reason.Contains("تابستان") select x;
                            else
                                Payments = from x in Payments where x.reason.Contains("خدمات ویژه") select x;

                            foreach (var db1 in Payments)
                            {
                                // Returned cheques are kept out of SumPayment but still counted
                                // separately in CheckBargashti.
                                if (db1.pay_type != "چک (برگشتی)")
                                    SumPayment += Convert.ToDouble(db1.pay_value.Replace(",", ""));
                                // Only the three exact cheque labels are split out; any other
                                // payment type containing the cheque word counts in SumPayment
                                // alone.
                                if (db1.pay_type.Contains("چک"))
                                {
                                    if (db1.pay_type == "چک (امانی)")
                                        CheckAmani += Convert.ToDouble(db1.pay_value.Replace(",", ""));
                                    else if (db1.pay_type == "چک (در جریان وصول)")
                                        CheckDarJaryan += Convert.ToDouble(db1.pay_value.Replace(",", ""));
                                    else if (db1.pay_type == "چک (برگشتی)")
                                        CheckBargashti += Convert.ToDouble(db1.pay_value.Replace(",", ""));
                                }
                                // Lets the form repaint during long database loops; the outer loop
                                // does the same after each student.
                                Application.DoEvents();
                            }
                            // Worked example: cash 1,000, held cheque 500, in-collection cheque
                            // 300, returned cheque 200 give SumPayment 1,800; SumPayments shows
                            // 1,800 - 500 - 300 = 1,000 and FinalPayments 1,800. With fees of
                            // 2,000, SumRemain is 200.
                            MainValues.Add(new Model_ReportNahar()
                            {
                                std_code = db.student_code,
                                std_Fullname = db.Tb_Student.name + " " + db.Tb_Student.family,
                                std_Class = db.Tb_Class.class_name,
                                SumBedehi = Ne.SetMonyStyle(SumShahrieh.ToString()),
                                SumPayments = Ne.SetMonyStyle((SumPayment - CheckAmani - CheckDarJaryan).ToString()),
                                SumChek_Amani = Ne.SetMonyStyle(CheckAmani.ToString()),
                                SumChek_DarJaryan = Ne.SetMonyStyle(CheckDarJaryan.ToString()),
                                SumChek_Bargashti = Ne.SetMonyStyle(CheckBargashti.ToString()),
                                FinalPayments = Ne.SetMonyStyle(SumPayment.ToString()),
                                SumRemain = Ne.SetMonyStyle((SumShahrieh - SumPayment).ToString())
                            });
                        }
                        progressBar1.Value++;
                        Application.DoEvents();
                    }
                    // The check covers all selected students together, so a single class with a
                    // matching fee is enough to skip this warning.
                    if (!HaveNahar)
                    {
                        // The return leaves the progress bar visible.
                        if (RepType == 1)
                            MessageBox.Show(".شهریه ای در خصوص ناهار تعریف نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else if (RepType == 3)
                            MessageBox.Show(".شهریه ای در خصوص خدمات ویژه تعریف نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        else
                            MessageBox.Show(".شهریه ای در خصوص پایگاه تابستانی تعریف نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    // Hidden here, then reused below with a new maximum for the XML export pass.
                    progressBar1.Visible = false;

                    //Export Data To Xml
                    if (MainValues.Count > 0)
                    {
                        progressBar1.Value = 0;
                        progressBar1.Maximum = MainValues.Count;
                        progressBar1.Visible = true;
                        // Writes to a fixed file name in the startup folder, replacing the
                        // previous run's data; the report template later reads this same path
                        // through the strCon parameter.
                        XmlTextWriter xwt = new XmlTextWriter(Application.StartupPath + "\\tmp.xml", System.Text.Encoding.UTF8);
                        xwt.WriteStartDocument();
                        xwt.WriteStartElement("root");
                        foreach (var item in MainValues)
                        {
                            xwt.WriteStartElement("record");
                            xwt.WriteAttributeString("std_code", item.std_code);
                            xwt.WriteAttributeString("std_Fullname", item.std_Fullname);
                            xwt.WriteAttributeString("std_Class", item.std_Class);
                            xwt.WriteAttributeString("SumBedehi", item.SumBedehi);
                            xwt.WriteAttributeString("SumPayments", item.SumPayments);
                            xwt.WriteAttributeString("SumChek_Amani", item.SumChek_Amani);
                            xwt.WriteAttributeString("SumChek_DarJaryan", item.SumChek_DarJaryan);
                            xwt.WriteAttributeString("SumChek_Bargashti", item.SumChek_Bargashti);
                            xwt.WriteAttributeString("FinalPayments", item.FinalPayments);
                            // A negative remainder means the student paid more than the fees: the
                            // absolute value goes into Sum_Bes with the creditor status. Otherwise
                            // it goes into Sum_Bed with the debtor status. In the example above,
                            // 200 lands in Sum_Bed and Sum_Bes is "0".
                            if (Convert.ToDouble(item.SumRemain) < 0)//مانده حساب بس
                            {
                                xwt.WriteAttributeString("SumRemain", Math.Abs(Convert.ToDouble(item.SumRemain)).ToString());
                                xwt.WriteAttributeString("Status", "بس");

                                // SumRemain is written as a plain number while Sum_Bes and Sum_Bed
                                // are re-formatted as money for display.
                                xwt.WriteAttributeString("Sum_Bes", (new NumberEngine()).SetMonyStyle(Math.Abs(Convert.ToDouble(item.SumRemain)).ToString()));
                                xwt.WriteAttributeString("Sum_Bed", "0");
                            }
                            else
                            {
                                xwt.WriteAttributeString("SumRemain", Math.Abs(Convert.ToDouble(item.SumRemain)).ToString());
                                xwt.WriteAttributeString("Status", "بد");
                                xwt.WriteAttributeString("Sum_Bes", "0");
                                xwt.WriteAttributeString("Sum_Bed", (new NumberEngine()).SetMonyStyle(Math.Abs(Convert.ToDouble(item.SumRemain)).ToString()));
                            }
                            xwt.WriteEndElement();
                            progressBar1.Value++;
                            Application.DoEvents();
                        }
                        // The bar is reset but left visible after the export loop.
                        progressBar1.Value = 0;
                        xwt.WriteEndElement();
                        xwt.WriteEndDocument();
                        // Closing the writer before the report loads ensures the XML file is
                        // complete when FastReport opens it.
                        xwt.Close();

                        //نمایش گزارش
                        string Report_Address = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Reports_TorlaLix.frx";
                        // Resurcefile is a member of this partial class; it receives the embedded
                        // template bytes, which are then written to the Templates folder path
                        // above before loading.
                        Resurcefile = quariVio.Properties.Resources.Reports_BanooAmin;
                        try
                        {
                            // Any failure from here on, including writing the template or
                            // preparing the report, is reported by the catch block below instead
                            // of propagating.
                            File.WriteAllBytes(Report_Address, Resurcefile);
                            Report Rpt_Final = new Report();
                            if (File.Exists(Report_Address))
                            {
                                Rpt_Final.Load(Report_Address);
                                // Points the template's XML data connection at tmp.xml, with the
                                // path wrapped in double quotes inside the connection string.
                                Rpt_Final.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                                // The current year row is needed only for the strYear parameter
                                // further down.
                                Tb_Year TbY = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                                Rpt_Final.SetParameterValue("strName", CustomerInfo.SchoolName);
                                // The title and column header use the same RepType split as the
                                // filters: 1, 2, and any other value.
                                if (RepType == 1)
                                {
                                    Rpt_Final.SetParameterValue("strTitle", "گزارش وضعیت شهریه ناهار دانش آموزان");
                                    Rpt_Final.SetParameterValue("strColumn", "شهریه" + "\n" + "ناهار ");
                                }
                                else if (RepType == 2)
                                {
                                    Rpt_Final.SetParameterValue("strTitle", "گزارش وضعیت شهریه پایگاه تابستانی دانش آموزان");
                                    Rpt_Final.SetParameterValue("strColumn", "شهریه" + "\n" + "تابستان");
                                }
                                else
                                {
                                    Rpt_Final.SetParameterValue("strTitle", "گزارش وضعیت شهریه خدمات ویژه دانش آموزان");
                                    Rpt_Final.SetParameterValue("strColumn", "شهریه" + "\n" + "خدمات ویژه");
                                }

                                // Swaps the two four-character halves of the year title: a title
                                // laid out as AAAA-BBBB becomes BBBB-AAAA.
                                Rpt_Final.SetParameterValue("strYear", TbY.year_title.Substring(5, 4) + "-" + TbY.year_title.Substring(0, 4));
                                Rpt_Final.SetParameterValue("strPrintDateTime", new DateTimeEngine().ShamsiDate_Short() + " - " + new DateTimeEngine().Time_Now_Short());
                            }
                            else
                            {
                                MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            // Prepare must run before the report is attached to the preview
                            // control and shown.
                            Rpt_Final.Prepare();
                            Rpt_Final.Preview = previewControl1;
                            Rpt_Final.Show();
                            previewControl1.ToolbarVisible = true;
                        }
                        catch (Exception X)
                        {
                            MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + X.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // Reached when students matched a fee keyword but none had a positive
                        // total.
                        MessageBox.Show(".هیچ موردی جهت چاپ یافت نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }
        #endregion

        #endregion

        #region frmHesabdari
        private void Menu_RegSanadOneStudent_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 4, false))
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
            {
                // The accounting form is opened as a lookup of kind 6; after it closes,
                // SelectedRecord tells whether the user picked a row.
                Frm_Hesabdari tmpFrm = new Frm_Hesabdari();
                tmpFrm.IsLookupForm = true;
                tmpFrm.whichLookup = 6;
                tmpFrm.ShowDialog();
                if (tmpFrm.SelectedRecord)
                {
                    // The id is read from the Clmn_RegSanad_id cell of the lookup grid's current
                    // row and converted to int before being passed on.
                    ReportRegSanad(Convert.ToInt32(tmpFrm.DBGrid_RegSanad.CurrentRow.Cells["Clmn_RegSanad_id"].Value.ToString()));
                }
            }
        }
        /// <summary>
        /// Uses the same permission identifiers as the single-student menu but passes 0 instead of
        /// a selected id.
        /// </summary>
        private void Menu_RegSanadAllStudent_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 4, false))
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                ReportRegSanad(0);
        }
        #endregion

        /// <summary>
        /// Same permission check as Menu_ChekLists_Click, with report mode 3.
        /// </summary>
        private void Menu_ChekMoavaq_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 39, false))
                Report_Cheks_and_ShahriehByDate(3);
            else
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
