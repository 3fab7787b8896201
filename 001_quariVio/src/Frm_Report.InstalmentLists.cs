/*
 * Builds instalment reports from three menu items on the report form. The first two handlers share
 * one pattern: check permission, pick classes or a student in a modal dialog, query the current
 * year's instalment rows through db_linq, and write one XML record element per row or per student
 * to XMLFilePath. They then copy an embedded FastReport template to the user's Templates folder,
 * load it with a connection string naming tmp.xml under the startup folder, and preview it in
 * previewControl1. progressBar1 and Resurcefile are form fields reused by both. The third handler
 * reprints a document chosen in a dialog through RePrint_Sanad.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using System.Data.Linq;
using quariVio.SchoolParameters;
using quariVio.Models;
using System.Xml;
using quariVio.Properties;
using FastReport;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        private void Menu_QestListClass_Click(object sender, EventArgs e)
        {
            // Without the report-view privilege the handler warns and stops before any dialog or
            // query runs.
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)PublicClass.UserKinds.Teacher, (int)SchoolParameters.PublicPrivateConstants.Priv_ReportShow, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var frm_list = new Frm_ReportFilter5();
            frm_list.frmType = 2;
            // ShowDialog blocks, so Selected and list_final are read only after the user closes
            // the filter form.
            frm_list.ShowDialog();
            if (!frm_list.Selected)
            {
                MessageBox.Show("کلاسی انتخاب نشده", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // Takes students with a current-year enrolment row that has flag 1 and a class code in
            // the chosen list, sorted by the class code of their first current-year enrolment row.
            string[] student_codes = db_linq.Tb_Students.Where(x => db_linq.Tb_Year_Students.Where(f => f.year_id == PublicClass.CurYearID && f.flag == 1 && frm_list.list_final.Select(y => y).Contains(f.class_code)).Select(f => f.student_code).Contains(x.student_code)).OrderBy(x => x.Tb_Year_Students.Where(c => c.year_id == PublicClass.CurYearID).First().class_code).Select(x => x.student_code).ToArray();

            // Groups the current year's instalment rows of those students by student code, giving
            // one group per student.
            var q = db_linq.Tb_Qests.Join(db_linq.Tb_Students, x => x.student_code, y => y.student_code, (x, y) => new { x, y }).Where(x => x.x.year_id == PublicClass.CurYearID && student_codes.Contains(x.x.student_code)).GroupBy(x => x.x.student_code, x => x.x);
            progressBar1.Value = 0;
            // Count runs the query again each time it is called; the bar's maximum equals the
            // number of student groups.
            progressBar1.Maximum = (int)q.Count();
            // With no groups, the handler warns and returns before the XML file is created.
            if (q.Count() == 0)
            {
                MessageBox.Show(".هیچ قسط بندی ثبت نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            XmlTextWriter XW = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            XW.WriteStartDocument();
            XW.WriteStartElement("root");
            foreach (var qq in q)
            {
                XW.WriteStartElement("record");
                // Each student gets one record, and id, q_count, q_startDate and q_value are all
                // taken from the first row of the group.
                XW.WriteAttributeString("id", qq.First().id.ToString());
                XW.WriteAttributeString("student_code", qq.First().student_code);
                XW.WriteAttributeString("name", qq.First().Tb_Student.name + " " + qq.First().Tb_Student.family);
                XW.WriteAttributeString("q_count", qq.First().q_count.ToString());
                // The two inserts turn a value such as 14020115 into 1402/01/15: after the first
                // insert, index 7 falls between the month and the day.
                XW.WriteAttributeString("q_startDate", qq.First().q_startDate.ToString().Insert(4, "/").Insert(7, "/"));
                // The remaining amount comes from GetStudentQestRemain, given the student's code,
                // instalment count and value.
                XW.WriteAttributeString("remain", GetStudentQestRemain(qq.First().student_code, qq.First().q_count, qq.First().q_value).ToString());
                XW.WriteEndElement();
                // DoEvents lets the form repaint the progress bar during the loop.
                Application.DoEvents();
                progressBar1.Value += 1;
            }
            XW.WriteEndElement();
            XW.WriteEndDocument();
            // The writer is closed so the file is complete before the report reads it.
            XW.Close();
            string filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            filePath += "\\Qest_List.frx";

            Resurcefile = Resources.Qest_List;

            progressBar1.Visible = false;

            try
            {
                // The embedded template is written over any earlier copy on every run.
                File.WriteAllBytes(filePath, Resurcefile);

                FastReport.Report rp = new FastReport.Report();
                if (File.Exists(filePath))
                {
                    rp.Load(filePath);
                    // strCon points the report's XML data source at tmp.xml in the startup folder,
                    // with no schema file.
                    rp.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    rp.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Prepare builds the pages, and Show then renders them into the form's own preview
                // control.
                rp.Prepare();
                rp.Preview = previewControl1;
                rp.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                // Any failure while writing the template or building the report is reported in a
                // message box and not rethrown.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Menu_QestStudent_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)PublicClass.UserKinds.Teacher, (int)SchoolParameters.PublicPrivateConstants.Priv_ReportShow, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string StrCode = "";
            var form = new Frm_Students();
            form.FrmType = 2;
            form.ShowDialog();
            // If the student dialog is cancelled, the handler returns without a message.
            if (!form.select) return;
            StrCode = form.selected_StdCode;


            // Student codes are compared as 64-bit numbers, so 00123 and 123 match.
            var q = (from x in db_linq.Tb_Qests
                     join y in db_linq.Tb_Students on x.student_code equals y.student_code
                     where x.year_id == PublicClass.CurYearID && Convert.ToInt64(x.student_code) == Convert.ToInt64(StrCode)
                     select x);
            progressBar1.Value = 0;
            progressBar1.Maximum = q.Count();
            if (q.Count() == 0)
            {
                MessageBox.Show(".هیچ قسط بندی ثبت نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string name = "", id = "";

            NumberEngine NE = new NumberEngine();

            XmlTextWriter XW = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            XW.WriteStartDocument();
            XW.WriteStartElement("root");

            double sum_pays = 0;
            // Payments are looked up with the code as stored on the first instalment row.
            var pays = db_linq.Tb_Payments.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == q.First().student_code);
            foreach (var p in pays)
            {
                // Payments whose pay_type contains this marker text are not counted. Commas are
                // stripped before parsing, so 1,500,000 adds 1500000.
                if (!p.pay_type.Contains("برگشت"))
                    sum_pays += Convert.ToDouble(p.pay_value.Replace(",", ""));
                Application.DoEvents();
            }

            var stud = db_linq.Tb_Students.Where(x => x.student_code == q.First().student_code);

            long sum_qs = 0;
            foreach (var qq in q)
            {
                // Int64 parse of the separator-stripped value, summed into a 64-bit running total.
                sum_qs += Convert.ToInt64(qq.q_value.Replace(",", ""));

                XW.WriteStartElement("record");

                XW.WriteAttributeString("id", qq.id.ToString());
                // An instalment counts as paid while the running sum of instalments is no larger
                // than total payments. With instalments of 500, 500 and 500 and payments of 1200,
                // the totals 500 and 1000 are paid and 1500 is unpaid.
                if (sum_qs <= sum_pays)
                {
                    // The paid or unpaid status is written into the student_code attribute.
                    XW.WriteAttributeString("student_code", "پرداخت شده");
                }
                else
                {
                    XW.WriteAttributeString("student_code", "پرداخت نشده");
                }
                // Only the last row's values survive the loop; id later fills strStuCode.
                id = qq.student_code;
                name = qq.Tb_Student.name + " " + qq.Tb_Student.family;
                XW.WriteAttributeString("name", qq.Tb_Student.name + " " + qq.Tb_Student.family);
                // The amount is formatted by NumberEngine.SetMonyStyle.
                XW.WriteAttributeString("q_value", NE.SetMonyStyle(qq.q_value));
                XW.WriteAttributeString("q_startDate", qq.q_startDate.ToString().Insert(4, "/").Insert(7, "/"));

                XW.WriteEndElement();
                Application.DoEvents();
                progressBar1.Value += 1;
            }
            XW.WriteEndElement();
            XW.WriteEndDocument();
            XW.Close();
            string filePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            filePath += "\\Qest_List_Student.frx";

            Resurcefile = Resources.Qest_List_Student;

            progressBar1.Visible = false;

            try
            {
                File.WriteAllBytes(filePath, Resurcefile);

                FastReport.Report rp = new FastReport.Report();
                if (File.Exists(filePath))
                {
                    rp.Load(filePath);
                    rp.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    rp.SetParameterValue("strName", CustomerInfo.SchoolName);
                    rp.SetParameterValue("strStuCode", id);

                    var year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();

                    // The class name parameter follows the student's first current-year enrolment
                    // to its class and then to that class's base name.
                    rp.SetParameterValue("strClassName", stud.FirstOrDefault().Tb_Year_Students.Where(y => y.year_id ==
                        PublicClass.CurYearID).FirstOrDefault().Tb_Class.Tb_Base.base_name);
                    rp.SetParameterValue("strYear", year.year_title);
                    // The print stamp combines the short Shamsi date with the short current time.
                    rp.SetParameterValue("strPrintDateTime", new DateTimeEngine().ShamsiDate_Short() + " - " + new DateTimeEngine().Time_Now_Short());
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                rp.Prepare();
                rp.Preview = previewControl1;
                rp.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void Menu_SanadPrint1_Click(object sender, EventArgs e)
        {
            // This item checks privilege number 19, not the report-view constant used by the other
            // handlers.
            if (!PublicClass.Check_Premision(PublicClass.UserName, (int)PublicClass.UserKinds.Teacher, 19, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_SanadPrint frm = new Frm_SanadPrint();
            frm.ShowDialog();
            // The reprint runs only when the dialog reports a selection, and it uses the id the
            // dialog returns.
            if (frm.selected)
            {
                RePrint_Sanad(frm.selected_id);
            }
        }
    }
}
