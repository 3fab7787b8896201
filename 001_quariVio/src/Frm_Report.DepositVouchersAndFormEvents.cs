/*
 * Builds FastReport previews in previewControl1, both for a deposit voucher and for the other
 * report kinds that the load handler picks by frmType1. For a deposit, LINQ to SQL reads the
 * voucher row and its source account. Two record elements with mirrored amounts are then written
 * to an XML file at XMLFilePath. Next, a .frx template is copied from resources into the user's
 * Templates folder, loaded, given parameters, prepared and shown. Shared form fields carry the
 * state: frmType1 and Para1 choose the report, Resurcefile holds the template bytes, and the
 * strCon parameter points the report at tmp.xml in the startup folder, which the closing handlers
 * remove. The print and PDF buttons act on whatever the preview shows, and the member profile menu
 * builds its own report from SQL tables.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Linq;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Security.Cryptography;
using FastReport;
using quariVio.Models;
using System.Management;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Shows one deposit voucher by its variz_id. The second parameter is not read in this
        /// body.
        /// </summary>
        private void Report_SanadVariz(int intSanadCode, bool iItAllSanadReport = false)
        {

            // The query is deferred, so each later Single, FirstOrDefault or Count call runs it
            // against the database again instead of reusing a loaded row.
            var tbsanad = from x in db_linq.Tb_Varizs
                          where x.variz_id == intSanadCode
                          select x;

            string strTafsiliCode = "";
            string strTafsiliTitle = "";

            // Single requires exactly one deposit row with this id. Zero or several rows throw
            // here, before any XML or template file is written, and outside the try block below.
            if (tbsanad.Single().variz_type == 2)
            {
                // When variz_type is 2, fromHesab holds a tafsili id, so the code and title come
                // straight from Tb_Tafsilis.
                var tba = from x in db_linq.Tb_Tafsilis
                          where x.tafsili_id == tbsanad.Single().fromHesab
                          select x;

                strTafsiliCode = tba.Single().tafsili_code;
                strTafsiliTitle = tba.Single().tafsili_title;
            }
            else
            {
                // For any other variz_type, fromHesab is a hesab id, and the code and title come
                // from the Tb_Tafsili row linked to that account.
                var tba = from x in db_linq.Tb_Hesabs
                          where x.hesab_id == tbsanad.Single().fromHesab
                          select x;

                strTafsiliCode = tba.Single().Tb_Tafsili.tafsili_code;
                strTafsiliTitle = tba.Single().Tb_Tafsili.tafsili_title;
            }


            XmlTextWriter xtw;
            // Creating the writer replaces any existing file at XMLFilePath. The root element then
            // holds exactly two record elements.
            xtw = new XmlTextWriter(XMLFilePath, Encoding.UTF8);


            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");


            //==============================================================

            xtw.WriteStartElement("record");
            // The first record describes the deposit's own account (Tb_Hesab) through its linked
            // tafsili code and hesab title.
            xtw.WriteAttributeString("tafsili", tbsanad.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code);
            xtw.WriteAttributeString("hesab", tbsanad.FirstOrDefault().Tb_Hesab.hesab_title);
            xtw.WriteAttributeString("date", tbsanad.FirstOrDefault().variz_date);
            xtw.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            // tarafHesab is written empty in both records.
            xtw.WriteAttributeString("tarafHesab", "");
            xtw.WriteAttributeString("bestankar", "0");
            // The amount is stored with thousands separators, which are stripped so the report
            // gets a plain number, e.g. "1,250,000" becomes "1250000". This record puts the amount
            // in bedekar and 0 in bestankar.
            xtw.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().variz_value.Replace(",", ""));
            xtw.WriteEndElement();

            //=================================================================

            xtw.WriteStartElement("record");
            // The second record uses the source account resolved above, so its code and title
            // depend on the variz_type branch.
            xtw.WriteAttributeString("tafsili", strTafsiliCode);
            xtw.WriteAttributeString("hesab", strTafsiliTitle);
            xtw.WriteAttributeString("date", tbsanad.FirstOrDefault().variz_date);
            xtw.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            xtw.WriteAttributeString("tarafHesab", "");
            // Here the amount goes in bestankar and 0 in bedekar, the mirror of the first record,
            // so the same value appears once on each side.
            xtw.WriteAttributeString("bestankar", tbsanad.FirstOrDefault().variz_value.Replace(",", ""));
            xtw.WriteAttributeString("bedekar","0");

            xtw.WriteEndElement();


            //===================================================================
            xtw.WriteEndElement();
            xtw.WriteEndDocument();
            // Closing flushes the XML to disk, and it must happen before the report reads its
            // data.
            xtw.Close();

            string tmp = Environment.GetFolderPath(Environment.SpecialFolder.Templates);

            // The template is written to a fixed file name in the Templates folder, overwriting
            // what an earlier call left there.
            tmp += @"\Sanad_Variz_Bank.frx";

            // Customer code 544 gets a separate template resource; every other customer gets the
            // default deposit template.
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = Properties.Resources.Amoozegar_Sanad_Variz_Bank;
            }
            else
            {
                Resurcefile = Properties.Resources.Sanad_Variz_Bank;
            }


            try
            {
                // Writing the embedded bytes to disk lets FastReport load the template by path.
                File.WriteAllBytes(tmp, Resurcefile);

                FastReport.Report frxreport = new FastReport.Report();
                
                if (File.Exists(tmp))
                {

                    frxreport.Load(tmp);
                    // The printed voucher number is looked up in Tb_SanadNumbers by the literal
                    // sanadType value and this deposit's id. If no row matches, FirstOrDefault
                    // returns null and the exception lands in the catch below.
                    frxreport.SetParameterValue("strSanadCode", db_linq.Tb_SanadNumbers.Where(x=>x.sanadType== "واریز" && x.resID==intSanadCode).FirstOrDefault().sanadNum.ToString());
                    // Because the id filter matches at most one row and Single succeeded above,
                    // this count comes out as 1 unless the table changes in between.
                    frxreport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    frxreport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().variz_date);
                    // The connection parameter points the report's XML data source at tmp.xml in
                    // the application's startup folder.
                    frxreport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + System.Windows.Forms.Application.StartupPath + "\\tmp.xml\"");
                    var yy= db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // The year title is split into two four-character pieces and swapped. For
                    // "1401-1402", characters 5 to 8 give "1402" and 0 to 3 give "1401", printing
                    // "1402-1401". A title shorter than nine characters throws and is reported by
                    // the catch.
                    frxreport.SetParameterValue("strYear", yy.year_title.Substring(5, 4)+"-"+ yy.year_title.Substring(0, 4));
                    frxreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Prepare builds the pages before they are attached to the preview. The toolbar is
                // shown only after a report is on screen.
                frxreport.Prepare();
                frxreport.Preview = previewControl1;
                frxreport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                // Any failure from the template write through Show is reported in a message box
                // with the exception text, and the form stays open.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the same two-record deposit XML and parameters as Report_SanadVariz, but always
        /// uses the default deposit template whatever the customer code.
        /// </summary>
        private void Report_SanadVarizAll(int intSanadCode)
        {

            // This is the same deferred query as above: every Single, FirstOrDefault or Count
            // below runs it again.
            var tbsanad = from x in db_linq.Tb_Varizs
                          where x.variz_id == intSanadCode
                          select x;

            string strTafsiliCode = "";
            string strTafsiliTitle = "";

            // The variz_type test decides whether fromHesab is read as a tafsili id (type 2) or a
            // hesab id.
            if (tbsanad.Single().variz_type == 2)
            {
                var tba = from x in db_linq.Tb_Tafsilis
                          where x.tafsili_id == tbsanad.Single().fromHesab
                          select x;

                strTafsiliCode = tba.Single().tafsili_code;
                strTafsiliTitle = tba.Single().tafsili_title;
            }
            else
            {
                var tba = from x in db_linq.Tb_Hesabs
                          where x.hesab_id == tbsanad.Single().fromHesab
                          select x;

                strTafsiliCode = tba.Single().Tb_Tafsili.tafsili_code;
                strTafsiliTitle = tba.Single().Tb_Tafsili.tafsili_title;
            }


            XmlTextWriter xtw;
            xtw = new XmlTextWriter(XMLFilePath, Encoding.UTF8);


            xtw.WriteStartDocument();
            xtw.WriteStartElement("root");


            //==============================================================

            xtw.WriteStartElement("record");
            // The first record carries the deposit account, with the amount in bedekar.
            xtw.WriteAttributeString("tafsili", tbsanad.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code);
            xtw.WriteAttributeString("hesab", tbsanad.FirstOrDefault().Tb_Hesab.hesab_title);
            xtw.WriteAttributeString("date", tbsanad.FirstOrDefault().variz_date);
            xtw.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            xtw.WriteAttributeString("tarafHesab", "");
            xtw.WriteAttributeString("bestankar", "0");
            xtw.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().variz_value.Replace(",", ""));
            xtw.WriteEndElement();

            //=================================================================

            xtw.WriteStartElement("record");
            // The second record carries the source account, with the amount in bestankar,
            // mirroring the first.
            xtw.WriteAttributeString("tafsili", strTafsiliCode);
            xtw.WriteAttributeString("hesab", strTafsiliTitle);
            xtw.WriteAttributeString("date", tbsanad.FirstOrDefault().variz_date);
            xtw.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            xtw.WriteAttributeString("tarafHesab", "");
            xtw.WriteAttributeString("bestankar", tbsanad.FirstOrDefault().variz_value.Replace(",", ""));
            xtw.WriteAttributeString("bedekar", "0");

            xtw.WriteEndElement();


            //===================================================================
            xtw.WriteEndElement();
            xtw.WriteEndDocument();
            // The XML must be closed before the report loads, so its contents are complete on
            // disk.
            xtw.Close();

            string tmp = Environment.GetFolderPath(Environment.SpecialFolder.Templates);

            tmp += @"\Sanad_Variz_Bank.frx";
            // No customer check is made here, unlike Report_SanadVariz.
            Resurcefile = Properties.Resources.Sanad_Variz_Bank;


            try
            {
                File.WriteAllBytes(tmp, Resurcefile);

                FastReport.Report frxreport = new FastReport.Report();


                if (File.Exists(tmp))
                {

                    frxreport.Load(tmp);
                    // The voucher number comes from Tb_SanadNumbers, matched by the literal
                    // sanadType value and this deposit's id. A missing row ends in the catch.
                    frxreport.SetParameterValue("strSanadCode", db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "واریز" && x.resID == intSanadCode).FirstOrDefault().sanadNum.ToString());
                    frxreport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    frxreport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().variz_date);
                    frxreport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + System.Windows.Forms.Application.StartupPath + "\\tmp.xml\"");
                    var yy = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // This swaps the two four-character parts of the year title, as in
                    // Report_SanadVariz.
                    frxreport.SetParameterValue("strYear", yy.year_title.Substring(5, 4) + "-" + yy.year_title.Substring(0, 4));
                    frxreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                frxreport.Prepare();
                frxreport.Preview = previewControl1;
                frxreport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Runs when the form loads and dispatches on frmType1 to the report builder for that
        /// voucher kind, passing Para1 as the record id.
        /// </summary>
        private void Frm_Report_Load(object sender, EventArgs e)
        {
            // The toolbar stays hidden until a report is shown. Each builder turns it back on
            // after Show.
            previewControl1.ToolbarVisible = false;

            // For the listed customer codes the Menu_AmalkardService item is hidden. All other
            // customers keep it.
            if (CustomerInfo.dralelio_CustomerCode == 124 || CustomerInfo.dralelio_CustomerCode == 101 || CustomerInfo.dralelio_CustomerCode == 102 || CustomerInfo.dralelio_CustomerCode == 130 || CustomerInfo.dralelio_CustomerCode == 214)
                Menu_AmalkardService.Visible = false;

            string tmp;
            tmp = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            // Para1 is converted to an int for every branch except 5, which passes it unchanged.
            // frmType1 values with no branch (such as 6 or 12 to 14) leave the preview empty.
            if (frmType1 == 1)//report sanad hazineh
            {
                Report_SanadHazineh(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 2)//report sanad porddakhat
            {
                Report_SanadPayment(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 3)//report sanad daramad
            {
                Report_SanadDaramadPayment(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 4)//report sanad hoquq
            {
                Report_SanadHoquq(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 5)//report shahrieh
            {
                Report_ShahriehByStd(Para1, 1);
            }
            else if (frmType1 == 7)//report sanad variz
            {
                    // Type 7 uses Report_SanadVariz, so the customer-specific template choice
                    // applies here.
                    Report_SanadVariz(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 8)//report reg sanad
            {
                Report_RegSanad(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 9)//report Sanad_Daramad
            {
                Report_SanadDaramad(Convert.ToInt32(Para1), false);

            }
            else if (frmType1 == 10)//report Sanad_Zemanat
            {
                Report_SanadZemanat(Convert.ToInt32(Para1), false);

            }
            else if (frmType1 == 11)//report manual Sanad Amalkard
            {
                Report_ManualSanad(Convert.ToInt32(Para1), false);

            }

            
            else if (frmType1 == 15)//SMS_Export
            {
                // Type 15 shows the SMS recipients that Frm_SMS wrote to tmp.xml.
                tmp += @"\SMS_Export.frx";

                // This branch has no File.Exists check. A failed write or load is handled by the
                // catch.
                Resurcefile = Properties.Resources.SMS_Export;
                try
                {
                    File.WriteAllBytes(tmp, Resurcefile);
                    FastReport.Report report = new FastReport.Report();
                    report.Load(tmp);
                    // The report reads its rows from tmp.xml in the startup folder. Only the
                    // school name is passed as an extra parameter.
                    report.SetParameterValue("strCon", @"XsdFile=;XmlFile=""" + Application.StartupPath + @"\tmp.xml""");
                    report.SetParameterValue("strName", CustomerInfo.SchoolName);
                    report.Prepare();
                    report.Preview = previewControl1;
                    report.Show();
                    previewControl1.ToolbarVisible = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else if (frmType1 == 16)//Hazineh payment
            {
                Report_HazinehPayment(Convert.ToInt32(Para1), false);

            }
            else if (frmType1 == 17)//RePrint Sanad
            {
                // Type 17 passes only the id, without the boolean flag the other builders take.
                RePrint_Sanad(Convert.ToInt32(Para1));

            }

            else if (frmType1 == 18)
            {
                Report_SanadTakhfif(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 19)
            {
                Report_SanadPayment_Check(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 20)
            {
                Report_SanadDaramadPayment_Check(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 21)
            {
                Report_SanadHoquqPayment(Convert.ToInt32(Para1), false);
            }

            else if (frmType1 == 22)
            {
                Report_HazinehPayment_Check(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 23)
            {
                Report_SanadReturnPayment(Convert.ToInt32(Para1), false);
            }
            else if (frmType1 == 24)
            {
                Report_SanadReturnPayment_Check(Convert.ToInt32(Para1), false);
            }
        }
        /// <summary>
        /// Runs while the form is closing, before FormClosed, and delegates cleanup to
        /// DeleteXMLFile.
        /// </summary>
        private void Frm_PrintPreview_FormClosing(object sender, FormClosingEventArgs e)
        {
            DeleteXMLFile();
        }
        /// <summary>
        /// After the form has closed, tmp.xml in the startup folder is deleted if present. Any
        /// error from the delete is swallowed so closing cannot fail.
        /// </summary>
        private void Frm_PrintPreview_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\tmp.xml"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "\\tmp.xml");
            }
            catch { }
        }

        /// <summary>
        /// Clicking the picture box exports the current report to PDF, the same as Btn_PDF_Click.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            FastReport.Export.Pdf.PDFExport pdf = new FastReport.Export.Pdf.PDFExport();
            Export(pdf);
        }

        private void Btn_Print_Click(object sender, EventArgs e)
        {

            // This prints whatever report previewControl1 currently shows.
            previewControl1.Print();

        }
        /// <summary>
        /// Passes a new PDF exporter to the form's Export helper.
        /// </summary>
        private void Btn_PDF_Click(object sender, EventArgs e)
        {
            FastReport.Export.Pdf.PDFExport pdf = new FastReport.Export.Pdf.PDFExport();
            Export(pdf);
        }
        /// <summary>
        /// Opens a member picker and shows that member's profile report, with data read directly
        /// from SQL tables rather than from tmp.xml.
        /// </summary>
        private void Menu_MemberProfile_Click(object sender, EventArgs e)
        {
            // The permission check uses user name, 8 and 2. Without permission, a warning is shown
            // and nothing else runs.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 2, false))
            {
                System.Windows.Forms.MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return;
            }
            // FrmType 2 opens the members form as a modal picker. A select value of 0 afterwards
            // means no member was chosen, and the method stops.
            Frm_Members frm = new Frm_Members();
            frm.FrmType = 2;
            frm.ShowDialog();
            if (frm.select == 0) return;

            string tmp;
            tmp = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            tmp += @"\Member_Profile.frx";
            // The profile template is written to the Templates folder under its own fixed name and
            // overwrites any earlier copy.
            Resurcefile = Properties.Resources.Member_Profile;
            try
            {
                File.WriteAllBytes(tmp, Resurcefile);

                FastReport.Report frxreport = new FastReport.Report();

                if (File.Exists(tmp))
                {
                    frxreport.Load(tmp);
                    // Unlike the voucher reports, strCon here is the SQL connection string from
                    // PublicClass.
                    frxreport.SetParameterValue("strCon", PublicClass.strConn);
                    frxreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    frxreport.SetParameterValue("ImgFilePath", GetLogoFilePath());
                    // The chosen member's code is read from the picker's LBox_Index text. A
                    // non-numeric value throws and is reported by the catch.
                    int memberCode = Convert.ToInt32(frm.LBox_Index.Text);
                    DataSet aa = new DataSet();
                    // Both queries fill the same DataSet under separate table names, which the
                    // next lines register with the report by name.
                    db_cmd.SelectCommand("select * from Tb_Member where member_code="+memberCode,ref aa,"Tb_Member");
                    db_cmd.SelectCommand("select * from Tb_Document where member_code="+memberCode,ref aa,"Tb_Document");
                    frxreport.RegisterData(aa.Tables["Tb_Member"], "Tb_Member");
                    // Registered sources are enabled explicitly so the report binds to them.
                    frxreport.GetDataSource("Tb_Member").Enabled = true;
                    frxreport.RegisterData(aa.Tables["Tb_Document"], "Tb_Document");
                    frxreport.GetDataSource("Tb_Document").Enabled = true;

                    // The member's row for the current year gives the semat_code used to look up
                    // the title printed as strSemat.
                    var tbym = from x in db_linq.Tb_Year_Members
                               where x.member_code == Convert.ToInt32(frm.LBox_Index.Text) && x.year_id==PublicClass.CurYearID
                               select x;

                    var tbsemat = from x in db_linq.Tb_Semats
                                 where x.semat_code==tbym.FirstOrDefault().semat_code
                                 select x;


                    // If the member has no row for the current year, or the semat code has no
                    // match, FirstOrDefault yields null and the exception is shown by the catch.
                    frxreport.SetParameterValue("strSemat", tbsemat.FirstOrDefault().title);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // The report is prepared, attached to the preview and shown, and then the toolbar
                // is enabled, as in the voucher builders.
                frxreport.Prepare();
                frxreport.Preview = previewControl1;
                frxreport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


    }
}
