/*
 * Builds two student reports from the school database and shows them in the form's FastReport
 * preview control. The class-list handler asks for classes, writes one XML record per matching
 * student for the current year, then loads a report template. The profile handler asks for one
 * student, loads four tables into a DataSet and registers them with the report. Both write the
 * chosen template bytes to the user's Templates folder and load the report from that file. SqlText
 * quotes values pasted into the profile handler's SQL strings. The shared Resurcefile field holds
 * the template bytes and is set again on each run.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data.Linq;
using System.Xml;
using FastReport;
using FastReport.Utils;
using FastReport.Preview;
using FastReport.Export;
using FastReport.Export.Html;
using FastReport.Export.Image;
using FastReport.Data;

using System.Linq;


using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {

        private void Menu_AllStudent_Click(object sender, EventArgs e)
        {
            // When the permission check fails, a warning box is shown and nothing else runs.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 6) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            // The filter dialog is modal, so list_final is read only after it closes; the query
            // uses it as the set of class codes to include.
            Frm_ReportFilter5 frm_list = new Frm_ReportFilter5();
            frm_list.frmType = 2;
            frm_list.ShowDialog();

            string pm_HomeTell = "", pm_Mobile = "", pm_Job = "", pm_Name = "";

            string mm_Mobile = "", mm_Job = "";


            try
            {

                // Keeps students with a current-year Tb_Year_Students row whose flag is 1 and
                // whose class is in list_final. Sorts by the class code of the student's first
                // current-year row, then family, then name, so records come out grouped by class.
                var results =
                      from record in db_linq.Tb_Students
                      where db_linq.Tb_Year_Students.Where(f => f.year_id == PublicClass.CurYearID && f.flag == 1 && frm_list.list_final.Select(y => y).Contains(f.class_code)).OrderBy(f => f.class_code).Select(f => f.student_code).Contains(record.student_code)
                       orderby record.Tb_Year_Students.Where(c => c.year_id == PublicClass.CurYearID).First().class_code, record.family, record.name
                       select record;


                // Every record is an attribute-only "record" element under a single "root"
                // element.
                XmlTextWriter myXmlTextWriter = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                myXmlTextWriter.WriteStartDocument();
                myXmlTextWriter.WriteStartElement("root");


                progressBar1.Visible = true;
                progressBar1.Value = 0;
                // Count() runs the query once to size the progress bar, and the foreach below runs
                // it again. The bar ends full when both runs return the same rows.
                progressBar1.Maximum = results.Count();



                foreach (Tb_Student std in results)
                {

                    // The parent fields are cleared on each pass so a student without parent rows
                    // does not carry over the previous student's values.
                    pm_HomeTell = "";
                    pm_Mobile = "";
                    pm_Job = "";
                    pm_Name = "";

                    mm_Mobile = "";
                    mm_Job = "";

                    // Any exception in the parent lookup is swallowed. The student's record is
                    // still written, with whatever parent fields had been set before the failure.
                    try
                    {

                        var par = from record in db_linq.Tb_Parents
                                  where record.student_code == std.student_code
                                  && record.relation == "پدر"
                                  select record;

                        var mom = from record in db_linq.Tb_Parents
                                  where record.student_code == std.student_code
                                  && record.relation == "مادر"
                                  select record;


                        // When several rows share a relation, only the first one returned is used.
                        // The first relation feeds father, job1, mobile1 and tell; the second
                        // feeds job2 and mobile2.
                        if (par.Count() > 0)
                        {
                            pm_HomeTell = par.First().home_tell;
                            pm_Mobile = par.First().mobile;
                            pm_Job = par.First().job;
                            pm_Name = par.First().parent_name;
                        }

                        if (mom.Count() > 0)
                        {
                            mm_Mobile = mom.First().mobile;
                            mm_Job = mom.First().job;
                        }
                    }
                    catch { }


                    // This query and the two below stay unexecuted until Single() is called on
                    // them when the attributes are written.
                    var tb_yearstd = from record in db_linq.Tb_Year_Students
                                     where record.year_id == PublicClass.CurYearID && record.student_code == std.student_code
                                     select record;



                    // Uses the class code of the student's first current-year enrolment. Single()
                    // below throws unless exactly one class row matches.
                    var tb_tmp1 = from record in db_linq.Tb_Classes
                                  where record.class_code == tb_yearstd.FirstOrDefault().class_code
                                  select record;



                    // The base is found through the class row's base_code. Single() again needs
                    // exactly one match, or the outer catch ends the handler.
                    var tb_tmp2 = from y in db_linq.Tb_Bases
                                  where y.base_code == tb_tmp1.Single().base_code
                                  select y;



                    myXmlTextWriter.WriteStartElement("record");
                    myXmlTextWriter.WriteAttributeString("std_code", std.student_code);
                    myXmlTextWriter.WriteAttributeString("mcode", std.mcode);
                    myXmlTextWriter.WriteAttributeString("name", std.name);
                    myXmlTextWriter.WriteAttributeString("family", std.family);
                    myXmlTextWriter.WriteAttributeString("base", tb_tmp2.Single().base_name);
                    myXmlTextWriter.WriteAttributeString("class", tb_tmp1.Single().class_name);

                    // Removes underscores and trims, then drops an empty "/  /" mask. For example,
                    // "  /  /  " trims to "/  /" and becomes "". A filled date such as
                    // "1380/05/12" is unchanged.
                    myXmlTextWriter.WriteAttributeString("birthday", std.birthday.Replace("_", "").Trim().Replace("/  /", "").Trim());

                    myXmlTextWriter.WriteAttributeString("father", pm_Name);

                    myXmlTextWriter.WriteAttributeString("job1", pm_Job);
                    myXmlTextWriter.WriteAttributeString("mobile1", pm_Mobile);
                    myXmlTextWriter.WriteAttributeString("job2", mm_Job);
                    myXmlTextWriter.WriteAttributeString("mobile2", mm_Mobile);

                    myXmlTextWriter.WriteAttributeString("tell", pm_HomeTell);

                    myXmlTextWriter.WriteAttributeString("address", std.address);
                    myXmlTextWriter.WriteEndElement();

                    // Pumps pending window messages so the progress bar repaints while the loop
                    // runs on the UI thread.
                    Application.DoEvents();

                    progressBar1.Value++;
                }



                // Closes the root element and the document and flushes the file before the report
                // is loaded.
                myXmlTextWriter.WriteEndElement();
                myXmlTextWriter.WriteEndDocument();
                myXmlTextWriter.Close();
                progressBar1.Visible = false;



            }
            catch
            {
                return;
            }


            // The template is written into the user's Templates folder and overwritten on every
            // run.
            string filename = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            filename += "\\Student_AllList.frx";



            Resurcefile = Properties.Resources.Student_AllList;


            // Customer code 123 gets its own list template instead of the default one.
            if (CustomerInfo.dralelio_CustomerCode == 123)
                Resurcefile = Properties.Resources.Rahe_Renmevan_Student_AllList;

            try
            {

                // Write and load are inside the try, so I/O errors show up in the error message
                // box below.
                File.WriteAllBytes(filename, Resurcefile);

                FastReport.Report rpt = new FastReport.Report();
                if (File.Exists(filename))
                {
                    rpt.Load(filename);
                    // strCon points the report's XML data source at tmp.xml in the application's
                    // startup folder.
                    rpt.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + "\\tmp.xml" + "\"");
                    rpt.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Prepare builds the pages. The preview control is assigned before Show, so the
                // report is displayed in this form.
                rpt.Prepare();
                rpt.Preview = this.previewControl1;
                rpt.Show();
                this.previewControl1.ToolbarVisible = true;



            }
            catch (Exception error)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + error.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Returns "" for null; otherwise doubles each single quote so the value can sit inside a
        /// quoted SQL literal, e.g. ab'c becomes ab''c.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }


        private void Menu_StudentProfile_Click(object sender, EventArgs e)
        {
            // Same permission check as the class list, with a different second number.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 5) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            Frm_Students frmStudent = new Frm_Students();
            frmStudent.FrmType = 2;
            // The modal picker sets select and selected_StdCode. If select is false, the dialog
            // was closed without a choice and nothing is shown.
            frmStudent.ShowDialog();
            if (!frmStudent.select) return;


            string filename = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            filename += "\\Student_Profile.frx";


            // Picks template bytes by CustomerInfo.dralelio_CustomerCode, checking each code in
            // order until one matches. Several codes can share a template, and any code not listed
            // gets the default Student_Profile.
            if (CustomerInfo.dralelio_CustomerCode == 100 || CustomerInfo.dralelio_CustomerCode == 101 || CustomerInfo.dralelio_CustomerCode == 130)
                Resurcefile = Properties.Resources.Mehraeen_Boy_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 102)
                Resurcefile = Properties.Resources.Mehraeen_Girl_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 103)
                Resurcefile = Properties.Resources.Farhang_d1_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 104)
                Resurcefile = Properties.Resources.Farhang_d2_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 107)
                Resurcefile = Properties.Resources.Selverix_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 111)
                Resurcefile = Properties.Resources.Cynebex2_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 112)
                Resurcefile = Properties.Resources.Renmevan_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 113)
                Resurcefile = Properties.Resources.Jalnelia_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 115)
                Resurcefile = Properties.Resources.Zendaren_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 116)
                Resurcefile = Properties.Resources.Sydafen_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 121 || CustomerInfo.dralelio_CustomerCode == 129)
                Resurcefile = Properties.Resources.Ixdelix_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 122)
                Resurcefile = Properties.Resources.MivaTo_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 123)
                Resurcefile = Properties.Resources.Rahe_Renmevan_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 124)
                Resurcefile = Properties.Resources.Obneren_Weldenex_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 126)
                Resurcefile = Properties.Resources.Renmevan2_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 128)
                Resurcefile = Properties.Resources.Bradedor_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 131)
                Resurcefile = Properties.Resources.Dratafen_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 132)
                Resurcefile = Properties.Resources.Jalsazo_Obrinix_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 134)
                Resurcefile = Properties.Resources.Welvonix_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 135)
                Resurcefile = Properties.Resources.Jalvabex_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 139)
                Resurcefile = Properties.Resources.Bradeto_Prisavo_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 140)
                Resurcefile = Properties.Resources.Peltador_Renmevan_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 144)
                Resurcefile = Properties.Resources.Nortador_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 145)
                Resurcefile = Properties.Resources.Torlafen_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 159 || CustomerInfo.dralelio_CustomerCode == 160 || CustomerInfo.dralelio_CustomerCode == 767 || CustomerInfo.dralelio_CustomerCode == 768 || CustomerInfo.dralelio_CustomerCode == 769)
                Resurcefile = Properties.Resources.Zallenor_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 161)
                Resurcefile = Properties.Resources.Obsaza_Student_Profile;
            else if (CustomerInfo.dralelio_CustomerCode == 162 || CustomerInfo.dralelio_CustomerCode == 163)
                Resurcefile = Properties.Resources.Daltelin_Student_Profile;
            else
                Resurcefile = Properties.Resources.Student_Profile;





            try
            {

                // Writes the chosen bytes to Student_Profile.frx, replacing any earlier copy, and
                // loads the report from that file.
                File.WriteAllBytes(filename, Resurcefile);

                FastReport.Report rpt = new FastReport.Report();
                if (File.Exists(filename))
                {
                    rpt.Load(filename);
                    rpt.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + "\\tmp.xml" + "\"");
                    rpt.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // Passes the logo path to the template's ImgFilePath parameter.
                    rpt.SetParameterValue("ImgFilePath", GetLogoFilePath());

                    // Each SelectCommand call fills a table under the name given to it. These
                    // names are the same ones looked up and registered below.
                    DataSet dataSet1 = new DataSet();
                    db_cmd.SelectCommand("select * from Tb_Student where student_code='" + SqlText(frmStudent.selected_StdCode) + "'", ref dataSet1, "Tb_Student");
                    db_cmd.SelectCommand("select * from Tb_Parent where student_code='" + SqlText(frmStudent.selected_StdCode) + "'", ref dataSet1, "Tb_Parent");
                    // Tb_Class holds only the classes the student is enrolled in for the current
                    // year, and Tb_Base only the bases of those classes.
                    db_cmd.SelectCommand("select * from Tb_Class where class_code in (select class_code from Tb_Year_Student where year_id='" + PublicClass.CurYearID + "' and student_code='" + SqlText(frmStudent.selected_StdCode) + "')", ref dataSet1, "Tb_Class");
                    db_cmd.SelectCommand("select * from Tb_Base where base_code in (select base_code from Tb_Class where class_code in (select class_code from Tb_Year_Student where year_id='" + PublicClass.CurYearID + "' and student_code='" + SqlText(frmStudent.selected_StdCode) + "'))", ref dataSet1, "Tb_Base");

                    // Each table is registered under the same name and its data source enabled.
                    // Without this the template's bands would not receive the rows.
                    rpt.RegisterData(dataSet1.Tables["Tb_Student"], "Tb_Student");
                    rpt.GetDataSource("Tb_Student").Enabled = true;

                    rpt.RegisterData(dataSet1.Tables["Tb_Parent"], "Tb_Parent");
                    rpt.GetDataSource("Tb_Parent").Enabled = true;

                    rpt.RegisterData(dataSet1.Tables["Tb_Base"], "Tb_Base");
                    rpt.GetDataSource("Tb_Base").Enabled = true;

                    rpt.RegisterData(dataSet1.Tables["Tb_Class"], "Tb_Class");
                    rpt.GetDataSource("Tb_Class").Enabled = true;
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Rendering happens only after all four sources are registered. Errors from
                // queries or rendering are shown in the message box below.
                rpt.Prepare();
                rpt.Preview = this.previewControl1;
                rpt.Show();
                this.previewControl1.ToolbarVisible = true;



            }
            catch (Exception error)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + error.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

    }
}
