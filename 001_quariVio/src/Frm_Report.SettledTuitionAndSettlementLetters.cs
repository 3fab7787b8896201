/*
 * Builds two kinds of report on this form from menu clicks: a list of students in chosen classes
 * whose remaining balance is zero or below, and a report whose rows come from
 * ReportEngine.GetReport_Bedehkaran. Each menu handler only passes a report type to one of two
 * shared builders. A builder checks the user's permission, gathers filters from dialogs and writes
 * the data rows to an XML file. It then copies a FastReport template from resources into the
 * Templates folder and previews it in previewControl1. The progress bar and Resurcefile are form
 * members that both builders use.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Linq;
using quariVio.Models;
using System.Xml;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        #region "GENERAL EVENTS"

        private void Menu_NaamehService_Click(object sender, EventArgs e)
        {
            ReportNaameh(2);
        }
       
        /// <summary>
        /// Report_Tasfieh tests its type only against 2, so types 1 and 3 produce the same list in
        /// the code shown here.
        /// </summary>
        private void Menu_TasfiehShahieh_Click(object sender, EventArgs e)
        {
            Report_Tasfieh(1);
        }

        private void Menu_TasviehService_Click(object sender, EventArgs e)
        {
            Report_Tasfieh(2);
        }

        private void Menu_TasfiehAll_Click(object sender, EventArgs e)
        {
            Report_Tasfieh(3);
        }

        /// <summary>
        /// Writes one XML record for each qualifying student, then previews the Tasvieh template
        /// over that XML. The report type only decides whether students with service code 1 are
        /// skipped.
        /// </summary>
        private void Report_Tasfieh(int ReportType)
        {
            // Permission 8/12 is checked before any dialog opens, so a denied user sees only the
            // warning.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 12, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            #region UCI
            // The filter dialog supplies list_final, the chosen class codes. Nothing runs unless
            // the user confirms it through Selected.
            Frm_ReportFilter5 frm = new Frm_ReportFilter5();
            frm.frmType = 2;
            frm.ShowDialog();
            if (frm.Selected == true)
            {
                // Selects students who have a current-year enrolment row with flag 1 in one of the
                // chosen classes. They are sorted by the class code of their first current-year
                // row, then by family name, so each class's students stay together.
                var query = db_linq.Tb_Students.Where(x => db_linq.Tb_Year_Students.
                           Where(f => f.year_id == PublicClass.CurYearID
                                && f.flag == 1 && frm.list_final.Contains(f.class_code)).OrderBy(f => f.class_code).Select(f => f.student_code).Contains(x.student_code)).OrderBy(
                                    x =>
                                        x.Tb_Year_Students.
                                            Where(u => u.year_id == PublicClass.CurYearID).First().class_code).
                                        ThenBy(x => x.family);
                bool Selected = false;
                if (query != null)
                {
                    // Count runs the query once to size the bar. The foreach runs it again, and
                    // each pass adds one step, so the last student fills the bar.
                    progressBar1.Maximum = query.Count<Tb_Student>();
                    progressBar1.Value = 0;
                    progressBar1.Visible = true;
                    this.Enabled = false;
                    try
                    {
                    // Overwrites the file at XMLFilePath in UTF-8 under a single root element. It
                    // must be closed before the template reads it.
                    XmlTextWriter XMLwriter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
                    XMLwriter.WriteStartDocument();
                    XMLwriter.WriteStartElement("root");
                    foreach (Tb_Student Std in query)
                    {
                        IQueryable<Tb_Year_Student> tb_year_std = from p in db_linq.Tb_Year_Students
                                                                  where
                                                                  p.year_id == PublicClass.CurYearID &&
                                                                  p.student_code == Std.student_code
                                                                  select p;
                        // For type 2, students whose current-year row has service_code 1 are left
                        // out. For other types the || short-circuits, so that row is never read.
                        if (ReportType != 2 || tb_year_std.FirstOrDefault().service_code != 1)
                        {
                            // Only a remaining amount of zero or less adds a record. For example,
                            // a remainder of 0 is listed and a remainder of 150000 is skipped.
                            if (new Shahrieh().GetStudent_Shahrieh_Remain(Std.student_code,
                                      3, true, true, PublicClass.CurYearID) <= 0  )
                            {
                                // Selected only turns true once a record is written. Later it
                                // decides between showing the report and showing the nothing-found
                                // warning.
                                Selected = true;
                                XMLwriter.WriteStartElement("record");
                                XMLwriter.WriteAttributeString("student_code", Std.student_code);
                                XMLwriter.WriteAttributeString("student_name", Std.name + " " + Std.family);
                                // Looks up the class name through the class code on the student's
                                // first current-year row.
                                IQueryable<Tb_Class> tb_class_name = from p in
                           db_linq.Tb_Classes
                                                                     where
                           p.class_code == tb_year_std.FirstOrDefault().class_code
                                                                     select p;
                                XMLwriter.WriteAttributeString("class_name", tb_class_name.FirstOrDefault().class_name);
                                XMLwriter.WriteEndElement();
                            }
                        }
                        // DoEvents lets the progress bar repaint during the long loop. The form is
                        // disabled meanwhile, so menu clicks cannot re-enter this method while
                        // the XML writer is still open.
                        Application.DoEvents();
                        progressBar1.Value++;
                    }
                    // Closing the root and the writer flushes the file to disk before the template
                    // is loaded further down.
                    XMLwriter.WriteEndElement();
                    XMLwriter.WriteEndDocument();
                    XMLwriter.Close();
                    progressBar1.Visible = false;
                    }
                    finally
                    {
                        // Re-enables the form even when writing fails. The exception then leaves
                        // this method, because this try has no catch.
                        this.Enabled = true;
                    }

                    #region
                    // The template is rewritten from the embedded resource on every run, replacing
                    // any earlier copy.
                    string tmpFolder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                    tmpFolder += @"\Tasvieh.frx";
                    Resurcefile = quariVio.Properties.Resources.Tasvieh;
                    #endregion

                    if (Selected)
                    {
                        try
                        {
                            File.WriteAllBytes(tmpFolder, Resurcefile);

                            #region
                            FastReport.Report OneReport = new FastReport.Report();
                            if (File.Exists(tmpFolder))
                            {
                                OneReport.Load(tmpFolder);
                                // Points the template at tmp.xml in the application folder. The
                                // rows written above only appear if XMLFilePath names that same
                                // file.
                                OneReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                                Tb_Year Year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                                OneReport.SetParameterValue("strName", CustomerInfo.SchoolName);
                                // Swaps the two four-character halves of the year title. For
                                // example, a title "AAAA-BBBB" becomes "BBBB-AAAA". A title
                                // shorter than nine characters throws, and the catch below reports
                                // it.
                                OneReport.SetParameterValue("strYear", Year.year_title.Substring(5, 4) + "-" + Year.year_title.Substring(0, 4));
                            }
                            else
                            {
                                MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            // Prepare builds the pages from the data before Show sends them to the
                            // embedded preview control.
                            OneReport.Prepare();

                            OneReport.Preview = this.previewControl1;
                            OneReport.Show();

                            this.previewControl1.ToolbarVisible = true;
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            // Catches failures in the template write, in Load, in the year lookup
                            // and in Prepare, and shows the message instead of closing the form.
                            MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("موردی یافت نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    MessageBox.Show(".هیچ دانش آموزی برای کلاس های انتخاب شده یافت نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            #endregion
        }

        private void Menu_TakhfifShahrieh_Click(object sender, EventArgs e)
        {
            Report_Takhfif(1);
        }

        private void Menu_TakhfifService_Click(object sender, EventArgs e)
        {
            Report_Takhfif(2);
        }

        private void Menu_TakhfifAll_Click(object sender, EventArgs e)
        {
            Report_Takhfif(3);
        }
        
        private void Menu_NaamehAll_Click(object sender, EventArgs e)
        {
            ReportNaameh(3);
        }
        #endregion

        /// <summary>
        /// Gets its data rows from ReportEngine.GetReport_Bedehkaran, then previews a template
        /// chosen by report type and customer code.
        /// </summary>
        private void ReportNaameh(int ReportType)
        {
            // This builder uses permission 8/14, unlike the 8/12 of Report_Tasfieh.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 14, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            Frm_ReportFilter3 frm = new Frm_ReportFilter3();
            // Customers 101 and 130 skip this dialog and continue as if it had been confirmed. The
            // StrDay and StrDate values read later then come from controls the user never saw.
            if (CustomerInfo.dralelio_CustomerCode == 101 || CustomerInfo.dralelio_CustomerCode == 130)
            {
                frm.Select = true;
            }
            else
            {
                frm.FrmType = 1;
                frm.ShowDialog();
            }
            if (frm.Select == true)
            {
                // The second dialog's Selected result is not checked. Its list_final and amount
                // box are passed on whatever they hold.
                Frm_ReportFilter5 frmFilter = new Frm_ReportFilter5();
                frmFilter.ShowDialog();
                try
                {
                    string[] ReportTypee;
                    // The amount box can contain thousands separators. After they are removed,
                    // Convert.ToInt32 throws on empty or non-numeric text or on values over
                    // Int32.MaxValue, and the outer catch then ends the report with an error
                    // message.
                    var query = ReportEngine.GetReport_Bedehkaran(frmFilter.list_final, Convert.ToInt32(frmFilter.txt_MoneyValue.Text.Replace(",", "")), ReportType, XMLFilePath, ref progressBar1, out ReportTypee, false);


                    // A false result ends the method with no message.
                    if (query)
                    {
                        string tmpFolder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
                        tmpFolder += @"\Naameh.frx";

                        #region Set The rpt File To FRX
                        // Types 3, 2 and 1 map to Naameh_1, Naameh_2 and Naameh_3. A type outside
                        // 1–3 leaves Resurcefile as the last report set it.
                        if (ReportType == 3)
                            Resurcefile = quariVio.Properties.Resources.Naameh_1;
                        else if (ReportType == 2)
                            Resurcefile = quariVio.Properties.Resources.Naameh_2;
                        else if (ReportType == 1)
                            Resurcefile = quariVio.Properties.Resources.Naameh_3;

                        // For customers 101 and 130 the template mapping runs the other way: type
                        // 1 takes the _1 variant and type 3 the _3 variant.
                        if (CustomerInfo.dralelio_CustomerCode == 101 || CustomerInfo.dralelio_CustomerCode == 130)
                        {
                            if (ReportType == 1)
                                Resurcefile = quariVio.Properties.Resources.Naameh_1_Mehraeen;
                            else if (ReportType == 2)
                                Resurcefile = quariVio.Properties.Resources.Naameh_2_Mehraeen;
                            else if (ReportType == 3)
                                Resurcefile = quariVio.Properties.Resources.Naamen_3_Mehraeen;
                        }
                        #endregion
                        try
                        {
                            // Every type writes to the same Naameh.frx path, replacing any earlier
                            // template.
                            File.WriteAllBytes(tmpFolder, Resurcefile);

                            FastReport.Report OneReport = new FastReport.Report();
                            #region
                            if (File.Exists(tmpFolder))
                            {
                                OneReport.Load(tmpFolder);
                                OneReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                                // The day and date typed in the first dialog are passed to the
                                // template as text, without checks.
                                OneReport.SetParameterValue("StrDay", frm.CBox_Day.Text);
                                OneReport.SetParameterValue("StrDate", frm.Msk_Date.Text);

                                Tb_Year Year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                                // Passes the full year title, whereas Report_Tasfieh passes its
                                // halves swapped.
                                OneReport.SetParameterValue("StrYears", Year.year_title);
                                OneReport.SetParameterValue("strName", CustomerInfo.SchoolName);
                            }
                            else
                            {
                                MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }

                            OneReport.Prepare();

                            OneReport.Preview = this.previewControl1;
                            OneReport.Show();

                            this.previewControl1.ToolbarVisible = true;
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            // Covers errors in writing, loading and preparing the template.
                            MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Covers errors raised before display, such as a bad amount or a failure
                    // inside GetReport_Bedehkaran.
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
