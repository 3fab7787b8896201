/*
 * Builds and previews a FastReport tuition statement for one student in the current year. The
 * student's payments are written as XML rows. The totals are computed by Shahrieh and passed in as
 * report parameters. The report template is a resource chosen by size, written to disk and then
 * loaded. Any exception along the way ends the report with an error message.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using FastReport;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// A student's tuition statement for the current year on A4 (size 1) or A5 (size 2): the
        /// figures Frm_ShahriehDetails shows (fees, discount, carry-over, paid, returned, remain) as
        /// parameters and the student's payments as rows. An empty code asks for the student first.
        /// </summary>
        private void Report_ShahriehByStd(string studentCode, int size)
        {
            // An empty code opens the student picker; cancelling it ends the method with no
            // report.
            if (studentCode == "")
            {
                Frm_Students frm = new Frm_Students();
                frm.FrmType = 2;
                frm.ShowDialog();
                if (!frm.select) return;
                studentCode = frm.selected_StdCode;
            }
            // The template bytes are written to this path at the next stage, just before
            // Report.Load reads them.
            string s = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\Shahrieh_Student.frx";
            Resurcefile = size == 2 ? Properties.Resources.Shahrieh_Student_A5 : Properties.Resources.Shahrieh_Student_A4;
            try
            {
                Tb_Student std = db_linq.Tb_Students.Single(x => x.student_code == studentCode);
                // The student's class is taken from their enrolment row in the current year. First
                // throws, and so ends in the error message, if there is none.
                int classCode = db_linq.Tb_Year_Students.First(x => x.year_id == PublicClass.CurYearID && x.student_code == studentCode).class_code;
                Shahrieh sh = new Shahrieh();
                NumberEngine ne = new NumberEngine();
                double final = sh.GetStudent_Shahrieh_Value(studentCode, 3, PublicClass.CurYearID);
                double takhfif = sh.GetStudent_Shahrieh_Takhfif(studentCode, PublicClass.CurYearID, 3);
                double transfer = sh.GetStudent_Shahrieh_TransferTo(studentCode, PublicClass.CurYearID);

                XmlTextWriter writer = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("root");
                // pay_date is compared as text, so rows are in date order only while every date
                // has the same fixed-width form.
                foreach (Tb_Payment p in db_linq.Tb_Payments.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == studentCode).OrderBy(x => x.pay_date))
                {
                    writer.WriteStartElement("record");
                    writer.WriteAttributeString("date", p.pay_date);
                    writer.WriteAttributeString("reason", p.reason);
                    writer.WriteAttributeString("type", p.pay_type);
                    writer.WriteAttributeString("number", p.pay_number);
                    writer.WriteAttributeString("value", p.pay_value);
                    writer.WriteAttributeString("tozihat", p.tozihat);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();

                File.WriteAllBytes(s, Resurcefile);
                Report report = new Report();
                report.Load(s);
                var year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                report.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                report.SetParameterValue("strName", CustomerInfo.SchoolName);
                // Swaps the two four-character halves of the year title. For example, "1402-1403"
                // becomes "1403-1402". A title shorter than nine characters throws.
                report.SetParameterValue("strYear", year.year_title.Substring(5, 4) + "-" + year.year_title.Substring(0, 4));
                report.SetParameterValue("strStdCode", std.student_code);
                report.SetParameterValue("strStdName", std.name + " " + std.family);
                report.SetParameterValue("strClass", db_linq.Tb_Classes.Single(x => x.class_code == classCode).class_name);
                // Rebuilds the gross fee from the net figure. For example, a final of 9,000,000
                // with a 1,000,000 discount and a 500,000 carry-over shows 9,500,000.
                report.SetParameterValue("strShahrieh", ne.SetMonyStyle((final + takhfif - transfer).ToString()));
                report.SetParameterValue("strTakhfif", ne.SetMonyStyle(takhfif.ToString()));
                report.SetParameterValue("strOldYear", ne.SetMonyStyle(transfer.ToString()));
                report.SetParameterValue("strFinal", ne.SetMonyStyle(final.ToString()));
                report.SetParameterValue("strPayments", ne.SetMonyStyle(sh.GetStudent_Shahrieh_Payments(studentCode, 3).ToString()));
                report.SetParameterValue("strReturn", ne.SetMonyStyle(sh.GetStudent_Shahrieh_ReturnPayments(studentCode).ToString()));
                report.SetParameterValue("strRemain", ne.SetMonyStyle(sh.GetStudent_Shahrieh_Remain(studentCode, 3, true, true, PublicClass.CurYearID).ToString()));
                report.Prepare();
                report.Preview = previewControl1;
                report.Show();
                // Turned on only after Show succeeds, so a failed report leaves the toolbar
                // hidden.
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, PublicClass.ArrowOfMessage + "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
