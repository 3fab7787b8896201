using System;
using System.Data;
using System.Linq;

namespace quariVio
{
	public partial class Frm_Report : System.Windows.Forms.Form
	{
		private bool Report_Bank(string strStartDate, string strEndDate, int HesabCode)
		{
			bool result = default(bool);
			DatabaseEngine conn = new DatabaseEngine();
			Models.DBStructureContext Connection = new Models.DBStructureContext(PublicClass.strConn);
			DataSet ds = new DataSet();
			System.Collections.Generic.List<Model_Sandogh> mlist_Sandogh = new System.Collections.Generic.List<Model_Sandogh>();

			IQueryable <Models.Tb_Variz> QV1 = from x in Connection.Tb_Varizs where x.hesab_id == HesabCode && Convert.ToInt32(x.variz_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.variz_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))
				select x;

			foreach(Models.Tb_Variz QV1_item in QV1)
			{
				mlist_Sandogh.Add (new Model_Sandogh()
				{
					strDate = QV1_item.variz_date,
					strTime = "00:00:00",
					strDescription = QV1_item.tozihat,
					strBedehkar = QV1_item.variz_value,
					strBestankar = ""
				});
			}

			IQueryable <Models.Tb_Variz> QV2 = from x in Connection.Tb_Varizs where x.variz_type == 1 && x.fromHesab == HesabCode && Convert.ToInt32(x.variz_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.variz_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))
				select x;

			foreach(Models.Tb_Variz QV2_item in QV2)
			{
				mlist_Sandogh.Add (new Model_Sandogh()
				{
					strDate = QV2_item.variz_date,
					strTime = "00:00:00",
					strDescription = QV2_item.tozihat,
					strBestankar = QV2_item.variz_value,
					strBedehkar = ""
				});
			}

			//Khadamat Payment - Chek
			IQueryable <Models.Tb_Payment> QH1 = from x in Connection.Tb_Payments where x.hesab_id == HesabCode && ((x.pay_type == "چک (وصول شده)" && Convert.ToInt32(x.chek_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.chek_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))) || (!x.pay_type.Contains("چک") && Convert.ToInt32(x.pay_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.pay_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))))
				select x;

			foreach(Models.Tb_Payment QH1_Item in QH1)
			{
				string strDate;;
				strDate = QH1_Item.pay_date;
				if (QH1_Item.pay_type == "چک (وصول شده)") {
					strDate = QH1_Item.chek_date;
				}
				mlist_Sandogh.Add (new Model_Sandogh()
				{
					strDate = strDate,
					strTime = "00:00:00",
					strDescription = "پرداخت شهریه - " + QH1_Item.Tb_Student.name + " " + QH1_Item.Tb_Student.family ,
					strBedehkar = QH1_Item.pay_value,
					strBestankar = ""
				});
			}

			//DARAMAD Payment - Chek
			IQueryable <Models.Tb_daramad_payment> QH2 = from x in Connection.Tb_daramad_payments where x.hesab_id == HesabCode && ((x.pay_type == "چک (وصول شده)" && Convert.ToInt32(x.chek_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.chek_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))) || (!x.pay_type.Contains("چک") && Convert.ToInt32(x.pay_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.pay_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))))
				select x;

			foreach(Models.Tb_daramad_payment QH2_Item in QH2)
			{
				string strDate;
				strDate = QH2_Item.pay_date;
				if (QH2_Item.pay_type == "چک (وصول شده)") {
					strDate = QH2_Item.chek_date;
				}
				mlist_Sandogh.Add (new Model_Sandogh()
				{
					strDate = strDate,
					strTime = "00:00:00",
					strDescription = "پرداخت طرح مالی - " + QH2_Item.Tb_Student.name + " " + QH2_Item.Tb_Student.family ,
					strBedehkar = QH2_Item.pay_value,
					strBestankar = ""
				});
			}

			IQueryable <Models.Tb_Hazine> QH3 = from x in Connection.Tb_Hazines where x.pay_type == "نقد" && x.hesab_id == HesabCode && Convert.ToInt32(x.sanad_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.sanad_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))
				select x;

			foreach(Models.Tb_Hazine QH3_Item in QH3)
			{
				mlist_Sandogh.Add (new Model_Sandogh()
				{
					strDate = QH3_Item.sanad_date,
					strTime = "00:00:00",
					strDescription = QH3_Item.tozihat,
					strBestankar = QH3_Item.money,
					strBedehkar = ""
				});
			}

			IQueryable<Models.Tb_ManualSanad> QHMSanad = from x in Connection.Tb_ManualSanads where
				Convert.ToInt32 (x.sanad_date.Replace ("/", "")) >= Convert.ToInt32 (strStartDate.Replace ("/", "")) &&
				Convert.ToInt32 (x.sanad_date.Replace ("/", "")) <= Convert.ToInt32 (strEndDate.Replace ("/", "")) 
				select x;


			if (QHMSanad.Count () > 0) {
				IQueryable<int> manul_sanadIDs = from s in QHMSanad select s.manualsanad_id;
				IQueryable<Models.Tb_ManualSanad_Bedehkar> QHMBedehkar = from x in Connection.Tb_ManualSanad_Bedehkars where x.hesab_type == 1 && x.hesab_id == HesabCode && manul_sanadIDs.Contains (x.manualsanad_id)
					select x;
				foreach (Models.Tb_ManualSanad_Bedehkar mB in QHMBedehkar) {
					mlist_Sandogh.Add (new Model_Sandogh () {
						strDate = mB.Tb_ManualSanad.sanad_date,
						strTime = "00:00:00",
						strDescription = mB.row_desc,
						strBestankar = "",
						strBedehkar = mB.row_value
					});
				}

				IQueryable<Models.Tb_ManualSanad_Bestankar> QHMBestankar = from x in Connection.Tb_ManualSanad_Bestankars where x.hesab_type == 1 && x.hesab_id == HesabCode && manul_sanadIDs.Contains (x.manualsanad_id)
					select x;
				foreach (Models.Tb_ManualSanad_Bestankar mB in QHMBestankar) {
					mlist_Sandogh.Add (new Model_Sandogh () {
						strDate = mB.Tb_ManualSanad.sanad_date,
						strTime = "00:00:00",
						strDescription = mB.row_desc,
						strBestankar = mB.row_value,
						strBedehkar = ""
					});
				}
			}

			IQueryable <Models.Tb_Hazine_Payment> QH4 = from x in Connection.Tb_Hazine_Payments where x.hesab_id == HesabCode && ((x.hazine_payment_type == "چک (پاس شده)" && Convert.ToInt32(x.hazine_payment_chekDate.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.hazine_payment_chekDate.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))) || (!x.hazine_payment_type.Contains("چک") && Convert.ToInt32(x.hazine_payment_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.hazine_payment_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))))
				select x;

			foreach(Models.Tb_Hazine_Payment QH4_Item in QH4)
			{
				string strDate;
				strDate = QH4_Item.hazine_payment_date;
				if (QH4_Item.hazine_payment_type == "چک (پاس شده)") {
					strDate = QH4_Item.hazine_payment_chekDate;
				}
				mlist_Sandogh.Add (new Model_Sandogh()
				{
					strDate = strDate,
					strTime = "00:00:00",
					strDescription = QH4_Item.hazine_payment_desc,
					strBestankar = QH4_Item.hazine_payment_value,
					strBedehkar = ""
				});
			}


			IQueryable <Models.Tb_Hoquq> QH5 = from x in Connection.Tb_Hoquqs where x.hesab_id == HesabCode && x.payment_status == "پرداخت شده" && Convert.ToInt32(x.pay_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.pay_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))
				select x;

			foreach(Models.Tb_Hoquq QH5_Item in QH5)
			{
				mlist_Sandogh.Add (new Model_Sandogh()
				{
					strDate = QH5_Item.pay_date,
					strTime = "00:00:00",
					strDescription = QH5_Item.description,
					strBestankar = QH5_Item.pay_value,
					strBedehkar = ""
				});
			}

			//Return Payment
			IQueryable <Models.Tb_Return_Payment> QH6 = from x in Connection.Tb_Return_Payments where x.hesab_id == HesabCode && Convert.ToInt32(x.pay_date.Replace("/", "")) >= Convert.ToInt32(strStartDate.Replace("/", "")) && Convert.ToInt32(x.pay_date.Replace("/", "")) <= Convert.ToInt32(strEndDate.Replace("/", ""))
				select x;

			foreach(Models.Tb_Return_Payment QH6_Item in QH6)
			{


				if ((QH6_Item.pay_type.Contains("چک") && QH6_Item.pay_type == "چک (وصول شده)") ||
				    !QH6_Item.pay_type.Contains ("چک")
				    )
					mlist_Sandogh.Add (new Model_Sandogh()
					{
						strDate = QH6_Item.pay_date,
						strTime = "00:00:00",
						strDescription = "وجه بازگشتی به دانش آموز - " + QH6_Item.Tb_Student.name + " " + QH6_Item.Tb_Student.family ,
						strBestankar = QH6_Item.pay_value,
						strBedehkar = ""
					});
			}

			if (mlist_Sandogh.Count > 0) {
				double intManda = PublicClass.GetRemainOfHesab (HesabCode, Convert.ToInt32 (strStartDate.Replace ("/", "")), false);
				System.Xml.XmlTextWriter textWritter = new System.Xml.XmlTextWriter (XMLFilePath, System.Text.Encoding.UTF8);
				textWritter.WriteStartDocument ();
				textWritter.WriteStartElement ("root");
				progressBar1.Maximum = mlist_Sandogh.Count;
				progressBar1.Value = 0;
				progressBar1.Visible = true;
				string strTashkhis = "";

				foreach (Model_Sandogh item in mlist_Sandogh.OrderBy(o => o.strDate).ThenBy(t=>t.strTime) ) {
					if (item.strBedehkar != "")
						intManda += Convert.ToDouble (item.strBedehkar.Replace (",", ""));
					else
						intManda -= Convert.ToDouble (item.strBestankar.Replace (",", ""));
					if (intManda > 0)
						strTashkhis = "بد";
					else
						strTashkhis = "بس";
					NumberEngine passEng = new NumberEngine ();

					try
					{
						textWritter.WriteStartElement ("record");
						textWritter.WriteAttributeString ("pay_date", item.strDate);
						textWritter.WriteAttributeString ("description", item.strDescription);
						textWritter.WriteAttributeString ("bed_value", item.strBedehkar);
						textWritter.WriteAttributeString ("bes_value", item.strBestankar);
						textWritter.WriteAttributeString ("tashkhis", strTashkhis);
						textWritter.WriteAttributeString ("remain", passEng.SetMonyStyle (Math.Abs (intManda).ToString ()));
						textWritter.WriteEndElement ();
					}
					catch (Exception ex)
					{
						System.Windows.Forms.MessageBox.Show (ex.Message, "هشدار", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
						try {
							textWritter.WriteEndElement ();
							textWritter.WriteEndDocument ();
							textWritter.Close ();
						}
						catch {
						}

						return false;
					}

					progressBar1.Value = progressBar1.Value + 1;
					System.Windows.Forms.Application.DoEvents ();
				}
				textWritter.WriteEndElement ();

				textWritter.WriteEndDocument ();
				textWritter.Close ();
				progressBar1.Visible = false;
				result = true;
			} else {
				System.Windows.Forms.MessageBox.Show ( ".موردی یافت نشد","گزارش تنخواه داران",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				result = false;
			}
			return result;
		}
	}

}
