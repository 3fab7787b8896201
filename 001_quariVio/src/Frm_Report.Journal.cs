/*
 * Handles a menu click on Frm_Report by checking access, turning each numbered record of the
 * current year into one report row, and showing the rows in a FastReport preview. A filter dialog
 * gives a number range, a date range and a sort choice. A switch on each record's sanadType reads
 * the source row from that type's table, drops it if its own date is outside the range, resolves
 * the titles for both sides, adds its amounts to totalBed and totalBes, and appends a
 * Model_ReportRooznameh. The sorted rows are written as XML and read by an embedded .frx template
 * that receives the totals and dates as parameters. Everything runs on the UI thread; progressBar1
 * and Application.DoEvents keep the form responsive during both loops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using quariVio.Models;
using FastReport;
using System.Data.Linq.SqlClient;
using quariVio.Properties;
using System.IO;
using System.Text;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Builds the report in one synchronous pass. A failed level or permission check, a
        /// cancelled filter dialog or an empty result ends the method with no report. Only the
        /// final template and preview step sits inside a try, so an exception from the queries, the
        /// parsing or the XML writing leaves this method uncaught.
        /// </summary>
        private void Menu_Rooznameh_Click(object sender, EventArgs e)
        {
            // The level check runs before the permission check and before any query. Any AppLevel
            // below 5 gets the error box and returns; 5 and above continue.
            if (CustomerInfo.AppLevel < 5)
            {
                // The message box is modal, so the return below runs only after the user closes
                // it.
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد"
                    + "\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Check_Premision gets the current user name and the fixed arguments 8, 41 and false.
            // A false result shows a warning and stops before the filter dialog opens.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 41, false) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // These are running sums of the two amount columns over every row that passes the date
            // filter. They go to the report as the totalBed and totalBes parameters. They are long
            // because every amount is parsed with Convert.ToInt64 or rounded into it.
            long totalBed = 0;
            long totalBes = 0;
            // The dialog is set up with filterType 4 and shown modally. Its text boxes and combo
            // box are read after it closes, up to the report parameters at the end, so frm is used
            // for the whole method.
            Frm_ReportFilter1 frm = new Frm_ReportFilter1();
            frm.filterType = 4;
            frm.ShowDialog();
            // When selected is false the user left the dialog without confirming, and nothing is
            // queried.
            if (!frm.selected) return;
            #region 1-GetData
            int sNum, eNum;
            // Empty number boxes fall back to 0 and 100000000. Both ends are inclusive, so leaving
            // both boxes blank takes every record numbered in that span.
            sNum = 0; eNum = 100000000;
            // Each bound is read independently. If only the lower box holds "10", the range is 10
            // to 100000000. Text that is not a whole number makes Convert.ToInt32 throw
            // FormatException.
            if (frm.txt_sanadnum.Text != "") sNum = Convert.ToInt32(frm.txt_sanadnum.Text);
            if (frm.txt_sanadnumto.Text != "") eNum = Convert.ToInt32(frm.txt_sanadnumto.Text);
            // ToList runs one query and materialises the matches, so the loop below works on an
            // in-memory list while it sends its own lookups. For example, 10 and 20 select
            // sanadNum 10 through 20 of PublicClass.CurYearID, in whatever order the database
            // returns them.
            List<Tb_SanadNumber> allSanad = (from y in db_linq.Tb_SanadNumbers
                                             where y.year_id == PublicClass.CurYearID &&
                                                                        y.sanadNum >= sNum && y.sanadNum <= eNum
                                             select y).ToList();

            // Rows are collected first and sorted later, so the order of allSanad does not affect
            // the printed order.
            List<Model_ReportRooznameh> lst_Report = new List<Model_ReportRooznameh>();
            progressBar1.Value = 0;
            // There is one progress step per selected record, whether or not it yields a row. The
            // loop raises Value exactly once per iteration, so it ends at Maximum.
            progressBar1.Maximum = allSanad.Count;
            progressBar1.Visible = true;
            // Dates are compared as integers after removing the slashes, so a yyyy/mm/dd text
            // becomes an eight-digit yyyymmdd number. Numeric order matches day order only when
            // month and day always use two digits. Empty or non-numeric boxes make Int32.Parse
            // throw before any record is read.
            int startDate = Int32.Parse(frm.txt_Sandogh_StartDate.Text.Replace("/", ""));
            int endDate = Int32.Parse(frm.txt_Sandogh_EndDate.Text.Replace("/", ""));
            // Each record gives its type in sanadType and, in resID, the key of its source row in
            // the table that case reads. Every case follows the same steps: load the source, skip
            // if absent, skip if its date is outside startDate..endDate, resolve the two titles,
            // add to the totals, and append one row.
            foreach (Tb_SanadNumber item_sanad in allSanad)
            {
                // A sanadType with no matching case reaches default and yields nothing. A break
                // inside a case leaves only the switch, not the foreach, so the DoEvents and
                // progress step after the switch always run.
                switch (item_sanad.sanadType)
                {
                    #region واریز
                    case "واریز":
                        {
                            // The ToList result is kept, so each later FirstOrDefault() reads the
                            // first element of this in-memory list rather than querying again.
                            // When resID matches no row, the Count test skips the record with no
                            // message.
                            var varizes = (from x in db_linq.Tb_Varizs
                                           where x.variz_id == item_sanad.resID
                                           select x).ToList();
                            if (varizes.Count > 0)
                            {
                                // The source row's own date decides inclusion. Tb_SanadNumbers
                                // carries no date that is used here.
                                int sanadDate = Int32.Parse(varizes.FirstOrDefault().variz_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // The first title comes from the account in hesab_id, through
                                    // its tafsili_id.
                                    var hesabs = (from x in db_linq.Tb_Hesabs
                                                  where x.hesab_id == varizes.FirstOrDefault().hesab_id
                                                  select x).ToList();
                                    // The lookup returns a list. Its first element's tafsili_title
                                    // becomes the first column of the row.
                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == hesabs.FirstOrDefault().tafsili_id
                                                    select x).ToList();

                                    // How the second title's id is found depends on variz_type.
                                    // For type 1, fromHesab is an account id, and that account's
                                    // tafsili_id is used. For any other type, fromHesab is taken
                                    // directly as the title id.
                                    int besID = 0;
                                    if (varizes.FirstOrDefault().variz_type == 1)
                                    {
                                        var hesabs2 = (from x in db_linq.Tb_Hesabs
                                                       where x.hesab_id == varizes.FirstOrDefault().fromHesab
                                                       select x).ToList();
                                        // If a type-1 fromHesab names no account, besID stays 0
                                        // and the check below drops the record.
                                        if (hesabs2.Count > 0)
                                            besID = hesabs2.FirstOrDefault().tafsili_id;
                                    }
                                    else
                                    {
                                        // No lookup happens on this branch, so a fromHesab of 0
                                        // also leads to the skip below.
                                        besID = varizes.FirstOrDefault().fromHesab;
                                    }
                                    if (besID == 0)
                                    {
                                        // This break ends the switch for this record, so it adds
                                        // no row and no totals. The loop then moves on to the next
                                        // record.
                                        break;
                                    }
                                    // The matching title row gives the second column.
                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == besID
                                                     select x).ToList();


                                    // Both totals get the same value. Commas are removed before
                                    // parsing, so "1,250,000" adds 1250000 to each. The row keeps
                                    // the original formatted string for display.
                                    totalBed += Convert.ToInt64(varizes.FirstOrDefault().variz_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(varizes.FirstOrDefault().variz_value.Replace(",", ""));
                                    // strTime is fixed at "00:00:00" here and in every case except
                                    // the one that reads sanad_time. This puts these rows first
                                    // among rows of the same date when sorting.
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = varizes.FirstOrDefault().variz_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = varizes.FirstOrDefault().tozihat,
                                        strMBedehkar = varizes.FirstOrDefault().variz_value,
                                        strMBestankar = varizes.FirstOrDefault().variz_value
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region ثبت نام
                    case "ثبت نام":
                        {
                            // Matched by regsanad_id. Both titles come straight from bedehkar_id
                            // and bestankar_id on the source row. The student row is used only for
                            // the description.
                            var tbs = (from x in db_linq.Tb_RegSanads
                                       where x.regsanad_id == item_sanad.resID
                                       select x).ToList();
                            if (tbs.Count > 0)
                            {
                                // The source's sanad_date is checked against the range, like every
                                // other case.
                                int sanadDate = Int32.Parse(tbs.FirstOrDefault().sanad_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == tbs.FirstOrDefault().bedehkar_id
                                                    select x).ToList();
                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == tbs.FirstOrDefault().bestankar_id
                                                     select x).ToList();
                                    // The lookup is by student_code. Only name and family from the
                                    // first match are used, and only when the customer code below
                                    // is not 90.
                                    var students = (from x in db_linq.Tb_Students
                                                    where x.student_code == tbs.FirstOrDefault().student_code
                                                    select x).ToList();

                                    // The amount is not read from the source row. It is computed
                                    // by Shahrieh.GetStudent_Shahrieh_Value from the student code,
                                    // the fixed argument 3 and the row's year_id.
                                    Shahrieh _shahrieh = new Shahrieh();
                                    double shahria = _shahrieh.GetStudent_Shahrieh_Value(tbs.FirstOrDefault().student_code, 3, tbs.FirstOrDefault().year_id);
                                    // Convert.ToInt64 on a double rounds to the nearest integer,
                                    // with ties going to the even one, for the totals. The
                                    // displayed strings are built from shahria.ToString() and
                                    // formatted with a new NumberEngine.
                                    totalBed += Convert.ToInt64(shahria);
                                    totalBes += Convert.ToInt64(shahria);
                                    // When CustomerInfo.dralelio_CustomerCode equals 90, the
                                    // description is the fixed text alone. Otherwise a space, the
                                    // student's name, a space and the family are appended. The
                                    // same rule recurs in every student-related case below.
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = tbs.FirstOrDefault().sanad_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = ((CustomerInfo.dralelio_CustomerCode == 90) ? "ثبت نام دانش آموز" : "ثبت نام دانش آموز " + students.FirstOrDefault().name + " " + students.FirstOrDefault().family),
                                        strMBedehkar = new NumberEngine().SetMonyStyle(shahria.ToString()),
                                        strMBestankar = new NumberEngine().SetMonyStyle(shahria.ToString())
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region شهریه
                    case "شهریه":
                        {
                            // Matched by shahrieh_code against resID. Only the first matching
                            // payment row is used.
                            var payment = (from x in db_linq.Tb_Payments
                                           where x.shahrieh_code == item_sanad.resID
                                           select x).ToList();
                            if (payment.Count > 0)
                            {
                                // pay_date, parsed the same way as the range bounds, is the date
                                // that decides inclusion.
                                int sanadDate = Int32.Parse(payment.FirstOrDefault().pay_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // The first title's id depends on pay_type. When it contains
                                    // "چک", chek_tafsili_id is used. Otherwise the code looks up
                                    // the account in hesab_id and uses that account's tafsili_id.
                                    int intBedTafsiliCode = 0;
                                    if (payment.FirstOrDefault().pay_type.Contains("چک"))
                                        intBedTafsiliCode = payment.FirstOrDefault().chek_tafsili_id;
                                    else
                                    {
                                        var hesab = (from x in db_linq.Tb_Hesabs
                                                     where x.hesab_id == payment.FirstOrDefault().hesab_id
                                                     select x).ToList();
                                        intBedTafsiliCode = hesab.FirstOrDefault().tafsili_id;
                                    }

                                    // First column: the title chosen above. Second column: the
                                    // payment's own tafsili_id.
                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == intBedTafsiliCode
                                                    select x).ToList();
                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == payment.FirstOrDefault().tafsili_id
                                                     select x).ToList();
                                    var students = (from x in db_linq.Tb_Students
                                                    where x.student_code == payment.FirstOrDefault().student_code
                                                    select x).ToList();
                                    // The row shows the stored pay_value strings unchanged, while
                                    // the totals below use their comma-stripped numbers. Both
                                    // happen only after the date test passes, so their order has
                                    // no effect on the result.
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = payment.FirstOrDefault().pay_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = ((CustomerInfo.dralelio_CustomerCode == 90) ? "پرداخت شهریه_دانش آموز" : "پرداخت شهریه_دانش آموز " + students.FirstOrDefault().name + " " + students.FirstOrDefault().family),
                                        strMBedehkar = payment.FirstOrDefault().pay_value,
                                        strMBestankar = payment.FirstOrDefault().pay_value
                                    });
                                    // Example: a pay_value of "3,000,000" adds 3000000 to each
                                    // total.
                                    totalBed += Convert.ToInt64(payment.FirstOrDefault().pay_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(payment.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                            }
                            break;
                        }
                    #endregion
                    #region شهریه_چک
                    case "شهریه_چک":
                        {
                            // Reads the same Tb_Payments rows as the "شهریه" case, matched by
                            // shahrieh_code.
                            var shahrieh = (from x in db_linq.Tb_Payments
                                            where x.shahrieh_code == item_sanad.resID
                                            select x).ToList();
                            if (shahrieh.Count > 0)
                            {
                                int sanadDate = Int32.Parse(shahrieh.FirstOrDefault().pay_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // Here the sides are the other way round, with no pay_type
                                    // test. The first title is the tafsili of the payment's linked
                                    // Tb_Hesab, and the second is chek_tafsili_id.
                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == shahrieh.FirstOrDefault().Tb_Hesab.tafsili_id
                                                    select x).ToList();

                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == shahrieh.FirstOrDefault().chek_tafsili_id
                                                     select x).ToList();
                                    var students = (from x in db_linq.Tb_Students
                                                    where x.student_code == shahrieh.FirstOrDefault().student_code
                                                    select x).ToList();
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = shahrieh.FirstOrDefault().pay_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = ((CustomerInfo.dralelio_CustomerCode == 90) ? "وصول چک پرداخت شهریه_دانش آموز" : "وصول چک پرداخت شهریه_دانش آموز " + students.FirstOrDefault().name + " " + students.FirstOrDefault().family),
                                        strMBedehkar = shahrieh.FirstOrDefault().pay_value,
                                        strMBestankar = shahrieh.FirstOrDefault().pay_value
                                    });
                                    totalBed += Convert.ToInt64(shahrieh.FirstOrDefault().pay_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(shahrieh.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                            }
                            break;
                        }
                    #endregion
                    #region درآمد
                    case "درآمد":
                        {
                            // Matched by daramad_id. Both titles come from bedehkar_id and
                            // bestankar_id on this row.
                            var daramad = (from x in db_linq.Tb_daramads
                                           where x.daramad_id == item_sanad.resID
                                           select x).ToList();
                            if (daramad.Count > 0)
                            {
                                int sanadDate = Int32.Parse(daramad.FirstOrDefault().daramad_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // The linked rows are counted only, not read. They share
                                    // daramad_id with this record and set the multiplier below.
                                    var daramadStd = (from x in db_linq.Tb_daramadStudent_interfaces
                                                      where x.daramad_id == item_sanad.resID
                                                      select x).ToList();
                                    // The amount is daramad_value times the number of linked rows.
                                    // For example, "500,000" with 3 linked rows gives 1500000 for
                                    // both totals and both displayed amounts. With no linked rows
                                    // the row is still added, showing 0.
                                    double value = Convert.ToDouble(daramad.FirstOrDefault().daramad_value.Replace(",", "")) *
                                        daramadStd.Count();



                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == daramad.FirstOrDefault().bedehkar_id
                                                    select x).ToList();

                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == daramad.FirstOrDefault().bestankar_id
                                                     select x).ToList();
                                    // value is a double, so Convert.ToInt64 rounds it. The
                                    // displayed amounts use NumEng, the form's NumberEngine field,
                                    // on value.ToString().
                                    totalBed += Convert.ToInt64(value);
                                    totalBes += Convert.ToInt64(value);
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = daramad.FirstOrDefault().daramad_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = daramad.FirstOrDefault().daramad_desc,
                                        strMBedehkar = NumEng.SetMonyStyle(value.ToString()),
                                        strMBestankar = NumEng.SetMonyStyle(value.ToString())
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region طرح
                    case "طرح":
                        {
                            // Same steps as the "شهریه" case, applied to Tb_daramad_payments
                            // matched by pay_id, with its own description text.
                            var tarh = (from x in db_linq.Tb_daramad_payments
                                        where x.pay_id == item_sanad.resID
                                        select x).ToList();
                            if (tarh.Count > 0)
                            {
                                int sanadDate = Int32.Parse(tarh.FirstOrDefault().pay_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // As in "شهریه", a pay_type containing "چک" takes
                                    // chek_tafsili_id. Any other type goes through the account in
                                    // hesab_id.
                                    int intBedTafsiliCode = 0;
                                    if (tarh.FirstOrDefault().pay_type.Contains("چک"))
                                        intBedTafsiliCode = tarh.FirstOrDefault().chek_tafsili_id;
                                    else
                                    {
                                        var hesab = (from x in db_linq.Tb_Hesabs
                                                     where x.hesab_id == tarh.FirstOrDefault().hesab_id
                                                     select x).ToList();
                                        intBedTafsiliCode = hesab.FirstOrDefault().tafsili_id;
                                    }

                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == intBedTafsiliCode
                                                    select x).ToList();
                                    // The second title is the payment's own tafsili_id.
                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == tarh.FirstOrDefault().tafsili_id
                                                     select x).ToList();
                                    var students = (from x in db_linq.Tb_Students
                                                    where x.student_code == tarh.FirstOrDefault().student_code
                                                    select x).ToList();
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = tarh.FirstOrDefault().pay_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = ((CustomerInfo.dralelio_CustomerCode == 90) ? "پرداخت سایر درآمد_دانش آموز" : "پرداخت سایر درآمد_دانش آموز " + students.FirstOrDefault().name + " " + students.FirstOrDefault().family),
                                        strMBedehkar = tarh.FirstOrDefault().pay_value,
                                        strMBestankar = tarh.FirstOrDefault().pay_value
                                    });
                                    totalBed += Convert.ToInt64(tarh.FirstOrDefault().pay_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(tarh.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                            }
                            break;
                        }
                    #endregion
                    #region طرح_چک
                    case "طرح_چک":
                        {
                            // The counterpart of "شهریه_چک" for Tb_daramad_payments. The linked
                            // account's tafsili comes first and chek_tafsili_id second, with no
                            // pay_type test.
                            var DaramadPayment = (from x in db_linq.Tb_daramad_payments
                                                  where x.pay_id == item_sanad.resID
                                                  select x).ToList();
                            if (DaramadPayment.Count > 0)
                            {
                                int sanadDate = Int32.Parse(DaramadPayment.FirstOrDefault().pay_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == DaramadPayment.FirstOrDefault().Tb_Hesab.tafsili_id
                                                    select x).ToList();
                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == DaramadPayment.FirstOrDefault().chek_tafsili_id
                                                     select x).ToList();
                                    var students = (from x in db_linq.Tb_Students
                                                    where x.student_code == DaramadPayment.FirstOrDefault().student_code
                                                    select x).ToList();
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = DaramadPayment.FirstOrDefault().pay_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = ((CustomerInfo.dralelio_CustomerCode == 90) ? "وصول چک پرداخت سایر درآمد_دانش آموز" : "وصول چک پرداخت سایر درآمد_دانش آموز " + students.FirstOrDefault().name + " " + students.FirstOrDefault().family),
                                        strMBedehkar = DaramadPayment.FirstOrDefault().pay_value,
                                        strMBestankar = DaramadPayment.FirstOrDefault().pay_value
                                    });
                                    totalBed += Convert.ToInt64(DaramadPayment.FirstOrDefault().pay_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(DaramadPayment.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                            }
                            break;
                        }
                    #endregion
                    #region هزینه
                    case "هزینه":
                        {
                            // The source is matched by sanad_code, and its items are matched below
                            // by hazine_id against the same resID.
                            var hazine = (from x in db_linq.Tb_Hazines
                                          where x.sanad_code == item_sanad.resID
                                          select x).ToList();
                            if (hazine.Count > 0)
                            {
                                // The date filter uses sanad_date. Items are read only for records
                                // inside the range.
                                int sanadDate = Int32.Parse(hazine.FirstOrDefault().sanad_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // A record can have any number of items. Each item contributes
                                    // one line to the first title cell and one to the first amount
                                    // cell.
                                    var hazines_items = (from x in db_linq.Tb_Hazine_Items
                                                         where x.hazine_id == item_sanad.resID
                                                         select x).ToList();

                                    // All item titles and amounts are joined with newlines, so one
                                    // source record still yields one row. The n-th line of
                                    // tafsiliCode belongs to the n-th line of Monys.
                                    string tafsiliCode = "";
                                    string Monys = "";
                                    foreach (Tb_Hazine_Item hazine_items in hazines_items)
                                    {
                                        // Every item shows its own detail account title, one per
                                        // line.
                                        if (tafsiliCode == "")
                                        {
                                            // Example: items titled A and B with values "100" and
                                            // "250" give tafsiliCode A, newline, B and Monys
                                            // "100", newline, "250", and add 350 to totalBed.
                                            tafsiliCode = hazine_items.Tb_Tafsili.tafsili_title;
                                            Monys = hazine_items.hazine_item_value;
                                            totalBed += Convert.ToInt64(hazine_items.hazine_item_value.Replace(",", ""));
                                        }
                                        else
                                        {
                                            tafsiliCode += "\n" + hazine_items.Tb_Tafsili.tafsili_title;
                                            Monys += "\n" + hazine_items.hazine_item_value;
                                            totalBed += Convert.ToInt64(hazine_items.hazine_item_value.Replace(",", ""));
                                        }
                                    }
                                    // totalBes grows once, by the record's money, while totalBed
                                    // grew by every item. The two totals move by the same amount
                                    // for this record only when the item values add up to money.
                                    totalBes += Convert.ToInt64(hazine.FirstOrDefault().money.Replace(",", ""));


                                    // The second title comes from the linked account's tafsili
                                    // when pay_type is exactly "نقد". Any other value uses the
                                    // record's own linked Tb_Tafsili.
                                    string tafsilis2 = "";
                                    if (hazine.FirstOrDefault().pay_type == "نقد")
                                        tafsilis2 = hazine.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title;
                                    else
                                        tafsilis2 = hazine.FirstOrDefault().Tb_Tafsili.tafsili_title;
                                    // This is the only case that reads a real time, sanad_time,
                                    // rather than "00:00:00". The second amount column shows money
                                    // as a single value against the list of item amounts.
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = hazine.FirstOrDefault().sanad_date,
                                        strTime = hazine.FirstOrDefault().sanad_time,
                                        strHBedehkar = tafsiliCode,
                                        strHBestankar = tafsilis2,
                                        strDescription = hazine.FirstOrDefault().tozihat,
                                        strMBedehkar = Monys,
                                        strMBestankar = hazine.FirstOrDefault().money
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region هزینه_پی
                    case "هزینه_پی":
                        {
                            // Matched by hazine_payment_id. The totals are added before the titles
                            // are resolved, but only after the date test.
                            var hazinepayment = (from x in db_linq.Tb_Hazine_Payments
                                                 where x.hazine_payment_id == item_sanad.resID
                                                 select x).ToList();
                            if (hazinepayment.Count > 0)
                            {
                                int sanadDate = Int32.Parse(hazinepayment.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    totalBed += Convert.ToInt64(hazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(hazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));
                                    string stafsilis = "";
                                    // The exact text "نقدی" selects the linked account's tafsili
                                    // title. Any other payment type uses the payment's own
                                    // Tb_Tafsili.
                                    if (hazinepayment.FirstOrDefault().hazine_payment_type == "نقدی")
                                        stafsilis = hazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title;
                                    else
                                        stafsilis = hazinepayment.FirstOrDefault().Tb_Tafsili.tafsili_title;
                                    // The first title comes from the Tb_Hazines row whose
                                    // sanad_code equals this payment's hazine_id. Only its linked
                                    // Tb_Tafsili title is shown.
                                    var hazine = (from x in db_linq.Tb_Hazines
                                                  where x.sanad_code == hazinepayment.FirstOrDefault().hazine_id
                                                  select x).ToList();
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = hazinepayment.FirstOrDefault().hazine_payment_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = hazine.FirstOrDefault().Tb_Tafsili.tafsili_title,
                                        strHBestankar = stafsilis,
                                        strDescription = hazinepayment.FirstOrDefault().hazine_payment_desc,
                                        strMBedehkar = hazinepayment.FirstOrDefault().hazine_payment_value,
                                        strMBestankar = hazinepayment.FirstOrDefault().hazine_payment_value
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region هزینه_چک
                    case "هزینه_چک":
                        {
                            // Reads the same Tb_Hazine_Payments rows as "هزینه_پی".
                            var hazinepayment = (from x in db_linq.Tb_Hazine_Payments
                                                 where x.hazine_payment_id == item_sanad.resID
                                                 select x).ToList();
                            if (hazinepayment.Count > 0)
                            {
                                int sanadDate = Int32.Parse(hazinepayment.FirstOrDefault().hazine_payment_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    totalBed += Convert.ToInt64(hazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(hazinepayment.FirstOrDefault().hazine_payment_value.Replace(",", ""));

                                    // Both titles come from navigation properties of the payment,
                                    // with no type test: its own Tb_Tafsili first, then the linked
                                    // account's tafsili.
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = hazinepayment.FirstOrDefault().hazine_payment_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = hazinepayment.FirstOrDefault().Tb_Tafsili.tafsili_title,
                                        strHBestankar = hazinepayment.FirstOrDefault().Tb_Hesab.Tb_Tafsili.tafsili_title,
                                        strDescription = hazinepayment.FirstOrDefault().hazine_payment_desc,
                                        strMBedehkar = hazinepayment.FirstOrDefault().hazine_payment_value,
                                        strMBestankar = hazinepayment.FirstOrDefault().hazine_payment_value
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region حقوق
                    case "حقوق":
                        {
                            // Matched by hoquq_code. This case filters on sabt_date and shows
                            // tafsili_id first and bes_tafsili_id second.
                            var hoquq = (from x in db_linq.Tb_Hoquqs
                                         where x.hoquq_code == item_sanad.resID
                                         select x).ToList();
                            if (hoquq.Count > 0)
                            {
                                int sanadDate = Int32.Parse(hoquq.FirstOrDefault().sabt_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {

                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == hoquq.FirstOrDefault().tafsili_id
                                                    select x).ToList();
                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == hoquq.FirstOrDefault().bes_tafsili_id
                                                     select x).ToList();

                                    // Both totals and both displayed amounts use pay_value.
                                    totalBed += Convert.ToInt64(hoquq.FirstOrDefault().pay_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(hoquq.FirstOrDefault().pay_value.Replace(",", ""));
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = hoquq.FirstOrDefault().sabt_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = hoquq.FirstOrDefault().description,
                                        strMBedehkar = hoquq.FirstOrDefault().pay_value,
                                        strMBestankar = hoquq.FirstOrDefault().pay_value
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region حقوق_پرداخت
                    case "حقوق_پرداخت":
                        {
                            // Reads the same Tb_Hoquqs table but filters on pay_date instead of
                            // sabt_date. If records of both types point to the same row, it gives
                            // two rows, each counted in the totals, and they can fall into
                            // different date ranges.
                            var hoquq = (from x in db_linq.Tb_Hoquqs
                                         where x.hoquq_code == item_sanad.resID
                                         select x).ToList();
                            if (hoquq.Count > 0)
                            {
                                int sanadDate = Int32.Parse(hoquq.FirstOrDefault().pay_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // Here bes_tafsili_id moves to the first title, and the second
                                    // is the tafsili of the linked Tb_Hesab.
                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == hoquq.FirstOrDefault().bes_tafsili_id
                                                    select x).ToList();


                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == hoquq.FirstOrDefault().Tb_Hesab.tafsili_id
                                                     select x).ToList();

                                    totalBed += Convert.ToInt64(hoquq.FirstOrDefault().pay_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(hoquq.FirstOrDefault().pay_value.Replace(",", ""));
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = hoquq.FirstOrDefault().pay_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = hoquq.FirstOrDefault().description,
                                        strMBedehkar = hoquq.FirstOrDefault().pay_value,
                                        strMBestankar = hoquq.FirstOrDefault().pay_value
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region سندها
                    case "سنددستی":
                        {
                            // Matched by manualsanad_id. Its line rows are read from two tables
                            // keyed by the same resID, one for each side.
                            var sanadd = (from x in db_linq.Tb_ManualSanads
                                          where x.manualsanad_id == item_sanad.resID
                                          select x).ToList();
                            if (sanadd.Count > 0)
                            {
                                int sanadDate = Int32.Parse(sanadd.FirstOrDefault().sanad_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    string tafsilis = "";
                                    string values = "";
                                    // Each first-side line adds a title line, an amount line and
                                    // its value to totalBed. The second-side loop below does the
                                    // same for totalBes, so each total moves by the sum of its own
                                    // side.
                                    var x1 = (from x in db_linq.Tb_ManualSanad_Bedehkars
                                              where x.manualsanad_id == item_sanad.resID
                                              select x).ToList();
                                    foreach (var item in x1)
                                    {
                                        var tafsiliID = item.tafsili_id;
                                        // For hesab_type 1 or 2 the line names an account, and the
                                        // title comes from that account's tafsili_id. For any
                                        // other type the line's own tafsili_id is used.
                                        if (item.hesab_type == 1 || item.hesab_type == 2) tafsiliID = item.Tb_Hesab.tafsili_id;
                                        // This is one query per line, taking the title of the
                                        // first Tb_Tafsilis row with that id.
                                        var tafsilisx = (from x in db_linq.Tb_Tafsilis
                                                         where x.tafsili_id == tafsiliID
                                                         select x).FirstOrDefault().tafsili_title;
                                        // The empty-string test tells the first line from later
                                        // ones, so no newline comes before the first title.
                                        if (tafsilis == "")
                                        {
                                            tafsilis = tafsilisx;
                                            values = item.row_value;
                                        }
                                        else
                                        {
                                            tafsilis += "\n" + tafsilisx;
                                            values += "\n" + item.row_value;
                                        }
                                        totalBed += Convert.ToInt64(item.row_value.Replace(",", ""));
                                    }
                                    string tafsilis2 = "";
                                    string values2 = "";
                                    var x2 = (from x in db_linq.Tb_ManualSanad_Bestankars
                                              where x.manualsanad_id == item_sanad.resID
                                              select x).ToList();
                                    // Same steps as the first-side loop, applied to the
                                    // second-side lines, feeding tafsilis2, values2 and totalBes.
                                    foreach (var item in x2)
                                    {
                                        var tafsiliID = item.tafsili_id;
                                        // The same hesab_type rule applies: types 1 and 2 resolve
                                        // through the linked account.
                                        if (item.hesab_type == 1 || item.hesab_type == 2) tafsiliID = item.Tb_Hesab.tafsili_id;
                                        var tafsilisx = (from x in db_linq.Tb_Tafsilis
                                                         where x.tafsili_id == tafsiliID
                                                         select x).FirstOrDefault().tafsili_title;
                                        if (tafsilis2 == "")
                                        {
                                            tafsilis2 = tafsilisx;
                                            values2 = item.row_value;
                                        }
                                        else
                                        {
                                            tafsilis2 += "\n" + tafsilisx;
                                            values2 += "\n" + item.row_value;
                                        }
                                        totalBes += Convert.ToInt64(item.row_value.Replace(",", ""));
                                    }
                                    // values2 always gets one extra trailing newline. Second-side
                                    // lines "300" and "700" become "300", newline, "700", newline,
                                    // while values has no trailing newline.
                                    values2 += "\n";
                                    // One row carries every line of the record. Its description is
                                    // sanad_desc.
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = sanadd.FirstOrDefault().sanad_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis,
                                        strHBestankar = tafsilis2,
                                        strDescription = sanadd.FirstOrDefault().sanad_desc,
                                        strMBedehkar = values,
                                        strMBestankar = values2
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region ضمانت
                    case "ضمانت":
                        {
                            // Matched by zemanat_id. The titles come from bedehkar_id and
                            // bestankar_id, and chek_value serves as both amounts and both total
                            // increments.
                            var zemanat = (from x in db_linq.Tb_Zemanats
                                           where x.zemanat_id == item_sanad.resID
                                           select x).ToList();
                            if (zemanat.Count > 0)
                            {
                                int sanadDate = Int32.Parse(zemanat.FirstOrDefault().sanad_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == zemanat.FirstOrDefault().bedehkar_id
                                                    select x).ToList();
                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == zemanat.FirstOrDefault().bestankar_id
                                                     select x).ToList();

                                    totalBed += Convert.ToInt64(zemanat.FirstOrDefault().chek_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(zemanat.FirstOrDefault().chek_value.Replace(",", ""));
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = zemanat.FirstOrDefault().sanad_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = zemanat.FirstOrDefault().tozihat,
                                        strMBedehkar = zemanat.FirstOrDefault().chek_value,
                                        strMBestankar = zemanat.FirstOrDefault().chek_value
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    #region تخفیف
                    case "تخفیف":
                        {
                            // Matched on the id column of Tb_Extensions against resID.
                            var takhfif = (from x in db_linq.Tb_Extensions
                                           where x.id == item_sanad.resID
                                           select x).ToList();
                            if (takhfif.Count > 0)
                            {
                                // Rows with a null or empty sanad_date are skipped before
                                // Int32.Parse, so they never reach the date test.
                                if (!string.IsNullOrEmpty(takhfif.FirstOrDefault().sanad_date))
                                {
                                    int sanadDate = Int32.Parse(takhfif.FirstOrDefault().sanad_date.Replace("/", ""));
                                    if (sanadDate >= startDate && sanadDate <= endDate)
                                    {
                                        // Both sides get the sum of takhfif_value and
                                        // service_value. For example, "200,000" and "50,000" give
                                        // 250000 for both totals and, once formatted, for both
                                        // displayed amounts. After commas are removed, an empty
                                        // field makes Convert.ToInt64 throw FormatException.
                                        long bed = Convert.ToInt64(takhfif.FirstOrDefault().takhfif_value.Replace(",", ""));
                                        long bes = Convert.ToInt64(takhfif.FirstOrDefault().service_value.Replace(",", ""));
                                        long val = bed + bes;
                                        totalBed += val;
                                        totalBes += val;
                                        // Titles come from bed_tafsili_id and bes_tafsili_id.
                                        var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                        where x.tafsili_id == takhfif.FirstOrDefault().bed_tafsili_id
                                                        select x).ToList();
                                        var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                         where x.tafsili_id == takhfif.FirstOrDefault().bes_tafsili_id
                                                         select x).ToList();
                                        lst_Report.Add(new Model_ReportRooznameh
                                        {
                                            SanadCode = item_sanad.sanadNum,
                                            strDate = takhfif.FirstOrDefault().sanad_date,
                                            strTime = "00:00:00",
                                            strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                            strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                            strDescription = takhfif.FirstOrDefault().tozihat,
                                            strMBedehkar = new NumberEngine().SetMonyStyle(val.ToString()),
                                            strMBestankar = new NumberEngine().SetMonyStyle(val.ToString())
                                        });
                                    }
                                }
                            }

                            break;
                        }
                    #endregion
                    #region بازگشت_وجه
                    case "بازگشت_وجه":
                        {
                            // Matched by Return_Payment_ID, with pay_date deciding inclusion.
                            var returnpayment = (from x in db_linq.Tb_Return_Payments
                                                 where x.Return_Payment_ID == item_sanad.resID
                                                 select x).ToList();
                            if (returnpayment.Count > 0)
                            {
                                int sanadDate = Int32.Parse(returnpayment.FirstOrDefault().pay_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // The sides are reversed relative to "شهریه": the payment's
                                    // own tafsili_id comes first. The second title is
                                    // chek_tafsili_id when pay_type contains "چک", and otherwise
                                    // the tafsili of the account in hesab_id.
                                    int intBesTafsiliCode = 0;
                                    if (returnpayment.FirstOrDefault().pay_type.Contains("چک"))
                                        intBesTafsiliCode = returnpayment.FirstOrDefault().chek_tafsili_id;
                                    else
                                    {
                                        var hesab = (from x in db_linq.Tb_Hesabs
                                                     where x.hesab_id == returnpayment.FirstOrDefault().hesab_id
                                                     select x).ToList();
                                        intBesTafsiliCode = hesab.FirstOrDefault().tafsili_id;
                                    }

                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == returnpayment.FirstOrDefault().tafsili_id
                                                    select x).ToList();
                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == intBesTafsiliCode
                                                     select x).ToList();
                                    var students = (from x in db_linq.Tb_Students
                                                    where x.student_code == returnpayment.FirstOrDefault().student_code
                                                    select x).ToList();
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = returnpayment.FirstOrDefault().pay_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = ((CustomerInfo.dralelio_CustomerCode == 90) ? "بازگشت وجه به دانش آموز" : "بازگشت وجه به دانش آموز " + students.FirstOrDefault().name + " " + students.FirstOrDefault().family),
                                        strMBedehkar = returnpayment.FirstOrDefault().pay_value,
                                        strMBestankar = returnpayment.FirstOrDefault().pay_value
                                    });
                                    totalBed += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                            }
                            break;
                        }
                    #endregion
                    #region بازگشت_چک
                    case "بازگشت_چک":
                        {
                            // Reads the same Tb_Return_Payments rows as "بازگشت_وجه" and uses the
                            // same description text.
                            var returnpayment = (from x in db_linq.Tb_Return_Payments
                                                 where x.Return_Payment_ID == item_sanad.resID
                                                 select x).ToList();
                            if (returnpayment.Count > 0)
                            {
                                int sanadDate = Int32.Parse(returnpayment.FirstOrDefault().pay_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // chek_tafsili_id gives the first title, and the tafsili of
                                    // the linked account gives the second, with no pay_type test.
                                    var tafsilis = (from x in db_linq.Tb_Tafsilis
                                                    where x.tafsili_id == returnpayment.FirstOrDefault().chek_tafsili_id
                                                    select x).ToList();
                                    var tafsilis2 = (from x in db_linq.Tb_Tafsilis
                                                     where x.tafsili_id == returnpayment.FirstOrDefault().Tb_Hesab.tafsili_id
                                                     select x).ToList();
                                    var students = (from x in db_linq.Tb_Students
                                                    where x.student_code == returnpayment.FirstOrDefault().student_code
                                                    select x).ToList();
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = returnpayment.FirstOrDefault().pay_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = tafsilis.FirstOrDefault().tafsili_title,
                                        strHBestankar = tafsilis2.FirstOrDefault().tafsili_title,
                                        strDescription = ((CustomerInfo.dralelio_CustomerCode == 90) ? "بازگشت وجه به دانش آموز" : "بازگشت وجه به دانش آموز " + students.FirstOrDefault().name + " " + students.FirstOrDefault().family),
                                        strMBedehkar = returnpayment.FirstOrDefault().pay_value,
                                        strMBestankar = returnpayment.FirstOrDefault().pay_value
                                    });
                                    totalBed += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(returnpayment.FirstOrDefault().pay_value.Replace(",", ""));
                                }
                            }
                            break;
                        }
                    #endregion
                    #region انتقال_وجه
                    case "انتقال_وجه":
                        {
                            // Matched by shahrieh_transfer_id. Both titles and the amount come
                            // directly from the transfer row.
                            var transfer = (from x in db_linq.Tb_Shahrieh_Transfers
                                            where x.shahrieh_transfer_id == item_sanad.resID
                                            select x).ToList();
                            if (transfer.Count > 0)
                            {
                                int sanadDate = Int32.Parse(transfer.FirstOrDefault().shahrieh_transfer_date.Replace("/", ""));
                                if (sanadDate >= startDate && sanadDate <= endDate)
                                {
                                    // bed_tafsili_id gives the first title and bes_tafsili_id the
                                    // second, despite both variable names.
                                    var bestafsili = (from x in db_linq.Tb_Tafsilis
                                                      where x.tafsili_id == transfer.FirstOrDefault().bed_tafsili_id
                                                      select x).ToList();

                                    var bestafsili2 = (from x in db_linq.Tb_Tafsilis
                                                       where x.tafsili_id == transfer.FirstOrDefault().bes_tafsili_id
                                                       select x).ToList();

                                    // Both totals and both displayed amounts use
                                    // shahrieh_transfer_value.
                                    totalBed += Convert.ToInt64(transfer.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));
                                    totalBes += Convert.ToInt64(transfer.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));
                                    lst_Report.Add(new Model_ReportRooznameh
                                    {
                                        SanadCode = item_sanad.sanadNum,
                                        strDate = transfer.FirstOrDefault().shahrieh_transfer_date,
                                        strTime = "00:00:00",
                                        strHBedehkar = bestafsili.FirstOrDefault().tafsili_title,
                                        strHBestankar = bestafsili2.FirstOrDefault().tafsili_title,
                                        strDescription = transfer.FirstOrDefault().shahrieh_transfer_desc,
                                        strMBedehkar = transfer.FirstOrDefault().shahrieh_transfer_value,
                                        strMBestankar = transfer.FirstOrDefault().shahrieh_transfer_value
                                    });
                                }
                            }
                            break;
                        }
                    #endregion
                    default:
                        break;
                }
                // DoEvents lets the form repaint and handle input between records, because the
                // whole loop runs on the UI thread. Other events, including further menu clicks,
                // can therefore run before this method finishes.
                Application.DoEvents();
                // This step runs for every record, including skipped ones and the default case, so
                // Value reaches exactly allSanad.Count.
                progressBar1.Value++;
            }
            #endregion
            // The default order is date text, then time text, then number. The strings use the
            // default string comparer, which matches day and time order only for fixed-width
            // values such as "00:00:00".
            var lst_Report2 = lst_Report.OrderBy(x => x.strDate).ThenBy(x => x.strTime).ThenBy(x => x.SanadCode).ToList();

            #region CheckCount
            // If no record passed the filters, nothing is written or shown; the warning appears
            // and the method returns.
            if (lst_Report2.Count() == 0)
            {
                MessageBox.Show(".هیچ موردی جهت ساخت گزارش یافت نشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            #region Sorted
            // Index 1 in the dialog's combo box switches to number-first order. Any other index
            // keeps the date-first order. Both sorts start from lst_Report, so only the key order
            // differs.
            if (frm.comboBox1.SelectedIndex == 1)
                lst_Report2 = lst_Report.OrderBy(x => x.SanadCode).ThenBy(x => x.strDate).ThenBy(x => x.strTime).ToList();
            #endregion
            // The progress bar is reused for the write loop, one step per sorted row.
            progressBar1.Value = 0;
            progressBar1.Maximum = lst_Report2.Count();
            progressBar1.Visible = true;
            #region CreateData
            // Creates or overwrites the file at XMLFilePath as UTF-8. The report reads its data
            // from tmp.xml in Application.StartupPath, so this run's rows appear only when
            // XMLFilePath names that file.
            XmlTextWriter writer = new XmlTextWriter(XMLFilePath, Encoding.UTF8);
            writer.WriteStartDocument();
            // A single root element wraps all records; the template's XML connection reads from
            // it.
            writer.WriteStartElement("root");
            foreach (Model_ReportRooznameh item in lst_Report2)
            {
                // Each row becomes one record element with every field as an attribute, written in
                // sorted order. XmlTextWriter escapes characters such as & and < in attribute
                // values.
                writer.WriteStartElement("record");
                writer.WriteAttributeString("SanadCode", item.SanadCode.ToString());
                writer.WriteAttributeString("strDate", item.strDate);
                writer.WriteAttributeString("strTime", item.strTime);
                writer.WriteAttributeString("strHBedehkar", item.strHBedehkar);
                writer.WriteAttributeString("strHBestankar", item.strHBestankar);
                writer.WriteAttributeString("strDescription", item.strDescription);
                writer.WriteAttributeString("strMBedehkar", item.strMBedehkar);
                writer.WriteAttributeString("strMBestankar", item.strMBestankar);
                writer.WriteEndElement();
                Application.DoEvents();
                progressBar1.Value++;
            }

            // The root and the document are closed, then Close flushes and releases the file
            // before FastReport opens it through the connection string below.
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
            // The bar is hidden only on this path; the earlier returns do not reach it.
            progressBar1.Visible = false;
            #endregion
            #region CreateReport
            // The template is written into the user's Templates special folder as Rooznameh.frx,
            // because report.Load reads from a path. Each run overwrites the earlier copy.
            string PathInTemp = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            PathInTemp += @"\Rooznameh.frx";
            // The template bytes come from the embedded resource Resources.Rooznmeh and are kept
            // in the form's Resurcefile field.
            Resurcefile = Resources.Rooznmeh;
            try
            {
                File.WriteAllBytes(PathInTemp, Resurcefile);
                // A new Report object is created for each run, so no data or parameters carry over
                // from a previous run.
                var report = new FastReport.Report();

                // Exists is checked after the write, so this branch fails only if the write left
                // no file. The else branch shows an error and returns from inside the try.
                if (File.Exists(PathInTemp))
                {
                    report.Load(PathInTemp);
                    // strCon gives the template an XML connection string with an empty XsdFile and
                    // the quoted path of tmp.xml in the startup folder. The dates are passed as
                    // typed in the dialog, and both totals are formatted with NumEng.SetMonyStyle.
                    report.SetParameterValue("strCon", "XsdFile=;XmlFile=\"" + Application.StartupPath + "\\tmp.xml\"");
                    report.SetParameterValue("strName", CustomerInfo.SchoolName);
                    report.SetParameterValue("strStartDate", frm.txt_Sandogh_StartDate.Text);
                    report.SetParameterValue("strEndDate", frm.txt_Sandogh_EndDate.Text);
                    report.SetParameterValue("totalBed", NumEng.SetMonyStyle(totalBed.ToString()));
                    report.SetParameterValue("totalBes", NumEng.SetMonyStyle(totalBes.ToString()));
                }
                else
                {
                    MessageBox.Show(".فایل مربوط به گزارش گیری پیدا نشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Prepare builds the pages from the data and parameters. Because Preview is
                // assigned before Show, Show renders into previewControl1 on this form instead of
                // opening a separate window.
                report.Prepare();
                report.Preview = previewControl1;
                report.Show();
                // The toolbar is turned on after Show, so the preview's own buttons become
                // available once pages exist.
                previewControl1.ToolbarVisible = true;

            }
            catch (Exception ex)
            {
                // Any exception from writing the template, loading it, setting parameters or
                // preparing is shown with its message in an error box, and the method then ends.
                MessageBox.Show("نمایش گزارش با خطای زیر مواجه شده است :" + "\n" + ex.Message, "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            #endregion
        }
    }
}
