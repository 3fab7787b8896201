/*
 * Builds a report of the students whose record for the current school year has flag 0.
 * Report_OffStudent totals each such student's class fees, personal fees and optional service
 * cost, subtracts a discount, sums the payments and writes one XML record per student. It then
 * writes an embedded FastReport template to the Templates folder, points its strCon parameter at
 * tmp.xml in the startup folder, fills in the year and school-name parameters and shows the result
 * in previewControl1. The menu handler runs it with type 1, and Dispose releases the designer's
 * components.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using quariVio.Properties;
using FastReport;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// ReportType 1 is the only value that applies a discount; any other value leaves Takhfif
        /// at zero. If no rows match, the method returns before any file is written.
        /// </summary>
        private void Report_OffStudent(Int32 ReportType)
        {
            // The query is deferred, so Count here and the foreach below each run it against the
            // database.
            var AllStudentOff = db_linq.Tb_Year_Students.Where(x => x.year_id == PublicClass.CurYearID && x.flag == 0);
            if (AllStudentOff.Count() == 0)
            {
                MessageBox.Show("هیچ دانش آموز غیر فعالی در سال تحصیلی جاری وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // XMLFilePath is overwritten on every run, and the root element gets one record
                // child per student.
                System.Xml.XmlTextWriter xmlwrite = new System.Xml.XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                xmlwrite.WriteStartDocument();
                xmlwrite.WriteStartElement("root");

                List<string> tmpCollectionDownCode = new List<string>();
                foreach (var std in AllStudentOff)
                {
                    string tmpDayStr = "";
                    double Bedehi = 0, Bedehi_Final = 0, Takhfif = 0, Payment = 0, Payment_Value1 = 0;

                    
                    #region Calculate Hazine Yad amouz
                    tmpDayStr = ""; 
                    Bedehi = 0;
                    Bedehi_Final = 0;
                    Takhfif = 0;
                    Payment = 0;
                    Payment_Value1 = 0;

                    // Class fees are the current-year fee rows whose code is listed in
                    // Tb_Shahriehs for the student's class.
                    var HazineYADAmouz = from p in db_linq.Tb_Shahrieh_news
                                         where p.year_id == PublicClass.CurYearID &&
                                   (from o in db_linq.Tb_Shahriehs 
                                 where o.class_code == std.class_code 
                                 select o.shahrieh_code).Contains(p.shahrieh_code)
                                         select p;
                    Int32 j = 0;
                    foreach (var item in HazineYADAmouz)
                    {
                        // Fee values are stored as grouped text, so commas are stripped before
                        // parsing: "1,250,000" becomes 1250000.
                        Bedehi += Convert.ToDouble(item.shahrieh_value.Replace(",", ""));


                        tmpDayStr +=  "  " + item.shahrieh_title + " : " + NumEng.SetMonyStyle(item.shahrieh_value.Replace(",", "")) + " ریال";
                        j++;

                        // Adds a newline between entries but not after the last one; with three
                        // fees, newlines follow the first and the second. Count() runs the query
                        // again on every pass.
                        if (j < HazineYADAmouz.Count())
                        {
                            tmpDayStr += "\n";
                        }

                    }
                    #endregion

                    #region Calculate Hazineh Amouzeshi
                    // These are fees assigned to this one student. Each code is resolved to its
                    // amount in Tb_Shahrieh_news, and a code with no match there throws, which the
                    // outer catch reports.
                    var HazinhAmouzeshi = db_linq.Tb_Shahrieh_stds.Where(x => x.year_id == PublicClass.CurYearID
                        && x.student_code == std.student_code);

                    foreach (var item in HazinhAmouzeshi)
                    {
                        var tmpFind = db_linq.Tb_Shahrieh_news.Where(x => x.shahrieh_code == item.shahrieh_code);
                        Bedehi += Convert.ToDouble(tmpFind.FirstOrDefault().shahrieh_value.Replace(",", "")); 

                    }

                    #region Add Nam Khdmat
                    // Service code 1 adds no cost; any other code adds that service's hazineh to
                    // the debt.
                    if (std.service_code != 1)//---NAM KHADEMAT
                    {
                        var tmpNamKhdamat = db_linq.Tb_Services.Where(x => x.service_code ==
                        std.service_code);
                        Double namKhdamat = Convert.ToDouble(tmpNamKhdamat.FirstOrDefault().hazineh.Replace(",", ""));
                        Bedehi += namKhdamat;
                    }
                    Bedehi_Final = Bedehi;
                    #endregion

                    var tmpTakhfif = db_linq.Tb_Extensions.Where(x => x.year_id == PublicClass.CurYearID
                        && x.student_code == std.student_code);
                    // If there are several extension rows, only the first discount is used.
                    if (tmpTakhfif.Count() > 0)
                    {
                        #region khsus
                        if (ReportType == 1) Takhfif = Convert.ToDouble(tmpTakhfif.FirstOrDefault().takhfif_value.Replace(",", "")); ;
                        #endregion
                        Bedehi_Final -= Takhfif;
                    }




                    var tmpPayment = db_linq.Tb_Payments.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == std.student_code);
                    // Payments with the pay type compared here are left out of the paid total; all
                    // others are summed.
                    foreach (var item in tmpPayment)
                    {
                        if (item.pay_type != "چک (برگشتی)") 
                            Payment_Value1 += Convert.ToDouble(item.pay_value.Replace(",", ""));
                    }

                    if (ReportType == 1)
                        Payment = Bedehi_Final - Payment_Value1;
                    
                     #endregion

                    tmpCollectionDownCode.Add(std.student_code);
                    // Each record carries the final debt after any discount and the paid total,
                    // both written as plain doubles without grouping commas.
                    xmlwrite.WriteStartElement("record");
                    xmlwrite.WriteAttributeString("Student_Code", std.student_code);

                    var tmpRow = db_linq.Tb_Students.Where(x => x.student_code == std.student_code);
                    xmlwrite.WriteAttributeString("Student_Name", (tmpRow.FirstOrDefault().name + " "
                        + tmpRow.FirstOrDefault().family));

                    var TmpClass = db_linq.Tb_Classes.Where(x => x.class_code == std.class_code);
                    // The class label is the base name followed by the class name, with the base
                    // found through the class's base_code.
                    var BaseRow = db_linq.Tb_Bases.Where (x => x.base_code == TmpClass.FirstOrDefault().base_code);
                    xmlwrite.WriteAttributeString("Class_Name", (BaseRow.FirstOrDefault().base_name + " " +
                        TmpClass.FirstOrDefault().class_name));
                    xmlwrite.WriteAttributeString("Bedehi_Final", Bedehi_Final.ToString());
                    xmlwrite.WriteAttributeString("Payment_Value", Payment_Value1.ToString());
                    xmlwrite.WriteEndElement();

                    // Lets the form process messages while this loop runs on the UI thread.
                    Application.DoEvents();
                    }

                xmlwrite.WriteEndElement();
                xmlwrite.WriteEndDocument();
                xmlwrite.Close();

            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The embedded template bytes are written out on each run, replacing any earlier copy,
            // because Report.Load reads from a path.
            string ReportPatch = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            ReportPatch = ReportPatch + @"\GheirFaalStudent_Report.frx";

            Resurcefile = Resources.DisableStudent_Report;

            try
            {
                File.WriteAllBytes(ReportPatch, Resurcefile);
                Report report2007;
                report2007 = new Report();

                if (File.Exists(ReportPatch))
                {
                    report2007.Load(ReportPatch);
                    // The report's data source is tmp.xml in the application startup folder,
                    // passed in as a connection string.
                    report2007.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    var tmpRow = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // Swaps the two four-character halves of the year title, so "AAAA-BBBB" yields
                    // "BBBB-AAAA". A title shorter than nine characters throws, and the catch
                    // below reports it.
                    report2007.SetParameterValue("strYear", tmpRow.year_title.Substring(5, 4) + "-" + tmpRow.year_title.Substring(0, 4));
                    report2007.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Builds the pages from the XML data. Preview is then set so that Show renders
                // into the form's embedded control.
                report2007.Prepare();

                report2007.Preview = previewControl1;
                report2007.Show();
                previewControl1.ToolbarVisible = true;



            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


           

        }
        private void Report_GheirFaal_Click(object sender, EventArgs e)
        {
            // Type 1 makes the report subtract each student's stored discount.
            Report_OffStudent(1);
        }

        private void صدورنامهتسویهحسابشهریهToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void لیستپرداختهاToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void وضعیتمالیدانشآموزانToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Releases the designer-created components only when disposing is true, then lets the base
        /// form finish.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
