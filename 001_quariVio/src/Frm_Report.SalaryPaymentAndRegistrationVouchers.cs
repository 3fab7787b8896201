/*
 * Builds and previews two-line accounting vouchers for the report form. Each method takes the
 * first matching row through db_linq and writes an XML file at XMLFilePath. The file has a root
 * element holding two record elements, one with the amount in bedekar and the other with it in
 * bestankar, and the writer is then closed. Next the method writes an embedded FastReport template
 * to the user's Templates folder and loads it. It fills the report parameters from the same row,
 * the current year and CustomerInfo, and shows the result in previewControl1. Resurcefile is a
 * form field the methods share as the template buffer, and the report's strCon parameter names
 * tmp.xml in the startup folder as its XML source.
 */
using System;
using System.Linq;

using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;
using FastReport;
using quariVio.Models;
using System.Xml;
using System.Runtime.Serialization.Json;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Voucher for one paid salary row: tbsanad matches hoquq_code and only the paid status
        /// literal, and every later FirstOrDefault or Count re-runs this deferred query. If no row
        /// matches, FirstOrDefault returns null and the first dereference throws before the try
        /// block, so that exception reaches the caller instead of the error message box.
        /// </summary>
        private void Report_SanadHoquqPayment(int intSanadCode,    bool iItAllSanadReport = false)
        {
            // Used only for the two sum parameters near the end.
            NumberEngine _NumberEngine = new NumberEngine();
            var tbsanad = from x in db_linq.Tb_Hoquqs where x.hoquq_code == intSanadCode && x.payment_status == "پرداخت شده" select x;

            // Opening the writer on XMLFilePath replaces any earlier content, so each report
            // starts from an empty data file.
            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);

            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            // First record: the account is looked up by bes_tafsili_id, and the amount goes in
            // bedekar with 0 in bestankar.
            textWritter.WriteStartElement("record");
            //Bes
            var tbtafsili = from x in db_linq.Tb_Tafsilis where x.tafsili_id == tbsanad.FirstOrDefault().bes_tafsili_id select x;


            // When no account matches, the tafsili and hesab attributes are left out of this
            // record instead of being written empty.
            if (tbtafsili.Count() > 0)
            {
                textWritter.WriteAttributeString("tafsili", tbtafsili.FirstOrDefault().tafsili_code);
                textWritter.WriteAttributeString("hesab", tbtafsili.FirstOrDefault().tafsili_title);
            }







            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().pay_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().description);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Member.name + " " + tbsanad.FirstOrDefault().Tb_Member.family);
            textWritter.WriteAttributeString("bestankar", "0");
            // Commas are stripped so the report receives a plain number: a pay_value of 1,250,000
            // is written as 1250000.
            textWritter.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteEndElement();

            //Bed
            textWritter.WriteStartElement("record");
            // The second record mirrors the first. The account code comes from the row's own
            // Tb_Tafsili and the title is reached through Tb_Hesab, with the same stripped amount
            // moved to bestankar so both columns total the same.
            textWritter.WriteAttributeString("tafsili", tbsanad.FirstOrDefault().Tb_Tafsili.tafsili_code);
            textWritter.WriteAttributeString("hesab", tbsanad.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().pay_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().description);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Member.name + " " + tbsanad.FirstOrDefault().Tb_Member.family);
            textWritter.WriteAttributeString("bestankar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();

            // makeARecord takes no arguments, so none of the values written above are passed to
            // it; it runs while the root element is still open.
            Model_ReportAllSanad.makeARecord();

            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();

            //Close the XmLTextWriter
            textWritter.Close();


            // The template is always written to this fixed name in the Templates folder, replacing
            // any copy already there; both resources below use the same name.
            string efrs = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\Sanad_Variz.frx";






            // One specific customer code gets the Amoozegar_Sanad_Variz resource, and every other
            // customer gets Sanad_Variz.
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = global::quariVio.Properties.Resources.Amoozegar_Sanad_Variz;
            }
            else
                Resurcefile = global::quariVio.Properties.Resources.Sanad_Variz;



            try
            {
                // Because the write is inside the try, a failure here is reported in the error
                // message box.
                System.IO.File.WriteAllBytes(efrs, Resurcefile);
                Report myReport = new Report();
                // If the file is not present after writing, a not-found message is shown and the
                // method returns before Prepare.
                if (System.IO.File.Exists(efrs))
                {
                    myReport.Load(efrs);
                    // The voucher number comes from Tb_SanadNumbers for the payment type literal
                    // and this hoquq_code. With no match, FirstOrDefault gives null and the
                    // resulting exception lands in the catch below.
                    var tbsanadnum = from x in db_linq.Tb_SanadNumbers where x.sanadType == "حقوق_پرداخت" && x.resID == intSanadCode select x;

                    myReport.SetParameterValue("strSanadCode", tbsanadnum.FirstOrDefault().sanadNum.ToString());
                    // strSanadCount is the number of rows matching the filter, counted by running
                    // the query again.
                    myReport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    myReport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().pay_date);
                    myReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + @"\tmp.xml""");

                    var tbyear = (from x in db_linq.Tb_Years where x.year_id == PublicClass.CurYearID select x).FirstOrDefault();
                    // Swaps the two four-character parts of year_title, which must be at least
                    // nine characters long: a title of 2020-2021 becomes 2021-2020.
                    myReport.SetParameterValue("strYear", tbyear.year_title.Substring(5, 4) + "-" + tbyear.year_title.Substring(0, 4));
                    myReport.SetParameterValue("strName", CustomerInfo.SchoolName);


                    // The debit and credit totals are the same single amount, so both sum
                    // parameters receive identical formatted text.
                    myReport.SetParameterValue("sumBedStr", _NumberEngine.SetMonyStyle(tbsanad.FirstOrDefault().pay_value.Replace(",", "").ToString()));
                    myReport.SetParameterValue("sumBesStr", _NumberEngine.SetMonyStyle(tbsanad.FirstOrDefault().pay_value.Replace(",", "").ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Prepare runs only after every parameter is set; the result is then shown in the
                // form's preview control with its toolbar turned on.
                myReport.Prepare();
                myReport.Preview = previewControl1;
                myReport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                // Any exception inside the try, from file writing, lookups or report building, is
                // shown with its message and not rethrown.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads every Tb_Hoquqs row but builds both records from the first row only, while
        /// strSanadCount is the count of the whole table. Unlike the payment voucher, it has no
        /// makeARecord call, no customer-specific template and no sum parameters.
        /// </summary>
        private void Report_SanadHoquqAll()
        {
            var tbsanad = from x in db_linq.Tb_Hoquqs
                          select x;

            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);

            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            textWritter.WriteStartElement("record");


            // The first row's status picks the first record's account. A paid row uses its own
            // Tb_Tafsili code with the title reached through Tb_Hesab; any other status looks up
            // bes_tafsili_id and leaves out both attributes if that lookup is empty.
            if (tbsanad.FirstOrDefault().payment_status == "پرداخت شده")
            {
                textWritter.WriteAttributeString("tafsili", tbsanad.FirstOrDefault().Tb_Tafsili.tafsili_code);
                textWritter.WriteAttributeString("hesab", tbsanad.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title);
            }
            else
            {
                var tbtafsili = from x in db_linq.Tb_Tafsilis where x.tafsili_id == tbsanad.FirstOrDefault().bes_tafsili_id select x;


                if (tbtafsili.Count() > 0)
                {
                    textWritter.WriteAttributeString("tafsili", tbtafsili.FirstOrDefault().tafsili_code);
                    textWritter.WriteAttributeString("hesab", tbtafsili.FirstOrDefault().tafsili_title);
                }
            }
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().pay_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().description);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Member.name + " " + tbsanad.FirstOrDefault().Tb_Member.family);
            textWritter.WriteAttributeString("bestankar", "0");
            textWritter.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteEndElement();

            textWritter.WriteStartElement("record");
            // The second record takes the code from the account's Tb_Tafsili but the title from
            // hesab_title itself, while the payment voucher uses the Tafsili title.
            textWritter.WriteAttributeString("tafsili", tbsanad.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code);
            textWritter.WriteAttributeString("hesab", tbsanad.FirstOrDefault().Tb_Hesab.hesab_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().pay_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().description);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Member.name + " " + tbsanad.FirstOrDefault().Tb_Member.family);
            textWritter.WriteAttributeString("bestankar", tbsanad.FirstOrDefault().pay_value.Replace(",", ""));
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();

            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();

            //Close the XmLTextWriter
            textWritter.Close();

            string efrs = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\Sanad_Variz.frx";
            Resurcefile = global::quariVio.Properties.Resources.Sanad_Variz;

            try
            {
                System.IO.File.WriteAllBytes(efrs, Resurcefile);
                Report myReport = new Report();
                if (System.IO.File.Exists(efrs))
                {
                    myReport.Load(efrs);

                    // This lookup filters by type only, so it returns the first stored number of
                    // that type, not one linked to a particular row.
                    var tbsanadnum = from x in db_linq.Tb_SanadNumbers where x.sanadType == "حقوق" select x;

                    myReport.SetParameterValue("strSanadCode", tbsanadnum.FirstOrDefault().sanadNum.ToString());
                    // Counts every row in Tb_Hoquqs, since tbsanad has no filter.
                    myReport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    myReport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().pay_date);
                    myReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + @"\tmp.xml""");

                    var tbyear = (from x in db_linq.Tb_Years where x.year_id == PublicClass.CurYearID select x).FirstOrDefault();
                    myReport.SetParameterValue("strYear", tbyear.year_title.Substring(5, 4) + "-" + tbyear.year_title.Substring(0, 4));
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
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Registration voucher for one Tb_RegSanads row: the debit account comes from bedehkar_id
        /// and the credit account from bestankar_id. The amount is not read from the row but
        /// computed for the row's student and the current year.
        /// </summary>
        private void Report_RegSanad(int intSanadCode,    bool iItAllSanadReport = false)
        {

            var tbsanad = from x in db_linq.Tb_RegSanads where x.regsanad_id == intSanadCode select x;
            // Both account lookups are dereferenced later without a count check, so a missing
            // account or a missing voucher row throws before the try block.
            var tbtafsili1=  from x in db_linq.Tb_Tafsilis where x.tafsili_id == tbsanad.FirstOrDefault().bedehkar_id select x;
            var tbtafsili2 = from x in db_linq.Tb_Tafsilis where x.tafsili_id == tbsanad.FirstOrDefault().bestankar_id select x;
            // The amount is turned into a string once and reused for both records and both sums;
            // no comma stripping is applied to it.
            string valueVam=    (new Shahrieh().GetStudent_Shahrieh_Value(tbsanad.FirstOrDefault().student_code,3    ,PublicClass.CurYearID)).ToString();
            NumberEngine _NumberEngine = new NumberEngine();
            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, Encoding.UTF8);

            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            textWritter.WriteStartElement("record");

            // Debit record: the account comes from bedehkar_id with the amount in bedekar, and
            // tozihat is always empty for registration vouchers.
            textWritter.WriteAttributeString("tafsili", tbtafsili1.FirstOrDefault().tafsili_code);
            textWritter.WriteAttributeString("hesab", tbtafsili1.FirstOrDefault().tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
            textWritter.WriteAttributeString("tozihat", "");
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", "0");
            textWritter.WriteAttributeString("bedekar", valueVam);
            textWritter.WriteEndElement();

            textWritter.WriteStartElement("record");
            // The credit record mirrors the debit record with the amount moved to bestankar, so
            // the two columns balance.
            textWritter.WriteAttributeString("tafsili", tbtafsili2.FirstOrDefault().tafsili_code);
            textWritter.WriteAttributeString("hesab", tbtafsili2.FirstOrDefault().tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
            textWritter.WriteAttributeString("tozihat", "");
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", valueVam);
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();

            Model_ReportAllSanad.makeARecord();

            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();

            //Close the XmLTextWriter
            textWritter.Close();


            string efrs = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\Sanad_Variz.frx";






            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = global::quariVio.Properties.Resources.Amoozegar_Sanad_Variz;
            }
            else
                Resurcefile = global::quariVio.Properties.Resources.Sanad_Variz;



            try
            {
                System.IO.File.WriteAllBytes(efrs, Resurcefile);
                Report myReport = new Report();
                if (System.IO.File.Exists(efrs))
                {
                    myReport.Load(efrs);
                    // The voucher number is matched by the registration type literal and this
                    // regsanad_id; no match throws inside the try and is reported by the catch.
                    var tbsanadnum = from x in db_linq.Tb_SanadNumbers where x.sanadType == "ثبت نام" && x.resID == intSanadCode select x;

                    myReport.SetParameterValue("strSanadCode", tbsanadnum.FirstOrDefault().sanadNum.ToString());
                    // strSanadCount is the number of rows with this regsanad_id, found by running
                    // the query again.
                    myReport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    myReport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().sanad_date);
                    myReport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + @"\tmp.xml""");

                    var tbyear = (from x in db_linq.Tb_Years where x.year_id == PublicClass.CurYearID select x).FirstOrDefault();
                    myReport.SetParameterValue("strYear", tbyear.year_title.Substring(5, 4) + "-" + tbyear.year_title.Substring(0, 4));
                    myReport.SetParameterValue("strName", CustomerInfo.SchoolName);

                    // Both totals show the same computed amount, formatted by SetMonyStyle.
                    myReport.SetParameterValue("sumBedStr", _NumberEngine.SetMonyStyle(valueVam.ToString()));
                    myReport.SetParameterValue("sumBesStr", _NumberEngine.SetMonyStyle(valueVam.ToString()));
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
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
