/*
 * Builds printable vouchers for an expense document and for one payment against it. Each method
 * writes the rows to an XML file, copies an embedded FastReport template to disk and previews the
 * result inside previewControl1. Both follow the same order: open an XmlTextWriter on XMLFilePath,
 * write records under root and close the writer, then write the template bytes, load them, set
 * parameters from the database, and call Prepare and Show. The two methods share the Resurcefile
 * field and the same template path, so each call overwrites the file the other wrote.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FastReport;
using System.Xml;
using FastReport.Barcode;
using quariVio.Models;
using System.IO;
using quariVio.Properties;
using System.Data;

namespace quariVio
{
    /// <summary>کلاسی برای نمایش گزارش ها</summary>
    public partial class Frm_Report : Form
    {
        /// <summary>گزارش گرفتن از سند هزینه</summary>
        /// <param name="hazineID">آیدی سند هزینه</param>
        void Report_SanadHazineh(int hazineID, bool iItAllSanadReport = false)
        {
            // The whole XML document is built and closed before any report work starts. The
            // template reads its rows from this file through the strCon parameter set further
            // down.
            XmlTextWriter textWritingAccSanad = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWritingAccSanad.WriteStartDocument();
            textWritingAccSanad.WriteStartElement("root");

            // Running total of the item values only; the closing record's amount is not added. It
            // feeds the strSumMoney parameter.
            long SumMoney = 0;

            // Items of the expense in date order, so the report lists them chronologically. If
            // there are none, only the closing record is written and SumMoney stays 0.
            var sanadRecords = db_linq.Tb_Hazine_Items.Where(x => x.hazine_id == hazineID).OrderBy(x => x.hazine_item_date).ToList();

            foreach (Tb_Hazine_Item hItem in sanadRecords)
            {
                textWritingAccSanad.WriteStartElement("record");
                // Each item becomes one record element whose attributes carry the tafsili code and
                // title, date, description, contact name and vahed title. The navigation
                // properties must be non-null, or the loop throws before the try block is reached.
                textWritingAccSanad.WriteAttributeString("tafsili", hItem.Tb_Tafsili.tafsili_code);
                textWritingAccSanad.WriteAttributeString("hesab", hItem.Tb_Tafsili.tafsili_title);
                // Formats the item date as year/month/day with slashes. The closing record below
                // uses sanad_date as it is stored, so the two date columns may differ in format.
                textWritingAccSanad.WriteAttributeString("date", String.Format("{0:yyyy/MM/dd}", hItem.hazine_item_date));
                textWritingAccSanad.WriteAttributeString("tozihat", hItem.hazine_item_desc);
                textWritingAccSanad.WriteAttributeString("tarafHesab", hItem.Tb_Contact.contact_name);
                textWritingAccSanad.WriteAttributeString("vahed", hItem.Tb_Vahed.title);
                textWritingAccSanad.WriteAttributeString("bestankar", "0");
                // Commas are stripped so the template gets bare digits, e.g. "1,250,000" becomes
                // "1250000". The "bestankar" attribute is fixed at "0" for item rows.
                textWritingAccSanad.WriteAttributeString("bedekar", hItem.hazine_item_value.Replace(",", ""));
                // Convert.ToInt64 throws on text that is still non-numeric after comma removal.
                // This call is outside the try, so the exception leaves the method with the writer
                // still open.
                SumMoney += Convert.ToInt64(hItem.hazine_item_value.Replace(",", ""));

                textWritingAccSanad.WriteEndElement();
            }

            // modelRow mirrors the closing XML record field by field and is filled alongside it.
            Model_ReportAllSanad modelRow = new Model_ReportAllSanad();
            // The expense header is looked up by sanad_code equal to the same id used for items.
            // If no row matches, FirstOrDefault yields null and the first member access throws.
            var tbHazine = db_linq.Tb_Hazines.Where(x => x.sanad_code == hazineID);
            textWritingAccSanad.WriteStartElement("record");
            // The closing record's account depends on pay_type. On a match with the literal it
            // comes from the header's Tb_Hesab tafsili; otherwise it comes from the header's own
            // Tb_Tafsili.
            if (tbHazine.FirstOrDefault().pay_type == "نقد")
            {
                modelRow.tafsili = tbHazine.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code;
                modelRow.hesab = tbHazine.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title;
                textWritingAccSanad.WriteAttributeString("tafsili", tbHazine.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code);
                textWritingAccSanad.WriteAttributeString("hesab", tbHazine.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title);
            }
            else
            {
                modelRow.tafsili = tbHazine.FirstOrDefault().Tb_Tafsili.tafsili_code;
                modelRow.hesab = tbHazine.FirstOrDefault().Tb_Tafsili.tafsili_title;
                textWritingAccSanad.WriteAttributeString("tafsili", tbHazine.FirstOrDefault().Tb_Tafsili.tafsili_code);
                textWritingAccSanad.WriteAttributeString("hesab", tbHazine.FirstOrDefault().Tb_Tafsili.tafsili_title);
            }
            // The closing row puts the header total in "bestankar" and "0" in "bedekar", the
            // reverse of the item rows. The report can therefore show the items on one side and
            // the total on the other.
            textWritingAccSanad.WriteAttributeString("date", tbHazine.FirstOrDefault().sanad_date);
            textWritingAccSanad.WriteAttributeString("tozihat", tbHazine.FirstOrDefault().tozihat);
            textWritingAccSanad.WriteAttributeString("tarafHesab", "");
            textWritingAccSanad.WriteAttributeString("vahed", "");
            textWritingAccSanad.WriteAttributeString("bedekar", "0");
            textWritingAccSanad.WriteAttributeString("bestankar", tbHazine.FirstOrDefault().money.Replace(",", ""));

            textWritingAccSanad.WriteEndElement();



            // These assignments repeat the XML values just written. tafsili and hesab were set
            // inside the pay_type branch above.
            modelRow.date = tbHazine.FirstOrDefault().sanad_date;
            modelRow.tozihat = tbHazine.FirstOrDefault().tozihat;
            modelRow.tarafHesab = "";
            modelRow.vahed = "";
            modelRow.bedekar = "0";
            modelRow.bestankar = tbHazine.FirstOrDefault().money.Replace(",", "");
            // makeARecord is called on the type, not on modelRow.
            Model_ReportAllSanad.makeARecord();

            // This second end closes root; the record was already closed above.
            textWritingAccSanad.WriteEndElement();

            textWritingAccSanad.WriteEndDocument();
            textWritingAccSanad.Close();

            // The template is written to the user's Templates folder under a fixed name on every
            // call, replacing any earlier copy.
            string pathfile = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Hazine_Sanad.frx";
            // Customer code 544 selects a separate embedded template; every other code uses the
            // default expense template.
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = Resources.Amoozegar_Hazine_Sanad;
            }
            else
            {
                Resurcefile = Resources.Hazine_Sanad;
            }



            try
            {

                // WriteAllBytes failing lands in the catch below, so the Exists check only handles
                // a file missing after a successful write.
                System.IO.File.WriteAllBytes(pathfile, Resurcefile);

                Report reportProfileData = new Report();


                if (System.IO.File.Exists(pathfile))
                {
                    reportProfileData.Load(pathfile);
                    
                    // The voucher number is read from Tb_SanadNumbers using this method's
                    // sanadType literal and the expense id. With no row, FirstOrDefault is null
                    // and the parameter line throws into the catch.
                    var numberSN = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "هزینه" && x.resID == hazineID);

                    reportProfileData.SetParameterValue("strSanadCode", numberSN.FirstOrDefault().sanadNum.ToString());
                    reportProfileData.SetParameterValue("strSanadCount", tbHazine.FirstOrDefault().attach_count.ToString());
                    reportProfileData.SetParameterValue("strSanadDate", tbHazine.FirstOrDefault().sanad_date);
                    // The template reads tmp.xml from the startup folder. The records written
                    // above reach the report only if XMLFilePath names that same file.
                    reportProfileData.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    var yr = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // yr is assumed to exist and year_title to be at least 9 characters. A title
                    // "AAAA-BBBB" becomes "BBBB-AAAA": characters 5–8, a dash, then characters
                    // 0–3.
                    reportProfileData.SetParameterValue("strYear", yr.year_title.Substring(5, 4) + "-" + yr.year_title.Substring(0, 4));
                    reportProfileData.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // SumMoney is passed through NumEng.SetMonyStyle before display, so formatting
                    // is decided there rather than in the template.
                    reportProfileData.SetParameterValue("strSumMoney", NumEng.SetMonyStyle(SumMoney.ToString()));


                    var tbHazine_LIST = db_linq.Tb_Hazines.Where(x => x.sanad_code == hazineID);
                    DataSet dsHazineSanad = new DataSet();
                    // Fills dsHazineSanad with the header row under the table name "Tb_Hazine".
                    // The name passed to RegisterData must match the template's data source name,
                    // or GetDataSource returns nothing to enable.
                    db_cmd.SelectCommand("select * from Tb_Hazine where sanad_code=" + hazineID, ref dsHazineSanad, "Tb_Hazine");
                    reportProfileData.RegisterData(dsHazineSanad.Tables["Tb_Hazine"], "Tb_Hazine");
                    reportProfileData.GetDataSource("Tb_Hazine").Enabled = true;

                    // Adds a second table to the same DataSet holding the Tb_Hesab rows referenced
                    // by this expense's headers, found through a subquery on hesab_id.
                    db_cmd.SelectCommand("select * from Tb_Hesab where hesab_id in (select hesab_id from Tb_Hazine where sanad_code =" + hazineID + ")", ref dsHazineSanad, "Tb_Hesab");
                    reportProfileData.RegisterData(dsHazineSanad.Tables["Tb_Hesab"], "Tb_Hesab");
                    reportProfileData.GetDataSource("Tb_Hesab").Enabled = true;
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // Prepare builds the pages from the registered data and parameters, so every
                // SetParameterValue and RegisterData call must happen before it.
                reportProfileData.Prepare();

                // Preview is assigned before Show so the prepared report is shown inside the
                // form's preview control.
                reportProfileData.Preview = this.previewControl1;

                reportProfileData.Show();

                previewControl1.ToolbarVisible = true;

            }
            catch (Exception ex)
            {
                // Any failure from writing the template through Show is reported with its message,
                // and the method returns without showing a report.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }



        /// <summary>گزارش گیری از پرداخت هزینه</summary>
        /// <param name="HazinePaymentID">آیدی پرداخت هزینه</param>
        void Report_HazinehPayment(int HazinePaymentID, bool iItAllSanadReport = false)
        {
            // The payment is checked first. Its hazine_id then locates both the expense header and
            // its items.
            var tbhazinepayment = db_linq.Tb_Hazine_Payments.Where(x => x.hazine_payment_id == HazinePaymentID);
            if (tbhazinepayment.Count() == 0)
            {
                MessageBox.Show("Hazine_Payment's ID not found!");
                return;
            }
            // Unlike the expense voucher, this output holds exactly two records: one for the
            // payment against the expense's tafsili, and one against the paying account.
            XmlTextWriter textWritingAccSanad = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWritingAccSanad.WriteStartDocument();
            textWritingAccSanad.WriteStartElement("root");

            // The expense header is matched by sanad_code equal to the payment's hazine_id, the
            // same key the expense voucher uses.
            var tbHazine = db_linq.Tb_Hazines.Where(x => x.sanad_code == tbhazinepayment.FirstOrDefault().hazine_id);
            if (tbHazine.Count() == 0)
            {
                MessageBox.Show("Hazine's ID not found!");
                return;
            }

            // The contact comes from the first item of the expense. With no items, FirstOrDefault
            // yields null and reading contact_id throws.
            var tbhazineItem = db_linq.Tb_Hazine_Items.Where(x => x.hazine_id == tbhazinepayment.FirstOrDefault().hazine_id);

            var tbContact = db_linq.Tb_Contacts.Where(x => x.contact_id == tbhazineItem.FirstOrDefault().contact_id);
            if (tbContact.Count() == 0)
            {
                MessageBox.Show("contact's ID not found!");
                return;
            }

            // The first record uses the expense header's tafsili with the payment amount in
            // "bedekar". The second record puts the same amount in "bestankar".
            textWritingAccSanad.WriteStartElement("record");
            textWritingAccSanad.WriteAttributeString("tafsili", tbHazine.FirstOrDefault().Tb_Tafsili.tafsili_code);
            textWritingAccSanad.WriteAttributeString("hesab", tbHazine.FirstOrDefault().Tb_Tafsili.tafsili_title);
            textWritingAccSanad.WriteAttributeString("date", tbhazinepayment.FirstOrDefault().hazine_payment_date);
            textWritingAccSanad.WriteAttributeString("tozihat", tbhazinepayment.FirstOrDefault().hazine_payment_desc);
            textWritingAccSanad.WriteAttributeString("tarafHesab", tbContact.FirstOrDefault().contact_name);
            textWritingAccSanad.WriteAttributeString("vahed", "");
            // Commas are stripped as in the expense voucher. No sum is computed here, and no
            // strSumMoney parameter is set.
            textWritingAccSanad.WriteAttributeString("bedekar", tbhazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));
            textWritingAccSanad.WriteAttributeString("bestankar", "0");

            textWritingAccSanad.WriteEndElement();

            Model_ReportAllSanad modelRow = new Model_ReportAllSanad();

            textWritingAccSanad.WriteStartElement("record");

            // The pay_type literal compared here differs from the one in Report_SanadHazineh. On a
            // match the second record uses the payment's Tb_Hesab tafsili; otherwise it uses the
            // payment's own Tb_Tafsili.
            if (tbHazine.FirstOrDefault().pay_type == "نقدی")
            {
                modelRow.tafsili = tbhazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code;
                modelRow.hesab = tbhazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title;
                textWritingAccSanad.WriteAttributeString("tafsili", tbhazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code);
                textWritingAccSanad.WriteAttributeString("hesab", tbhazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title);
            }
            else
            {
                modelRow.tafsili = tbhazinepayment.FirstOrDefault().Tb_Tafsili.tafsili_code;
                modelRow.hesab = tbhazinepayment.FirstOrDefault().Tb_Tafsili.tafsili_title;
                textWritingAccSanad.WriteAttributeString("tafsili", tbhazinepayment.FirstOrDefault().Tb_Tafsili.tafsili_code);
                textWritingAccSanad.WriteAttributeString("hesab", tbhazinepayment.FirstOrDefault().Tb_Tafsili.tafsili_title);
            }
            textWritingAccSanad.WriteAttributeString("date", tbhazinepayment.FirstOrDefault().hazine_payment_date);
            textWritingAccSanad.WriteAttributeString("tozihat", tbhazinepayment.FirstOrDefault().hazine_payment_desc);
            textWritingAccSanad.WriteAttributeString("tarafHesab", tbContact.FirstOrDefault().contact_name);
            textWritingAccSanad.WriteAttributeString("vahed", "");
            textWritingAccSanad.WriteAttributeString("bedekar", "0");
            // Both records carry the payment date, description and contact name. Only the account
            // and the side of the amount differ.
            textWritingAccSanad.WriteAttributeString("bestankar", tbhazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));
            textWritingAccSanad.WriteEndElement();


            // modelRow is filled with the second record's values, as in the expense voucher.
            modelRow.date = tbhazinepayment.FirstOrDefault().hazine_payment_date;
            modelRow.tozihat = tbhazinepayment.FirstOrDefault().hazine_payment_desc;
            modelRow.tarafHesab = tbContact.FirstOrDefault().contact_name;
            modelRow.vahed = "";
            modelRow.bedekar = "0";
            modelRow.bestankar = tbhazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", "");
            Model_ReportAllSanad.makeARecord();

            // This closes root, leaving both records inside it.
            textWritingAccSanad.WriteEndElement();

            textWritingAccSanad.WriteEndDocument();
            textWritingAccSanad.Close();

            // Uses the same template path and the same customer-code choice as the expense
            // voucher, so both reports share one layout.
            string pathfile = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Hazine_Sanad.frx";
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = Resources.Amoozegar_Hazine_Sanad;
            }
            else
            {
                Resurcefile = Resources.Hazine_Sanad;
            }

            try
            {
                System.IO.File.WriteAllBytes(pathfile, Resurcefile);

                Report reportProfileData = new Report();


                if (System.IO.File.Exists(pathfile))
                {
                    reportProfileData.Load(pathfile);

                    // The voucher number uses a different sanadType literal, keyed by the payment
                    // id rather than the expense id.
                    var numberSN = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "هزینه_پی" && x.resID == HazinePaymentID);

                    reportProfileData.SetParameterValue("strSanadCode", numberSN.FirstOrDefault().sanadNum.ToString());
                    // The XML source parameter must again point at the file written above for the
                    // two records to appear.
                    reportProfileData.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    reportProfileData.SetParameterValue("strName", CustomerInfo.SchoolName);
                    reportProfileData.SetParameterValue("strSanadDate", tbHazine.FirstOrDefault().sanad_date);
                    // The attachment count is fixed at "0" for payments, and sanad_date comes from
                    // the expense header rather than the payment.
                    reportProfileData.SetParameterValue("strSanadCount", "0");
                    var yr = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    reportProfileData.SetParameterValue("strYear", yr.year_title.Substring(5, 4) + "-" + yr.year_title.Substring(0, 4));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


                // No DataSet tables are registered here, so the template gets only the XML rows
                // and the parameters.
                reportProfileData.Prepare();

                reportProfileData.Preview = this.previewControl1;

                reportProfileData.Show();

                previewControl1.ToolbarVisible = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }



        }

    }

}
