/*
 * These are three report menu handlers on the report form. Each one checks a permission with
 * PublicClass.Check_Premision, asks a filter dialog for a selection, writes an embedded .frx
 * template from resources into the user's Templates folder, loads it into a FastReport report and
 * shows it in previewControl1. The contract and contact-list handlers first write one XML record
 * per student to XMLFilePath, and the report's strCon parameter points at tmp.xml in the startup
 * folder. So the report sees those records only when XMLFilePath names that same file. The salary
 * handler instead fills a DataSet through db_cmd with a SQL query and registers it with the
 * report. All three share the Resurcefile field, the db_linq context and the preview control.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace quariVio
{
    /// <FA>
    /// این فرم گزارش های مدیریت شامل فهرست قرارداد و حقوق اعضا و لیست تماس دانش آموزان و اولیا را نمایش می دهد
    /// </FA>
    /// <EN>
    /// This form shows managment reports including Contracts and Members HOquq and Tell list of students and their parents
    /// </EN>
    public partial class Frm_Report : Form
    {
        #region Event Handlers

        #region ReportFormulas
        /// <summary>
        /// Builds one XML record per student chosen in Frm_ReportFilter4. Each record holds parent
        /// name, contact fields, address and a fee line. The header parameters come from the
        /// current year, the chosen manager and the chosen bank account.
        /// </summary>
        private void Menu_Gharardad_Click(object sender, EventArgs e)
        {
            // The permission check comes before the dialog, so a user without access never sees
            // the filter.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 15) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The dialog is opened with 1, the student radio button is disabled and the base/class
            // option is preselected, so selection starts from classes.
            Frm_ReportFilter4 frm = new Frm_ReportFilter4(1);
            frm.RB_Student.Enabled = false;
            frm.RB_BaseClass.Checked = true;
            frm.ShowDialog();
            // A false Selected ends the handler before any file is written.
            if (frm.Selected == false)
                return;

            string gFolder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            gFolder += @"\Gharardad.frx";

            Resurcefile = Properties.Resources.Gharardad;

            try
            {
                // The template is written again on every run, replacing any earlier copy at the
                // same path.
                File.WriteAllBytes(gFolder, Resurcefile);

                FastReport.Report gReport = new FastReport.Report();

                int RecordsCount = 0;

                // If the template is missing after the write, the XML step is skipped and
                // RecordsCount stays 0. The handler then shows the no-student warning instead of a
                // preview.
                if (File.Exists(gFolder))
                {
                    gReport.Load(gFolder);
                    gReport.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                    gReport.SetParameterValue("strSchoolName", CustomerInfo.SchoolName);
                    Models.Tb_Year tb_year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // Characters 5 to 8 go before characters 0 to 3. A title shaped "AAAA-BBBB"
                    // becomes "BBBB-AAAA". A title shorter than 9 characters, or no matching year
                    // row, throws, and the outer catch reports the error.
                    gReport.SetParameterValue("strYear", tb_year.year_title.Substring(5,4) + "-" + tb_year.year_title.Substring(0, 4));
                    gReport.SetParameterValue("GhDate", frm.Msk_Date.Text);
                    gReport.SetParameterValue("strCheckoutDate", frm.Msk_Date_CheckOut.Text);

                    // Single() throws unless exactly one member has the selected code, and
                    // Convert.ToInt32 throws on non-numeric text. Both cases end in the error
                    // message.
                    Models.Tb_Member tb_mng = db_linq.Tb_Members.Where(o => o.member_code == Convert.ToInt32(frm.selectedMangerForReport)).Single();

                    // A sex value of "مرد" gets the "جناب آقای" prefix. Every other value,
                    // including null, gets "سرکار خانم".
                    if(tb_mng.sex == "مرد")
                        gReport.SetParameterValue("Manager", "جناب آقای " + tb_mng.name + " " + tb_mng.family);
                    else gReport.SetParameterValue("Manager", "سرکار خانم " + tb_mng.name + " " + tb_mng.family);

                    NumberEngine Num = new NumberEngine();
                    gReport.SetParameterValue("Shahrieh", frm.txt_Shahrieh.Text);

                    // Single() requires exactly one account row for the chosen id.
                    Models.Tb_Hesab tb_hesab = db_linq.Tb_Hesabs.Where(o => o.hesab_id == frm.intSelectedHesab).Single();

                    gReport.SetParameterValue("HesabNumber", tb_hesab.hesab_number);
                    gReport.SetParameterValue("HesabName", tb_hesab.hesab_title);
                    gReport.SetParameterValue("BankName", tb_hesab.bank_name);
                    gReport.SetParameterValue("ShobeName", tb_hesab.shobe_name);
                    gReport.SetParameterValue("ShobeCode", tb_hesab.shobe_code);
                    gReport.SetParameterValue("strDoreh", tb_year.year_title.Substring(5, 4) + "-" + tb_year.year_title.Substring(0, 4));

                    // The writer is opened before the loop and closed in the finally block, also
                    // when an exception is thrown inside the loop.
                    XmlTextWriter writer = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                    try
                    {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("root");

                    // The bar's Maximum equals the number of selected students, and each loop pass
                    // adds 1. So the bar ends exactly at Maximum.
                    progressBar1.Value = 0;
                    progressBar1.Maximum = frm.SelectedList.Count;
                    progressBar1.Visible = true;

                    if (frm.SelectedList.Count > 0)
                    {
                        foreach (Models.Tb_Student tb_std in frm.SelectedList)
                        {
                            // tb_par is a deferred query. Each Count() and FirstOrDefault() below
                            // runs it again against the database and takes the first matching
                            // parent of the relation shown in CBox_Parent.
                            var tb_par = db_linq.Tb_Parents.Where(o => o.student_code == tb_std.student_code && o.relation == frm.CBox_Parent.Text);
                            if (tb_par.Count() > 0)
                            {
                                // tmpParent holds the student's family name only when the parent's
                                // name does not already contain it. Otherwise it stays empty.
                                string tmpParent = "";
                                if (tb_par.FirstOrDefault().parent_name.Contains(tb_std.family) == false)
                                {
                                    tmpParent = tb_std.family;
                                }

                                string p_name = "";
                                // For index 0 the family is appended unless already present.
                                // Because Contains("") is true, an empty tmpParent leaves the name
                                // as is. Parent "Ali" with student family "Ahmadi" gives "جناب
                                // آقای Ali Ahmadi", and parent "Ali Ahmadi" gives the same. Any
                                // other index gets "سرکار خانم" and the bare parent name.
                                if (frm.CBox_Parent.SelectedIndex == 0)

                                    if (tb_par.FirstOrDefault().parent_name.Contains(tmpParent) == true)
                                    {
                                        p_name = "جناب آقای " + tb_par.FirstOrDefault().parent_name;
                                    }
                                    else p_name = "جناب آقای " + tb_par.FirstOrDefault().parent_name + " " + tmpParent;
                                else
                                    p_name = "سرکار خانم " + tb_par.FirstOrDefault().parent_name;

                                writer.WriteStartElement("record");
                                writer.WriteAttributeString("Student", tb_std.name + " " + tb_std.family);
                                // First() throws when the student has no year row for
                                // PublicClass.CurYearID. The finally block still closes the writer
                                // before the outer catch shows the error.
                                writer.WriteAttributeString("Base", tb_std.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID).First().Tb_Class.Tb_Base.base_name);

                                if (tb_par.FirstOrDefault().parent_name.Contains(tmpParent) == true)
                                    writer.WriteAttributeString("ParentName", p_name);
                                else writer.WriteAttributeString("ParentName", p_name);

                                writer.WriteAttributeString("Tell", tb_par.FirstOrDefault().home_tell);
                                writer.WriteAttributeString("Mobile", tb_par.FirstOrDefault().mobile);

                                writer.WriteAttributeString("Address", tb_std.address);

                                // The amount owed is the Shahrieh text minus the student's
                                // takhfif_value for the current year, with commas removed from
                                // both. For example, "12,000,000" minus "2,000,000" gives
                                // 10000000, which is turned back into a string by the + ""
                                // concatenation.
                                string shahriyehEtmam = "";
                                var ext = db_linq.Tb_Extensions.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == tb_std.student_code);
                                if (ext.Count() > 0)
                                {
                                    writer.WriteAttributeString("strTakhfif", ext.First().takhfif_value);
                                    // Only the first extension row counts. Non-numeric text in
                                    // either value throws a FormatException, which the outer catch
                                    // reports.
                                    shahriyehEtmam = Convert.ToDouble(frm.txt_Shahrieh.Text.Replace(",", "")) - Convert.ToDouble(ext.FirstOrDefault().takhfif_value.Replace(",", "")) + "";
                                }
                                else
                                {
                                    // With no extension row, "0" is written as the discount and
                                    // the full Shahrieh amount is owed.
                                    writer.WriteAttributeString("strTakhfif", "0");
                                    shahriyehEtmam = Convert.ToDouble(frm.txt_Shahrieh.Text.Replace(",", "")) + "";
                                }

                                // The same numeric string feeds both attributes. ShahriehText has
                                // double spaces collapsed to one after the conversion.
                                writer.WriteAttributeString("strBedehi", Num.SetMonyStyle(shahriyehEtmam));
                                writer.WriteAttributeString("ShahriehText", Num.JntNumberToText(ref shahriyehEtmam).Replace("  ", " "));

                                writer.WriteEndElement();

                                RecordsCount++;
                            }
                            else
                            {
                                // This branch handles a student without a parent of the chosen
                                // relation. Parent, phone and mobile fields are left empty, but
                                // the record is still written and counted.
                                writer.WriteStartElement("record");
                                writer.WriteAttributeString("Student", tb_std.name + " " + tb_std.family);
                                // The base is read through a separate year-row query here. A
                                // missing row gives null, and the next line then throws.
                                var tb_stdYear = db_linq.Tb_Year_Students.Where(y => y.student_code == tb_std.student_code && y.year_id == PublicClass.CurYearID).FirstOrDefault();

                                writer.WriteAttributeString("Base", tb_stdYear.Tb_Class.Tb_Base.base_name);

                                writer.WriteAttributeString("ParentName", "");

                                writer.WriteAttributeString("Tell", "");
                                writer.WriteAttributeString("Mobile", "");

                                writer.WriteAttributeString("Address", tb_std.address);

                                string shahriyehEtmam = "";
                                var ext = db_linq.Tb_Extensions.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == tb_std.student_code);
                                if (ext.Count() > 0)
                                {
                                    writer.WriteAttributeString("strTakhfif", ext.First().takhfif_value);
                                    shahriyehEtmam = Convert.ToDouble(frm.txt_Shahrieh.Text.Replace(",", "")) - Convert.ToDouble(ext.FirstOrDefault().takhfif_value.Replace(",", "")) + "";
                                }
                                else
                                {
                                    writer.WriteAttributeString("strTakhfif", "0");
                                    shahriyehEtmam = Convert.ToDouble(frm.txt_Shahrieh.Text.Replace(",", "")) + "";
                                }

                                writer.WriteAttributeString("strBedehi", Num.SetMonyStyle(shahriyehEtmam));
                                writer.WriteAttributeString("ShahriehText", Num.JntNumberToText(ref shahriyehEtmam).Replace("  ", " "));

                                writer.WriteEndElement();
                                RecordsCount++;
                            }
                            // DoEvents lets the form repaint the progress bar while the loop runs
                            // on the UI thread.
                            progressBar1.Value += 1;
                            Application.DoEvents();
                        }
                    }
                    progressBar1.Visible = false;

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    }
                    finally
                    {
                        writer.Close();
                    }
                }

                // Zero records happen when no students were selected or when the template file was
                // missing. In both cases no preview is prepared.
                if (RecordsCount == 0)
                {
                    MessageBox.Show(".هیچ دانش آموزی ثبت نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Prepare builds the pages before Show sends them to previewControl1. The toolbar
                // is made visible only after a successful show.
                gReport.Prepare();
                gReport.Preview = previewControl1;
                gReport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + exc.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region ReportLists
        /// <summary>
        /// Shows the Tb_Hoquq rows of one member for the current year, ordered by pay_date. Data
        /// comes from a SQL query rather than XML.
        /// </summary>
        private void Menu_HoquqByMember_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 35) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // FrmType 2 is set before ShowDialog, and a select value of 0 after closing means
            // nothing was chosen.
            Frm_Members fr_member = new Frm_Members();
            fr_member.FrmType = 2;
            fr_member.ShowDialog();
            if (fr_member.select == 0) return;

            string gFolder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            gFolder += @"\Hoquq_Member.frx";

            Resurcefile = Properties.Resources.Hoquq_Member;

            // Customer code 123 swaps in a different template. Both templates are written to the
            // same Hoquq_Member.frx path.
            if (CustomerInfo.dralelio_CustomerCode == 123)
                Resurcefile = Properties.Resources.Rahe_Renmevan_Hoquq_Member;

            try
            {
                File.WriteAllBytes(gFolder, Resurcefile);

                FastReport.Report gReport = new FastReport.Report();

                if (File.Exists(gFolder))
                {
                    gReport.Load(gFolder);
                    gReport.SetParameterValue("strCon", PublicClass.strConn);
                    // Single quotes in the member code are doubled before the code is placed
                    // between quotes in the SQL text.
                    string strSql = "select * from Tb_Hoquq where year_id='" + PublicClass.CurYearID.ToString() + "' and [member_code]='" + fr_member.LBox_Index.Text.Replace("'", "''") + "' order by pay_date";
                    gReport.SetParameterValue("strMemberName", fr_member.LBox_Members.Text);
                    System.Data.DataSet ds_mng = new System.Data.DataSet();
                    // The table name "Tb_Hoquq" is used both for the DataSet table and the
                    // registered source. Enabling it makes the template read from this DataSet.
                    db_cmd.SelectCommand(strSql, ref ds_mng, "Tb_Hoquq");
                    gReport.RegisterData(ds_mng.Tables["Tb_Hoquq"], "Tb_Hoquq");
                    gReport.GetDataSource("Tb_Hoquq").Enabled = true;

                    gReport.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    // This message appears only when the template file cannot be found after the
                    // write. The handler then returns without a preview.
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                gReport.Prepare();
                gReport.Preview = previewControl1;
                gReport.Show();
                previewControl1.ToolbarVisible = true;

            }
            catch (Exception exc)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + exc.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes a contact list of active students in the classes chosen in Frm_ReportFilter5,
        /// then shows it through the XML-backed template.
        /// </summary>
        private void Menu_StudentTellList_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 07) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_ReportFilter5 frm_list = new Frm_ReportFilter5();
            frm_list.frmType = 2;
            // The dialog result is not checked. Whatever frm_list.list_final holds after closing
            // is used as the class filter.
            frm_list.ShowDialog();

            try
            {
                // Students qualify through a current-year Tb_Year_Students row with flag 1 and a
                // class_code in list_final. They are sorted by current-year class_code, then
                // family, then name. An empty list_final yields a root element with no records.
                var tb = db_linq.Tb_Students.Where(x => db_linq.Tb_Year_Students.Where(f => f.year_id == PublicClass.CurYearID && f.flag == 1 && frm_list.list_final.Select(y => y).Contains(f.class_code)).Select(f => f.student_code).Contains(x.student_code))
                        .OrderBy(x => x.Tb_Year_Students.Where(c => c.year_id == PublicClass.CurYearID).First().class_code)
                        .ThenBy(x => x.family)
                        .ThenBy(x => x.name);

                // The writer's file is the one the template later reads through the tmp.xml
                // connection string.
                XmlTextWriter writer = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
                writer.WriteStartDocument();
                writer.WriteStartElement("root");

                foreach (Models.Tb_Student std in tb)
                {
                    string tell = "";

                    string mob1 = "";
                    string mob2 = "";
                    // A missing father or mother row is skipped, so the other parent's fields
                    // are still read; the missing parent's fields stay empty.
                    try
                    {
                        var tb_father = db_linq.Tb_Parents.Where(x => x.student_code == std.student_code && x.relation == "پدر");
                        var tb_mother = db_linq.Tb_Parents.Where(x => x.student_code == std.student_code && x.relation == "مادر");
                        var par_father = tb_father.FirstOrDefault();
                        var par_mother = tb_mother.FirstOrDefault();

                        // The father's home phone is preferred; the mother's is used only when the
                        // father's is an empty string or there is no father row.
                        if (par_father != null && par_father.home_tell != "")
                            tell = par_father.home_tell;
                        else if (par_mother != null) tell = par_mother.home_tell;

                        if (par_father != null) mob1 = par_father.mobile;
                        if (par_mother != null) mob2 = par_mother.mobile;
                    }
                    catch { }

                    // These lookups run outside the parent try block. A missing year row or class
                    // throws here, and the outer catch ends the handler.
                    var tb_yearstd = db_linq.Tb_Year_Students.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == std.student_code);

                    var tb_tmp1 = db_linq.Tb_Classes.Where(x => x.class_code == tb_yearstd.FirstOrDefault().class_code);

                    // Single() needs exactly one class row and one base row. Otherwise the
                    // exception reaches the outer catch.
                    var bt = db_linq.Tb_Bases.Where(y => y.base_code == tb_tmp1.Single().base_code);

                    writer.WriteStartElement("record");

                    // Each record carries the student's code, name, family, base and class, then
                    // the phone chosen above.
                    writer.WriteAttributeString("std_code", std.student_code);
                    writer.WriteAttributeString("name", std.name);
                    writer.WriteAttributeString("family", std.family);
                    writer.WriteAttributeString("base", bt.Single().base_name);
                    writer.WriteAttributeString("class", tb_tmp1.Single().class_name);
                    writer.WriteAttributeString("tell", tell);

                    // mobile1 is the father's mobile, mobile2 the mother's, and mobile3 the
                    // student's own.
                    writer.WriteAttributeString("mobile1", mob1);
                    writer.WriteAttributeString("mobile2", mob2);
                    writer.WriteAttributeString("mobile3", std.mobile);

                    writer.WriteEndElement();
                    Application.DoEvents();
                }

                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Close();
            }
            catch
            {
                return;
            }

            string gFolder = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            gFolder += @"\Student_List.frx";

            // The contact-list resource is written under the name Student_List.frx.
            Resurcefile = Properties.Resources.Student_ContactList;

            // As in the salary list, customer code 123 selects another template for the same path.
            if (CustomerInfo.dralelio_CustomerCode == 123)
                Resurcefile = Properties.Resources.Rahe_Renmevan_Student_List;

            try
            {
                File.WriteAllBytes(gFolder, Resurcefile);

                FastReport.Report gReport = new FastReport.Report();

                if (File.Exists(gFolder))
                {
                    gReport.Load(gFolder);
                    // The template reads the records through an XML connection string naming
                    // tmp.xml in Application.StartupPath.
                    gReport.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                    gReport.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    // A missing template file shows this message and stops before any preview.
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                gReport.Prepare();
                gReport.Preview = previewControl1;
                gReport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + exc.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        #endregion

        #endregion
    }
}
