using System;
using System.Linq;
using quariVio.Models;

namespace quariVio
{
    public class Shahrieh
    {
		/// <summary>
		/// Example with CalcType 3: a debit-type transfer in of 500, class fee "1,200", shift
		/// "300", service 400, Takhfif 100 plus service_value 50 gives 500 + 1200 + 300 + 400 - 150
		/// = 2250.
		/// </summary>
		public double GetStudent_Shahrieh_Value(string StdCode, int CalcType, int YearID)
        {
            // A null or empty code returns 0 before any database access, so no Takhfif is
            // subtracted either.
            if (string.IsNullOrEmpty(StdCode))
                return 0;
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            double val = 0;
            if (CalcType != 2)
            {
                // The carried-in amount is counted only for CalcType 1 and values other than 2,
                // never for service-only totals.
                val += this.GetStudent_Shahrieh_TransferTo(StdCode, YearID);
                var student_in_currentYear = db.Tb_Year_Students.Where(x => x.year_id == YearID && x.student_code == StdCode);
                if (student_in_currentYear.Count() > 0)
                {
                    // Only the first year row's class_code is used; its shahrieh codes then select
                    // this year's Tb_Shahrieh_news rows.
                    var shahrieh_forClass = db.Tb_Shahriehs.Where(x => x.class_code == student_in_currentYear.FirstOrDefault().class_code).Select(s => s.shahrieh_code);
                    if (shahrieh_forClass.Count() > 0)
                    {
                        var shahrieh_gen = db.Tb_Shahrieh_news.Where(x => x.year_id == YearID && shahrieh_forClass.ToArray().Contains(x.shahrieh_code));
                        foreach (Tb_Shahrieh_new sh in shahrieh_gen.ToList())
                            val += Convert.ToDouble(sh.shahrieh_value.Replace(",", ""));
                    }
                }
                var shahrieh_for_student_a = db.Tb_Shahrieh_stds.Where(x => x.year_id == YearID && x.student_code == StdCode);
                foreach (Tb_Shahrieh_std item in shahrieh_for_student_a)
                {
                    // Per-student rows are matched to Tb_Shahrieh_news by code alone, with no year
                    // filter, and only the first match's value is added.
                    var shahr = db.Tb_Shahrieh_news.Where(x => x.shahrieh_code == item.shahrieh_code);
                    val += Convert.ToDouble(shahr.FirstOrDefault().shahrieh_value.Replace(",", ""));
                }
                var shift = db.Tb_Students.Where(x => x.student_code == StdCode);
                val += Convert.ToDouble(shift.FirstOrDefault().shift.Replace(",", ""));
            }
            if (CalcType != 1)
                val += this.GetStudent_Shahrieh_Service(StdCode, YearID);
            // Takhfif is subtracted for every CalcType, using the columns that match it.
            val -= this.GetStudent_Shahrieh_Takhfif(StdCode, YearID, CalcType);
            return val;
		}

		public double GetStudent_Shahrieh_Remain(string StdCode, int CalcType, bool CalcPayments, bool CalReturnPayments, int YearID)
        {
            // Payments use the same CalcType, so with CalcType 4 the charge includes both parts
            // but no payments are subtracted.
            double val = this.GetStudent_Shahrieh_Value(StdCode, CalcType, YearID);
            if (CalcPayments)
                val -= this.GetStudent_Shahrieh_Payments(StdCode, CalcType, YearID);
            if (CalReturnPayments)
                val += this.GetStudent_Shahrieh_ReturnPayments(StdCode, YearID);
            // The carry-over uses YearID, so a balance for any year includes that year's
            // transfer out.
            val += this.GetStudent_Shahrieh_TransferFrom(StdCode, YearID);
            return val;
		}

		/// <summary>
		/// Only the first matching Tb_Services row is read, and its hazineh text is parsed after
		/// removing commas.
		/// </summary>
		public double GetStudent_Shahrieh_Service(string StdCode, int intYear)
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
			double val = 0;
            var student_in_currentYear = db.Tb_Year_Students.Where(x => x.year_id == intYear && x.student_code == StdCode);
			// Service code 1 adds no charge, and neither does a pupil with no row for intYear.
			var student_row = student_in_currentYear.FirstOrDefault();
			if (student_row != null && student_row.service_code != 1)
			{
                // The service cost is looked up in intYear's price list.
                var var_s = db.Tb_Services.Where(x => x.year_id == intYear && x.service_code == student_row.service_code);
                val += Convert.ToDouble(var_s.FirstOrDefault().hazineh.Replace(",", ""));
			}
			return val;
		}

		public double GetStudent_Shahrieh_Takhfif(string StdCode, int intYear, int CalcType)
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            double val = 0;
            var var_tf = db.Tb_Extensions.Where(x => x.year_id == intYear && x.student_code == StdCode);
			if (var_tf.Count() > 0)
			{
                // Only the first Tb_Extensions row counts: 1 takes takhfif_value, 2 takes
                // service_value, 3 and 4 take their sum, and any other CalcType leaves 0.
                if (CalcType == 1)
                    val = Convert.ToDouble(var_tf.FirstOrDefault().takhfif_value.Replace(",", ""));
				else if (CalcType == 2)
                    val = Convert.ToDouble(var_tf.FirstOrDefault().service_value.Replace(",", ""));
				else
                    if (CalcType == 3)
                        val = Convert.ToDouble(var_tf.FirstOrDefault().takhfif_value.Replace(",", "")) + Convert.ToDouble(var_tf.FirstOrDefault().service_value.Replace(",", ""));
				else if (CalcType == 4)
                        val = Convert.ToDouble(var_tf.FirstOrDefault().takhfif_value.Replace(",", "")) + Convert.ToDouble(var_tf.FirstOrDefault().service_value.Replace(",", ""));
			}
			return val;
		}

		/// <summary>
		/// Public shortcut fixed to PublicClass.CurYearID; Remain calls the private overload to
		/// pass any year.
		/// </summary>
		public double GetStudent_Shahrieh_Payments(string StdCode, int CalcType)
        {
            return this.GetStudent_Shahrieh_Payments(StdCode, CalcType, PublicClass.CurYearID);
		}

		private double GetStudent_Shahrieh_Payments(string StdCode, int CalcType, int intYear)
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            var pays = db.Tb_Payments.Where(x => x.year_id == intYear && x.student_code == StdCode);
            double val = 0;
            foreach (Tb_Payment p in pays)
            {
                // Rows whose pay_type contains the marker text are skipped, the same test used for
                // return payments.
                if (!p.pay_type.Contains("برگشت"))
                {
                    // CalcType 1 and 2 each count only rows with their exact reason text; 3 counts
                    // every reason; other values count nothing.
                    if (CalcType == 1 && p.reason == "شهریه سال تحصیلی")
                        val += Convert.ToDouble(p.pay_value.Replace(",",""));
                    else if (CalcType == 2 && p.reason == "شهریه سرویس")
                        val += Convert.ToDouble(p.pay_value.Replace(",",""));
                    else if (CalcType == 3)
                        val += Convert.ToDouble(p.pay_value.Replace(",",""));
                }
            }
            return val;
		}

		/// <summary>
		/// Shortcut fixed to PublicClass.CurYearID, like the Payments shortcut.
		/// </summary>
		public double GetStudent_Shahrieh_ReturnPayments(string StdCode)
        {
            return this.GetStudent_Shahrieh_ReturnPayments(StdCode, PublicClass.CurYearID);
		}

		private double GetStudent_Shahrieh_ReturnPayments(string StdCode, int intYear)
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            var pays = db.Tb_Return_Payments.Where(x => x.year_id == intYear && x.student_code == StdCode);
            double val = 0;
            foreach (Tb_Return_Payment p in pays)
            {
                // Remain adds these sums back to the balance, leaving out rows carrying the marker
                // in pay_type.
                if (!p.pay_type.Contains("برگشت"))
                    val += Convert.ToDouble(p.pay_value.Replace(",",""));
            }
            return val;
		}

		/// <summary>
		/// Only the first transfer into intYear_To is read; the debit-type string adds its value
		/// and any other type subtracts it.
		/// </summary>
		public double GetStudent_Shahrieh_TransferTo(string StdCode, int intYear_To)
        {
            double val = 0;
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            var trans = db.Tb_Shahrieh_Transfers.Where(x => x.student_code == StdCode && x.year_id_to == intYear_To);
            if (trans.Count() > 0)
            {
                if (trans.FirstOrDefault().shahrieh_transfer_type == "بدهکار")
                    val += Convert.ToDouble(trans.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));
                else
                    val -= Convert.ToDouble(trans.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));
            }
            return val;
		}

		/// <summary>
		/// Mirrors TransferTo with the signs reversed for rows leaving intYear_From, so a debit
		/// transfer of 500 counts +500 in the target year's charge and -500 in the source year's
		/// balance, moving the amount between years.
		/// </summary>
		public double GetStudent_Shahrieh_TransferFrom(string StdCode, int intYear_From)
        {
            double val = 0;
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            var trans = db.Tb_Shahrieh_Transfers.Where(x => x.student_code == StdCode && x.year_id_from == intYear_From);
            if (trans.Count() > 0)
            {
                if (trans.FirstOrDefault().shahrieh_transfer_type == "بدهکار")
                    val -= Convert.ToDouble(trans.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));
                else
                    val += Convert.ToDouble(trans.FirstOrDefault().shahrieh_transfer_value.Replace(",", ""));
            }
            return val;
		}
	}
}
