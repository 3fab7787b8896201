/*
 * Builds two-line accounting vouchers (a debit record and a matching credit record) for income
 * payments, collected-check payments, all payments at once, and salary rows, then previews each
 * one in the form's FastReport preview control. Each method follows the same path: it queries
 * db_linq, writes the records as attributes under a root element in the XML file at XMLFilePath,
 * and closes the writer. It then writes an embedded template into Resurcefile and onto disk, loads
 * it, sets the report parameters, and calls Prepare and Show against previewControl1. The methods
 * share the form's db_linq, XMLFilePath, Resurcefile and previewControl1 fields. The XML is always
 * written and closed before the template step begins.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using System.IO;
using System.Xml;

using System.Management;
using System.Security.Cryptography.X509Certificates;

using System.Web.Mail;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Debits the payment's account detail, or chek_tafsili_id when pay_type contains the check
        /// word, and credits the payment's own tafsili_id. Both records carry the same amount, so
        /// the voucher balances.
        /// </summary>
        private void Report_SanadDaramadPayment(int intSanadCode, bool iItAllSanadReport = false)
        {
            // Used only for SetMonyStyle, which formats the debit and credit totals passed to the
            // report.
            NumberEngine myAssistant1 = new NumberEngine();
            // The query is deferred, so each FirstOrDefault() or Count() below evaluates it again
            // rather than reusing one fetched row.
            var tbsanad = from x in db_linq.Tb_daramad_payments
                          where x.pay_id == intSanadCode
                          select x;

            // Opening the writer on this path creates or truncates the file, so any previous
            // voucher data is replaced.
            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            // By default the debit side uses the detail account attached to the payment's
            // Tb_Hesab.
            int TafsiliID = tbsanad.FirstOrDefault().Tb_Hesab.tafsili_id;
            // Contains matches any pay_type that includes this word, so every check variant
            // switches to the check's own detail account.
            if (tbsanad.FirstOrDefault().pay_type.Contains("چک"))
                TafsiliID = tbsanad.FirstOrDefault().chek_tafsili_id;

            // The lookup result is used for both the tafsili code and the title of the debit
            // record.
            Tb_Tafsili myTafsili = db_linq.Tb_Tafsilis.FirstOrDefault(x => x.tafsili_id == TafsiliID);

            #region تفصیلی بدهکار

            // For the debit record, bedekar gets the amount and bestankar "0". The stored
            // pay_value carries thousands separators that are stripped here, so "1,250,000" is
            // written as "1250000".
            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", myTafsili.tafsili_code);
            textWritter.WriteAttributeString("hesab", myTafsili.tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().pay_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", "0");
            textWritter.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteEndElement();
            #endregion

            #region تفصیلی بستانکار

            // The credit record mirrors the debit with the columns swapped, and takes its account
            // from the payment's tafsili_id instead.
            textWritter.WriteStartElement("record");
            var myTafsiliKol = db_linq.Tb_Tafsilis.FirstOrDefault(x => x.tafsili_id == tbsanad.FirstOrDefault().tafsili_id);
            textWritter.WriteAttributeString("tafsili", myTafsiliKol.tafsili_code);
            textWritter.WriteAttributeString("hesab", myTafsiliKol.tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().pay_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();
            #endregion

            Model_ReportAllSanad.makeARecord();

            // Closing the root and the document and then calling Close flushes the file to disk
            // before the report template is written and loaded.
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();

            // The template is extracted to the user's Templates special folder under a fixed name,
            // and it is overwritten on every call.
            string myFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";

            // Customer code 544 selects a different embedded template. Both choices are written to
            // the same file name.
            if (CustomerInfo.dralelio_CustomerCode == 544) { Resurcefile = Properties.Resources.Amoozegar_Sanad_Variz; }
            else { Resurcefile = Properties.Resources.Sanad_Variz; }

            try
            {
                // Failures while writing or loading the template land in the catch below and are
                // reported in a message box.
                File.WriteAllBytes(myFileName, Resurcefile);
                FastReport.Report myReport = new FastReport.Report();
                // If the file is still missing after the write, an error is shown and the method
                // returns without preparing a preview.
                if (File.Exists(myFileName))
                {
                    myReport.Load(myFileName);

                    // The voucher number row is matched on a type literal plus resID equal to the
                    // payment id. The other methods use different type literals for their own
                    // voucher kinds.
                    var mysanadNum = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "طرح" && x.resID == intSanadCode);

                    myReport.SetParameterValue("strSanadCode", mysanadNum.FirstOrDefault().sanadNum.ToString());
                    // strSanadCount reports how many payment rows match the filter.
                    myReport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    myReport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().pay_date);
                    // sumBedStr and sumBesStr receive the same formatted amount, so the printed
                    // totals agree.
                    myReport.SetParameterValue("sumBedStr", myAssistant1.SetMonyStyle(tbsanad.FirstOrDefault().pay_value.Replace(",", "").ToString()));
                    myReport.SetParameterValue("sumBesStr", myAssistant1.SetMonyStyle(tbsanad.FirstOrDefault().pay_value.Replace(",", "").ToString()));

                    // strCon points the template's data source at tmp.xml in the application's
                    // startup folder.
                    myReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                    var myyear = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // The year title is split into two four-character pieces that are swapped
                    // around a hyphen. For "1401-1402", Substring(5, 4) gives "1402" and
                    // Substring(0, 4) gives "1401", which produces "1402-1401". A title shorter
                    // than nine characters throws, and the catch reports it.
                    myReport.SetParameterValue("strYear", myyear.year_title.Substring(5, 4) + "-" + myyear.year_title.Substring(0, 4));

                    myReport.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Prepare builds the pages first. Assigning Preview then makes Show render into
                // the embedded control instead of a separate window.
                myReport.Prepare();
                myReport.Preview = previewControl1;
                myReport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (System.Exception MyError)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + MyError.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// This variant adds an exact pay_type filter for collected checks. A payment with any
        /// other pay_type yields an empty query. The debit and credit accounts come from navigation
        /// properties instead of separate Tb_Tafsilis lookups.
        /// </summary>
        private void Report_SanadDaramadPayment_Check(int intSanadCode, bool iItAllSanadReport = false)
        {
            NumberEngine myAssistant1 = new NumberEngine();
            var tbsanad = from x in db_linq.Tb_daramad_payments
                          where x.pay_id == intSanadCode && x.pay_type == "چک (وصول شده)"
                          select x;

            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            #region بدهکار و بستانکار ثابت
            textWritter.WriteStartElement("record");
            // The debit side uses the detail account linked to the payment's Tb_Hesab.
            textWritter.WriteAttributeString("tafsili", tbsanad.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code);
            textWritter.WriteAttributeString("hesab", tbsanad.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().pay_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", "0");
            textWritter.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteEndElement();


            #endregion
            textWritter.WriteStartElement("record");
            // The credit side uses the detail account linked directly to the payment row.
            textWritter.WriteAttributeString("tafsili", tbsanad.FirstOrDefault().Tb_Tafsili.tafsili_code);
            textWritter.WriteAttributeString("hesab", tbsanad.FirstOrDefault().Tb_Tafsili.tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().pay_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();


            Model_ReportAllSanad.makeARecord();
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();

            string myFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";


            if (CustomerInfo.dralelio_CustomerCode == 544) { Resurcefile = Properties.Resources.Amoozegar_Sanad_Variz; }
            else { Resurcefile = Properties.Resources.Sanad_Variz; }


            try
            {
                File.WriteAllBytes(myFileName, Resurcefile);
                FastReport.Report myReport = new FastReport.Report();
                if (File.Exists(myFileName))
                {
                    myReport.Load(myFileName);


                    // The voucher number is looked up under a sanadType literal different from the
                    // plain payment voucher, still keyed by the payment id.
                    var mysanadNum = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "طرح_چک" && x.resID == intSanadCode);

                    myReport.SetParameterValue("strSanadCode", mysanadNum.FirstOrDefault().sanadNum.ToString());
                    myReport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    myReport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().pay_date);
                    myReport.SetParameterValue("sumBedStr", myAssistant1.SetMonyStyle(tbsanad.FirstOrDefault().pay_value.Replace(",", "").ToString()));
                    myReport.SetParameterValue("sumBesStr", myAssistant1.SetMonyStyle(tbsanad.FirstOrDefault().pay_value.Replace(",", "").ToString()));

                    myReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                    var myyear = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    myReport.SetParameterValue("strYear", myyear.year_title.Substring(5, 4) + "-" + myyear.year_title.Substring(0, 4));

                    myReport.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                myReport.Prepare();
                myReport.Preview = previewControl1;
                myReport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (System.Exception MyError)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + MyError.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        #region All sanad
        /// <summary>
        /// Every payment row is written as a debit and credit pair, and strSanadCount reports the
        /// count of every payment.
        /// </summary>
        private void Report_SanadDaramadPaymentAll()
        {
            // The query has no filter, so every payment row is included.
            var tbsanad = from x in db_linq.Tb_daramad_payments
                          select x;

            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            // ToList fetches the rows once, and the loop then reads navigation properties for each
            // payment.
            foreach (var myPay in tbsanad.ToList())
            {
            #region بدهکار و بستانکار ثابت
            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", myPay.Tb_Hesab.Tb_Tafsili.tafsili_code);
            // Unlike the single-voucher methods, the debit record's hesab attribute takes the
            // account's hesab_title rather than the detail account's title.
            textWritter.WriteAttributeString("hesab", myPay.Tb_Hesab.hesab_title);
            textWritter.WriteAttributeString("date", myPay.pay_date);
            textWritter.WriteAttributeString("tozihat", myPay.tozihat);
            textWritter.WriteAttributeString("tarafHesab", myPay.Tb_Student.name + " " + myPay.Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", "0");
            textWritter.WriteAttributeString("bedekar", myPay.pay_value.Replace(",", ""));
            textWritter.WriteEndElement();


            #endregion
            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", myPay.Tb_Tafsili.tafsili_code);
            textWritter.WriteAttributeString("hesab", myPay.Tb_Tafsili.tafsili_title);
            textWritter.WriteAttributeString("date", myPay.pay_date);
            textWritter.WriteAttributeString("tozihat", myPay.tozihat);
            textWritter.WriteAttributeString("tarafHesab", myPay.Tb_Student.name + " " + myPay.Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", myPay.pay_value.Replace(",", ""));
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();
            }

            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();

            string myFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";

            // The default template is used here whatever the customer code.
            Resurcefile = Properties.Resources.Sanad_Variz;

            try
            {
                File.WriteAllBytes(myFileName, Resurcefile);
                FastReport.Report myReport = new FastReport.Report();
                if (File.Exists(myFileName))
                {
                    myReport.Load(myFileName);

                    // Without a resID filter, the voucher number shown is the first row of this
                    // type that the query returns.
                    var mysanadNum = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "طرح");

                    myReport.SetParameterValue("strSanadCode", mysanadNum.FirstOrDefault().sanadNum.ToString());
                    myReport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    // The voucher date comes from the first payment row. No sumBedStr or sumBesStr
                    // parameters are set for this report.
                    myReport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().pay_date);
                    myReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                    var myyear = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    myReport.SetParameterValue("strYear", myyear.year_title.Substring(5, 4) + "-" + myyear.year_title.Substring(0, 4));

                    myReport.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                myReport.Prepare();
                myReport.Preview = previewControl1;
                myReport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (System.Exception MyError)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + MyError.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion



        /// <summary>
        /// Builds a salary voucher from the Tb_Hoquqs row whose hoquq_code equals the argument. The
        /// row's own Tb_Tafsili is debited, the account in bes_tafsili_id is credited, and the
        /// counterparty name comes from Tb_Member.
        /// </summary>
        private void Report_SanadHoquq(int intSanadCode, bool iItAllSanadReport = false)
        {
            NumberEngine myAssistant1 = new NumberEngine();
            var tbsanad = from x in db_linq.Tb_Hoquqs
                          where x.hoquq_code == intSanadCode
                          select x;

            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            #region بدهکار و بستانکار ثابت
            textWritter.WriteStartElement("record");
            // The record dates use sabt_date, while the strSanadDate parameter below uses
            // pay_date.
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sabt_date);
            textWritter.WriteAttributeString("tafsili", tbsanad.FirstOrDefault().Tb_Tafsili.tafsili_code);
            textWritter.WriteAttributeString("hesab", tbsanad.FirstOrDefault().Tb_Tafsili.tafsili_title);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().description);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Member.name + " " + tbsanad.FirstOrDefault().Tb_Member.family);
            textWritter.WriteAttributeString("bestankar", "0");
            textWritter.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteEndElement();


            #endregion
            textWritter.WriteStartElement("record");
            // The credit account is looked up by id so that a missing match can be handled instead
            // of dereferenced.
            var myTafsiliKol = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == tbsanad.FirstOrDefault().bes_tafsili_id);
            // When no detail row matches bes_tafsili_id, the credit record is written without
            // tafsili and hesab attributes, and the amount and party are still filled in.
            if (myTafsiliKol.Count() > 0)
            {
                textWritter.WriteAttributeString("tafsili", myTafsiliKol.FirstOrDefault().tafsili_code);
                textWritter.WriteAttributeString("hesab", myTafsiliKol.FirstOrDefault().tafsili_title);
            }
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sabt_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().description);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Member.name + " " + tbsanad.FirstOrDefault().Tb_Member.family);
            textWritter.WriteAttributeString("bestankar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();


            Model_ReportAllSanad.makeARecord();
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();

            string myFileName = Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";

            if (CustomerInfo.dralelio_CustomerCode == 544) { Resurcefile = Properties.Resources.Amoozegar_Sanad_Variz; }
            else { Resurcefile = Properties.Resources.Sanad_Variz; }
            try
            {
                File.WriteAllBytes(myFileName, Resurcefile);
                FastReport.Report myReport = new FastReport.Report();
                if (File.Exists(myFileName))
                {
                    myReport.Load(myFileName);

                    // The voucher number is found under the salary type literal, with resID
                    // matched against the hoquq_code argument.
                    var mysanadNum = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "حقوق" && x.resID == intSanadCode);

                    myReport.SetParameterValue("strSanadCode", mysanadNum.FirstOrDefault().sanadNum.ToString());
                    myReport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    myReport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().pay_date);
                    myReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                    var myyear = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    myReport.SetParameterValue("strYear", myyear.year_title.Substring(5, 4) + "-" + myyear.year_title.Substring(0, 4));

                    myReport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // These totals are set after the other parameters. The order does not matter
                    // as long as all of them are set before Prepare.
                    myReport.SetParameterValue("sumBedStr", myAssistant1.SetMonyStyle(tbsanad.FirstOrDefault().pay_value.Replace(",", "").ToString()));
                    myReport.SetParameterValue("sumBesStr", myAssistant1.SetMonyStyle(tbsanad.FirstOrDefault().pay_value.Replace(",", "").ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                myReport.Prepare();
                myReport.Preview = previewControl1;
                myReport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (System.Exception MyError)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + MyError.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
