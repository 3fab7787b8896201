/*
 * Each method turns one accounting voucher into a balanced set of debit and credit rows and shows
 * it in previewControl1 through a FastReport template. The rows are read from db_linq and written
 * as record elements under a root element into the XML file at XMLFilePath. An embedded template
 * is then written to the user's Templates folder, loaded and filled with parameters. The voucher
 * number, year label, school name and totals are set on the report, which is prepared and shown.
 * The methods share the form's db_linq, XMLFilePath, Resurcefile and previewControl1, and each
 * call overwrites both the XML file and the template file. The XML writer must be closed before
 * the report is prepared, so that the data is on disk when FastReport reads it.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.Linq;
using System.Data.Linq.SqlClient;
using System.Management;
using FastReport;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Report : Form
    {

        /// <summary>
        /// Writes up to three rows for the Tb_Extensions record whose id is intSanadCode. Debit
        /// rows for takhfif_value and service_value go against bed_tafsili_id, each only when its
        /// value is not exactly "0". A final credit row for their parsed sum goes against
        /// bes_tafsili_id.
        /// </summary>
        private void Report_SanadTakhfif(int intSanadCode, bool iItAllSanadReport = false)
        {
            // The query stays deferred, so each FirstOrDefault() call below runs it again. When no
            // row matches, FirstOrDefault returns null and the member access that follows throws a
            // NullReferenceException.
            var tbsanad = (from x in db_linq.Tb_Extensions
                           where x.id == intSanadCode
                           select x);

            // Debit-side account row, matched on the voucher's bed_tafsili_id; both debit rows
            // below use it.
            var tafsili_bed = (from x in db_linq.Tb_Tafsilis
                               where x.tafsili_id == tbsanad.FirstOrDefault().bed_tafsili_id
                               select x);

            // Credit-side account row, matched on bes_tafsili_id and used only by the final credit
            // record.
            var tafsili_bes = (from x in db_linq.Tb_Tafsilis
                               where x.tafsili_id == tbsanad.FirstOrDefault().bes_tafsili_id
                               select x);

            double bestankar = Convert.ToDouble(tbsanad.FirstOrDefault().takhfif_value.Replace(",", "")) + Convert.ToDouble(tbsanad.FirstOrDefault().service_value.Replace(",", ""));
            NumberEngine ne = new NumberEngine();

            // XmlTextWriter creates or overwrites the file at XMLFilePath. Every record carries
            // tafsili, hesab, date, tozihat, tarafHesab, bestankar and bedekar, with the unused
            // side set to "0".
            System.Xml.XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");
            // The test is an exact string comparison, so a value such as "0.00" or "" still
            // produces a row; only the literal "0" suppresses it.
            if (tbsanad.FirstOrDefault().takhfif_value != "0".ToString())
            {
                textWritter.WriteStartElement("record");
                textWritter.WriteAttributeString("tafsili", tafsili_bed.FirstOrDefault().tafsili_code);
                textWritter.WriteAttributeString("hesab", tafsili_bed.FirstOrDefault().tafsili_title);
                textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
                textWritter.WriteAttributeString("tozihat", "");
                textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
                // On this debit row bestankar is fixed at "0", and bedekar carries takhfif_value
                // exactly as stored, commas included, unlike the credit row, which writes the
                // parsed number.
                textWritter.WriteAttributeString("bestankar", "0");
                textWritter.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().takhfif_value);
                textWritter.WriteEndElement();
            }
            // Second debit row against the same account, written for service_value under the same
            // exact "0" rule. When both values are "0", only the credit row is written, with
            // amount 0.
            if (tbsanad.FirstOrDefault().service_value != "0".ToString())
            {
                textWritter.WriteStartElement("record");
                textWritter.WriteAttributeString("tafsili", tafsili_bed.FirstOrDefault().tafsili_code);
                textWritter.WriteAttributeString("hesab", tafsili_bed.FirstOrDefault().tafsili_title);
                textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
                textWritter.WriteAttributeString("tozihat", "");
                textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
                textWritter.WriteAttributeString("bestankar", "0");
                textWritter.WriteAttributeString("bedekar", tbsanad.FirstOrDefault().service_value);
                textWritter.WriteEndElement();
            }
            // The credit row is always written and is the only row that carries the voucher's
            // tozihat text. bestankar.ToString() prints the double without separators, e.g. 3500.
            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", tafsili_bes.FirstOrDefault().tafsili_code);
            textWritter.WriteAttributeString("hesab", tafsili_bes.FirstOrDefault().tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
            textWritter.WriteAttributeString("tozihat", tbsanad.FirstOrDefault().tozihat);
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", bestankar.ToString());
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();
            Model_ReportAllSanad.makeARecord();
            // Closes root; the writer is then closed so the buffered output is flushed to disk
            // before the report is prepared from it.
            textWritter.WriteEndElement();

            textWritter.WriteEndDocument();
            textWritter.Close();


            // The template is rewritten to the user's Templates folder on every call, overwriting
            // any earlier copy, and is then loaded from that path.
            string FileName = System.Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";
            // Customer code 544 selects the Amoozegar_Sanad_Variz resource; every other code gets
            // Sanad_Variz. Both are written under the same file name.
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = quariVio.Properties.Resources.Amoozegar_Sanad_Variz;
            }
            else
            {
                Resurcefile = quariVio.Properties.Resources.Sanad_Variz;
            }

            try
            {
                // The write is inside the try, so a failure to write the file ends up in the error
                // message box below.
                System.IO.File.WriteAllBytes(FileName, Resurcefile);
                FastReport.Report Rreport = new FastReport.Report();
                // Exists is checked right after the write. If the file is missing, the not-found
                // message is shown and the method returns without preparing the report.
                if (System.IO.File.Exists(FileName))
                {
                    Rreport.Load(FileName);
                    // Looks up the voucher number by the type literal for this kind of voucher and
                    // resID equal to intSanadCode. If no row matches, FirstOrDefault() is null and
                    // the resulting NullReferenceException is reported by the catch block.
                    var Sanadcode = (from x in db_linq.Tb_SanadNumbers
                                     where x.sanadType == "تخفیف" && x.resID == intSanadCode
                                     select x);

                    Rreport.SetParameterValue("strSanadCode", Sanadcode.FirstOrDefault().sanadNum.ToString());
                    // Counts the id-filtered query, so this is the number of Tb_Extensions rows
                    // with this id.
                    Rreport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    Rreport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().sanad_date);
                    // Points the template's XML data source at tmp.xml in the application's
                    // startup folder.
                    Rreport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                    var curYear = (from x in db_linq.Tb_Years
                                   where x.year_id == PublicClass.CurYearID
                                   select x).FirstOrDefault();
                    // Swaps the two four-character halves of year_title: for "2020-2021",
                    // Substring(5,4) gives "2021" and Substring(0,4) gives "2020", producing
                    // "2021-2020". A title shorter than nine characters or a missing year row
                    // throws, and the catch below reports it.
                    Rreport.SetParameterValue("strYear", curYear.year_title.Substring(5, 4) + "-" + curYear.year_title.Substring(0, 4));

                    Rreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // The debit and credit totals show the same figure because the voucher
                    // balances: the debit rows add up to bestankar.
                    Rreport.SetParameterValue("sumBedStr", ne.SetMonyStyle(bestankar.ToString()));
                    Rreport.SetParameterValue("sumBesStr", ne.SetMonyStyle(bestankar.ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Prepare builds the pages from the parameters and the XML data. The preview
                // control is attached afterwards, so Show renders into previewControl1.
                Rreport.Prepare();
                Rreport.Preview = previewControl1;
                Rreport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                // Any failure from the template write through display is shown with its message
                // and is not rethrown.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Builds a two-row voucher for one Tb_Return_Payments record. The record's own tafsili_id
        /// is debited and a second account is credited, both for pay_value.
        /// </summary>
        private void Report_SanadReturnPayment(int intSanadCode, bool iItAllSanadReport = false)
        {
            // Single() throws when zero or several rows match. This runs before the try, so the
            // exception reaches the caller instead of the message box.
            var ReturnPayment = (from x in db_linq.Tb_Return_Payments where x.Return_Payment_ID == intSanadCode select x).Single();
            NumberEngine ne = new NumberEngine();
            System.Xml.XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");
            // The credit account defaults to the tafsili of the linked Tb_Hesab. When pay_type
            // contains the literal checked here, chek_tafsili_id is used instead. The exact
            // pay_type required by Report_SanadReturnPayment_Check contains that literal, so it
            // also takes this branch.
            int TafsiliID = ReturnPayment.Tb_Hesab.tafsili_id;
            if (ReturnPayment.pay_type.Contains("چک")) TafsiliID = ReturnPayment.chek_tafsili_id;

            // The debit account comes from ReturnPayment.tafsili_id, not from TafsiliID. A null
            // result makes the next line throw outside the try.
            var Taf = (from x in db_linq.Tb_Tafsilis where x.tafsili_id == ReturnPayment.tafsili_id select x).FirstOrDefault();

            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", Taf.tafsili_code);
            textWritter.WriteAttributeString("hesab", Taf.tafsili_title);
            textWritter.WriteAttributeString("date", ReturnPayment.pay_date);
            textWritter.WriteAttributeString("tozihat", ReturnPayment.tozihat);
            textWritter.WriteAttributeString("tarafHesab", ReturnPayment.Tb_Student.name + " " + ReturnPayment.Tb_Student.family);
            // Commas are removed, so "12,000" is written as "12000". The value is not parsed, so
            // any other characters pass through unchanged.
            textWritter.WriteAttributeString("bedekar", ReturnPayment.pay_value.Replace(",", ""));
            textWritter.WriteAttributeString("bestankar", "0");
            textWritter.WriteEndElement();

            // Credit row for the same amount against the account chosen above, which keeps the
            // voucher balanced.
            textWritter.WriteStartElement("record");
            var TafPar = (from x in db_linq.Tb_Tafsilis where x.tafsili_id == TafsiliID select x).FirstOrDefault();
            textWritter.WriteAttributeString("tafsili", TafPar.tafsili_code);
            textWritter.WriteAttributeString("hesab", TafPar.tafsili_title);
            textWritter.WriteAttributeString("date", ReturnPayment.pay_date);
            textWritter.WriteAttributeString("tozihat", ReturnPayment.tozihat);
            textWritter.WriteAttributeString("tarafHesab", ReturnPayment.Tb_Student.name + " " + ReturnPayment.Tb_Student.family);
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteAttributeString("bestankar", ReturnPayment.pay_value.Replace(",", ""));
            textWritter.WriteEndElement();

            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();

            // Follows the same template choice and write-then-load sequence as
            // Report_SanadTakhfif.
            string FileName = System.Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = quariVio.Properties.Resources.Amoozegar_Sanad_Variz;
            }
            else
            {
                Resurcefile = quariVio.Properties.Resources.Sanad_Variz;
            }

            try
            {
                System.IO.File.WriteAllBytes(FileName, Resurcefile);
                FastReport.Report Rreport = new FastReport.Report();
                if (System.IO.File.Exists(FileName))
                {
                    Rreport.Load(FileName);
                    // Looks up the voucher number under this method's type literal. strSanadCount
                    // is fixed at "1" because the voucher is built from a single record.
                    var Sanadcode = (from x in db_linq.Tb_SanadNumbers
                                     where x.sanadType == "بازگشت_وجه" && x.resID == intSanadCode
                                     select x);

                    Rreport.SetParameterValue("strSanadCode", Sanadcode.FirstOrDefault().sanadNum.ToString());
                    Rreport.SetParameterValue("strSanadCount", "1");
                    Rreport.SetParameterValue("strSanadDate", ReturnPayment.pay_date);
                    Rreport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                    var curYear = (from x in db_linq.Tb_Years
                                   where x.year_id == PublicClass.CurYearID
                                   select x).FirstOrDefault();
                    Rreport.SetParameterValue("strYear", curYear.year_title.Substring(5, 4) + "-" + curYear.year_title.Substring(0, 4));

                    Rreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // Both totals are the comma-stripped pay_value, formatted by
                    // NumberEngine.SetMonyStyle.
                    Rreport.SetParameterValue("sumBedStr", ne.SetMonyStyle(ReturnPayment.pay_value.Replace(",", "").ToString()));
                    Rreport.SetParameterValue("sumBesStr", ne.SetMonyStyle(ReturnPayment.pay_value.Replace(",", "").ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Rreport.Prepare();
                Rreport.Preview = previewControl1;
                Rreport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a two-row voucher for a return-payment record whose pay_type equals the literal
        /// in the query. The sides are reversed from Report_SanadReturnPayment: chek_tafsili_id is
        /// debited and the Tb_Hesab tafsili is credited.
        /// </summary>
        private void Report_SanadReturnPayment_Check(int intSanadCode, bool iItAllSanadReport = false)
        {
            // Because pay_type is part of the filter, a matching id with any other pay_type yields
            // no row, and Single() then throws before the try block.
            var ReturnPayment = (from x in db_linq.Tb_Return_Payments
                                 where x.Return_Payment_ID == intSanadCode && x.pay_type == "چک (وصول شده)"
                                 select x).Single();
            NumberEngine ne = new NumberEngine();
            System.Xml.XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");
            int TafsiliID = ReturnPayment.Tb_Hesab.tafsili_id;

            // The debit side here is the chek_tafsili_id account, whereas
            // Report_SanadReturnPayment debits tafsili_id.
            var Taf = (from x in db_linq.Tb_Tafsilis where x.tafsili_id == ReturnPayment.chek_tafsili_id select x).FirstOrDefault();

            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", Taf.tafsili_code);
            textWritter.WriteAttributeString("hesab", Taf.tafsili_title);
            textWritter.WriteAttributeString("date", ReturnPayment.pay_date);
            textWritter.WriteAttributeString("tozihat", ReturnPayment.tozihat);
            textWritter.WriteAttributeString("tarafHesab", ReturnPayment.Tb_Student.name + " " + ReturnPayment.Tb_Student.family);
            textWritter.WriteAttributeString("bedekar", ReturnPayment.pay_value.Replace(",", ""));
            textWritter.WriteAttributeString("bestankar", "0");
            textWritter.WriteEndElement();

            textWritter.WriteStartElement("record");
            // The credit side always uses the Tb_Hesab tafsili read above.
            var TafPar = (from x in db_linq.Tb_Tafsilis where x.tafsili_id == TafsiliID select x).FirstOrDefault();
            textWritter.WriteAttributeString("tafsili", TafPar.tafsili_code);
            textWritter.WriteAttributeString("hesab", TafPar.tafsili_title);
            textWritter.WriteAttributeString("date", ReturnPayment.pay_date);
            textWritter.WriteAttributeString("tozihat", ReturnPayment.tozihat);
            textWritter.WriteAttributeString("tarafHesab", ReturnPayment.Tb_Student.name + " " + ReturnPayment.Tb_Student.family);
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteAttributeString("bestankar", ReturnPayment.pay_value.Replace(",", ""));
            textWritter.WriteEndElement();

            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();

            string FileName = System.Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = quariVio.Properties.Resources.Amoozegar_Sanad_Variz;
            }
            else
            {
                Resurcefile = quariVio.Properties.Resources.Sanad_Variz;
            }

            try
            {
                System.IO.File.WriteAllBytes(FileName, Resurcefile);
                FastReport.Report Rreport = new FastReport.Report();
                if (System.IO.File.Exists(FileName))
                {
                    Rreport.Load(FileName);
                    // The voucher number is stored under a different type literal from
                    // Report_SanadReturnPayment, so each kind is looked up separately for the same
                    // resID.
                    var Sanadcode = (from x in db_linq.Tb_SanadNumbers
                                     where x.sanadType == "بازگشت_چک" && x.resID == intSanadCode
                                     select x);

                    Rreport.SetParameterValue("strSanadCode", Sanadcode.FirstOrDefault().sanadNum.ToString());
                    Rreport.SetParameterValue("strSanadCount", "1");
                    Rreport.SetParameterValue("strSanadDate", ReturnPayment.pay_date);
                    Rreport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                    var curYear = (from x in db_linq.Tb_Years
                                   where x.year_id == PublicClass.CurYearID
                                   select x).FirstOrDefault();
                    Rreport.SetParameterValue("strYear", curYear.year_title.Substring(5, 4) + "-" + curYear.year_title.Substring(0, 4));

                    Rreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    Rreport.SetParameterValue("sumBedStr", ne.SetMonyStyle(ReturnPayment.pay_value.Replace(",", "").ToString()));
                    Rreport.SetParameterValue("sumBesStr", ne.SetMonyStyle(ReturnPayment.pay_value.Replace(",", "").ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Rreport.Prepare();
                Rreport.Preview = previewControl1;
                Rreport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds a voucher from the first Tb_RegSanads row. It debits bedehkar_id and credits
        /// bestankar_id by the amount Shahrieh returns for that row's student and year.
        /// </summary>
        private void Report_RegSanadAll()
        {
            // This query is unfiltered, so FirstOrDefault() takes whichever row the database
            // returns first, while Count() later counts every row in the table.
            var tbsanad = (from x in db_linq.Tb_RegSanads
                           select x);

            var tafsili_bed = (from x in db_linq.Tb_Tafsilis
                               where x.tafsili_id == tbsanad.FirstOrDefault().bedehkar_id
                               select x);

            var tafsili_bes = (from x in db_linq.Tb_Tafsilis
                               where x.tafsili_id == tbsanad.FirstOrDefault().bestankar_id
                               select x);

            var shahriehEngine = new Shahrieh();
            // The amount comes from GetStudent_Shahrieh_Value with the first row's student_code
            // and year_id and the argument 3. Its string form is used as-is in both rows and both
            // totals.
            string Shahriehy = shahriehEngine.GetStudent_Shahrieh_Value(tbsanad.FirstOrDefault().student_code, 3, tbsanad.FirstOrDefault().year_id).ToString();
            NumberEngine ne = new NumberEngine();

            System.Xml.XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            // Only two rows are written, debit then credit, each with an empty tozihat.
            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", tafsili_bed.FirstOrDefault().tafsili_code);
            textWritter.WriteAttributeString("hesab", tafsili_bed.FirstOrDefault().tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
            textWritter.WriteAttributeString("tozihat", "");
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", "0");
            textWritter.WriteAttributeString("bedekar", Shahriehy);
            textWritter.WriteEndElement();
            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", tafsili_bes.FirstOrDefault().tafsili_code);
            textWritter.WriteAttributeString("hesab", tafsili_bes.FirstOrDefault().tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
            textWritter.WriteAttributeString("tozihat", "");
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", Shahriehy);
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();
            textWritter.WriteEndElement();

            textWritter.WriteEndDocument();
            textWritter.Close();


            string FileName = System.Environment.GetFolderPath(Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";
            // There is no customer-specific branch here; Sanad_Variz is always used.
            Resurcefile = quariVio.Properties.Resources.Sanad_Variz;
            try
            {
                System.IO.File.WriteAllBytes(FileName, Resurcefile);
                FastReport.Report Rreport = new FastReport.Report();
                if (System.IO.File.Exists(FileName))
                {
                    Rreport.Load(FileName);
                    // This query is also unfiltered, so strSanadCode shows the sanadNum of the
                    // first Tb_SanadNumbers row, whatever its type or resID.
                    var Sanadcode = (from x in db_linq.Tb_SanadNumbers
                                     select x);

                    Rreport.SetParameterValue("strSanadCode", Sanadcode.FirstOrDefault().sanadNum.ToString());
                    // This is the count of all Tb_RegSanads rows, although only the first row's
                    // data is printed.
                    Rreport.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    Rreport.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().sanad_date);
                    Rreport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");

                    var curYear = (from x in db_linq.Tb_Years
                                   where x.year_id == PublicClass.CurYearID
                                   select x).FirstOrDefault();
                    // Applies the same half-swap of year_title as the other methods; a title
                    // shorter than nine characters is reported by the catch block.
                    Rreport.SetParameterValue("strYear", curYear.year_title.Substring(5, 4) + "-" + curYear.year_title.Substring(0, 4));

                    Rreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // Both totals print Shahriehy, which is already a string, so ToString()
                    // returns the same text.
                    Rreport.SetParameterValue("sumBedStr", ne.SetMonyStyle(Shahriehy.ToString()));
                    Rreport.SetParameterValue("sumBesStr", ne.SetMonyStyle(Shahriehy.ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                Rreport.Prepare();
                Rreport.Preview = previewControl1;
                Rreport.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
