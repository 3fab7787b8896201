/*
 * Prints accounting vouchers from the database through FastReport. Each method writes debit and
 * credit rows as attribute-only record elements under a root element into the XML file at
 * XMLFilePath. It then copies an embedded template into the Templates folder, loads it, sets its
 * parameters and shows it in previewControl1. The shared Resurcefile field holds the template
 * bytes between those steps. Both the XML file and the template file are overwritten on every
 * call.
 */
namespace quariVio
{
    using FastReport;
    using System;
    using System.Data;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Frm_Report : Form
    {
        #region XML_Report

        #region Sanad_SanadDaramad

        /// <summary>
        /// Builds the printout for one income voucher: one debit row per student link, then one
        /// credit row that balances them. For example, a value of "1,500" with 3 links gives three
        /// debit rows of 1500 and a credit of 4500. With no links, only the credit row of 1500 is
        /// written.
        /// </summary>
        private void Report_SanadDaramad(int intSanadCode, bool iItAllSanadReport = false)
        {

            // These are deferred queries. They are only read when FirstOrDefault, Count or foreach
            // runs them. The voucher's bedehkar_id and bestankar_id pick the two Tb_Tafsilis
            // account rows used for the debit and credit sides.
            var tbsanad =
                db_linq.Tb_daramads
                .Where(x => x.daramad_id == intSanadCode);
            var bedekar =
                db_linq.Tb_Tafsilis
                .Where(x => x.tafsili_id == tbsanad.FirstOrDefault().bedehkar_id);
            var bestankar =
                db_linq.Tb_Tafsilis
                .Where(x => x.tafsili_id == tbsanad.FirstOrDefault().bestankar_id);

            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            // Each link row ties one student to this voucher, and each one becomes a debit row.
            var tbStudent = db_linq.Tb_daramadStudent_interfaces
                .Where(x => x.daramad_id == intSanadCode);
            foreach (var item in tbStudent)
            {
                textWritter.WriteStartElement("record");
                // Every debit row carries the same debit account code and title; only tarafHesab
                // changes from student to student.
                textWritter.WriteAttributeString("tafsili", bedekar.FirstOrDefault().tafsili_code);
                textWritter.WriteAttributeString("hesab", bedekar.FirstOrDefault().tafsili_title);
                textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().daramad_date);
                textWritter.WriteAttributeString("tozihat",
                    tbsanad.FirstOrDefault().daramad_desc);
                textWritter.WriteAttributeString("tarafHesab", item.Tb_Student.name + " " + item.Tb_Student.family);
                textWritter.WriteAttributeString("bestankar", "0");
                // Commas are stripped so the report gets a plain number, for example "1,500"
                // becomes "1500". Each student is charged the voucher's full value.
                textWritter.WriteAttributeString("bedekar",
                    tbsanad.FirstOrDefault().daramad_value.Replace(",", ""));
                textWritter.WriteEndElement();
            }
            // The single credit row is written after the loop. Its tarafHesab is empty because it
            // stands for the whole voucher rather than one student.
            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", bestankar.FirstOrDefault().tafsili_code);
            textWritter.WriteAttributeString("hesab", bestankar.FirstOrDefault().tafsili_title);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().daramad_date);
            textWritter.WriteAttributeString("tozihat",
                 tbsanad.FirstOrDefault().daramad_desc);
            textWritter.WriteAttributeString("tarafHesab", "");


            double stStrSHprice = 0;
            // With no links, the credit is the value once. Otherwise it is the value times the
            // link count, so it equals the sum of the debit rows written above.
            if (tbStudent.Count() == 0)
                stStrSHprice = Convert.ToDouble((tbsanad.FirstOrDefault().daramad_value.Replace(",", "")));
            else
                stStrSHprice = Convert.ToDouble((tbsanad.FirstOrDefault().daramad_value.Replace(",", ""))) * tbStudent.Count();

            // ToString uses the current culture and adds no grouping separators. For example, 4500
            // gives "4500".
            var stStrSHpriceStr = stStrSHprice.ToString();
            textWritter.WriteAttributeString("bestankar", stStrSHpriceStr);
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();
            Model_ReportAllSanad.makeARecord();
            // This closes root. Close then flushes the file, so the XML is complete before the
            // report reads it.
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();

            // The template is rewritten from the embedded resource on every call, replacing any
            // file already at this path.
            string pathRepFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + "\\Sanad_Variz_Bank.frx";
            // Customer code 544 gets the alternate template resource; every other code gets the
            // default one.
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = Properties.Resources.Amoozegar_Sanad_Variz_Bank;
            }
            else
            {
                Resurcefile = Properties.Resources.Sanad_Variz_Bank;
            }


            // Only template extraction and the report steps are inside the try. Any exception
            // there is shown to the user with its message, and the method returns.
            try
            {
                File.WriteAllBytes(pathRepFile, Resurcefile);

                FastReport.Report report1 = new FastReport.Report();
                // Checked right after the write; if the file is missing, an error box is shown and
                // nothing is previewed.
                if (File.Exists(pathRepFile))
                {
                    report1.Load(pathRepFile);

                    // Takes the first voucher-number row whose type matches and whose resID equals
                    // this voucher's id.
                    var tbSnadNumber = db_linq.Tb_SanadNumbers
                        .Where(x => x.sanadType == "درآمد" && x.resID == intSanadCode);

                    report1.SetParameterValue("strSanadCode", (tbSnadNumber.FirstOrDefault().sanadNum).ToString());
                    // With the id filter, this count is 1 for an existing voucher.
                    report1.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    // The report reads its rows from the file named here, tmp.xml under the
                    // startup folder. The rows written above only appear when XMLFilePath names
                    // that same file.
                    report1.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    var year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // The two halves of the year title are swapped around a dash. For example,
                    // "1402-1403" gives "1403-1402". The title needs at least 9 characters for
                    // Substring(5, 4) to succeed.
                    report1.SetParameterValue("strYear", (year.year_title.Substring(5, 4) + "-" + year.year_title.Substring(0, 4)));
                    report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Prepare builds the pages, and Preview is set before Show so the pages render
                // inside previewControl1 rather than in a separate window.
                report1.Prepare();
                report1.Preview = previewControl1;
                report1.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ex.Message,
                    "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Report for all income vouchers. Every student link in the table becomes a debit row, and
        /// every voucher a credit row; each row takes the account ids, date, description and value
        /// of its own voucher.
        /// </summary>
        private void Report_SanadDaramadAll()
        {
            // Every voucher in the table is included, with no filter.
            var tbsanad = db_linq.Tb_daramads
                .Select(x => x);

            XmlTextWriter textWritter =
                new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            // Each link row is read through its navigation properties to reach its own voucher's
            // account id, date, description and value.
            var tbStudent = db_linq.Tb_daramadStudent_interfaces;
            foreach (var item in tbStudent)
            {
                // The debit account is looked up per link, so links on different vouchers can show
                // different accounts.
                var bedekar = db_linq.Tb_Tafsilis
                    .Where(x => x.tafsili_id == item.Tb_daramad.bedehkar_id);
                textWritter.WriteStartElement("record");
                textWritter.WriteAttributeString("tafsili", bedekar.FirstOrDefault().tafsili_code);
                textWritter.WriteAttributeString("hesab", bedekar.FirstOrDefault().tafsili_title);
                textWritter.WriteAttributeString("date", item.Tb_daramad.daramad_date);
                textWritter.WriteAttributeString("tozihat",
                    item.Tb_daramad.daramad_desc);
                textWritter.WriteAttributeString("tarafHesab", item.Tb_Student.name + " " + item.Tb_Student.family);
                textWritter.WriteAttributeString("bestankar", "0");
                textWritter.WriteAttributeString("bedekar",
                    item.Tb_daramad.daramad_value.Replace(",", ""));
                textWritter.WriteEndElement();
            }
            // ToList reads every voucher first, so the per-voucher account lookups in the loop run
            // after that read has finished.
            foreach (var sanad in tbsanad.ToList())
            {
                var bestankar = db_linq.Tb_Tafsilis
                    .Where(x => x.tafsili_id == sanad.bestankar_id);
                textWritter.WriteStartElement("record");
                textWritter.WriteAttributeString("tafsili", bestankar.FirstOrDefault().tafsili_code);
                textWritter.WriteAttributeString("hesab", bestankar.FirstOrDefault().tafsili_title);
                textWritter.WriteAttributeString("date", sanad.daramad_date);
                textWritter.WriteAttributeString("tozihat",
                     sanad.daramad_desc);
                textWritter.WriteAttributeString("tarafHesab", "");


                double stStrSHprice = 0;
                // Each credit is its voucher's value times the number of its links, or the value
                // once with no links. For example, a value of 200 with 10 links gives 2000.
                if (sanad.Tb_daramadStudent_interfaces.Count == 0)
                    stStrSHprice = Convert.ToDouble((sanad.daramad_value.Replace(",", "")));
                else
                    stStrSHprice = Convert.ToDouble((sanad.daramad_value.Replace(",", ""))) * sanad.Tb_daramadStudent_interfaces.Count;

                var stStrSHpriceStr = stStrSHprice.ToString();
                textWritter.WriteAttributeString("bestankar", stStrSHpriceStr);
                textWritter.WriteAttributeString("bedekar", "0");
                textWritter.WriteEndElement();
            }
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            // Closing here flushes the XML before the template is loaded below.
            textWritter.Close();
            string pathRepFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + "\\Sanad_Variz_Bank.frx";
            // This method always uses the default template, with no check on the customer code.
            Resurcefile = Properties.Resources.Sanad_Variz_Bank;


            try
            {
                File.WriteAllBytes(pathRepFile, Resurcefile);

                FastReport.Report report1 = new FastReport.Report();
                if (File.Exists(pathRepFile))
                {
                    report1.Load(pathRepFile);
                    // No single voucher is selected here, so the first number row of this type
                    // fills strSanadCode.
                    var tbSnadNumber = db_linq.Tb_SanadNumbers
                        .Where(x => x.sanadType == "درآمد");

                    report1.SetParameterValue("strSanadCode", (tbSnadNumber.FirstOrDefault().sanadNum).ToString());
                    // Here the count is the number of vouchers in the table.
                    report1.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    report1.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    var year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // Same year swap as the single-voucher report, for example "1402-1403" gives
                    // "1403-1402".
                    report1.SetParameterValue("strYear", (year.year_title.Substring(5, 4) + "-" + year.year_title.Substring(0, 4)));
                    report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                report1.Prepare();
                report1.Preview = previewControl1;
                report1.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ex.Message,
                    "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Sanad Zemanat

        /// <summary>
        /// Builds the two-row printout for one guarantee voucher. The debit row uses the
        /// bedehkar_id account and the credit row uses the bestankar_id account. Both rows use the
        /// same cheque value and the same student name, so the two sides always balance.
        /// </summary>
        private void Report_SanadZemanat(int intSanadCode, bool iItAllSanadReport = false)
        {
            var tbsanad = db_linq.Tb_Zemanats
                .Where(x => x.zemanat_id == intSanadCode);


            // Formats the cheque value for the sumBedStr and sumBesStr parameters.
            NumberEngine numberEngine = new NumberEngine();

            XmlTextWriter textWritter = new XmlTextWriter(XMLFilePath, System.Text.Encoding.UTF8);
            textWritter.WriteStartDocument();
            textWritter.WriteStartElement("root");

            // An account id with no matching row leaves its code and title as empty strings rather
            // than stopping the report. The Count check guards that case.
            var tbTafsilholder =
                db_linq.Tb_Tafsilis
                .Where(x => x.tafsili_id == tbsanad.FirstOrDefault().bedehkar_id);
            string holderTafsiliCode = "";
            string holderTafsiliTitle = "";
            if (tbTafsilholder.Count() > 0)
            {
                holderTafsiliCode = tbTafsilholder.FirstOrDefault().tafsili_code;
                holderTafsiliTitle = tbTafsilholder.FirstOrDefault().tafsili_title;
            }
            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", holderTafsiliCode);
            textWritter.WriteAttributeString("hesab", holderTafsiliTitle);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
            textWritter.WriteAttributeString("tozihat",
                tbsanad.FirstOrDefault().tozihat);
            // The student's name and family are joined with a space. The credit row below repeats
            // the same text.
            textWritter.WriteAttributeString("tarafHesab", tbsanad.FirstOrDefault().Tb_Student.name +
            " " + tbsanad.FirstOrDefault().Tb_Student.family);
            textWritter.WriteAttributeString("bestankar", "0");
            // Commas are stripped as in the income report, so "2,000" is written as "2000".
            textWritter.WriteAttributeString("bedekar",
                tbsanad.FirstOrDefault().chek_value.Replace(",", ""));
            textWritter.WriteEndElement();


            // The credit-side account lookup follows the same empty-string fallback as the debit
            // side.
            var tbTafsilBank = db_linq.Tb_Tafsilis
                .Where(x => x.tafsili_id == tbsanad.FirstOrDefault().bestankar_id);
            string bankTafsiliCode = "";
            string bankTafsiliTitle = "";
            if (tbTafsilBank.Count() > 0)
            {
                bankTafsiliCode = tbTafsilBank.FirstOrDefault().tafsili_code;
                bankTafsiliTitle = tbTafsilBank.FirstOrDefault().tafsili_title;
            }
            textWritter.WriteStartElement("record");
            textWritter.WriteAttributeString("tafsili", bankTafsiliCode);
            textWritter.WriteAttributeString("hesab", bankTafsiliTitle);
            textWritter.WriteAttributeString("date", tbsanad.FirstOrDefault().sanad_date);
            textWritter.WriteAttributeString("tozihat",
                tbsanad.FirstOrDefault().tozihat);
            textWritter.WriteAttributeString("tarafHesab",
                tbsanad.FirstOrDefault().Tb_Student.name + " " + tbsanad.FirstOrDefault().Tb_Student.family);
            // The credit amount equals the debit amount written above, so the voucher balances.
            textWritter.WriteAttributeString("bestankar",
                tbsanad.FirstOrDefault().chek_value.Replace(",", ""));
            textWritter.WriteAttributeString("bedekar", "0");
            textWritter.WriteEndElement();


            Model_ReportAllSanad.makeARecord();
            textWritter.WriteEndElement();
            textWritter.WriteEndDocument();
            textWritter.Close();

            // This uses a different template file name from the income reports, and it is
            // overwritten on each call.
            string pathRepFile = 
                Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + "\\Sanad_Variz.frx";
            // Customer code 544 gets the alternate guarantee template; every other code gets the
            // default one.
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
                File.WriteAllBytes(pathRepFile, Resurcefile);

                FastReport.Report report1 = new FastReport.Report();
                if (File.Exists(pathRepFile))
                {
                    report1.Load(pathRepFile);
                    // The voucher number is matched on the guarantee type and this voucher's id.
                    var tbSnadNumber = db_linq.Tb_SanadNumbers
                        .Where(x => x.sanadType == "ضمانت" && x.resID == intSanadCode);

                    report1.SetParameterValue("strSanadCode", (tbSnadNumber.FirstOrDefault().sanadNum).ToString());
                    report1.SetParameterValue("strSanadCount", tbsanad.Count().ToString());
                    // Unlike the income reports, this template also receives the voucher date.
                    report1.SetParameterValue("strSanadDate", tbsanad.FirstOrDefault().sanad_date);
                    // Both totals get the same formatted value because the debit and credit rows
                    // carry the same amount.
                    report1.SetParameterValue("sumBedStr",
                        numberEngine.SetMonyStyle(tbsanad.FirstOrDefault().chek_value.Replace(",", "").ToString()));
                    report1.SetParameterValue("sumBesStr",
                        numberEngine.SetMonyStyle(tbsanad.FirstOrDefault().chek_value.Replace(",", "").ToString()));
                    // As in the income reports, the template reads its rows from tmp.xml under the
                    // startup folder.
                    report1.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    var year = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    report1.SetParameterValue("strYear", (year.year_title.Substring(5, 4) + "-" + year.year_title.Substring(0, 4)));
                    report1.SetParameterValue("strName", CustomerInfo.SchoolName);
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // This follows the same Prepare, Preview, Show order as the income reports, so the
                // result appears in previewControl1.
                report1.Prepare();
                report1.Preview = previewControl1;
                report1.Show();
                previewControl1.ToolbarVisible = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ex.Message,
                    "خطا",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        #endregion

        #endregion
    }
}
