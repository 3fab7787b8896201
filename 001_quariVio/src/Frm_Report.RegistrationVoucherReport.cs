/*
 * Builds and previews a registration-voucher report for the current year. ReportRegSanad reads the
 * year's vouchers, optionally narrowing them to one ID, and writes one XML record per voucher with
 * its debit side and credit side. It then writes the embedded report template to disk, sets the
 * template's parameters and shows the prepared report in previewControl1. The XML has to be
 * finished and closed before the template loads, because the template reads its rows from that
 * file.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.IO;
using System.Xml;
using FastReport;
using quariVio.Models;
namespace quariVio
{
    public partial class Frm_Report : Form
    {
        private void ReportRegSanad(int RegID = 0)
        {
            // The existence check runs before the XML file is created, so an empty year leaves any
            // earlier XML file untouched.
            if (db_linq.Tb_RegSanads.Where(x => x.year_id == PublicClass.CurYearID).Count() == 0)
            {
                MessageBox.Show("هیچ سند ثبت نامی ثبت نشده است.", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            XmlTextWriter textWriter = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWriter.WriteStartDocument();
            textWriter.WriteStartElement("root");
            var Res = db_linq.Tb_RegSanads.Where(x => x.year_id == PublicClass.CurYearID).ToList();
            // A RegID of 0, the default, keeps every voucher of the year; any other value keeps at
            // most the one matching voucher.
            if (RegID != 0)
                Res = Res.Where(x => x.regsanad_id == RegID).ToList();
            progressBar1.Value = 0;
            progressBar1.Maximum = Res.Count;
            progressBar1.Visible = true;
            foreach (var item in Res)
            {
                // The voucher number is looked up by the voucher's ID under a fixed sanadType
                // value, and the two Tafsili queries below give the debit and credit account codes
                // and titles.
                var sanadCode = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "ثبت نام" && x.resID == item.regsanad_id);
                var sanadBed = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == item.bedehkar_id);
                var sanadBes = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == item.bestankar_id);
                NumberEngine number = new NumberEngine();
                Shahrieh shah = new Shahrieh();
                // One formatted amount serves both sides of the record: it is the debit on the
                // bed_ side, the credit on the bes_ side and both totals, so each record balances.
                string PriceValueNum = number.SetMonyStyle(shah.GetStudent_Shahrieh_Value(item.student_code, 3, item.year_id).ToString());
                textWriter.WriteStartElement("record");
                textWriter.WriteAttributeString("sanadCode", sanadCode.FirstOrDefault().sanadNum.ToString());
                textWriter.WriteAttributeString("sanadDate", item.sanad_date);
                textWriter.WriteAttributeString("sanadCount", "0");

                textWriter.WriteAttributeString("bed_date", item.sanad_date);
                textWriter.WriteAttributeString("bed_tafsili", sanadBed.FirstOrDefault().tafsili_code);
                textWriter.WriteAttributeString("bed_hesab", sanadBed.FirstOrDefault().tafsili_title);
                textWriter.WriteAttributeString("bed_tozihat", "");
                textWriter.WriteAttributeString("bed_tarafHesab", item.Tb_Student.name + " " + item.Tb_Student.family);
                textWriter.WriteAttributeString("bed_bedekar", PriceValueNum);
                textWriter.WriteAttributeString("bed_bestankar", "0");

                textWriter.WriteAttributeString("bes_date", item.sanad_date);
                textWriter.WriteAttributeString("bes_tafsili", sanadBes.FirstOrDefault().tafsili_code);
                textWriter.WriteAttributeString("bes_hesab", sanadBes.FirstOrDefault().tafsili_title);
                textWriter.WriteAttributeString("bes_tozihat", "");
                textWriter.WriteAttributeString("bes_tarafHesab", item.Tb_Student.name + " " + item.Tb_Student.family);
                textWriter.WriteAttributeString("bes_bedekar", "0");
                textWriter.WriteAttributeString("bes_bestankar", PriceValueNum);

                textWriter.WriteAttributeString("sumBed", PriceValueNum);
                textWriter.WriteAttributeString("sumBes", PriceValueNum);
                textWriter.WriteEndElement();
                // DoEvents on both sides of the increment lets the progress bar repaint during the
                // loop over the vouchers.
                Application.DoEvents();
                progressBar1.Value++;
                Application.DoEvents();
            }

            textWriter.WriteEndElement();
            textWriter.WriteEndDocument();
            textWriter.Close();
            progressBar1.Visible = false;

            // The template is held as an embedded resource and written to the Templates folder
            // each time, overwriting any earlier copy, so the report always loads the resource's
            // bytes.
            string strfilepath = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\" + "Sanad_SabteNaam.frx";
            Resurcefile = Properties.Resources.Sanad_SabteNaam;
            try
            {
                File.WriteAllBytes(strfilepath, Resurcefile);
                Report report1 = new Report();
                if (File.Exists(strfilepath))
                {
                    report1.Load(strfilepath);
                    // The connection string points the report at tmp.xml in the startup folder, so
                    // XMLFilePath must name that same file for the written records to appear.
                    report1.SetParameterValue("strCon", "XsdFile=" + ";" + "XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    var YearDate = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // The two halves of the year title are swapped: its first four characters and
                    // characters 5 to 8 swap places around a hyphen, so "AAAA-BBBB" becomes
                    // "BBBB-AAAA".
                    report1.SetParameterValue("strYear", YearDate.year_title.Substring(5, 4) + "-" + YearDate.year_title.Substring(0, 4));
                    report1.SetParameterValue("strName", CustomerInfo.SchoolName);

                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Prepare must run before Show so that the preview displays the filled pages.
                report1.Prepare();
                report1.Preview = previewControl1;
                report1.Show();
                previewControl1.ToolbarVisible = true;

            }
            catch (Exception exc)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + exc.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void MenuQestStudent_Click(object sender, EventArgs e)
        {

        }


    }
}
