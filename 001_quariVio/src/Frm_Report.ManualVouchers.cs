/*
 * Builds the manual-voucher printouts: one for a single voucher chosen by id, and one covering
 * every stored voucher. Both methods follow the same path. They read the debtor and creditor rows,
 * write one XML record per row to XMLFilePath and keep a running total for each side. Each record
 * holds the detail account code and title, the date, the description, the resolved counterparty
 * name and the amount. They then write an embedded FastReport template to the user's Templates
 * folder, fill its header parameters and show it in previewControl1, sharing the Resurcefile
 * field, db_linq and that control.
 */
#region

using System;
using System.Data;
using System.Data.SqlClient;

using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using quariVio.Models;
using JntNum2Text;

#endregion

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Each of the three queries below filters by intSanadCode and is reused for every record,
        /// so all records carry the date of this one voucher.
        /// </summary>
        private void Report_ManualSanad(int intSanadCode,bool iItAllSanadReport=false)
        {
           
            // If no voucher has this id, FirstOrDefault returns null and the first access to
            // sanad_date or attached_count throws a NullReferenceException.
            var tmpSanad = db_linq.Tb_ManualSanads.Where(x => x.manualsanad_id == intSanadCode);
            var tmpSanad_Bed = db_linq.Tb_ManualSanad_Bedehkars.Where(x => x.manualsanad_id == intSanadCode);
            var tmpSanad_Bes = db_linq.Tb_ManualSanad_Bestankars.Where(x => x.manualsanad_id == intSanadCode);

            var numenjin = new NumberEngine();

            // Running sums of the debtor and creditor row amounts, added as whole numbers; they
            // feed the sumBedStr and sumBesStr parameters.
            long bedehkar = 0;
            long bestankar = 0;

            // Overwrites whatever is at XMLFilePath; the document holds a single root element
            // whose children are record elements, one per row.
            XmlTextWriter writer = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            writer.WriteStartDocument();
            writer.WriteStartElement("root");

            // All debtor rows are written before any creditor row, so records come out grouped by
            // side rather than interleaved.
            foreach (var item in tmpSanad_Bed)
            {

                // Each row must reference an existing detail account, because FirstOrDefault
                // returns null for a missing tafsili_id. The property access below then throws
                // outside the try block, so the exception reaches the caller.
                var tmpTafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == item.tafsili_id);
                string tmpTarafHesab="";
                // The counterparty name is filled only when contact_status is set: type 1 is
                // looked up among contacts, 2 among members and 3 among students. Any other type,
                // or no match, leaves the empty string.
                if (item.contact_status)
                {
                    if (item.taraf_hesab_type == 1)
                    {
                        // taraf_hesab_id is converted to int to compare with contact_id, so it
                        // must hold a number for the lookup to work.
                        var tmpCon = db_linq.Tb_Contacts.Where(x => x.contact_id == Convert.ToInt32(item.taraf_hesab_id));
                        if (tmpCon.Count() > 0)
                            tmpTarafHesab = tmpCon.FirstOrDefault().contact_name;
                    }
                    
                    else if (item.taraf_hesab_type == 2)
                    {
                        var tmp = db_linq.Tb_Members.Where(x => x.member_code == Convert.ToInt32(item.taraf_hesab_id));
                        // Name and family are joined with one space, so an empty family still
                        // leaves a trailing space.
                        if (tmp.Count() > 0)
                            tmpTarafHesab = tmp.FirstOrDefault().name + " " + tmp.FirstOrDefault().family;

                    }
                    else if (item.taraf_hesab_type == 3)
                    {
                        // Students are matched on student_code directly against taraf_hesab_id,
                        // without the int conversion used for contacts and members.
                        var tmp = db_linq.Tb_Students.Where(x => x.student_code == item.taraf_hesab_id);
                        if (tmp.Count() > 0)
                            tmpTarafHesab = tmp.FirstOrDefault().name + " " + tmp.FirstOrDefault().family;

                    }
                }

                writer.WriteStartElement("record");
                writer.WriteAttributeString("tafsili",tmpTafsili.FirstOrDefault().tafsili_code);
                writer.WriteAttributeString("hesab",tmpTafsili.FirstOrDefault().tafsili_title);
                writer.WriteAttributeString("date", tmpSanad.FirstOrDefault().sanad_date);
                writer.WriteAttributeString("tozihat", item.row_desc);
                writer.WriteAttributeString("tarafHesab", tmpTarafHesab);
                // Commas are stripped before parsing, so "1,250,000" becomes "1250000" and adds
                // 1250000 to bedehkar. Text that still is not an integer makes Convert.ToInt64
                // throw outside the try block.
                bedehkar += Convert.ToInt64(item.row_value.Replace(",", ""));
                // The attribute gets the same comma-free digits, and the opposite side is written
                // as "0", so each record has exactly one non-zero side.
                writer.WriteAttributeString("bedekar", item.row_value.Replace(",", ""));
                writer.WriteAttributeString("bestankar", "0");
                writer.WriteEndElement();
            }
            // Mirrors the debtor loop, except that the amount goes to the bestankar attribute and
            // total and bedekar is "0".
            foreach (var item in tmpSanad_Bes)
            {

                var tmpTafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == item.tafsili_id);
                string tmpTarafHesab = "";
                if (item.contact_status)
                {
                    if (item.taraf_hesab_type == 1)
                    {
                        var tmpCon = db_linq.Tb_Contacts.Where(x => x.contact_id == Convert.ToInt32(item.taraf_hesab_id));
                        if (tmpCon.Count() > 0)
                            tmpTarafHesab = tmpCon.FirstOrDefault().contact_name;
                    }

                    else if (item.taraf_hesab_type == 2)
                    {
                        var tmp = db_linq.Tb_Members.Where(x => x.member_code == Convert.ToInt32(item.taraf_hesab_id));
                        if (tmp.Count() > 0)
                            tmpTarafHesab = tmp.FirstOrDefault().name + " " + tmp.FirstOrDefault().family;

                    }
                    else if (item.taraf_hesab_type == 3)
                    {
                        var tmp = db_linq.Tb_Students.Where(x => x.student_code == item.taraf_hesab_id);
                        if (tmp.Count() > 0)
                            tmpTarafHesab = tmp.FirstOrDefault().name + " " + tmp.FirstOrDefault().family;

                    }
                }

                writer.WriteStartElement("record");
                writer.WriteAttributeString("tafsili", tmpTafsili.FirstOrDefault().tafsili_code);
                writer.WriteAttributeString("hesab", tmpTafsili.FirstOrDefault().tafsili_title);
                writer.WriteAttributeString("date", tmpSanad.FirstOrDefault().sanad_date);
                writer.WriteAttributeString("tozihat", item.row_desc);
                writer.WriteAttributeString("tarafHesab", tmpTarafHesab);
                writer.WriteAttributeString("bedekar", "0");
                writer.WriteAttributeString("bestankar", item.row_value.Replace(",", ""));
                bestankar += Convert.ToInt64(item.row_value.Replace(",", ""));
                writer.WriteEndElement();
            }
            Model_ReportAllSanad.makeARecord();

            writer.WriteEndElement();
            writer.WriteEndDocument();
            // Closing flushes the XML to disk, and this must happen before the report is prepared
            // below.
            writer.Close();

            // The template is rebuilt on every call from an embedded resource under a fixed file
            // name, overwriting any earlier copy.
            string frxfilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";


            // Customer code 544 gets a separate embedded template and every other code gets
            // Sanad_Variz; both are written to the same file path.
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = Properties.Resources.Amoozegar_Sanad_Variz;
            }
            else
            {
                Resurcefile = Properties.Resources.Sanad_Variz;
            }

            try
            {
                // A failed write, such as an unwritable Templates folder, throws into the catch
                // below and is reported in a message box.
                File.WriteAllBytes(frxfilePath, Resurcefile);
                FastReport.Report report = new FastReport.Report();
                // If the file is missing after the write, the else branch shows a not-found
                // message and returns without preparing a report.
                if (File.Exists(frxfilePath))
                {
                    report.Load(frxfilePath);
                    // strCon points the template's data source at tmp.xml in the application's
                    // startup folder and leaves the schema file empty.
                    report.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + System.Windows.Forms.Application.StartupPath + "\\tmp.xml\"");
                    // The printed voucher number comes from the numbering row with the fixed type
                    // string and a resID equal to this voucher's id. With no such row, the null
                    // dereference is caught and shown as an error.
                    var tmpSanadCode = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "سنددستی" && x.resID == intSanadCode);
                    report.SetParameterValue("strSanadCode",tmpSanadCode.FirstOrDefault().sanadNum.ToString());
                    report.SetParameterValue("strSanadCount", tmpSanad.FirstOrDefault().attached_count.ToString());
                    report.SetParameterValue("strSanadDate", tmpSanad.FirstOrDefault().sanad_date);
                    var tmpCurYear = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // year_title must have at least nine characters: characters 5–8 come first,
                    // then a dash, then characters 0–3, so "1401-1402" prints as "1402-1401". A
                    // shorter title throws ArgumentOutOfRangeException, which the catch reports.
                    report.SetParameterValue("strYear", tmpCurYear.year_title.Substring(5, 4) + "-" + tmpCurYear.year_title.Substring(0, 4));
                    report.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // The totals are converted to strings and passed through
                    // NumberEngine.SetMonyStyle before they reach the report.
                    report.SetParameterValue("sumBedStr", numenjin.SetMonyStyle(Convert.ToString(bedehkar)));
                    report.SetParameterValue("sumBesStr",numenjin.SetMonyStyle(Convert.ToString(bestankar)));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Prepare builds the pages from the loaded template and data; assigning
                // previewControl1 as Preview makes Show render them in that control on this form.
                report.Prepare();
                report.Preview = previewControl1;
                // The preview toolbar offers only Print and Page Setup.
                previewControl1.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.PageSetup;
                
                    report.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                // Any exception thrown inside the try, from the template write to Show, ends here;
                // the user sees its message and no report is shown.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Prints all manual vouchers as one report: rows of every voucher go into the same XML,
        /// and the totals span them all.
        /// </summary>
        private void Report_ManualSanadAll()
        {

            // Header values such as the date, attachment count and number come from whichever
            // voucher FirstOrDefault returns first. Each record carries the date of its own
            // voucher.
            var tmpSanad = db_linq.Tb_ManualSanads.Select(x => x);
            // Unfiltered queries over every debtor and creditor row; each row finds its own
            // voucher in tmpSanad through manualsanad_id.
            var tmpSanad_Bed = db_linq.Tb_ManualSanad_Bedehkars.Select(x => x);
            var tmpSanad_Bes = db_linq.Tb_ManualSanad_Bestankars.Select(x => x);

            var numenjin = new NumberEngine();

            // These sums cover the rows of all vouchers, so sumBedStr and sumBesStr become grand
            // totals.
            long bedehkar = 0;
            long bestankar = 0;

            XmlTextWriter writer = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            writer.WriteStartDocument();
            writer.WriteStartElement("root");

            // Same row handling as the single-voucher report; only the date lookup differs.
            foreach (var item in tmpSanad_Bed)
            {

                var tmpTafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == item.tafsili_id);
                string tmpTarafHesab = "";
                if (item.contact_status)
                {
                    if (item.taraf_hesab_type == 1)
                    {
                        var tmpCon = db_linq.Tb_Contacts.Where(x => x.contact_id == Convert.ToInt32(item.taraf_hesab_id));
                        if (tmpCon.Count() > 0)
                            tmpTarafHesab = tmpCon.FirstOrDefault().contact_name;
                    }

                    else if (item.taraf_hesab_type == 2)
                    {
                        var tmp = db_linq.Tb_Members.Where(x => x.member_code == Convert.ToInt32(item.taraf_hesab_id));
                        if (tmp.Count() > 0)
                            tmpTarafHesab = tmp.FirstOrDefault().name + " " + tmp.FirstOrDefault().family;

                    }
                    else if (item.taraf_hesab_type == 3)
                    {
                        var tmp = db_linq.Tb_Students.Where(x => x.student_code == item.taraf_hesab_id);
                        if (tmp.Count() > 0)
                            tmpTarafHesab = tmp.FirstOrDefault().name + " " + tmp.FirstOrDefault().family;

                    }
                }

                writer.WriteStartElement("record");
                writer.WriteAttributeString("tafsili", tmpTafsili.FirstOrDefault().tafsili_code);
                writer.WriteAttributeString("hesab", tmpTafsili.FirstOrDefault().tafsili_title);
                // Each record gets the date of the voucher the row belongs to.
                writer.WriteAttributeString("date", tmpSanad.Where(x => x.manualsanad_id == item.manualsanad_id).FirstOrDefault().sanad_date);
                writer.WriteAttributeString("tozihat", item.row_desc);
                writer.WriteAttributeString("tarafHesab", tmpTarafHesab);
                // Commas are stripped before parsing, as in the single-voucher report; a
                // non-integer value throws outside the try block.
                bedehkar += Convert.ToInt64(item.row_value.Replace(",", ""));
                writer.WriteAttributeString("bedekar", item.row_value.Replace(",", ""));
                writer.WriteAttributeString("bestankar", "0");
                writer.WriteEndElement();

            }
            // Creditor rows follow all debtor rows, with the amount in bestankar and "0" in
            // bedekar.
            foreach (var item in tmpSanad_Bes)
            {

                var tmpTafsili = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == item.tafsili_id);
                string tmpTarafHesab = "";
                if (item.contact_status)
                {
                    if (item.taraf_hesab_type == 1)
                    {
                        var tmpCon = db_linq.Tb_Contacts.Where(x => x.contact_id == Convert.ToInt32(item.taraf_hesab_id));
                        if (tmpCon.Count() > 0)
                            tmpTarafHesab = tmpCon.FirstOrDefault().contact_name;
                    }

                    else if (item.taraf_hesab_type == 2)
                    {
                        var tmp = db_linq.Tb_Members.Where(x => x.member_code == Convert.ToInt32(item.taraf_hesab_id));
                        if (tmp.Count() > 0)
                            tmpTarafHesab = tmp.FirstOrDefault().name + " " + tmp.FirstOrDefault().family;

                    }
                    else if (item.taraf_hesab_type == 3)
                    {
                        var tmp = db_linq.Tb_Students.Where(x => x.student_code == item.taraf_hesab_id);
                        if (tmp.Count() > 0)
                            tmpTarafHesab = tmp.FirstOrDefault().name + " " + tmp.FirstOrDefault().family;

                    }
                }

                writer.WriteStartElement("record");
                writer.WriteAttributeString("tafsili", tmpTafsili.FirstOrDefault().tafsili_code);
                writer.WriteAttributeString("hesab", tmpTafsili.FirstOrDefault().tafsili_title);
                writer.WriteAttributeString("date", tmpSanad.Where(x => x.manualsanad_id == item.manualsanad_id).FirstOrDefault().sanad_date);
                writer.WriteAttributeString("tozihat", item.row_desc);
                writer.WriteAttributeString("tarafHesab", tmpTarafHesab);
                writer.WriteAttributeString("bedekar", "0");
                writer.WriteAttributeString("bestankar", item.row_value.Replace(",", ""));
                bestankar += Convert.ToInt64(item.row_value.Replace(",", ""));
                writer.WriteEndElement();

            }
            writer.WriteEndElement();
            writer.WriteEndDocument();
            // The XML must be closed here, before the template is written and the report prepared.
            writer.Close();

            string frxfilePath = System.Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";


            // This report has no customer check, so the standard template is always used.
            Resurcefile = Properties.Resources.Sanad_Variz;


            try
            {
                File.WriteAllBytes(frxfilePath, Resurcefile);
                FastReport.Report report = new FastReport.Report();
                if (File.Exists(frxfilePath))
                {
                    report.Load(frxfilePath);
                    report.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + System.Windows.Forms.Application.StartupPath + "\\tmp.xml\"");
                    var tmpSanadCode = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "سنددستی");
                    report.SetParameterValue("strSanadCode", tmpSanadCode.FirstOrDefault().sanadNum.ToString());
                    report.SetParameterValue("strSanadCount", tmpSanad.FirstOrDefault().attached_count.ToString());
                    report.SetParameterValue("strSanadDate", tmpSanad.FirstOrDefault().sanad_date);
                    var tmpCurYear = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // Same year label as the single-voucher report, with the same nine-character
                    // minimum for year_title.
                    report.SetParameterValue("strYear", tmpCurYear.year_title.Substring(5, 4) + "-" + tmpCurYear.year_title.Substring(0, 4));
                    report.SetParameterValue("strName", CustomerInfo.SchoolName);
                    report.SetParameterValue("sumBedStr", numenjin.SetMonyStyle(Convert.ToString(bedehkar)));
                    report.SetParameterValue("sumBesStr", numenjin.SetMonyStyle(Convert.ToString(bestankar)));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Prepare and Show work as in the single-voucher report, rendering into
                // previewControl1 with only Print and Page Setup.
                report.Prepare();
                report.Preview = previewControl1;
                previewControl1.Buttons = FastReport.PreviewButtons.Print | FastReport.PreviewButtons.PageSetup;

                    report.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
