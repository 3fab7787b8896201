/*
 * Builds a profit-and-loss report for a chosen date range. After a product-level check and a
 * permission check, it asks a filter dialog for the income and expense accounts and the dates, and
 * `Report_SoodoZyaan` returns the period's net result. The rows in `SoodoZyaan_Bes` and
 * `SoodoZyaan_Bed` are written to an XML file. That file feeds a FastReport template, which is
 * unpacked from resources to disk and shown in `previewControl1`.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.SqlClient;
using FastReport;
using FastReport.Data;
using FastReport.Dialog;
using FastReport.Barcode;
using FastReport.Table;
using FastReport.Utils;
using quariVio.Properties;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        private void Menu_SoodoZyaan_Click(object sender, EventArgs e)
        {
        // Product levels below 5 stop here, before the permission check.
        if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            #region CheckPremission

            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 42))//صورت سود و زیان
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            #endregion



            // Mode 1 sets the filter dialog up for profit and loss; `ShowDialog` blocks until the
            // user closes it.
            Frm_ReportFilter7 FilterFrm = new Frm_ReportFilter7();
            FilterFrm.FrmType = 1;//حالت صورت سود و زیان
            FilterFrm.ShowDialog();
            double remain = 0;
                    

            if (!FilterFrm.Selected) return;

            // The combo box indexes map position for position onto these ID lists, so each
            // selected index picks the matching account ID.
            int[] DarmadIDs2 = FilterFrm.DarmadIDs.ToArray();
            int[] HazinehIDs2 = FilterFrm.HazinehIDs.ToArray();
            int SelectedDarmadID = DarmadIDs2[FilterFrm.CBox_Daramad.SelectedIndex];
            int SelectedHazinehID = HazinehIDs2[FilterFrm.CBox_Hazineh.SelectedIndex];
            remain = Report_SoodoZyaan(SelectedDarmadID, SelectedHazinehID, FilterFrm.Msk_StartDate.Text, FilterFrm.Msk_EndDate.Text);
           
            // A zero result is treated as an empty period, so a period whose totals net to exactly
            // zero also ends here and no report is produced.
            if (remain == 0.0) { MessageBox.Show("هیج سندی در این بازه زمانی ثبت نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }

            XmlTextWriter xmlRd = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            xmlRd.WriteStartDocument();
            xmlRd.WriteStartElement("root");
            
            // Credit-side rows fill only `BesValue`, and debit-side rows below fill only
            // `BedValue`, so each record shows its amount in one column.
            foreach (Model_ReportSoodoZyaan ALL in SoodoZyaan_Bes)
            {
                xmlRd.WriteStartElement("record");
                xmlRd.WriteAttributeString("HesabCode", ALL.Tafsili_ID);
                xmlRd.WriteAttributeString("HesabTitle", ALL.Tafsili_Title);
                xmlRd.WriteAttributeString("BedValue", "");
                xmlRd.WriteAttributeString("BesValue", NumEng.SetMonyStyle(ALL.Tafsili_SumValue.ToString()));
                xmlRd.WriteEndElement();
            }
            foreach (Model_ReportSoodoZyaan ALL in SoodoZyaan_Bed)
            {
                xmlRd.WriteStartElement("record");
                xmlRd.WriteAttributeString("HesabCode", ALL.Tafsili_ID);
                xmlRd.WriteAttributeString("HesabTitle", ALL.Tafsili_Title);
                xmlRd.WriteAttributeString("BedValue", NumEng.SetMonyStyle(ALL.Tafsili_SumValue.ToString()));
                xmlRd.WriteAttributeString("BesValue", "");
                xmlRd.WriteEndElement();
            }
            xmlRd.WriteEndElement();
            xmlRd.WriteEndDocument();
            xmlRd.Close();

            string FileName = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            FileName += "\\SoodoZyaan.frx";
            Resurcefile = Resources.SoodoZyaan;
            try
            {
                // The embedded template is written to the user's Templates folder first, because
                // `report.Load` reads it from that path.
                File.WriteAllBytes(FileName, Resurcefile);
                FastReport.Report report = new FastReport.Report();

                if (File.Exists(FileName))
                {
                    report.Load(FileName);
                
                  // The template's data connection string is set at run time to the XML file under
                  // the application's startup folder.
                  report.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + @"\tmp.xml""");
                    report.SetParameterValue("strName", CustomerInfo.SchoolName);
                    report.SetParameterValue("strStartDate", FilterFrm.Msk_StartDate.Text);
                    report.SetParameterValue("strEndDate", FilterFrm.Msk_EndDate.Text);
                    // A zero result has already returned, so only a profit reaches the first
                    // branch. For a loss, the minus sign is stripped before formatting and placed
                    // after the number: -1500 becomes "1500" and then the formatted amount plus "-
                    // ریال".
                    if (remain >= 0)
                        report.SetParameterValue("strRemain", "سود دوره : " + NumEng.SetMonyStyle(remain.ToString()) + " ریال");
                    else
                        report.SetParameterValue("strRemain", "زیان دوره : " + NumEng.SetMonyStyle(remain.ToString().Replace("-", "")) + "- ریال");
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // `Prepare` builds the pages before the report is bound to the preview control and
                // shown.
                report.Prepare();

                report.Preview = previewControl1;

                report.Show();
                previewControl1.ToolbarVisible = true;
              
            }
            catch (Exception ex)
            {
                // Failures in writing, loading or preparing the template all end here with the
                // exception message.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
    }
}
