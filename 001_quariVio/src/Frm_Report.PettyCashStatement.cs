/*
 * Builds a petty-cash style statement for one account over a date range. It gathers entries from
 * deposits, tuition and other student payments, expenses, manual vouchers, expense payments,
 * salaries and returned payments into one list of Model_ReportTankhah rows. Each row fills either
 * strBedehkar or strBestankar and leaves the other empty, and that choice later decides whether
 * the amount raises or lowers the running balance. The rows are sorted by date and written as
 * record elements to the XML file at XMLFilePath, starting from the balance
 * PublicClass.GetRemainOfHesab returns for the start date. Returns true only when that file was
 * fully written.
 */
using System;

using System.Linq;
using System.Text;
using System.Windows.Forms;
using quariVio;
using quariVio.Models;
using System.Data;
using System.Xml;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Dates are slash-separated strings compared as integers after the slashes are removed,
        /// and both bounds are inclusive. This only orders correctly when every date has the same
        /// digit layout: "1/12/3" becomes 1123 but "1/2/13" becomes 1213. A date whose digits are
        /// empty, non-numeric or beyond Int32 makes Convert.ToInt32 throw.
        /// </summary>
        private bool Report_Tankhah(string strStartDate, string strEndDate, int HesabCode)
        {
            DatabaseEngine db = new DatabaseEngine();
            // Every query below goes through this context, so all sections read from the same
            // connection string.
            DBStructureContext m_database = new DBStructureContext(PublicClass.strConn);
            DataSet dsReport = new DataSet();
            // Rows from all sources collect here in any order, because the list is sorted before
            // it is written.
            List<Model_ReportTankhah> Report_List = new List<Model_ReportTankhah>();

            #region واریز نقدی
            // Selects deposits into this account with variz_date in range. The amount goes to
            // strBedehkar, so these rows increase the running balance.
            var varizList = m_database.Tb_Varizs.Where(x => x.hesab_id == HesabCode && (Convert.ToInt32(x.variz_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", ""))) && (Convert.ToInt32(x.variz_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))));

            foreach (Tb_Variz varizItem in varizList)
            {
                Report_List.Add(new Model_ReportTankhah
                {
                    strDate = varizItem.variz_date,
                    strTime = "00:00:00",
                    strDescription = varizItem.tozihat,
                    strBedehkar = varizItem.variz_value,
                    strBestankar = ""
                });
            }
            #endregion واریز نقدی
            
            #region واریز حساب به حساب
            // Selects rows from the same table a second time: those with variz_type 1 where this
            // account is fromHesab. Here the amount goes to strBestankar and lowers the balance. A
            // type 1 row with both hesab_id and fromHesab equal to HesabCode therefore appears
            // twice, once on each side.
            var varizHesabHesabList = m_database.Tb_Varizs.Where(x => x.variz_type == 1 && x.fromHesab == HesabCode && (Convert.ToInt32(x.variz_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", ""))) && (Convert.ToInt32(x.variz_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))));

            foreach (Tb_Variz varizHesabHesabItem in varizHesabHesabList)
            {
                Report_List.Add(new Model_ReportTankhah
                {
                    strDate = varizHesabHesabItem.variz_date,
                    strTime = "00:00:00",
                    strDescription = varizHesabHesabItem.tozihat,
                    strBestankar = varizHesabHesabItem.variz_value,
                    strBedehkar = ""
                });
            }
            #endregion واریز حساب به حساب

            #region پرداخت های شهریه

            // A payment qualifies in one of two ways. Either pay_type exactly equals the cheque
            // label and chek_date is in range, or pay_type does not contain the cheque word and
            // pay_date is in range. Any other cheque status matches neither branch and is left
            // out.
            var paymentlist = m_database.Tb_Payments.Where(x => x.hesab_id == HesabCode &&
                                                                ((x.pay_type == "چک (وصول شده)" && (Convert.ToInt32(x.chek_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")))
                                                                   && (Convert.ToInt32(x.chek_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))))
                                                                || (!x.pay_type.Contains("چک") && (Convert.ToInt32(x.pay_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")))
                                                                   && (Convert.ToInt32(x.pay_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", "")))
                                                                   )));
            foreach (Tb_Payment paymentItem in paymentlist)
            {
                string payDateValue = "";
                // The row date starts as pay_date and is replaced below by chek_date for the exact
                // cheque label. This keeps the shown date consistent with the date the filter
                // tested.
                payDateValue = payDateValue = paymentItem.pay_date;

                if (paymentItem.pay_type == "چک (وصول شده)")
                {
                    payDateValue = paymentItem.chek_date;
                }

                Report_List.Add(new Model_ReportTankhah
                {
                    strDate = payDateValue,
                    strTime = "00:00:00",
                    strDescription = "پرداخت شهریه - " + paymentItem.Tb_Student.name + " " + paymentItem.Tb_Student.family,
                    strBedehkar = paymentItem.pay_value,
                    strBestankar = ""
                });
            }

            #endregion پرداخت های شهریه

            #region پرداخت های درآمد
            // Uses the same two-branch date rule as the tuition payments, applied to
            // Tb_daramad_payments. Matches are also added on the strBedehkar side.
            var daramaylist = m_database.Tb_daramad_payments.Where(x => x.hesab_id == HesabCode
                                                                && ((x.pay_type == "چک (وصول شده)" && (Convert.ToInt32(x.chek_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")))
                                                                   && (Convert.ToInt32(x.chek_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))))
                                                                || (!x.pay_type.Contains("چک") && (Convert.ToInt32(x.pay_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")))
                                                                   && (Convert.ToInt32(x.pay_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", "")))
                                                                  )));
            foreach (Tb_daramad_payment daramadPaymentItem in daramaylist)
            {
                string payDateValue = "";
                payDateValue = payDateValue = daramadPaymentItem.pay_date;

                if (daramadPaymentItem.pay_type == "چک (وصول شده)")
                {
                    payDateValue = daramadPaymentItem.chek_date;
                }

                Report_List.Add(new Model_ReportTankhah
                {
                    strDate = payDateValue,
                    strTime = "00:00:00",
                    strDescription = "پرداخت طرح مالی - " + daramadPaymentItem.Tb_Student.name + " " + daramadPaymentItem.Tb_Student.family,
                    strBedehkar = daramadPaymentItem.pay_value,
                    strBestankar = ""
                });
            }
            #endregion پرداخت های درآمد


            #region هزینه پرسنلی و هزینه در قالب سند
            
            // Selects only expense vouchers whose pay_type equals the cash label, that belong to
            // this account and whose sanad_date is in range. Both branches below consume this
            // query.
            var hazineNaqdList = m_database.Tb_Hazines.Where(x => x.pay_type == "نقد" &&
                                                                    x.hesab_id == HesabCode &&
                                                                    (Convert.ToInt32(x.sanad_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", ""))) &&
                                                                    (Convert.ToInt32(x.sanad_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))));

            // When the customer code equals 396, the report lists the individual items of each
            // voucher. For any other code it lists one row per voucher.
            if(CustomerInfo.dralelio_CustomerCode == 396)
            {
                // Items are matched by hazine_id against the sanad_code values of the filtered
                // vouchers. Only the parent's sanad_date was range-checked, so an item's own
                // hazine_item_date, which is what gets shown, can fall outside the range.
                var hazineNaqdEssayList = m_database.Tb_Hazine_Items.Where(x => hazineNaqdList.Select(s => s.sanad_code).ToArray().Contains(x.hazine_id));

                foreach (Tb_Hazine_Item hazineItem in hazineNaqdEssayList)
                {
                    Report_List.Add(new Model_ReportTankhah
                    {
                        strDate = hazineItem.hazine_item_date,
                        strTime = "00:00:00",
                        strDescription = hazineItem.hazine_item_desc,
                        strBestankar = hazineItem.hazine_item_value,
                        strBedehkar = ""
                    });
                }
            }
            else
            {
                // Uses one row per voucher with its money value on the strBestankar side.
                foreach (Tb_Hazine item in hazineNaqdList)
                {
                    Report_List.Add(new Model_ReportTankhah
                    {
                        strDate = item.sanad_date,
                        strTime = "00:00:00",
                        strDescription = item.tozihat,
                        strBestankar = item.money,
                        strBedehkar = ""
                    });
                }
            }
            #endregion هزینه

            #region سند قطعی
            // Manual vouchers are filtered by date only. The account filter is applied to their
            // detail rows below.
            var sanadGhetiList = m_database.Tb_ManualSanads.Where(x => (Convert.ToInt32(x.sanad_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", ""))) &&
                                                                       (Convert.ToInt32(x.sanad_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))));

            // Count() runs the query once. When no voucher is in range, both detail lookups are
            // skipped.
            if (sanadGhetiList.Count() > 0)
            {
                //.......................................... مبلغ سند قطعی که در قالب بدهکار بوده

                var manul_sanadIDs = sanadGhetiList.Select(s => s.manualsanad_id);

                // Selects detail rows of hesab_type 2 for this account that belong to the in-range
                // vouchers. Their amount goes to strBedehkar, and the shown date comes from the
                // parent voucher.
                var sanad_bedehkarItems = m_database.Tb_ManualSanad_Bedehkars.Where(x => x.hesab_type == 2 &&
                                                                                       x.hesab_id == HesabCode &&
                                                                                       manul_sanadIDs.Contains(x.manualsanad_id));

                foreach (Tb_ManualSanad_Bedehkar item in sanad_bedehkarItems)
                {
                    Report_List.Add(new Model_ReportTankhah
                    {
                        strDate = item.Tb_ManualSanad.sanad_date,
                        strTime = "00:00:00",
                        strDescription = item.row_desc,
                        strBestankar = "",
                        strBedehkar = item.row_value
                    });
                }
                //.......................................... مبلغ سند قطعی که در قالب بس کار بوده

                var sanad_BestankarItems = m_database.Tb_ManualSanad_Bestankars.Where(x => x.hesab_type == 2 &&
                                                                                       x.hesab_id == HesabCode &&
                                                                                       manul_sanadIDs.Contains(x.manualsanad_id));

                // The matching strBestankar-side rows use the same hesab_type, account and voucher
                // filter.
                foreach (Tb_ManualSanad_Bestankar item in sanad_BestankarItems)
                {
                    Report_List.Add(new Model_ReportTankhah
                    {
                        strDate = item.Tb_ManualSanad.sanad_date,
                        strTime = "00:00:00",
                        strDescription = item.row_desc,
                        strBestankar = item.row_value,
                        strBedehkar = ""
                    });
                }
            }
            #endregion سند قطعی

            #region پرداخت هزینه
            // Uses the same two-branch date rule as the payment sections, but the exact cheque
            // label tested here and on the override below differs from the one used for tuition
            // and other payments.
            var hazinePaymentList = m_database.Tb_Hazine_Payments.Where(x => x.hesab_id == HesabCode &&
                                                                ((x.hazine_payment_type == "چک (پاس شده)" && (Convert.ToInt32(x.hazine_payment_chekDate.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")))
                                                                   && (Convert.ToInt32(x.hazine_payment_chekDate.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))))
                                                                || (!x.hazine_payment_type.Contains("چک") && (Convert.ToInt32(x.hazine_payment_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")))
                                                                   && (Convert.ToInt32(x.hazine_payment_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", "")))
                                                                   )));
            foreach (Tb_Hazine_Payment item in hazinePaymentList)
            {
                string payDateValue = "";
                payDateValue = payDateValue = item.hazine_payment_date;

                if (item.hazine_payment_type == "چک (پاس شده)")
                {
                    payDateValue = item.hazine_payment_chekDate;
                }
                Report_List.Add(new Model_ReportTankhah
                {
                    strDate = payDateValue,
                    strTime = "00:00:00",
                    strDescription = item.hazine_payment_desc,
                    strBestankar = item.hazine_payment_value,
                    strBedehkar = ""
                });
            }
            #endregion پرداخت هزینه

            #region پرداخت های حقوق و دستمزد
            // Only salary rows whose payment_status equals the paid label are included, dated by
            // pay_date.
            var hoquqPaymentList = m_database.Tb_Hoquqs.Where(x => x.hesab_id == HesabCode &&
                                                                x.payment_status == "پرداخت شده" &&
                                                                    (Convert.ToInt32(x.pay_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", ""))) &&
                                                                    (Convert.ToInt32(x.pay_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))));

            foreach (Tb_Hoquq item in hoquqPaymentList)
            {
                Report_List.Add(new Model_ReportTankhah
                {
                    strDate = item.pay_date,
                    strTime = "00:00:00",
                    strDescription = item.description,
                    strBestankar = item.pay_value,
                    strBedehkar = ""
                });
            }
            #endregion پرداخت های حقوق و دستمزد

            #region پرداخت های بازگشتی

            // Return payments are range-filtered by pay_date for every pay_type. The cheque check
            // happens in the loop, and the shown date stays pay_date even for cheques.
            var returnPaymentList = m_database.Tb_Return_Payments.Where(x => x.hesab_id == HesabCode &&
                                                                    (Convert.ToInt32(x.pay_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", ""))) &&
                                                                    (Convert.ToInt32(x.pay_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))));
            foreach (Tb_Return_Payment item in returnPaymentList)
            {
                // A pay_type containing the cheque word is kept only when it exactly equals the
                // collected-cheque label. Every other cheque row is skipped. Non-cheque rows are
                // always added.
                if (item.pay_type.Contains("چک"))
                {
                    if (item.pay_type == "چک (وصول شده)")
                        Report_List.Add(new Model_ReportTankhah
                        {
                            strDate = item.pay_date,
                            strTime = "00:00:00",
                            strDescription = "وجه بازگشتی به دانش آموز - " + item.Tb_Student.name + " " + item.Tb_Student.family,
                            strBestankar = item.pay_value,
                            strBedehkar = ""
                        });
                    else
                        continue;
                }
                else
                {
                    Report_List.Add(new Model_ReportTankhah
                    {
                        strDate = item.pay_date,
                        strTime = "00:00:00",
                        strDescription = "وجه بازگشتی به دانش آموز - " + item.Tb_Student.name + " " + item.Tb_Student.family,
                        strBestankar = item.pay_value,
                        strBedehkar = ""
                    });
                }
            }
            #endregion پرداخت های بازگشتی

            #region ایجاد فایل داده های گزارش
            // With no collected rows, no file is created and the method reports that nothing was
            // found.
            if (Report_List.Count() > 0)
            {
                // XmlTextWriter with a file path creates the file or overwrites an existing one,
                // writing UTF-8. Every record element sits under a single root element.
                XmlTextWriter xmlString = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
                xmlString.WriteStartDocument();
                xmlString.WriteStartElement("root");
                
                // The maximum equals the row count, so one increment per written record ends
                // exactly at the maximum.
                progressBar1.Maximum = Report_List.Count();
                progressBar1.Value = 0;
                progressBar1.Visible = true;

                // The opening balance is the account's remainder for the start date, passed in the
                // same slash-free integer form used by the filters.
                double remain = PublicClass.GetRemainOfHesab(HesabCode, Convert.ToInt32(strStartDate.Replace("/", "")), false);
                string Tashkhis = "";

                // Sorts by strDate as strings. Every strTime is "00:00:00", so ThenBy never
                // separates rows, and rows on the same date keep their collection order because
                // OrderBy is stable.
                var orderReport_List = Report_List.OrderBy(o => o.strDate).ThenBy(t => t.strTime);

                foreach (Model_ReportTankhah reportTankhah_item in orderReport_List)
                {
                    // A non-empty strBedehkar is added; otherwise strBestankar is subtracted.
                    // Commas are stripped before parsing, so "1,250,000" becomes 1250000. For
                    // example, a starting remain of 500 followed by a strBedehkar of "1,000" gives
                    // 1500, and then a strBestankar of "2,000" gives -500.
                    if (reportTankhah_item.strBedehkar != "")
                        remain += Convert.ToDouble(reportTankhah_item.strBedehkar.Replace(",", ""));
                    else
                        remain -= Convert.ToDouble(reportTankhah_item.strBestankar.Replace(",", ""));

                    // A positive remain gets the first label. Zero and negative values both get
                    // the second label.
                    if (remain > 0)
                        Tashkhis = "بد";
                    else
                        Tashkhis = "بس";
                    // A new NumberEngine is created for each row, and its only use here is
                    // SetMonyStyle formatting of the balance.
                    NumberEngine Nm = new NumberEngine();


                    try
                    {
                        xmlString.WriteStartElement("record");
                        xmlString.WriteAttributeString("pay_date", reportTankhah_item.strDate);
                        xmlString.WriteAttributeString("description", reportTankhah_item.strDescription);
                        xmlString.WriteAttributeString("bed_value", reportTankhah_item.strBedehkar);
                        xmlString.WriteAttributeString("bes_value", reportTankhah_item.strBestankar);
                        xmlString.WriteAttributeString("tashkhis", Tashkhis);
                        // The absolute value is written, so the sign is carried only by the
                        // tashkhis attribute. A remain of -500 is written as a formatted 500 with
                        // the second label.
                        xmlString.WriteAttributeString("remain", Nm.SetMonyStyle(Math.Abs(remain).ToString()));

                        xmlString.WriteEndElement();

                        // DoEvents lets the form repaint the progress bar while this loop runs on
                        // the UI thread.
                        Application.DoEvents();
                        progressBar1.Value++;

                    }
                    catch (Exception ex)
                    {
                        // On a write error, the method shows the message, tries to close the root
                        // element and the document, and ignores any error from that cleanup. It
                        // then returns false, leaving whatever records were already written in the
                        // file.
                        MessageBox.Show(ex.Message, "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        try
                        {
                            xmlString.WriteEndElement();
                            xmlString.WriteEndDocument();
                            xmlString.Close();
                        }
                        catch
                        { }

                        return false;
                    }
                }
                // Closing the root element and the document completes the XML before the file is
                // released.
                xmlString.WriteEndElement();
                xmlString.WriteEndDocument();
                xmlString.Close();
                progressBar1.Visible = false;
                return true;
            }
            else
            {
                // The empty-result message is shown and false is returned, so callers can tell a
                // missing report from a written one.
                MessageBox.Show(".موردی یافت نشد", "گزارش تنخواه داران", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            #endregion ایجاد فایل داده های گزارش
        }
    }
}
