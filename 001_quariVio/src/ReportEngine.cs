/*
 * Builds XML report files for the students of the selected classes in the current year
 * (PublicClass.CurYearID). Each report is a "root" element with one "record" child per listed
 * student, and a WinForms ProgressBar advances once per student while Application.DoEvents keeps
 * the form responsive. GetReport_Bedehkaran works out each balance itself from sheet values,
 * Tb_Extensions, Tb_Payments and Tb_Return_Payments, with CalcType choosing which charges,
 * discounts and payments take part. GetReport_Bestankaran gets each balance from
 * Shahrieh.GetStudent_Shahrieh_Remain and keeps only negative ones; GetReport_ServiceBedehkaran
 * balances only the service charge, and GetReport_Takhfifiha lists discounts. Each method opens
 * its own DBStructureContext, rewrites the file at FilePath, and parses money columns, which are
 * stored as strings, after stripping their commas.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Holds only static methods; no state is kept between calls, and each method reads the global
    /// PublicClass and CustomerInfo values directly.
    /// </summary>
    static class ReportEngine
    {
        /// <summary>
        /// Returns false, leaves StdBedehkar_Codes null and writes no file when a selected class
        /// without Tb_Shahriehs rows has a student with no current-year Tb_Shahrieh_stds link.
        /// Otherwise it writes the report and returns true, with the codes of every written student
        /// in file order. CalcType 1 covers the sheet side (sheets, carried balance, takhfif_value,
        /// sheet-reason payments, returns), 2 only the service charge and service payments, 3 both,
        /// and 4 sets the balance to ghaza + khadamat minus pardakhti. With CalcBes true, every
        /// student is written.
        /// </summary>
        public static bool GetReport_Bedehkaran(int[] Classes, double minimumValue, int CalcType, string FilePath, ref ProgressBar prgBar, out string[] StdBedehkar_Codes, bool CalcBes = false)
        {
      var db = new DBStructureContext(PublicClass.strConn);

            var cls = from x in db.Tb_Classes
                      where (from y in Classes select y).Contains(x.class_code)
                      orderby x.class_code
                      select x;

            // The out parameter must be assigned before the early return false below, so it starts
            // as null and is only filled after the student loop.
            StdBedehkar_Codes = null;
            // The validation pass runs before the XML writer is created, so a failed check leaves
            // any existing file at FilePath untouched.
            foreach(var item in cls)
            {
                var edu = from b in db.Tb_Shahriehs
                          where b.class_code == item.class_code
                          select b;

                // Only classes with no class-wide Tb_Shahriehs rows are checked, because for those
                // classes every charge has to come from per-student Tb_Shahrieh_stds links
                // instead.
                if (edu.Count() == 0)
                {
                        // Matches on each student's first Tb_Year_Students row; that First() has
                        // no year filter.
                        var Stds = from x in db.Tb_Students
                                   where x.Tb_Year_Students.First().class_code == item.class_code
                                   select x;

                        foreach (var std in Stds)
                        {
                            var connected_shahriehs = from x in db.Tb_Shahrieh_stds
                                                      where x.year_id == PublicClass.CurYearID && x.student_code == std.student_code
                                                      select x;


                            // One unlinked student is enough to show the warning and abort the
                            // whole report.
                            if (connected_shahriehs.Count() == 0)
                            {
                                MessageBox.Show(".شهریه به صورت کامل تعیین نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }
                }
                    
            }
            // Creating the writer creates or overwrites FilePath. The root element stays open
            // until after the student loop.
            XmlTextWriter Writer = new XmlTextWriter(FilePath, System.Text.Encoding.UTF8);
            Writer.WriteStartDocument();
            Writer.WriteStartElement("root");

            // Selects students who have a current-year Tb_Year_Students row with flag 1 and a
            // class in Classes, sorted by current-year class_code and then by family. This order
            // decides both the record order and the order of StdBedehkar_Codes.
            var items
                = from x in db.Tb_Students
                  where (from f in db.Tb_Year_Students
                         where f.year_id == PublicClass.CurYearID
                         && f.flag == 1
                         && (from y in Classes select y).Contains(f.class_code)
                         orderby f.class_code
                          select f.student_code).Contains(x.student_code)
                         orderby x.Tb_Year_Students.First(u => u.year_id == PublicClass.CurYearID).class_code
                         ,x.family
                       select x;

            // Count() runs the student query once to set the bar's range, and the loop runs it
            // again. The bar steps once per student whether or not a record is written.
            prgBar.Maximum = items.Count();
            prgBar.Value = 0;
            prgBar.Visible = true;

           // Collects the codes of students that receive a record; it becomes StdBedehkar_Codes at
           // the end.
           List<string> Stds1= new List<string>();
            foreach (var std in items)
            {
                // Every accumulator is reset for each student. Sum_Shahrieh is the running charge
                // total, which later has the discount subtracted. Sum_Payments gathers non-service
                // payments, Sum_Payments_Var gathers service-reason payments, and the chek_
                // counters split those payments by exact cheque pay_type.
                double Sum_Shahrieh = 0;
                double Sum_Payments = 0;
                double Sum_Payments_Var = 0;
                double shahrieh_mah_Avval_Khadamat = 0;
                double service_hazineh = 0;
                double extension_value = 0;
                double amount_in_chek = 0;
                double chek_ammani = 0;
                double chek_darJaryaan = 0;
                double chek_vasool = 0;
                double chek_bargashti = 0;
                double chek_ammani_service = 0;
                double chek_darJaryaan_service = 0;
                double chek_vasool_service = 0;
                double chek_bargashti_service = 0;
                double chek_darJaryaan_ghaza = 0;
                double chek_bargashti_ghaza = 0;
                double bedehiSum = 0;
                string bedehiDetail = "";
                double return_payments_value = 0;


                double ghaza=0;
                double khadamat = 0;
                double pardakhti=0;

                // This is the student's current-year enrolment row; FirstOrDefault() on it
                // supplies the class_code and service_code used in the rest of this iteration.
                var student_in_CurrentYear = from x in db.Tb_Year_Students where x.year_id == PublicClass.CurYearID && x.student_code == std.student_code select x;
                // Class sheets for the current year: Tb_Shahrieh_news rows whose shahrieh_code
                // belongs to a Tb_Shahriehs row of the student's class. Sheets linked to the
                // student personally come separately from Tb_Shahrieh_stds further down, and both
                // sets add to Sum_Shahrieh.
                var sheets = from x in db.Tb_Shahrieh_news
                             where x.year_id == PublicClass.CurYearID
                             && (from z in db.Tb_Shahriehs
                                 where z.class_code == student_in_CurrentYear.FirstOrDefault().class_code
                                 select z.shahrieh_code).Contains(x.shahrieh_code)
                             select x;

                //بدهی از سال قبل

                if (CalcType != 2)
                {
                        #region

                        // The carried balance is added with its sign, so a positive value raises
                        // the charge and a negative one lowers it; only the bedehiDetail label
                        // differs. Example: a value of -500,000 with 10,000,000 of sheets gives
                        // Sum_Shahrieh 9,500,000.
                        double shahrieh_sum_avval = new Shahrieh().GetStudent_Shahrieh_TransferTo(std.student_code,PublicClass.CurYearID);

                        // A zero carried balance adds nothing and writes no detail text.
                        if (shahrieh_sum_avval != 0)
                        {
                            if (shahrieh_sum_avval > 0)
                            {
                                Sum_Shahrieh += shahrieh_sum_avval;
                                bedehiDetail += "  بدهکاری از سال قبل : " + new NumberEngine().SetMonyStyle(shahrieh_sum_avval.ToString()) + " ریال";
                            }
                            else
                            {
                                Sum_Shahrieh += shahrieh_sum_avval;
                                bedehiDetail += "  بستانکاری از سال قبل : " + new NumberEngine().SetMonyStyle((Math.Abs(shahrieh_sum_avval)).ToString()) + " ریال";
                            }
                        }

                        // Counts the detail lines written so far so that a newline can separate
                        // them. It is compared with sheets.Count(), which re-runs the sheet query
                        // on every comparison.
                        int iscounter = 0;

                        // For these customer codes with CalcType 1, sheets whose title lacks both
                        // literals add silently. Titled ones (food and services) are left out of
                        // the tuition sum, as the per-student rows below leave them out, and only
                        // add their line to bedehiDetail. The newline is skipped after the last
                        // counted sheet, compared against the full sheet count.
                        if (CalcType == 1 &&
                           (CustomerInfo.dralelio_CustomerCode==209  ||
                           CustomerInfo.dralelio_CustomerCode==225 ||
                           CustomerInfo.dralelio_CustomerCode==426 ||
					       CustomerInfo.dralelio_CustomerCode== 753 ||
					       CustomerInfo.dralelio_CustomerCode== 754||
                            CustomerInfo.dralelio_CustomerCode == 760 ||
                            CustomerInfo.dralelio_CustomerCode == 761 ||
                            CustomerInfo.dralelio_CustomerCode == 762)
                            )
                        {
                            foreach (var sh in sheets)
                            {
                                if (!sh.shahrieh_title.Contains("غذا") && !sh.shahrieh_title.Contains("خدمات"))
                                    Sum_Shahrieh += Convert.ToDouble(sh.shahrieh_value.Replace(",", ""));
                                else
                                {
                                    bedehiDetail += "  "+ sh.shahrieh_title+" : " + new NumberEngine().SetMonyStyle(sh.shahrieh_value.Replace(",", "")) + " ریال";
                                    iscounter++;
                                    if (iscounter < sheets.Count())
                                    {
                                        bedehiDetail += "\n";
                                    }

                                }
                            }
                        }
                        else
                        {
                            // This branch handles CalcType 1 for customer codes outside the list,
                            // and CalcType 3 and 4 for all codes, because CalcType 2 skips the
                            // whole block. Here every class sheet adds to Sum_Shahrieh and writes
                            // a detail line.
                            foreach (var sh in sheets)
                            {

                                // For the eight listed customer codes, a sheet whose title
                                // contains the ghaza or khadamat literal is also tallied into that
                                // variable, and a title containing both feeds both. These amounts
                                // still stay in Sum_Shahrieh; they are taken out again only in the
                                // Shahrieh_Value and Bedehi_Sum attributes.
                                if (CustomerInfo.dralelio_CustomerCode == 209 ||
                                    CustomerInfo.dralelio_CustomerCode == 225 ||
                                    CustomerInfo.dralelio_CustomerCode == 426 ||
                                    CustomerInfo.dralelio_CustomerCode == 753 ||
                                    CustomerInfo.dralelio_CustomerCode == 754 ||
                                    CustomerInfo.dralelio_CustomerCode == 760 ||
                                    CustomerInfo.dralelio_CustomerCode == 761 ||
                                    CustomerInfo.dralelio_CustomerCode == 762)
                                {
                                    if (sh.shahrieh_title.Contains("غذا"))
                                    {
                                        ghaza += Convert.ToDouble(sh.shahrieh_value.Replace(",", ""));
                                    }
                                    if (sh.shahrieh_title.Contains("خدمات"))
                                    {
                                        khadamat += Convert.ToDouble(sh.shahrieh_value.Replace(",", ""));
                                    }
                                }
                                Sum_Shahrieh += Convert.ToDouble(sh.shahrieh_value.Replace(",", ""));
                                bedehiDetail += "  " + sh.shahrieh_title + " : " + new NumberEngine().SetMonyStyle(sh.shahrieh_value.Replace(",", "")) + " ریال";
                                iscounter++;
                                // Here iscounter counts every sheet, so no newline follows the
                                // last one. Example: with three sheets, newlines follow only the
                                // first and second detail lines.
                                if (iscounter < sheets.Count())
                                {
                                    bedehiDetail += "\n";
                                }
                            }

                        }

                      // Sheets linked to this student alone for the current year, added on top of
                      // the class sheets.
                      var shahrieh_stds = from x in db.Tb_Shahrieh_stds 
                                       where x.year_id == PublicClass.CurYearID && 
                                       x.student_code == std.student_code
                          
                                       select x;



                      foreach (var item in shahrieh_stds)
                      {
                          // All Tb_Shahrieh_news rows carrying the linked shahrieh_code, not
                          // filtered by year; both branches below read their values from this set.
                          var tmp = from x in db.Tb_Shahrieh_news where x.shahrieh_code == item.shahrieh_code select x;

                          //شهریه خدمات و غذا
                          if (CalcType == 1 &&
                              (CustomerInfo.dralelio_CustomerCode == 209 ||
                               CustomerInfo.dralelio_CustomerCode == 225 ||
                               CustomerInfo.dralelio_CustomerCode == 426 ||
                               CustomerInfo.dralelio_CustomerCode == 753 ||
                               CustomerInfo.dralelio_CustomerCode == 754 ||
                               CustomerInfo.dralelio_CustomerCode == 760 ||
                               CustomerInfo.dralelio_CustomerCode == 761 ||
                               CustomerInfo.dralelio_CustomerCode == 762))
                          {
                                  // Titled rows add nothing here, which matches the class-sheet
                                  // rule above. So for these customers a linked ghaza or khadamat
                                  // sheet stays out of the CalcType 1 total.
                                  foreach (var sh in tmp)
                                  {
                                      if (!sh.shahrieh_title.Contains("غذا") && !sh.shahrieh_title.Contains("خدمات"))
                                          Sum_Shahrieh += Convert.ToDouble(tmp.FirstOrDefault().shahrieh_value.Replace(",", ""));
                                  }
                          }
                          else
                          {
                                  // Applies the same ghaza and khadamat tally as the class-sheet
                                  // loop, this time to the rows of the linked sheet.
                                  if (CustomerInfo.dralelio_CustomerCode == 209 ||
                                      CustomerInfo.dralelio_CustomerCode == 225 ||
                                      CustomerInfo.dralelio_CustomerCode == 426 ||
                                      CustomerInfo.dralelio_CustomerCode == 753 ||
                                      CustomerInfo.dralelio_CustomerCode == 754 ||
                                      CustomerInfo.dralelio_CustomerCode == 760 ||
                                      CustomerInfo.dralelio_CustomerCode == 761 ||
                                      CustomerInfo.dralelio_CustomerCode == 762)
                                  {
                                      foreach (var sh in tmp)
                                      {
                                          if (sh.shahrieh_title.Contains("غذا"))
                                          {
                                              ghaza +=
                                                  Convert.ToDouble(sh.shahrieh_value.Replace(",", ""));
                                          }
                                          if (sh.shahrieh_title.Contains("خدمات"))
                                          {
                                              khadamat +=
                                                  Convert.ToDouble(sh.shahrieh_value.Replace(",", ""));
                                          }
                                      }
                                  }

                                  if (CustomerInfo.dralelio_CustomerCode == 159 ||
                                      CustomerInfo.dralelio_CustomerCode == 160 ||
                                      CustomerInfo.dralelio_CustomerCode == 767 ||
                                      CustomerInfo.dralelio_CustomerCode == 768 ||
                                      CustomerInfo.dralelio_CustomerCode == 769)
                                  {
                                      if (item.Tb_Shahrieh_new.shahrieh_title.Contains("شیفت"))
                                      {
                                          shahrieh_mah_Avval_Khadamat +=
                                              Convert.ToDouble(item.Tb_Shahrieh_new.shahrieh_value.Replace(",", ""));

                                          bedehiDetail += "\n";
                                          bedehiDetail += "  شیفت : " + new NumberEngine().SetMonyStyle(std.shift.Replace(",", "")) + " ریال";

                                      }
                                  }

                                  // In this branch each linked sheet adds the value of the first
                                  // Tb_Shahrieh_news row carrying its code.
                                  Sum_Shahrieh += Convert.ToDouble(tmp.FirstOrDefault().shahrieh_value.Replace(",", ""));
                          }
                      }

                        #endregion
                }
                // Runs for CalcType 2, 3 and 4. It adds the Tb_Services hazineh of the enrolment's
                // service_code; a service_code of 1 adds no charge here.
                if (CalcType != 1)
                {
                    #region  نظام جدید
                     //شهریه خدمات
                    if (student_in_CurrentYear.FirstOrDefault().service_code != 1)
                    {
                        var item =
                           from x in db.Tb_Services
                           where x.service_code == student_in_CurrentYear.FirstOrDefault().service_code
                           select x;

                        // service_hazineh is kept apart so that it can be written as Service_Value
                        // and removed from Shahrieh_Value.
                        service_hazineh = Convert.ToDouble(item.FirstOrDefault().hazineh.Replace(",", ""));

                        Sum_Shahrieh += service_hazineh;
                    }
                    #endregion
                }
                //ضرایب و تخفیفات
                amount_in_chek = Sum_Shahrieh;

                // amount_in_chek holds the gross charge before any discount, floored at 0 when a
                // carried credit outweighs the charges. Example: a carry of -3,000,000 against
                // 2,000,000 of sheets leaves Sum_Shahrieh at -1,000,000 but sets this value to 0.
                // It feeds the Shahrieh_Value and Bedehi_Sum attributes.
                if (amount_in_chek < 0)
                    amount_in_chek = 0;

                // محاسبه میزان تخفیف
                

                var extensions = from x in db.Tb_Extensions 
                                 where x.year_id == PublicClass.CurYearID &&
                                 x.student_code == std.student_code
                                 select x;

                // Only the first Tb_Extensions row for the student and year is read. CalcType 1
                // takes takhfif_value, 2 takes service_value, and 3 and 4 take their sum; any
                // other CalcType leaves extension_value at 0.
                if(extensions.Count()>0)
                {
                if(CalcType==1)
                    extension_value = Convert.ToDouble(extensions.FirstOrDefault().takhfif_value.Replace(",", ""));
                else
                    if(CalcType==2)
                        extension_value = Convert.ToDouble(extensions.FirstOrDefault().service_value.Replace(",", ""));
                     else
                        if(CalcType==3)
                            extension_value = Convert.ToDouble(extensions.FirstOrDefault().takhfif_value.Replace(",", "")) + Convert.ToDouble(extensions.FirstOrDefault().service_value.Replace(",", ""));
		    else
                        if(CalcType==4)
				extension_value = Convert.ToDouble(extensions.FirstOrDefault().takhfif_value.Replace(",", "")) + Convert.ToDouble(extensions.FirstOrDefault().service_value.Replace(",", ""));

                    // The discount is subtracted after amount_in_chek was captured, so
                    // Sum_Shahrieh (written as Bedehi_Final) and bedehiSum are net of it, while
                    // Shahrieh_Value and Bedehi_Sum are not. Example: CalcType 3 with 15,000,000
                    // gross, takhfif 1,000,000 and service_value 500,000 leaves Sum_Shahrieh at
                    // 13,500,000.
                    Sum_Shahrieh-= extension_value;

                }
                //پرداختی ها
                var payments = from x in db.Tb_Payments 
                               where x.year_id == PublicClass.CurYearID
                              && x.student_code == std.student_code
                               select x;

                // A single payment can feed more than one bucket (the sheet bucket, the service
                // bucket and, for CalcType 4, pardakhti), depending on its reason and on CalcType.
                foreach (var pay in payments)
                {
                    // The unbraced ifs work as follows. CalcType 2 and the service reason are
                    // skipped. Under CalcType 1, only reason "شهریه سال تحصیلی" passes the empty
                    // branch into the else. Under CalcType 3 and 4, every other reason counts, so
                    // a "خدمات و تغذیه" payment lands in Sum_Payments too.
                    if (CalcType != 2)
                        if (pay.reason != "شهریه سرویس")
                        if (CalcType == 1 && pay.reason != "شهریه سال تحصیلی")
                        { }
                        else
                        {
                            // The pay_type counted as chek_bargashti is kept out of Sum_Payments
                            // but still tallied below. Every other type, cheque or not, counts as
                            // paid.
                            if (pay.pay_type != "چک (برگشتی)")
                                Sum_Payments += Convert.ToDouble(pay.pay_value.Replace(",", ""));

                            // Only the four exact cheque pay_type values are split out. A pay_type
                            // that contains "چک" but matches none of them counts in Sum_Payments
                            // but in no chek_ counter.
                            if (pay.pay_type.Contains("چک"))
                            {

                                switch (pay.pay_type)
                                {
                                    case "چک (امانی)":
                                        chek_ammani += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;
                                    case "چک (در جریان وصول)":
                                        chek_darJaryaan += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;
                                    case "چک (وصول شده)":
                                        chek_vasool += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;
                                    case "چک (برگشتی)":
                                        chek_bargashti += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;

                                }
                                    

                            }

                        }
                    // Under CalcType 2, 3 and 4, service-reason payments go to Sum_Payments_Var,
                    // with the same chek_bargashti exclusion, and are split into the _service
                    // counters.
                    if (CalcType != 1)
                        if (pay.reason == "شهریه سرویس")
                        {
                            if (pay.pay_type != "چک (برگشتی)")
                                Sum_Payments_Var += Convert.ToDouble(pay.pay_value.Replace(",", ""));

                            if (pay.pay_type.Contains("چک"))
                            {

                                switch (pay.pay_type)
                                {
                                    case "چک (امانی)":
                                        chek_ammani_service += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;
                                    case "چک (در جریان وصول)":
                                        chek_darJaryaan_service += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;
                                    case "چک (وصول شده)":
                                        chek_vasool_service += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;
                                    case "چک (برگشتی)":
                                        chek_bargashti_service += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;

                                }


                            }
                        }
		            
// CalcType 4 only: payments with reason "خدمات و تغذیه" go to pardakhti unless they are of the
// chek_bargashti type. Only the two cheque types in this switch are split out. These payments
// already reached Sum_Payments above, but the CalcType 4 balance uses pardakhti alone.
if (CalcType==4)
{
if(pay.reason=="خدمات و تغذیه")
{
if (pay.pay_type != "چک (برگشتی)")
                                pardakhti += Convert.ToDouble(pay.pay_value.Replace(",", ""));

                            if (pay.pay_type.Contains("چک"))
                            {

                                switch (pay.pay_type)
                                {
                                   
                                    case "چک (در جریان وصول)":
                                        chek_darJaryaan_ghaza += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;
                                    case "چک (برگشتی)":
                                        chek_bargashti_ghaza += Convert.ToDouble(pay.pay_value.Replace(",", ""));
                                        break;

                                }


                            }
}
}
                }

                

                    // Return payments for this student and year, excluding the chek_bargashti
                    // pay_type. They raise the balance only for CalcType 1 and 3.
                    var return_payments=  from x in db.Tb_Return_Payments
                                         where x.year_id ==PublicClass.CurYearID 
                                         && x.student_code == std.student_code
                                         select x;

                foreach (var retPay in return_payments)
                {
                    if (retPay.pay_type != "چک (برگشتی)")
                        return_payments_value += Convert.ToDouble(retPay.pay_value.Replace(",", ""));
                }
                


                // Picks the balance formula by CalcType. Example for CalcType 3: Sum_Shahrieh
                // 13,500,000, Sum_Payments 8,000,000, Sum_Payments_Var 2,000,000 and no returns
                // give 3,500,000. CalcType 2 ignores returns, and any other value leaves bedehiSum
                // at 0 unless the CalcType 4 step below sets it.
                if (CalcType == 1)
                    bedehiSum = Sum_Shahrieh - Sum_Payments + return_payments_value;
                else
		           if(CalcType==2)
                           bedehiSum = Sum_Shahrieh - Sum_Payments_Var;
                else
			        if(CalcType==3)
	                        bedehiSum = (Sum_Shahrieh - (Sum_Payments + Sum_Payments_Var)) + return_payments_value;
			
			// CalcType 4 overwrites Sum_Shahrieh with ghaza + khadamat, which are nonzero only for
			// the eight listed customer codes, so Bedehi_Final becomes that sum. Example: ghaza
			// 4,000,000, khadamat 2,000,000 and pardakhti 5,000,000 give bedehiSum 1,000,000.
			if (CalcType == 4)
                {
                    Sum_Shahrieh = khadamat + ghaza;
			bedehiSum = Sum_Shahrieh - pardakhti;
		}


                // With CalcBes set, every student is written. Otherwise only balances that reach
                // minimumValue are written; with minimumValue 0, a zero balance is kept and a
                // credit of -200,000 is left out.
                if (CalcBes || (!CalcBes && bedehiSum >= minimumValue))
                {
                    Stds1.Add(std.student_code);
                    Writer.WriteStartElement("record");
                    Writer.WriteAttributeString("Student_Code", std.student_code);
                    Writer.WriteAttributeString("Student_Name", std.name + " " + std.family);
                    // The class name comes from the current-year enrolment's class_code.
                    Writer.WriteAttributeString("Class_Name", db.Tb_Classes.Where(x => x.class_code == student_in_CurrentYear.FirstOrDefault().class_code).FirstOrDefault().class_name);
                    // Customer codes 240 and 239 also get Base_Name from the class's Tb_Bases row.
                    // Records for other customers have no such attribute.
                    if (CustomerInfo.dralelio_CustomerCode == 240 || CustomerInfo.dralelio_CustomerCode == 239)
                    {
                        var Class =
                            db.Tb_Classes.Where(x => x.class_code == student_in_CurrentYear.FirstOrDefault().class_code);

                        var bases = from x in db.Tb_Bases
                                    where x.base_code == Class.FirstOrDefault().base_code
                                    select x;

                        Writer.WriteAttributeString("Base_Name", bases.FirstOrDefault().base_name);
			    
                    }
		    // The ghaza, khadamat and pardakhti columns are written for every CalcType, but they
		    // are filled only under the customer-code and CalcType rules above.
		    Writer.WriteAttributeString("ghaza", ghaza.ToString()) ;
                    Writer.WriteAttributeString("khadamat", khadamat.ToString());

			// The pardakhti attribute nets out chek_darJaryaan_ghaza, while Khadamat_ghaza_value
			// carries the full pardakhti.
			Writer.WriteAttributeString("pardakhti", (pardakhti - chek_darJaryaan_ghaza).ToString());
			
			Writer.WriteAttributeString("Khadamat_ghaza_value", pardakhti.ToString());
			
                    Writer.WriteAttributeString("shift", shahrieh_mah_Avval_Khadamat.ToString());
                    // Shahrieh_Value removes the service, shift, khadamat and ghaza amounts from
                    // the gross amount_in_chek. Bedehi_Sum removes all of these except the service
                    // amount. Example: 15,000,000 gross with a 3,000,000 service charge and
                    // nothing else gives 12,000,000 and 15,000,000.
                    Writer.WriteAttributeString("Shahrieh_Value", (amount_in_chek - service_hazineh - shahrieh_mah_Avval_Khadamat - khadamat - ghaza).ToString());
                    Writer.WriteAttributeString("Service_Value", service_hazineh.ToString());
                    Writer.WriteAttributeString("Bedehi_Sum", (amount_in_chek - shahrieh_mah_Avval_Khadamat - khadamat - ghaza).ToString());
                    Writer.WriteAttributeString("Takhfif", extension_value.ToString());
                    // In this branch Bedehi_Final is the net charge floored at 0.
                    if (Sum_Shahrieh < 0)
                        Writer.WriteAttributeString("Bedehi_Final", "0");
                    else
                        Writer.WriteAttributeString("Bedehi_Final", Sum_Shahrieh.ToString());

                    Writer.WriteAttributeString("Chek_Ammani", chek_ammani.ToString());
                    Writer.WriteAttributeString("Chek_darJaryaan", chek_darJaryaan.ToString());
                    Writer.WriteAttributeString("Chek_Bargashti", chek_bargashti.ToString());
                    // Vosul_Shode counts tuition and service payments as collected, minus held and
                    // in-progress cheques of both the tuition and the service kind.
                    Writer.WriteAttributeString("Vosul_Shode", (Sum_Payments + Sum_Payments_Var - chek_darJaryaan - chek_ammani - chek_darJaryaan_service - chek_ammani_service).ToString());

                    // Payment_Value is the sum of both payment buckets, whatever CalcType put into
                    // each.
                    Writer.WriteAttributeString("Payment_Value", (Sum_Payments + Sum_Payments_Var).ToString());

                    // A negative balance is written as its absolute value, with the "بس" status,
                    // Sum_Bes passed through SetMonyStyle, and the return total. Any other balance
                    // gets "بد", Sum_Bed and 0 returns. Example: -200,000 gives Remain_Value
                    // 200000.
                    if (bedehiSum < 0)
                    {
                        Writer.WriteAttributeString("Remain_Value", Math.Abs(bedehiSum).ToString());
                        Writer.WriteAttributeString("Status", "بس");
                        Writer.WriteAttributeString("Sum_Bes", new NumberEngine().SetMonyStyle(Math.Abs(bedehiSum).ToString()));
                        Writer.WriteAttributeString("Sum_Bed", "0");
                        Writer.WriteAttributeString("Return_Payments_Value", return_payments_value.ToString());
                    }
                    else
                    {
                        Writer.WriteAttributeString("Remain_Value", bedehiSum.ToString());
                        Writer.WriteAttributeString("Status", "بد");
                        Writer.WriteAttributeString("Sum_Bes", "0");
                        Writer.WriteAttributeString("Sum_Bed", new NumberEngine().SetMonyStyle(bedehiSum.ToString()));
                        Writer.WriteAttributeString("Return_Payments_Value", "0");
                    }
                    Writer.WriteEndElement();
                }
                else
                {
                    if (bedehiSum >= minimumValue)
                    {
                        Stds1.Add(std.student_code);
                        Writer.WriteStartElement("record");
                        Writer.WriteAttributeString("Student_Code", std.student_code);
                        Writer.WriteAttributeString("Student_Name", std.name + " " + std.family);
                        Writer.WriteAttributeString("Class_Name", db.Tb_Classes.Where(x => x.class_code == student_in_CurrentYear.FirstOrDefault().class_code).FirstOrDefault().class_name);
			Writer.WriteAttributeString("ghaza", ghaza.ToString()) ;
			Writer.WriteAttributeString("khadamat", khadamat.ToString());

			Writer.WriteAttributeString("pardakhti", (pardakhti - chek_darJaryaan_ghaza).ToString());
			
			Writer.WriteAttributeString("Khadamat_ghaza_value", pardakhti.ToString());
			
                        Writer.WriteAttributeString("shift", shahrieh_mah_Avval_Khadamat.ToString());
                        Writer.WriteAttributeString("Shahrieh_Value", (amount_in_chek - service_hazineh - shahrieh_mah_Avval_Khadamat - khadamat - ghaza).ToString());
                        Writer.WriteAttributeString("Service_Value", service_hazineh.ToString());
                        Writer.WriteAttributeString("Bedehi_Sum", (amount_in_chek - shahrieh_mah_Avval_Khadamat - khadamat - ghaza).ToString());
                        Writer.WriteAttributeString("Takhfif", extension_value.ToString());
                        Writer.WriteAttributeString("Bedehi_Final", Sum_Shahrieh.ToString());

                        Writer.WriteAttributeString("Chek_Ammani", chek_ammani.ToString());
                        Writer.WriteAttributeString("Chek_darJaryaan", chek_darJaryaan.ToString());
                        Writer.WriteAttributeString("Chek_Bargashti", chek_bargashti.ToString());
                        Writer.WriteAttributeString("Vosul_Shode", (Sum_Payments + Sum_Payments_Var - chek_darJaryaan - chek_ammani - chek_darJaryaan_service - chek_ammani_service).ToString());

                        Writer.WriteAttributeString("Payment_Value", (Sum_Payments + Sum_Payments_Var).ToString());

                        if (bedehiSum < 0)
                        {
                            Writer.WriteAttributeString("Remain_Value", Math.Abs(bedehiSum).ToString());
                            Writer.WriteAttributeString("Status", "بس");
                            Writer.WriteAttributeString("Sum_Bes", new NumberEngine().SetMonyStyle(Math.Abs(bedehiSum).ToString()));
                            Writer.WriteAttributeString("Sum_Bed", "0");
                        }
                        else
                        {
                            Writer.WriteAttributeString("Remain_Value", bedehiSum.ToString());
                            Writer.WriteAttributeString("Status", "بد");
                            Writer.WriteAttributeString("Sum_Bes", "0");
                            Writer.WriteAttributeString("Sum_Bed", new NumberEngine().SetMonyStyle(bedehiSum.ToString()));
                        }

                        Writer.WriteEndElement();
                    }
                }



                // The DoEvents calls around the step let the form repaint and handle input while
                // the long loop runs.
                Application.DoEvents();
                prgBar.Value++;
                Application.DoEvents();
            }

           // StdBedehkar_Codes is filled only on the success path, and its order matches the
           // records in the file.
           StdBedehkar_Codes = Stds1.ToArray();

            // Closes the root element and the document, then closes the writer so the file is
            // complete and released.
            Writer.WriteEndElement();
            Writer.WriteEndDocument();
            Writer.Close();
            prgBar.Visible = false;
            return true;
        }
        /// <summary>
        /// Lists students whose remaining balance from GetStudent_Shahrieh_Remain is negative. It
        /// uses the same up-front check, student selection and order as GetReport_Bedehkaran, and
        /// when the check fails it returns false without writing a file. StdBedehkar_Codes receives
        /// the codes of the listed students.
        /// </summary>
        public static bool GetReport_Bestankaran(int[] Classes, double minimumValue, int CalcType, string FilePath, ref ProgressBar prgBar,out  string[] StdBedehkar_Codes)
        {
            var db = new DBStructureContext(PublicClass.strConn);

            var cls = from x in db.Tb_Classes
                      where (from y in Classes select y).Contains(x.class_code)
                      orderby x.class_code
                      select x;

            // Must be assigned before the possible return false in the check below.
            StdBedehkar_Codes = null;
            foreach (var item in cls)
            {
                var edu = from b in db.Tb_Shahriehs
                          where b.class_code == item.class_code
                          select b;

                // Uses the same rule as GetReport_Bedehkaran: each student of a class without
                // Tb_Shahriehs rows needs a current-year Tb_Shahrieh_stds link, or the report is
                // aborted with a warning.
                if (edu.Count() == 0)
                {
                    var Stds = from x in db.Tb_Students
                               where x.Tb_Year_Students.First().class_code == item.class_code
                               select x;

                    foreach (var std in Stds)
                    {
                        var connected_shahriehs = from x in db.Tb_Shahrieh_stds
                                                  where x.year_id == PublicClass.CurYearID && x.student_code == std.student_code
                                                  select x;


                        if (connected_shahriehs.Count() == 0)
                        {
                            MessageBox.Show(".شهریه به صورت کامل تعیین نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            

                            return false;
                        }
                    }
                }

            }
            // Creating the writer creates or overwrites FilePath, and only after the check has
            // passed.
            XmlTextWriter Writer = new XmlTextWriter(FilePath, System.Text.Encoding.UTF8);
            Writer.WriteStartDocument();
            Writer.WriteStartElement("root");

            // Same selection and ordering as in GetReport_Bedehkaran: flag 1, a class in Classes,
            // sorted by current-year class_code and then by family.
            var items
                = from x in db.Tb_Students
                  where (from f in db.Tb_Year_Students
                         where f.year_id == PublicClass.CurYearID
                         && f.flag == 1
                         && (from y in Classes select y).Contains(f.class_code)
                         orderby f.class_code
                         select f.student_code).Contains(x.student_code)
                  orderby x.Tb_Year_Students.First(u => u.year_id == PublicClass.CurYearID).class_code
                      , x.family
                  select x;

           

            prgBar.Maximum = items.Count();
            prgBar.Value = 0;
            prgBar.Visible = true;


            List<string> Stds1 = new List<string>();
            foreach (var std in items)
            {
                // The balance comes entirely from GetStudent_Shahrieh_Remain with this CalcType
                // and the current year; no sheet, payment or discount is read in this method.
                double bedehiSum = new Shahrieh().GetStudent_Shahrieh_Remain(std.student_code, CalcType,true,true, PublicClass.CurYearID);

               // Only negative balances are written; zero and positive ones just advance the bar.
               if(bedehiSum<0)
                   {
                       var student_in_CurrentYear = from x in db.Tb_Year_Students where x.year_id == PublicClass.CurYearID && x.student_code == std.student_code select x;
                   

                    Stds1.Add(std.student_code);
                    Writer.WriteStartElement("record");
                    Writer.WriteAttributeString("Student_Code", std.student_code);
                    Writer.WriteAttributeString("Student_Name", std.name + " " + std.family);
                    Writer.WriteAttributeString("Class_Name", db.Tb_Classes.Where(x => x.class_code == student_in_CurrentYear.FirstOrDefault().class_code).FirstOrDefault().class_name);
                   
                    // Remain_Value is the absolute amount with commas removed from its text; for
                    // example, -750000 is written as 750000.
                    Writer.WriteAttributeString("Remain_Value", Math.Abs(bedehiSum).ToString().Replace(",", ""));
                    Writer.WriteEndElement();
                }
                       



                Application.DoEvents();
                prgBar.Value++;
                Application.DoEvents();
            }

            // Holds the written students' codes in file order.
            StdBedehkar_Codes = Stds1.ToArray();


            Writer.WriteEndElement();
            Writer.WriteEndDocument();
            Writer.Close();
            prgBar.Visible = false;
            return true;
        }
	    /// <summary>
	    /// Writes one record for every selected student whose service_code is not 1, balancing the
	    /// service hazineh against service-reason payments and the student's service_value
	    /// discount. There is no up-front check, and the only return is true after the loop.
	    /// </summary>
	    public static bool GetReport_ServiceBedehkaran(int[] Classes, double minimumValue, string FilePath,ref ProgressBar prgBar)
        {
           

            var db = new DBStructureContext(PublicClass.strConn);
            // Adds service_code != 1 to the flag and class filters, and sorts only by current-year
            // class_code.
            var items
                = from x in db.Tb_Students
                  where (from f in db.Tb_Year_Students
                         where f.year_id == PublicClass.CurYearID 

                         && f.service_code != 1
                         && f.flag==1
                         && (from y in Classes select y).Contains(f.class_code)
                         select f.student_code).Contains(x.student_code)
                  orderby x.Tb_Year_Students.First(c => c.year_id == PublicClass.CurYearID).class_code 
                  select x;

            prgBar.Maximum = items.Count();
            prgBar.Value = 0;
            prgBar.Visible = true;


            // Creating the writer creates or overwrites FilePath.
            XmlTextWriter Writer = new XmlTextWriter(FilePath, System.Text.Encoding.UTF8);
            Writer.WriteStartDocument();
            Writer.WriteStartElement("root");

            

            foreach (var std in items)
            {
                string name = std.name + " " + std.family;
                double serviceValue = 0;
                // The payment counters are int and their amounts are parsed with Convert.ToInt32,
                // like the hazineh below. A value with a fractional part or outside the Int32
                // range therefore throws. serviceValue and the discount stay double.
                int anotherPayment_Value = 0;
                int pay_Amani = 0;
                int pay_Vosool_Shode = 0;
                int pay_Chek_Darjaryaan = 0;
                int pay_Chek_Bargashti = 0;
                double extension_value = 0;
                double bedehiSum = 0;
                NumberEngine hd = new NumberEngine();
                double return_payments_value = 0;

                // The current-year enrolment row; it supplies the service_code and the class_code.
                var tb_year_std = from x in db.Tb_Year_Students where x.year_id == PublicClass.CurYearID && x.student_code == std.student_code select x;

                // Single() requires exactly one Tb_Services row for the service_code and throws if
                // there is none or more than one.
                var serv = db.Tb_Services.Where(x => x.service_code == tb_year_std.FirstOrDefault().service_code).Single();

                serviceValue+= Convert.ToInt32(serv.hazineh.Replace(",",""));

                                var extensions = from x in db.Tb_Extensions
                                                 where x.year_id == PublicClass.CurYearID &&
                                                 x.student_code == std.student_code
                                                 select x;
                                
                                // Only the first extension row's service_value is used as the
                                // discount.
                                if (extensions.Count() > 0)
                                {
                                   
                                        extension_value = Convert.ToDouble(extensions.FirstOrDefault().service_value.Replace(",", ""));
                                  
                                }
                                //پرداختی ها
                                var payments = from x in db.Tb_Payments
                                               where x.year_id == PublicClass.CurYearID
                                              && x.student_code == std.student_code
                                               select x;

                                // Only payments with reason "شهریه سرویس" count, and each one goes
                                // to exactly one place. The chek_bargashti-style type goes to
                                // pay_Chek_Bargashti. Every other type goes to
                                // anotherPayment_Value and also to pay_Amani, pay_Chek_Darjaryaan
                                // or pay_Vosool_Shode, the last taking all remaining types,
                                // including non-cheque payments.
                                foreach (var pay in payments)
                                {
                                    if (pay.reason == "شهریه سرویس")
                                    {
                                    if (pay.pay_type == "چک (برگشتی)")
                                        {
                                            pay_Chek_Bargashti += Convert.ToInt32(pay.pay_value.Replace(",", ""));
                                        }
                                        else
                                        {
                                            anotherPayment_Value += Convert.ToInt32(pay.pay_value.Replace(",", ""));
                                            if(pay.pay_type == "چک (امانی)")
                                                pay_Amani += Convert.ToInt32(pay.pay_value.Replace(",",""));
                                            else
                                        {
                                                if(pay.pay_type == "چک (در جریان وصول)")
                                                    pay_Chek_Darjaryaan += Convert.ToInt32(pay.pay_value.Replace(",",""));
                                            else
                                            pay_Vosool_Shode += Convert.ToInt32(pay.pay_value.Replace(",",""));
                                                }
                                        }
                                        
                                    }
                                }


                                // These return payments are filtered by student only, across all
                                // years. Their total is written for credit balances but does not
                                // enter bedehiSum.
                                var return_payments = from x in db.Tb_Return_Payments
                                                      where x.student_code == std.student_code
                                                      select x;

                                foreach (var retPay in return_payments)
                                {
                                    if (retPay.pay_type != "چک (برگشتی)")
                                        return_payments_value += Convert.ToDouble(retPay.pay_value.Replace(",", ""));
                                }
                           

                                // Example: hazineh "3,000,000"; service payments of 1,000,000
                                // cash, 500,000 of the pay_Amani type and 400,000 of the bargashti
                                // type; discount 200,000. That gives anotherPayment_Value
                                // 1,500,000 and bedehiSum 3,000,000 - 1,500,000 - 200,000 =
                                // 1,300,000. Held and in-progress cheques count as paid.
                                bedehiSum = serviceValue - anotherPayment_Value - extension_value ;

                        // Unlike the other reports, this one names the student code attribute
                        // "code".
                        Writer.WriteStartElement("record");
                        Writer.WriteAttributeString("code", std.student_code);
                        Writer.WriteAttributeString("Student_Name", name);
                        // Single() throws unless exactly one class row matches the enrolment's
                        // class_code.
                        Writer.WriteAttributeString("Class_Name", db.Tb_Classes.Single(x => x.class_code == tb_year_std.FirstOrDefault().class_code).class_name);
                        Writer.WriteAttributeString("Service_Value", hd.SetMonyStyle(serviceValue.ToString()));
                        Writer.WriteAttributeString("Chek_Amaani", hd.SetMonyStyle(pay_Amani.ToString()));
                        Writer.WriteAttributeString("VosulShode", hd.SetMonyStyle(pay_Vosool_Shode.ToString()));
                        Writer.WriteAttributeString("Chek_darJaryaan", hd.SetMonyStyle(pay_Chek_Darjaryaan.ToString()));
                        Writer.WriteAttributeString("Chek_Bargashti", hd.SetMonyStyle(pay_Chek_Bargashti.ToString()));
                        
                        Writer.WriteAttributeString("Payments", hd.SetMonyStyle(anotherPayment_Value.ToString()));
                        Writer.WriteAttributeString("Takhfif", hd.SetMonyStyle(extension_value.ToString()));
                        // The sign is handled as in GetReport_Bedehkaran: a negative balance
                        // becomes "بس" with its absolute value, and anything else becomes "بد".
                        if (bedehiSum < 0)
                        {
                            Writer.WriteAttributeString("Remain_Value", Math.Abs(bedehiSum).ToString());
                            Writer.WriteAttributeString("Status", "بس");
                            Writer.WriteAttributeString("Sum_Bes", new NumberEngine().SetMonyStyle(Math.Abs(bedehiSum).ToString()));
                            Writer.WriteAttributeString("Sum_Bed", "0");
                            Writer.WriteAttributeString("Return_Payments_Value", return_payments_value.ToString());
                        }
                        else
                        {
                            Writer.WriteAttributeString("Remain_Value", bedehiSum.ToString());
                            Writer.WriteAttributeString("Status", "بد");
                            Writer.WriteAttributeString("Sum_Bes", "0");
                            Writer.WriteAttributeString("Sum_Bed", new NumberEngine().SetMonyStyle(bedehiSum.ToString()));
                            Writer.WriteAttributeString("Return_Payments_Value", "0");

                        }

                   Writer.WriteEndElement();
                   Application.DoEvents();
                   // This method calls DoEvents only once per student, before the step.
                   prgBar.Value++;

              
            }
           

         

            // Closes the root element and the document, then closes the writer so the file is
            // complete and released.
            Writer.WriteEndElement();
            Writer.WriteEndDocument();
            Writer.Close();
            prgBar.Visible = false;
          

            return true;
        }

        /// <summary>
        /// Writes a record for each selected student whose first current-year Tb_Extensions row
        /// gives a discount of at least minmumValue, together with that row's tozihat text.
        /// Students without an extension row are skipped, and the method returns nothing.
        /// </summary>
        public static void GetReport_Takhfifiha(int[] Classes, double minmumValue, int CalcType, string FilePath, ref ProgressBar prog)
        {

            var db = new DBStructureContext(PublicClass.strConn);

            // Same flag and class filters as the other reports, sorted only by current-year
            // class_code.
            var items
                = from x in db.Tb_Students
                  where (from f in db.Tb_Year_Students
                         where f.year_id == PublicClass.CurYearID
                         && f.flag == 1
                         && (from y in Classes select y).Contains(f.class_code)
                         select f.student_code).Contains(x.student_code)
                  orderby x.Tb_Year_Students.First(c => c.year_id == PublicClass.CurYearID).class_code
                  select x;

            prog.Maximum = items.Count();
            prog.Value = 0;
            prog.Visible = true;


            XmlTextWriter Writer = new XmlTextWriter(FilePath, System.Text.Encoding.UTF8);
            Writer.WriteStartDocument();
            Writer.WriteStartElement("root");

            foreach (Tb_Student student in items)
            {
                


                var tb_year_std = from x in db.Tb_Year_Students where x.year_id == PublicClass.CurYearID && x.student_code == student.student_code select x;


                // The student's current-year class, used for the class attribute.
                var classes = from x in db.Tb_Classes where x.class_code == tb_year_std.FirstOrDefault().class_code select x;
                                var extensions = from x in db.Tb_Extensions
                                                 where x.year_id == PublicClass.CurYearID &&
                                                 x.student_code == student.student_code
                                                 select x;
            double takhfif= 0;
                string tozihat= "";
                                if (extensions.Count() > 0)
                                {
                                    // CalcType picks the amount as in GetReport_Bedehkaran, except
                                    // that 4 is not handled here. CalcType 4 and any other value
                                    // leave takhfif at 0, so such students are written only when
                                    // minmumValue is 0 or less.
                                    if (CalcType == 1)
                                        takhfif = Convert.ToDouble(extensions.FirstOrDefault().takhfif_value.Replace(",", ""));
                                    else
                                        if (CalcType == 2)
                                            takhfif = Convert.ToDouble(extensions.FirstOrDefault().service_value.Replace(",", ""));
                                    else
                                        if (CalcType == 3)
                                            takhfif = Convert.ToDouble(extensions.FirstOrDefault().takhfif_value.Replace(",", "")) + Convert.ToDouble(extensions.FirstOrDefault().service_value.Replace(",", ""));

                                    tozihat = extensions.FirstOrDefault().tozihat;

                                    // Example: with CalcType 1, takhfif_value "1,200,000" and
                                    // minmumValue 1000000, takhfif is 1200000 and the record is
                                    // written; a discount of 800,000 would be skipped.
                                    if (takhfif >= minmumValue)
                                    {

                                        Writer.WriteStartElement("record");
                                        Writer.WriteAttributeString("code", student.student_code);
                                        Writer.WriteAttributeString("name", student.name + " " + student.family);
                                        Writer.WriteAttributeString("class", classes.FirstOrDefault().class_name);
                                        Writer.WriteAttributeString("takhfif", takhfif.ToString());
                                        Writer.WriteAttributeString("tozihat", tozihat);
                                        Writer.WriteEndElement();
                                    }
                                }
                

                // The bar steps once per student, whether or not a record was written.
                Application.DoEvents();
                prog.Value++;
            }

            // Closes the root element and the document, then closes the writer; the method reports
            // no result.
            Writer.WriteEndElement();
            Writer.WriteEndDocument();
            Writer.Close();
            prog.Visible = false;
        }
    }
}
