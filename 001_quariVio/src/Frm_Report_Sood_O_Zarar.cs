/*
 * Builds a profit-and-loss figure for a date range by walking the current year's document numbers
 * and replaying the two sides of the record each one points to. Report_SoodoZyaan picks the source
 * table from the document's sanadType and skips records dated outside the range. For each
 * remaining amount it calls SoodoZyaan_Analyzor with a tafsili id, the amount as a string and a
 * side flag, passing in the running result and keeping what comes back. SoodoZyaan_Bed and
 * SoodoZyaan_Bes are emptied first, and progressBar1 moves one step per document.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using System.Data.SqlClient;
using System.Management;
using System.IO.Ports;
using FastReport.Export.Image;
using FastReport.Export.Pdf;
using quariVio.Models;
using System.Web.UI;
using System.Web.UI.WebControls;
using JntNum2Text;
using System.Diagnostics.Eventing.Reader;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// startDate and EndDate are inclusive bounds and must be digits split by "/". daramadID
        /// and hazinehID are not read here; they are handed unchanged to every SoodoZyaan_Analyzor
        /// call. The return value is whatever result holds after the last document, starting from 0
        /// if no document posts anything.
        /// </summary>
        private double Report_SoodoZyaan(int daramadID,int hazinehID,string startDate,string EndDate)
        {
            //آناليز هر سند و تعيين آنکه تفصيلي هر سند چه تغييراتي در سود و زيان دوره مورد بررسي ايجاد کرده است
            //اگر مورد بررسي، واريزي بانکي بوده است غير از چک
            double result = 0;
            // Both collections are emptied before any document is read, so nothing left from an
            // earlier call is still in them when the loop starts.
            SoodoZyaan_Bed.Clear();
            SoodoZyaan_Bes.Clear();
            // The document list is filtered by year only. A document of another year is never
            // examined, even when its date would fall inside startDate..EndDate.
            var q = db_linq.Tb_SanadNumbers.Where(y => y.year_id == PublicClass.CurYearID);
            // The bar's maximum is the document count and the loop adds one per document. The bar
            // ends exactly full because every document advances it, including ones skipped by date
            // or with an unmatched sanadType.
            progressBar1.Maximum = q.Count();
            progressBar1.Value = 0;
            progressBar1.Visible = true;
            // Dates are compared as integers once their slashes are removed: "1402/01/01" becomes
            // 14020101 and "1402/12/29" becomes 14021229. This orders dates correctly only when
            // month and day are always two digits. A document dated "1402/06/15" (14020615) is
            // inside the range; int.Parse throws on an empty or non-numeric date.
            int ms = int.Parse(startDate.Replace("/", ""));
            int me = int.Parse(EndDate.Replace("/", ""));
            foreach (var item_sanad in q)
            {
                
                // Each case below looks up the record whose key equals item_sanad.resID and checks
                // its own date field against ms..me. It then posts the amount as side 1 and side
                // 2. A sanadType that matches no case adds nothing to result.
                switch(item_sanad.sanadType)
                {
                    case "واریز":
                        // A deposit posts its amount as side 1 to the receiving account's tafsili,
                        // then as side 2 to the source side when one can be resolved.
                        var variz = db_linq.Tb_Varizs.Where(x => x.variz_id == item_sanad.resID);
                        if (variz.Count() > 0)
                        {
                            // Only the first matching deposit row is used, here and in every later
                            // case that reads FirstOrDefault().
                            int ms2 = int.Parse(variz.FirstOrDefault().variz_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == variz.FirstOrDefault().hesab_id);
                                // This yields the account's tafsili_id only when a row with that
                                // id exists in Tb_Tafsilis. Otherwise FirstOrDefault gives 0, and
                                // 0 is still passed on as the tafsili.
                                int tafsiliHesabID = db_linq.Tb_Tafsilis.Where(x => x.tafsili_id == hesab.FirstOrDefault().tafsili_id).Select(x => x.tafsili_id).FirstOrDefault();
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafsiliHesabID, variz.FirstOrDefault().variz_value, 1, result);
                                int tafsiliFromHesabID = 0;
                                // With variz_type 1, fromHesab holds an account id that must be
                                // turned into its tafsili. For any other type, fromHesab is
                                // already used as the tafsili id itself.
                                if(variz.FirstOrDefault().variz_type == 1)
                                {
                                    var hesab2 = db_linq.Tb_Hesabs.Where(x=>x.hesab_id == variz.FirstOrDefault().fromHesab);
                                    if(hesab2.Count() > 0)
                                    {
                                        tafsiliFromHesabID = hesab2.FirstOrDefault().tafsili_id;
                                    }
                                }
                                else
                                {
                                    tafsiliFromHesabID = variz.FirstOrDefault().fromHesab;
                                }
                                // The source side is posted only when a tafsili was found. A
                                // variz_type 1 deposit whose fromHesab matches no account, or any
                                // fromHesab of 0, posts only side 1.
                                if(tafsiliFromHesabID!=0)
                                  result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafsiliFromHesabID, variz.FirstOrDefault().variz_value, 2, result);
                            }

                        }
                        break;
                    case "ثبت نام":
                        var regsanad = db_linq.Tb_RegSanads.Where(x => x.regsanad_id == item_sanad.resID);
                        if (regsanad.Count() > 0)
                        {
                            int ms2 = int.Parse(regsanad.FirstOrDefault().sanad_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                // For "ثبت نام" the amount is not read from the registration row.
                                // It comes from GetStudent_Shahrieh_Value for the student and
                                // year, is converted to double and is passed back as a string.
                                Shahrieh _obj = new Shahrieh();
                                Double _rateShahrieh = Convert.ToDouble(_obj.GetStudent_Shahrieh_Value(regsanad.FirstOrDefault().student_code, 3, regsanad.FirstOrDefault().year_id));
                                // Here side 1 goes with bedehkar_id and side 2 with bestankar_id,
                                // the pairing the other cases follow.
                                int _BedTafsili = regsanad.FirstOrDefault().bedehkar_id;
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, _BedTafsili, _rateShahrieh.ToString(), 1, result);

                                int _BesTafsili = regsanad.FirstOrDefault().bestankar_id;
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, _BesTafsili, _rateShahrieh.ToString(), 2, result);
                            }
                        }
                        break;
                    case "شهریه":
                        var payment = db_linq.Tb_Payments.Where(x => x.shahrieh_code == item_sanad.resID);
                        if (payment.Count() > 0)
                        {
                            int ms2 = int.Parse(payment.FirstOrDefault().pay_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                int tafsiliHesab = 0;
                                // When pay_type contains "چک", the cheque's tafsili takes the
                                // money side. Otherwise the tafsili of the bank account in
                                // hesab_id takes it, and that account is expected to exist.
                                if (payment.FirstOrDefault().pay_type.Contains("چک"))
                                    tafsiliHesab = (int)payment.FirstOrDefault().chek_tafsili_id;
                                else
                                {
                                    var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == payment.FirstOrDefault().hesab_id);
                                    tafsiliHesab = hesab.FirstOrDefault().tafsili_id;
                                }
                                // The money side (cheque or account) is side 1, and the payment's
                                // own tafsili_id is side 2.
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafsiliHesab, payment.FirstOrDefault().pay_value.ToString(), 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, payment.FirstOrDefault().tafsili_id, payment.FirstOrDefault().pay_value.ToString(), 2, result);
                            }
                        }
                        break;
                    case "شهریه_چک":
                        var payment_Chk = db_linq.Tb_Payments.Where(x => x.shahrieh_code == item_sanad.resID);
                        if (payment_Chk.Count() > 0)
                        {
                            int ms2 = int.Parse(payment_Chk.FirstOrDefault().pay_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                // For "شهریه_چک" the account, reached through the Tb_Hesab link,
                                // is side 1 and the cheque tafsili is side 2. In the cheque branch
                                // of "شهریه" the cheque tafsili is side 1.
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, payment_Chk.FirstOrDefault().Tb_Hesab.tafsili_id, payment_Chk.FirstOrDefault().pay_value.ToString(), 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, payment_Chk.FirstOrDefault().chek_tafsili_id, payment_Chk.FirstOrDefault().pay_value.ToString(), 2, result);
                            }
                        }
                        break;
                    case "درآمد":
                        var daramad = db_linq.Tb_daramads.Where(x => x.daramad_id == item_sanad.resID);
                        if(daramad.Count() > 0)
                        {
                             int ms2 = int.Parse(daramad.FirstOrDefault().daramad_date.Replace("/", ""));
                             if(ms2>=ms && ms2 <= me)
                             {
                                 var daramadStudent = db_linq.Tb_daramadStudent_interfaces.Where(x => x.daramad_id == item_sanad.resID);
                                 // The stored value is one student's share, with commas removed,
                                 // times the number of students linked to this income record.
                                 // "1,500,000" with 4 linked rows gives 6000000; with no linked
                                 // rows the amount is 0, which is still posted.
                                 double rate = Convert.ToDouble(daramad.FirstOrDefault().daramad_value.Replace(",", "")) * daramadStudent.Count();
                                 int _BedTafsili = daramad.FirstOrDefault().bedehkar_id;
                                 result = SoodoZyaan_Analyzor(daramadID, hazinehID, _BedTafsili, rate.ToString(), 1, result);

                                 int _BesTafsili = daramad.FirstOrDefault().bestankar_id;
                                 result = SoodoZyaan_Analyzor(daramadID, hazinehID, _BesTafsili, rate.ToString(), 2, result);
                             }
                        }
                        break;
                    case "طرح":
                        // "طرح" repeats the "شهریه" logic against Tb_daramad_payments, keyed by
                        // pay_id: cheque or account tafsili on side 1, the payment's tafsili on
                        // side 2.
                        var daramadPayment=db_linq.Tb_daramad_payments.Where(x=>x.pay_id==item_sanad.resID);
                        if (daramadPayment.Count() > 0)
                        {
                            int ms2 = int.Parse(daramadPayment.FirstOrDefault().pay_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                int tafsiliHesab = 0;
                                if (daramadPayment.FirstOrDefault().pay_type.Contains("چک"))
                                    tafsiliHesab = (int)daramadPayment.FirstOrDefault().chek_tafsili_id;
                                else
                                {
                                    var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == (int)daramadPayment.FirstOrDefault().hesab_id);
                                    tafsiliHesab = hesab.FirstOrDefault().tafsili_id;
                                }
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafsiliHesab, daramadPayment.FirstOrDefault().pay_value.ToString(), 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, daramadPayment.FirstOrDefault().tafsili_id, daramadPayment.FirstOrDefault().pay_value.ToString(), 2, result);
                            }
                        }
                        break;
                    case "طرح_چک":
                        var daramadPayment_Chk = db_linq.Tb_daramad_payments.Where(x => x.pay_id == item_sanad.resID);
                        if (daramadPayment_Chk.Count() > 0)
                        {
                            int ms2 = int.Parse(daramadPayment_Chk.FirstOrDefault().pay_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                // "طرح_چک" mirrors "شهریه_چک": the account on side 1, the cheque
                                // tafsili on side 2.
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, daramadPayment_Chk.FirstOrDefault().Tb_Hesab.tafsili_id, daramadPayment_Chk.FirstOrDefault().pay_value.ToString(), 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, daramadPayment_Chk.FirstOrDefault().chek_tafsili_id, daramadPayment_Chk.FirstOrDefault().pay_value.ToString(), 2, result);
                            }
                        }
                        break;
                    case "هزینه":
                        // The expense header is found by sanad_code, and its items by hazine_id,
                        // both equal to resID. An expense with several items posts several side-1
                        // entries but only one side-2 entry.
                        var hazine = db_linq.Tb_Hazines.Where(x => x.sanad_code == item_sanad.resID);
                        if (hazine.Count() > 0)
                        {
                            int ms2 = int.Parse(hazine.FirstOrDefault().sanad_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                var hazineItem=db_linq.Tb_Hazine_Items.Where(x=>x.hazine_id==item_sanad.resID);
                                // Each item posts its own value to its own tafsili as side 1. With
                                // no items, only the side-2 total is posted.
                                foreach(var Item in hazineItem)
                                    result = SoodoZyaan_Analyzor(daramadID, hazinehID, Item.tafsili_id, Item.hazine_item_value, 1, result);
                                // The total in money goes as side 2 to the linked account's
                                // tafsili when pay_type is exactly "نقد", and to the expense's own
                                // tafsili_id otherwise. The code does not compare money with the
                                // sum of the items.
                                if (hazine.FirstOrDefault().pay_type == "نقد")
                                {
                                    result = SoodoZyaan_Analyzor(daramadID, hazinehID, hazine.FirstOrDefault().Tb_Hesab.tafsili_id, hazine.FirstOrDefault().money.ToString(), 2, result);
                                }
                                else
                                {
                                    result = SoodoZyaan_Analyzor(daramadID, hazinehID, hazine.FirstOrDefault().tafsili_id, hazine.FirstOrDefault().money.ToString(), 2, result);
                                }
                            }
                        }
                        break;
                    case "هزینه_پی":
                        var hazinePayment = db_linq.Tb_Hazine_Payments.Where(x => x.hazine_payment_id == item_sanad.resID);
                        if (hazinePayment.Count() > 0)
                        {
                            int ms2 = int.Parse(hazinePayment.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                // The parent expense is found by matching its sanad_code with the
                                // payment's hazine_id. Its tafsili_id receives the payment as side
                                // 1.
                                var hazine2 = db_linq.Tb_Hazines.Where(x => x.sanad_code == hazinePayment.FirstOrDefault().hazine_id);

                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, hazine2.FirstOrDefault().tafsili_id, hazinePayment.FirstOrDefault().hazine_payment_value, 1, result);
                                // This compares against "نقدی", not the "نقد" used in the "هزینه"
                                // case, so each sanadType needs its own spelling in pay type data.
                                // A match sends side 2 to the account's tafsili; anything else
                                // sends it to the payment's tafsili_id.
                                if (hazinePayment.FirstOrDefault().hazine_payment_type == "نقدی")
                                {
                                    result = SoodoZyaan_Analyzor(daramadID, hazinehID, hazinePayment.FirstOrDefault().Tb_Hesab.tafsili_id, hazinePayment.FirstOrDefault().hazine_payment_value.ToString(), 2, result);
                                }
                                else
                                {
                                    result = SoodoZyaan_Analyzor(daramadID, hazinehID, hazinePayment.FirstOrDefault().tafsili_id, hazinePayment.FirstOrDefault().hazine_payment_value.ToString(), 2, result);
                                }
                            }
                        }
                        break;
                    case "هزینه_چک":
                        var hazinePayment_Chk = db_linq.Tb_Hazine_Payments.Where(x => x.hazine_payment_id == item_sanad.resID);
                        if (hazinePayment_Chk.Count() > 0)
                        {
                            int ms2 = int.Parse(hazinePayment_Chk.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                // "هزینه_چک" posts the payment's tafsili as side 1 and the account
                                // behind the cheque as side 2.
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, hazinePayment_Chk.FirstOrDefault().tafsili_id, hazinePayment_Chk.FirstOrDefault().hazine_payment_value.ToString(), 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, hazinePayment_Chk.FirstOrDefault().Tb_Hesab.tafsili_id, hazinePayment_Chk.FirstOrDefault().hazine_payment_value.ToString(), 2, result);
                            }
                        }
                        break;
                    case "حقوق":
                        // A salary row is recorded under sabt_date. tafsili_id is side 1 and
                        // bes_tafsili_id is side 2.
                        var Hoquq = db_linq.Tb_Hoquqs.Where(x => x.hoquq_code == item_sanad.resID);
                        if (Hoquq.Count() > 0)
                        {
                            int ms2 = int.Parse(Hoquq.FirstOrDefault().sabt_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, Hoquq.FirstOrDefault().tafsili_id, Hoquq.FirstOrDefault().pay_value, 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, Hoquq.FirstOrDefault().bes_tafsili_id, Hoquq.FirstOrDefault().pay_value, 2, result);
                            }
                        }
                        break;
                    case "حقوق_پرداخت":
                        // "حقوق_پرداخت" reads the same Tb_Hoquqs row as "حقوق" but filters by
                        // pay_date. So one salary row can add to result twice, each time only when
                        // its own date is in range. Here bes_tafsili_id moves to side 1 and the
                        // account is side 2.
                        var HoquqPayment = db_linq.Tb_Hoquqs.Where(x => x.hoquq_code == item_sanad.resID);
                        if (HoquqPayment.Count() > 0)
                        {
                            int ms2 = int.Parse(HoquqPayment.FirstOrDefault().pay_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, HoquqPayment.FirstOrDefault().bes_tafsili_id, HoquqPayment.FirstOrDefault().pay_value, 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, HoquqPayment.FirstOrDefault().Tb_Hesab.tafsili_id, HoquqPayment.FirstOrDefault().pay_value, 2, result);
                            }
                        }
                        break;
                    case "سنددستی":
                        var ManualSanad = db_linq.Tb_ManualSanads.Where(x => x.manualsanad_id == item_sanad.resID);
                        if(ManualSanad.Count() > 0)
                        {
                            // A manual document outside the chosen range is skipped, as every other
                            // document is.
                            int ms2 = int.Parse(ManualSanad.FirstOrDefault().sanad_date.Replace("/", ""));
                            // This break leaves only the switch, so the loop still runs DoEvents
                            // and advances the progress bar for this document.
                            if (ms2 < ms || ms2 > me)
                                break;
                            // A manual document may have any number of debit and credit rows. Each
                            // row is posted separately: bedehkar rows as side 1, bestankar rows as
                            // side 2.
                            var ManualSanadBed = db_linq.Tb_ManualSanad_Bedehkars.Where(x => x.manualsanad_id == item_sanad.resID);
                            var ManualSanadBes = db_linq.Tb_ManualSanad_Bestankars.Where(x => x.manualsanad_id == item_sanad.resID);
                            foreach (var item in ManualSanadBed)
                            {
                                int tafBed = item.tafsili_id;
                                // For hesab_type 1 or 2, the row's own tafsili_id is replaced by
                                // the tafsili of its linked account. Other types keep the row's
                                // tafsili_id.
                                if (item.hesab_type == 1 || item.hesab_type == 2)
                                    tafBed = item.Tb_Hesab.tafsili_id;

                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafBed, item.row_value, 1, result);
                            }
                            foreach (var item in ManualSanadBes)
                            {
                                int tafBed = item.tafsili_id;
                                if (item.hesab_type == 1 || item.hesab_type == 2)
                                    tafBed = item.Tb_Hesab.tafsili_id;

                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafBed, item.row_value, 2, result);
                            }

                        }
                        break;
                    case "ضمانت":
                        // A guarantee posts chek_value unchanged, bedehkar_id as side 1 and
                        // bestankar_id as side 2.
                        var zemanat = db_linq.Tb_Zemanats.Where(x => x.zemanat_id == item_sanad.resID);
                        if (zemanat.Count() > 0)
                        {
                            int ms2 = int.Parse(zemanat.FirstOrDefault().sanad_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                int tafBed = zemanat.FirstOrDefault().bedehkar_id;
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafBed, zemanat.FirstOrDefault().chek_value, 1, result);
                                int tafBes = zemanat.FirstOrDefault().bestankar_id;
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafBes, zemanat.FirstOrDefault().chek_value, 2, result);
                            }
                        }
                        break;
                    case "تخفیف":
                        var extension = db_linq.Tb_Extensions.Where(x => x.id == item_sanad.resID);
                        if (extension.Count() > 0)
                        {
                            // This is the only case that checks the date before parsing. A
                            // discount record without sanad_date is skipped instead of making
                            // int.Parse throw.
                            if (!string.IsNullOrEmpty(extension.FirstOrDefault().sanad_date))
                            {
                                int ms2 = int.Parse(extension.FirstOrDefault().sanad_date.Replace("/", ""));
                                if (ms2 >= ms && ms2 <= me)
                                {
                                    int tafBed = extension.FirstOrDefault().bed_tafsili_id;
                                    // takhfif_value and service_value are read as whole numbers
                                    // once their commas are removed. Each is posted as its own
                                    // side-1 entry to bed_tafsili_id, and only when it is above
                                    // zero.
                                    long vale=Convert.ToInt64(extension.FirstOrDefault().takhfif_value.Replace(",", ""));
                                    if (vale>0)
                                        result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafBed, vale.ToString(), 1, result);

                                    long vale2=Convert.ToInt64(extension.FirstOrDefault().service_value.Replace(",", ""));
                                    if (vale2>0)
                                        result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafBed, vale2.ToString(), 1, result);

                                    // Side 2 always gets the sum of both values, even a zero or
                                    // negative one. "200,000" and "0" post 200000 on each side.
                                    // Values of -50 and 100 post 100 on side 1 but 50 on side 2.
                                    int tafBes = extension.FirstOrDefault().bes_tafsili_id;
                                    result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafBes, (vale + vale2).ToString(), 2, result);
                                }
                            }
                        }
                        break; 
                    case "بازگشت_وجه":
                        // A refund keeps the "شهریه" choice of money side but reverses the sides:
                        // the payment's tafsili_id is side 1 and the cheque or account tafsili is
                        // side 2.
                        var returnpayment = db_linq.Tb_Return_Payments.Where(x => x.Return_Payment_ID == item_sanad.resID);
                        if (returnpayment.Count() > 0)
                        {
                            int ms2 = int.Parse(returnpayment.FirstOrDefault().pay_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                int tafsiliHesab = 0;
                                if (returnpayment.FirstOrDefault().pay_type.Contains("چک"))
                                    tafsiliHesab = (int)returnpayment.FirstOrDefault().chek_tafsili_id;
                                else
                                {
                                    var hesab = db_linq.Tb_Hesabs.Where(x => x.hesab_id == returnpayment.FirstOrDefault().hesab_id);
                                    tafsiliHesab = hesab.FirstOrDefault().tafsili_id;
                                }
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, returnpayment.FirstOrDefault().tafsili_id, returnpayment.FirstOrDefault().pay_value.ToString(), 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, tafsiliHesab, returnpayment.FirstOrDefault().pay_value.ToString(), 2, result);
                            }
                        }
                        break;
                    case "بازگشت_چک":
                        var returnpayment_Chk = db_linq.Tb_Return_Payments.Where(x => x.Return_Payment_ID == item_sanad.resID);
                        if (returnpayment_Chk.Count() > 0)
                        {
                            int ms2 = int.Parse(returnpayment_Chk.FirstOrDefault().pay_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                // "بازگشت_چک" posts the cheque tafsili as side 1 and the linked
                                // account as side 2.
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, returnpayment_Chk.FirstOrDefault().chek_tafsili_id, returnpayment_Chk.FirstOrDefault().pay_value.ToString(), 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, returnpayment_Chk.FirstOrDefault().Tb_Hesab.tafsili_id, returnpayment_Chk.FirstOrDefault().pay_value.ToString(), 2, result);
                            }
                        }
                        break;
                    case "انتقال_وجه":
                        var shahriehTransfer = db_linq.Tb_Shahrieh_Transfers.Where(x => x.shahrieh_transfer_id == item_sanad.resID);
                        if(shahriehTransfer.Count() > 0)
                        {
                            int ms2 = int.Parse(shahriehTransfer.FirstOrDefault().shahrieh_transfer_date.Replace("/", ""));
                            if (ms2 >= ms && ms2 <= me)
                            {
                                // A transfer posts shahrieh_transfer_value with bed_tafsili_id as
                                // side 1 and bes_tafsili_id as side 2.
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, shahriehTransfer.FirstOrDefault().bed_tafsili_id, shahriehTransfer.FirstOrDefault().shahrieh_transfer_value.ToString(), 1, result);
                                result = SoodoZyaan_Analyzor(daramadID, hazinehID, shahriehTransfer.FirstOrDefault().bes_tafsili_id, shahriehTransfer.FirstOrDefault().shahrieh_transfer_value.ToString(), 2, result);
                            }
                        }
                        break;
                }
                // DoEvents lets the form repaint and take input during the long loop, so the
                // progress bar is seen to move while this method runs on the UI thread.
                Application.DoEvents();
                progressBar1.Value += 1;
            }
            progressBar1.Visible = false;
            // The bar is hidden only after the loop finishes. If any parse or lookup throws, the
            // method leaves before this line and the bar stays visible.
            return result;
        }
    }
}
