/*
 * Builds two transport-service printouts for the current school year. Each menu handler queries
 * the students whose year row for PublicClass.CurYearID has flag 1. It writes one XML record into
 * XMLFilePath for each of those students who has a parent row with the fixed relation value, then
 * previews a FastReport template. Each template is copied from embedded resources into the user's
 * Templates folder, loaded, and given parameters for its XML connection, the year span and a date.
 * Both handlers share the form's db_linq context, progressBar1, previewControl1 and the
 * Resurcefile buffer. The XML writer is closed before the report is loaded and prepared.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using quariVio.Models;
using quariVio.Properties;
using FastReport;
using FastReport.Preview;
using FastReport.Data;
using FastReport.Utils;
using System.Data.SqlClient;
using System.Management;
using System.Xml;
namespace quariVio
{
    public partial class Frm_Report:Form
    {
        #region Service
        /// <summary>
        /// Shows the filter dialog and continues only when it reports Select as true. Every
        /// matching student with such a parent gets a record. Its data goes into the "1" attributes
        /// or the "2" attributes depending on the current-year service_code, and the other set is
        /// filled with dots.
        /// </summary>
        private void Menu_ServiceRequest_Click(object sender, EventArgs e)
        {
            Frm_ReportFilter3 frm_ReportFilter3 = new Frm_ReportFilter3();
            frm_ReportFilter3.FrmType = 2;
            frm_ReportFilter3.ShowDialog();
            if (frm_ReportFilter3.Select == true)
            {
                // Collects the student codes of current-year rows with flag 1 into an array, so
                // that the student query can match against those codes.
                var ss = from x in db_linq.Tb_Year_Students
                         where x.flag == 1 && x.year_id == PublicClass.CurYearID
                         select x.student_code;

                string[] StudentArray = ss.ToArray();

                var s = from x in db_linq.Tb_Students
                        where StudentArray.Select(y => y).Contains(x.student_code)
                        select x;
                // Count runs the query. When it is zero, only a warning is shown and the XML file
                // and preview are left as they were.
                if (s.Count() == 0)
                {
                    MessageBox.Show(".هیچ دانش آموزی ثبت نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Opens XMLFilePath for writing in UTF-8. All records are written as
                    // attributes of "record" elements under a single "root".
                    XmlTextWriter xmlTextWriter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
                    xmlTextWriter.WriteStartDocument();
                    xmlTextWriter.WriteStartElement("root");
                    progressBar1.Value = 0;
                    // The maximum equals the number of students. The loop below increments once
                    // per student, including those skipped for lacking a parent, so the value ends
                    // exactly at the maximum.
                    progressBar1.Maximum = s.Count();
                    progressBar1.Visible = true;
                    foreach (Tb_Student item in s)
                    {
                        // Filters the student's parents by a fixed relation string. p.Count() and
                        // p.FirstOrDefault() below each enumerate this filter again.
                        var p = from x in item.Tb_Parents
                                where x.relation == "پدر"
                                select x;
                        // First finds a row because the student was selected through a
                        // current-year row. Example: a service_code of 3 takes this branch and
                        // fills the "1" attributes, while a code of 1 takes the else branch and
                        // fills the "2" attributes.
                        if (item.Tb_Year_Students.First(y => y.year_id == PublicClass.CurYearID).service_code != 1)
                        {
                            if (p.Count() > 0)
                            {
                                xmlTextWriter.WriteStartElement("record");
                                xmlTextWriter.WriteAttributeString("useservice" , "True");
                                xmlTextWriter.WriteAttributeString("dontuseservice", "False");
                                xmlTextWriter.WriteAttributeString("studentname1" , item.name);
                                xmlTextWriter.WriteAttributeString("studentname2", "..........");
                                xmlTextWriter.WriteAttributeString("studentfamily1", " "+item.family);
                                xmlTextWriter.WriteAttributeString("studentfamily2", "..........");
                                xmlTextWriter.WriteAttributeString("fathername1", p.FirstOrDefault().parent_name);
                                xmlTextWriter.WriteAttributeString("fathername2","..........");
                                xmlTextWriter.WriteAttributeString("mcode", item.mcode);
                                // Follows the current-year row through its class to the base to
                                // get base_name. This throws if the class or base is missing, and
                                // the catch below does not cover this loop.
                                xmlTextWriter.WriteAttributeString("base1", item.Tb_Year_Students.Where(y=>y.year_id==PublicClass.CurYearID).FirstOrDefault().Tb_Class.Tb_Base.base_name);
                                xmlTextWriter.WriteAttributeString("base2", "..........");
                                xmlTextWriter.WriteAttributeString("tell", p.FirstOrDefault().home_tell);
                                xmlTextWriter.WriteAttributeString("mobile", p.FirstOrDefault().mobile);
                                xmlTextWriter.WriteAttributeString("address", item.address);
                                xmlTextWriter.WriteEndElement();
                            }
                        }else
                            if (p.Count() > 0)
                            {
                                // Mirror of the record above with real values only in the "2"
                                // attributes. The mcode, tell, mobile and address fields are
                                // replaced by dots instead of the student's data.
                                xmlTextWriter.WriteStartElement("record");
                                xmlTextWriter.WriteAttributeString("useservice", "False");
                                xmlTextWriter.WriteAttributeString("dontuseservice", "True");
                                xmlTextWriter.WriteAttributeString("studentname1", "..........");
                                xmlTextWriter.WriteAttributeString("studentname2", item.name);
                                xmlTextWriter.WriteAttributeString("studentfamily1", "..........");
                                xmlTextWriter.WriteAttributeString("studentfamily2", " " + item.family);
                                xmlTextWriter.WriteAttributeString("fathername1", "..........");
                                xmlTextWriter.WriteAttributeString("fathername2", p.FirstOrDefault().parent_name);
                                xmlTextWriter.WriteAttributeString("mcode", "..........");
                                xmlTextWriter.WriteAttributeString("base1", "..........");
                                xmlTextWriter.WriteAttributeString("base2", item.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID).FirstOrDefault().Tb_Class.Tb_Base.base_name);
                                xmlTextWriter.WriteAttributeString("tell", "..........");
                                xmlTextWriter.WriteAttributeString("mobile","..........");
                                xmlTextWriter.WriteAttributeString("address", "........................................");
                                xmlTextWriter.WriteEndElement();
                            }
                        // Processes pending window messages so the progress bar can repaint during
                        // a long loop.
                        Application.DoEvents();
                        progressBar1.Value ++;
                    }
                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndDocument();
                    // Closing flushes the buffered XML and releases the file, so it is complete
                    // before the report data source is read.
                    xmlTextWriter.Close();

                    // The template path is fixed, so each run overwrites the copy written by the
                    // previous run.
                    string fileName = Environment.GetFolderPath(
                         Environment.SpecialFolder.Templates) + "\\Service_Request.frx";
                    Resurcefile = quariVio.Properties.Resources.Service_Request;
                    try
                    {

                        File.WriteAllBytes(fileName, Resurcefile);
                        Report report1 = new Report();
                        // A missing template shows an error and returns before any report is
                        // prepared.
                        if (File.Exists(fileName))
                        {
                            report1.Load(fileName);
                            // Passes the report a connection string for an XML data source with an
                            // empty XsdFile and an XmlFile of tmp.xml in the startup folder.
                            report1.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                            Tb_Year t = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                            // Swaps the two four-character parts of the year title. For example, a
                            // title "AAAA-BBBB" becomes "BBBB-AAAA". A title shorter than nine
                            // characters throws, and the catch below reports it.
                            report1.SetParameterValue("strYear", t.year_title.Substring(5, 4) + "-" + t.year_title.Substring(0, 4));
                            // The date and the number are passed exactly as typed in the filter
                            // dialog, with no parsing or validation.
                            report1.SetParameterValue("strDate", frm_ReportFilter3.Msk_Date.Text);
                            report1.SetParameterValue("strNumber", frm_ReportFilter3.CBox_Day.Text);
                        }
                        else
                        {
                            MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        // Prepare builds the pages from the XML data, and Show then renders them
                        // into the embedded previewControl1 rather than a separate window.
                        report1.Prepare();
                        report1.Preview = previewControl1;
                        report1.Show();
                        previewControl1.ToolbarVisible = true;
                        progressBar1.Visible = false;
                    }
                    catch (Exception ep)
                    {
                        // Failures from writing the template, loading it, setting parameters or
                        // preparing the report end here, and the message includes the exception
                        // text.
                        MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ep.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                
            }
        }

        /// <summary>
        /// Has no filter dialog. Only students whose current-year row has service_code 1 are
        /// listed, and every one with a matching parent gets a record in the "1" attributes.
        /// </summary>
        private void Menu_ServiceGharardad_Click(object sender, EventArgs e)
        {
            // Same selection as the request report plus the service_code of 1 condition, so an
            // empty result means there are no service students this year.
            var ss = from x in db_linq.Tb_Year_Students
                     where x.service_code == 1 && x.flag == 1 && x.year_id == PublicClass.CurYearID
                     select x.student_code;

            string[] StudentArray = ss.ToArray();

            var s = from x in db_linq.Tb_Students
                    where StudentArray.Select(y => y).Contains(x.student_code)
                    select x;

            if (s.Count() == 0)
            {
                MessageBox.Show(".هیچ دانش آموزی سرویسی ثبت نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                XmlTextWriter xmlTextWriter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
                xmlTextWriter.WriteStartDocument();
                xmlTextWriter.WriteStartElement("root");
                progressBar1.Value = 0;
                progressBar1.Maximum = s.Count();
                progressBar1.Visible = true;
                foreach (Tb_Student item in s)
                {
                    var p = from x in item.Tb_Parents
                            where x.relation=="پدر"
                            select x;
                    // Students without a parent of the fixed relation produce no record, but the
                    // progress bar still advances for them.
                    if (p.Count() > 0)
                    {
                        xmlTextWriter.WriteStartElement("record");
                        xmlTextWriter.WriteAttributeString("useservice", "True");
                        xmlTextWriter.WriteAttributeString("dontuseservice", "False");
                        xmlTextWriter.WriteAttributeString("studentname1", item.name);
                        xmlTextWriter.WriteAttributeString("studentname2", "..........");
                        xmlTextWriter.WriteAttributeString("studentfamily1", " " + item.family);
                        xmlTextWriter.WriteAttributeString("studentfamily2", "..........");
                        xmlTextWriter.WriteAttributeString("fathername1", p.FirstOrDefault().parent_name);
                        xmlTextWriter.WriteAttributeString("fathername2", "..........");
                        xmlTextWriter.WriteAttributeString("mcode", item.mcode);
                        // FirstOrDefault is not null here because the student was selected through
                        // a current-year row. The class and base it points to must exist, or this
                        // line throws outside the try block.
                        xmlTextWriter.WriteAttributeString("base1", item.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID).FirstOrDefault().Tb_Class.Tb_Base.base_name);
                        xmlTextWriter.WriteAttributeString("base2", "..........");
                        xmlTextWriter.WriteAttributeString("tell", p.FirstOrDefault().home_tell);
                        xmlTextWriter.WriteAttributeString("mobile", p.FirstOrDefault().mobile);
                        xmlTextWriter.WriteAttributeString("address", item.address);
                        xmlTextWriter.WriteEndElement();
                    }
                    Application.DoEvents();
                    progressBar1.Value ++;
                }
                xmlTextWriter.WriteEndElement();
                xmlTextWriter.WriteEndDocument();
                // The file must be closed here, before the template is loaded and the report reads
                // tmp.xml.
                xmlTextWriter.Close();
            
                string fileName = Environment.GetFolderPath(
                     Environment.SpecialFolder.Templates) + "\\Service_Gharardad.frx";
                // Copies the contract template from resources into Resurcefile, which the next
                // lines write to the Templates folder.
                Resurcefile = quariVio.Properties.Resources.Service_Gharardad;
                try
                {
                    File.WriteAllBytes(fileName, Resurcefile);
                    Report report1 = new Report();
                    if (File.Exists(fileName))
                    {
                        report1.Load(fileName);
                        report1.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                        Tb_Year t = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                        report1.SetParameterValue("strYear", t.year_title.Substring(5, 4) + "-" + t.year_title.Substring(0, 4));
                        // The date is ShamsiDate_Short from a new DateTimeEngine, not a value
                        // entered by the user.
                        report1.SetParameterValue("strDate", new DateTimeEngine().ShamsiDate_Short());
                    }
                    else
                    {
                        MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Uses the same prepare-and-show sequence as the request report. The toolbar
                    // appears and the progress bar is hidden only when preparation succeeds.
                    report1.Prepare();
                    report1.Preview = previewControl1;
                    report1.Show();
                    previewControl1.ToolbarVisible = true;
                    progressBar1.Visible = false;
                }
                catch (Exception ep)
                {
                    // On failure the exception message is shown and the progress bar stays
                    // visible.
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ep.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        #endregion
    }
}
