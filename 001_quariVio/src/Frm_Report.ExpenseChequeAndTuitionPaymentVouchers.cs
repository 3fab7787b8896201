/*
 * Builds and previews accounting vouchers for a passed expense cheque, a tuition payment and a
 * received tuition cheque. Each method first writes an XML file at XMLFilePath holding two record
 * rows for the same amount, a debit row and a credit row, and closes it. It then writes an
 * embedded FastReport template into the user's Templates folder, loads it, fills header parameters
 * from db_linq and shows the prepared report in previewControl1. The template finds its rows
 * through the strCon parameter, which names tmp.xml in the startup folder, so the XML must be
 * complete and closed before Prepare runs. Customer codes 544 and 642 select different template
 * resources, passed through the shared Resurcefile field.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml;
using System.Data;
using System.Text;
using System.Windows.Forms;
using quariVio.Models;
using FastReport.Preview;


namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Shows the voucher for one expense payment whose type equals the fixed passed-cheque
        /// string. The debit row is the payment's own account and the credit row is the bank
        /// account behind its hesab, both for the full payment value.
        /// </summary>
        private void Report_HazinehPayment_Check(int HazinePaymentID, bool iItAllSanadReport = false)
        {
            // The query is deferred, so every FirstOrDefault() below runs it again. A count of
            // zero means no payment with this id has that exact type, and the method returns
            // before any file is opened.
            var tbhazinepayment = db_linq.Tb_Hazine_Payments.Where(x => x.hazine_payment_id == HazinePaymentID && x.hazine_payment_type == "چک (پاس شده)");
            if (tbhazinepayment.Count() == 0) { System.Windows.Forms.MessageBox.Show("Hazine_Payment's ID not found!"); return; }
            // Creating the writer creates or truncates the file at XMLFilePath, so each early
            // return below closes it before showing its message.
            XmlTextWriter textWritingAccessor = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            textWritingAccessor.WriteStartDocument();
            textWritingAccessor.WriteStartElement("root");
            // The payment's hazine_id is matched against the expense header's sanad_code. That
            // header later supplies the voucher date.
            var tbhazine = db_linq.Tb_Hazines.Where(x => x.sanad_code == tbhazinepayment.FirstOrDefault().hazine_id);
            if (tbhazine.Count() == 0) { textWritingAccessor.Close(); System.Windows.Forms.MessageBox.Show("Hazine's ID not found!"); return; }
            // The counterparty name comes from the contact on the first item of the expense.
            var tbhazineItem = db_linq.Tb_Hazine_Items.Where(x => x.hazine_id == tbhazinepayment.FirstOrDefault().hazine_id);
            var tbcontact = db_linq.Tb_Contacts.Where(x => x.contact_id == tbhazineItem.FirstOrDefault().contact_id);
            if (tbcontact.Count() == 0) { textWritingAccessor.Close(); System.Windows.Forms.MessageBox.Show("contact's ID not found!"); return; }

            // Debit row: the payment's own account, with its value in bedekar and bestankar fixed
            // at "0".
            textWritingAccessor.WriteStartElement("record");
            textWritingAccessor.WriteAttributeString("tafsili", tbhazinepayment.FirstOrDefault().Tb_Tafsili.tafsili_code); //کد حساب
            textWritingAccessor.WriteAttributeString("hesab", tbhazinepayment.FirstOrDefault().Tb_Tafsili.tafsili_title); //عنوان حساب
            textWritingAccessor.WriteAttributeString("date", tbhazinepayment.FirstOrDefault().hazine_payment_date); //تاریخ 
            textWritingAccessor.WriteAttributeString("tozihat", tbhazinepayment.FirstOrDefault().hazine_payment_desc); //شرح
            textWritingAccessor.WriteAttributeString("tarafHesab", tbcontact.FirstOrDefault().contact_name); //طرف حساب
            textWritingAccessor.WriteAttributeString("vahed", "");
            // Thousands separators are stripped, so "2,500,000" is written as "2500000".
            textWritingAccessor.WriteAttributeString("bedekar", tbhazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", "")); //بدهکار
            textWritingAccessor.WriteAttributeString("bestankar", "0"); //بستانکار
            textWritingAccessor.WriteEndElement();

            // rowReport receives the same values as the credit row written below.
            Model_ReportAllSanad rowReport = new Model_ReportAllSanad();
            textWritingAccessor.WriteStartElement("record");
            rowReport.tafsili = tbhazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code;
            rowReport.hesab = tbhazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title;
            // The credit row is the bank account the cheque was drawn on: code and title both
            // come from the payment's hesab.
            textWritingAccessor.WriteAttributeString("tafsili", tbhazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_code); //کد حساب
            textWritingAccessor.WriteAttributeString("hesab", tbhazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title); //عنوان حساب
            textWritingAccessor.WriteAttributeString("date", tbhazinepayment.FirstOrDefault().hazine_payment_date); //تاریخ 
            textWritingAccessor.WriteAttributeString("tozihat", tbhazinepayment.FirstOrDefault().hazine_payment_desc); //شرح
            textWritingAccessor.WriteAttributeString("tarafHesab", tbcontact.FirstOrDefault().contact_name); //طرف حساب
            textWritingAccessor.WriteAttributeString("vahed", "");
            textWritingAccessor.WriteAttributeString("bedekar", "0"); //بدهکار
            // The credit amount equals the debit amount above, so the two rows balance.
            textWritingAccessor.WriteAttributeString("bestankar", tbhazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", "")); //بستانکار
            textWritingAccessor.WriteEndElement();

            rowReport.date = tbhazinepayment.FirstOrDefault().hazine_payment_date; //تاریخ 
            rowReport.tozihat = tbhazinepayment.FirstOrDefault().hazine_payment_desc; //شرح
            rowReport.tarafHesab = tbcontact.FirstOrDefault().contact_name; //طرف حساب
            rowReport.vahed = "";
            rowReport.bedekar = "0"; //بدهکار
            rowReport.bestankar = tbhazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", ""); //بستانکار


            Model_ReportAllSanad.makeARecord();
            // Closes root. The file must be closed before FastReport reads it during Prepare.
            textWritingAccessor.WriteEndElement();
            textWritingAccessor.WriteEndDocument();
            textWritingAccessor.Close();

            // The template is written to this path on every call, overwriting any earlier copy.
            // Both template resources use this same file name.
            string tmpAddres = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\Hazine_Sanad.frx";
            //--------install arfile
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = quariVio.Properties.Resources.Amoozegar_Hazine_Sanad;
            }
            else
            {
                Resurcefile = quariVio.Properties.Resources.Hazine_Sanad;
            }
            //--------install arfile
            try
            {
                // A write failure here, such as a locked file, is caught below and shown as an
                // error message.
                File.WriteAllBytes(tmpAddres, Resurcefile);
                var arreport = new FastReport.Report();
                if (System.IO.File.Exists(tmpAddres))
                {
                    arreport.Load(tmpAddres);
                    // The voucher number is looked up by the expense-cheque type string and this
                    // payment id. With no matching row, FirstOrDefault() returns null, the next
                    // line throws, and the catch reports it.
                    var sanadNumber = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "هزینه_چک" && x.resID == HazinePaymentID);

                    arreport.SetParameterValue("strSanadCode", sanadNumber.FirstOrDefault().sanadNum.ToString());
                    // The template loads its rows through this connection string. It points at
                    // tmp.xml in the startup folder, not at XMLFilePath.
                    arreport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    arreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // The header date is the expense header's sanad_date, not the payment date
                    // written into the rows.
                    arreport.SetParameterValue("strSanadDate", tbhazine.FirstOrDefault().sanad_date);
                    // Expense vouchers pass "0" here, while both tuition vouchers pass "1".
                    arreport.SetParameterValue("strSanadCount", "0");

                    // YY is null when the current year id has no row, and the next line then
                    // throws inside the try.
                    var YY = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    // Swaps the two four-character halves of the year title, so "AAAA-BBBB"
                    // becomes "BBBB-AAAA". Titles shorter than nine characters throw
                    // ArgumentOutOfRangeException, which the catch reports.
                    arreport.SetParameterValue("strYear", YY.year_title.Substring(5, 4) + "-" + YY.year_title.Substring(0, 4));

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Prepare reads the XML and parameters into pages. Preview must be assigned before
                // Show so the pages render in the form's control instead of a separate window.
                arreport.Prepare();
                arreport.Preview = this.previewControl1;
                arreport.Show();
                this.previewControl1.ToolbarVisible = true;
            }

            catch (Exception ex)
            {
                // Only the template stage is guarded. Database or XML failures above this try
                // propagate to the caller.
                System.Windows.Forms.MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Shows the voucher for one tuition payment identified by shahrieh_code. The debit account
        /// depends on whether the payment is by cheque, and the credit account is the payment's own
        /// tafsili.
        /// </summary>
        private void Report_SanadPayment(int intSanadCode, bool iItAllSanadReport = false)
        {
            // Single() throws when no payment, or more than one, has this code. The call sits
            // outside the try, so that exception reaches the caller.
            var Payment = db_linq.Tb_Payments.Where(x => x.shahrieh_code == intSanadCode).Single();
            // jntNumText formats the totals and, for customer 642, writes the amount out in words.
            NumberEngine jntNumText = new NumberEngine();

            XmlTextWriter textWritingAccessor = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            textWritingAccessor.WriteStartDocument();
            textWritingAccessor.WriteStartElement("root");
            // The debit account defaults to the tafsili behind the payment's hesab. A pay_type
            // containing the cheque marker string switches it to chek_tafsili_id.
            var TafsiliID = Payment.Tb_Hesab.tafsili_id;
            if (Payment.pay_type.Contains("چک"))
                TafsiliID = Payment.chek_tafsili_id;
            //record بدهکار
            var tafsilis = db_linq.Tb_Tafsilis.FirstOrDefault(x => x.tafsili_id == TafsiliID);
            // Unlike the expense voucher, these rows carry no vahed attribute.
            textWritingAccessor.WriteStartElement("record");
            textWritingAccessor.WriteAttributeString("tafsili", tafsilis.tafsili_code); //کد حساب
            textWritingAccessor.WriteAttributeString("hesab", tafsilis.tafsili_title); //عنوان حساب
            textWritingAccessor.WriteAttributeString("date", Payment.pay_date); //تاریخ 
            textWritingAccessor.WriteAttributeString("tozihat", Payment.tozihat); //شرح
            textWritingAccessor.WriteAttributeString("tarafHesab", Payment.Tb_Student.name + " " + Payment.Tb_Student.family); //طرف حساب
            textWritingAccessor.WriteAttributeString("bedekar", Payment.pay_value.Replace(",", "")); //بدهکار
            textWritingAccessor.WriteAttributeString("bestankar", "0"); //بستانکار
            textWritingAccessor.WriteEndElement();

            //record بستانکار
            textWritingAccessor.WriteStartElement("record");
            // Credit row: the tafsili linked directly to the payment. If that id has no match,
            // tafsilis2 is null and the next line throws outside the try.
            var tafsilis2 = db_linq.Tb_Tafsilis.FirstOrDefault(x => x.tafsili_id == Payment.tafsili_id);
            textWritingAccessor.WriteAttributeString("tafsili", tafsilis2.tafsili_code); //کد حساب
            textWritingAccessor.WriteAttributeString("hesab", tafsilis2.tafsili_title); //عنوان حساب
            textWritingAccessor.WriteAttributeString("date", Payment.pay_date); //تاریخ 
            textWritingAccessor.WriteAttributeString("tozihat", Payment.tozihat); //شرح
            textWritingAccessor.WriteAttributeString("tarafHesab", Payment.Tb_Student.name + " " + Payment.Tb_Student.family); //طرف حساب
            textWritingAccessor.WriteAttributeString("bedekar", "0"); //بدهکار
            textWritingAccessor.WriteAttributeString("bestankar", Payment.pay_value.Replace(",", "")); //بستانکار
            textWritingAccessor.WriteEndElement();
            // Closes root. The writer is closed before the template stage begins.
            textWritingAccessor.WriteEndElement();
            textWritingAccessor.WriteEndDocument();
            textWritingAccessor.Close();
            // Customer 642 uses a different template file name. Every other customer writes to
            // Sanad_Variz.frx.
            string tmpAddres = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\Sanad_Variz.frx";
            if (CustomerInfo.dralelio_CustomerCode == 642)
            {
                tmpAddres = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\JalreRa_Shahrieh_Std.frx";
            }

            //--------install arfile
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                // Customer 544 has its own template content but keeps the default Sanad_Variz.frx
                // path.
                Resurcefile = quariVio.Properties.Resources.Amoozegar_Sanad_Variz;
            }
            else if (CustomerInfo.dralelio_CustomerCode == 642)
            {
                Resurcefile = quariVio.Properties.Resources.JalreRa_Shahrieh_Std;
            }
            else
            {
                Resurcefile = quariVio.Properties.Resources.Sanad_Variz;
            }
            //--------install arfile
            try
            {
                File.WriteAllBytes(tmpAddres, Resurcefile);
                var arreport = new FastReport.Report();
                if (System.IO.File.Exists(tmpAddres))
                {
                    arreport.Load(tmpAddres);
                    // Tuition vouchers are numbered under their own sanadType, keyed by the
                    // tuition code.
                    var sanadNumber = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "شهریه" && x.resID == intSanadCode);
                    arreport.SetParameterValue("strSanadCode", sanadNumber.FirstOrDefault().sanadNum.ToString());
                    arreport.SetParameterValue("strSanadCount", "1");
                    // The voucher is dated by the payment date.
                    arreport.SetParameterValue("strSanadDate", Payment.pay_date);
                    arreport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    var YY = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    arreport.SetParameterValue("strYear", YY.year_title.Substring(5, 4) + "-" + YY.year_title.Substring(0, 4));
                    arreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // Both totals come from the same comma-free value, so the voucher's debit and
                    // credit sums print identically.
                    arreport.SetParameterValue("sumBedStr", jntNumText.SetMonyStyle(Payment.pay_value.Replace(",", "").ToString()));
                    arreport.SetParameterValue("sumBesStr", jntNumText.SetMonyStyle(Payment.pay_value.Replace(",", "").ToString()));
                    // Customer 642's template needs extra fields: print date, amount in words,
                    // class and payment number.
                    if (CustomerInfo.dralelio_CustomerCode == 642)
                    {
                        var date = new DateTimeEngine();

                        // This is today's Shamsi date from DateTimeEngine, while strSanadDate
                        // above holds the payment date.
                        arreport.SetParameterValue("strDate", date.ShamsiDate_Short());
                        // Parsing to double and back gives plain digits, so "1,200,000" becomes
                        // "1200000". That string is passed by ref to JntNumberToText, and double
                        // spaces in the resulting words are collapsed.
                        var textNum2 = Convert.ToDouble(Payment.pay_value.Replace(",", "")).ToString();
                        arreport.SetParameterValue("strPayment", jntNumText.JntNumberToText(ref textNum2).Replace("  ", " "));
                        // The class is taken from the student's enrollment row in the current
                        // year.
                        var yearStudent = db_linq.Tb_Year_Students
                           .Where(x => x.year_id == PublicClass.CurYearID && x.student_code == Payment.student_code);

                        // With no enrollment row for the current year, FirstOrDefault() returns
                        // null, this throws, and the catch reports it.
                        arreport.SetParameterValue("strClassName", yearStudent.FirstOrDefault().Tb_Class.class_name);
                        // Replaces the school name set earlier in strName with the student's full
                        // name, but only on this template.
                        arreport.SetParameterValue("strName", Payment.Tb_Student.name + " " + Payment.Tb_Student.family);
                        // Uses the same cheque test as the debit-account choice. Cheque payments
                        // show chek_number, and others show pay_number.
                        if (Payment.pay_type.Contains("چک"))
                            arreport.SetParameterValue("strPayNumber", Payment.chek_number);
                        else
                            arreport.SetParameterValue("strPayNumber", Payment.pay_number);




                    }


                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                arreport.Prepare();
                arreport.Preview = this.previewControl1;
                arreport.Show();
                this.previewControl1.ToolbarVisible = true;
            }

            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        /// <summary>
        /// Shows the voucher for a tuition payment whose pay_type equals the received-cheque string
        /// exactly. Here the payment's hesab is debited and the cheque account chek_tafsili_id is
        /// credited, the reverse placement of Report_SanadPayment's cheque case.
        /// </summary>
        private void Report_SanadPayment_Check(int intSanadCode, bool iItAllSanadReport = false)
        {
            // Both conditions must match. A payment with this code but another type makes Single()
            // throw outside the try.
            var Payment = db_linq.Tb_Payments.Where(x => x.shahrieh_code == intSanadCode && x.pay_type == "چک (وصول شده)").Single();
            NumberEngine jntNumText = new NumberEngine();

            XmlTextWriter textWritingAccessor = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            textWritingAccessor.WriteStartDocument();
            textWritingAccessor.WriteStartElement("root");
            // No cheque test is made here, because the filter above already fixes the type. The
            // debit side is always the hesab account.
            var TafsiliID = Payment.Tb_Hesab.tafsili_id;
            //record بدهکار
            var tafsilis = db_linq.Tb_Tafsilis.FirstOrDefault(x => x.tafsili_id == TafsiliID);
            textWritingAccessor.WriteStartElement("record");
            textWritingAccessor.WriteAttributeString("tafsili", tafsilis.tafsili_code); //کد حساب
            textWritingAccessor.WriteAttributeString("hesab", tafsilis.tafsili_title); //عنوان حساب
            textWritingAccessor.WriteAttributeString("date", Payment.pay_date); //تاریخ 
            textWritingAccessor.WriteAttributeString("tozihat", Payment.tozihat); //شرح
            textWritingAccessor.WriteAttributeString("tarafHesab", Payment.Tb_Student.name + " " + Payment.Tb_Student.family); //طرف حساب
            textWritingAccessor.WriteAttributeString("bedekar", Payment.pay_value.Replace(",", "")); //بدهکار
            textWritingAccessor.WriteAttributeString("bestankar", "0"); //بستانکار
            textWritingAccessor.WriteEndElement();

            //record بستانکار
            textWritingAccessor.WriteStartElement("record");
            // The credit side is the cheque account, so the rows move the amount out of it.
            var tafsilis2 = db_linq.Tb_Tafsilis.FirstOrDefault(x => x.tafsili_id == Payment.chek_tafsili_id);
            textWritingAccessor.WriteAttributeString("tafsili", tafsilis2.tafsili_code); //کد حساب
            textWritingAccessor.WriteAttributeString("hesab", tafsilis2.tafsili_title); //عنوان حساب
            textWritingAccessor.WriteAttributeString("date", Payment.pay_date); //تاریخ 
            textWritingAccessor.WriteAttributeString("tozihat", Payment.tozihat); //شرح
            textWritingAccessor.WriteAttributeString("tarafHesab", Payment.Tb_Student.name + " " + Payment.Tb_Student.family); //طرف حساب
            textWritingAccessor.WriteAttributeString("bedekar", "0"); //بدهکار
            textWritingAccessor.WriteAttributeString("bestankar", Payment.pay_value.Replace(",", "")); //بستانکار
            textWritingAccessor.WriteEndElement();
            textWritingAccessor.WriteEndElement();
            textWritingAccessor.WriteEndDocument();
            textWritingAccessor.Close();
            // Only customer 544 overrides the template here. Customer 642 gets the standard
            // Sanad_Variz template for this voucher.
            string tmpAddres = Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\Sanad_Variz.frx";
            //--------install arfile
            if (CustomerInfo.dralelio_CustomerCode == 544)
            {
                Resurcefile = quariVio.Properties.Resources.Amoozegar_Sanad_Variz;
            }
            else
            {
                Resurcefile = quariVio.Properties.Resources.Sanad_Variz;
            }
            //--------install arfile
            try
            {
                File.WriteAllBytes(tmpAddres, Resurcefile);
                var arreport = new FastReport.Report();
                if (System.IO.File.Exists(tmpAddres))
                {
                    arreport.Load(tmpAddres);
                    // Received-cheque vouchers are numbered under their own sanadType, separate
                    // from plain tuition vouchers.
                    var sanadNumber = db_linq.Tb_SanadNumbers.Where(x => x.sanadType == "شهریه_چک" && x.resID == intSanadCode);
                    arreport.SetParameterValue("strSanadCode", sanadNumber.FirstOrDefault().sanadNum.ToString());
                    arreport.SetParameterValue("strSanadCount", "1");
                    arreport.SetParameterValue("strSanadDate", Payment.pay_date);
                    arreport.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    var YY = db_linq.Tb_Years.Where(x => x.year_id == PublicClass.CurYearID).FirstOrDefault();
                    arreport.SetParameterValue("strYear", YY.year_title.Substring(5, 4) + "-" + YY.year_title.Substring(0, 4));
                    arreport.SetParameterValue("strName", CustomerInfo.SchoolName);
                    // As in Report_SanadPayment, both totals come from the one comma-free payment
                    // value.
                    arreport.SetParameterValue("sumBedStr", jntNumText.SetMonyStyle(Payment.pay_value.Replace(",", "").ToString()));
                    arreport.SetParameterValue("sumBesStr", jntNumText.SetMonyStyle(Payment.pay_value.Replace(",", "").ToString()));

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                // Prepare reads tmp.xml and the parameters, then the preview is shown in
                // previewControl1 with its toolbar enabled.
                arreport.Prepare();
                arreport.Preview = this.previewControl1;
                arreport.Show();
                this.previewControl1.ToolbarVisible = true;
            }

            catch (Exception ex)
            {
                // Reports template, parameter or numbering failures. Lookups before the try are
                // not caught here.
                System.Windows.Forms.MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
