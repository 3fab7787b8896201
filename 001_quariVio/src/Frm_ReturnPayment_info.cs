/*
 * Reuses the Frm_PaymentInfo window to add or edit one Tb_Return_Payment row through the
 * LoadRecord and SaveRecord overrides. LoadRecord shows a stored row and returns its two tafsili
 * ids. SaveRecord writes the boxes back and then numbers its vouchers.
 */
using System.Linq;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Adds (FrmType 1) or edits (FrmType 2, EditID) one refund to a student of the current year,
    /// on the payment window without its reason and bank boxes. Txt_code shows the student code.
    /// </summary>
    public class Frm_ReturnPayment_info : Frm_PaymentInfo
    {
        public int EditID;
        public bool Changed { get { return chg == 1; } }

        public Frm_ReturnPayment_info()
        {
            Title = "بازگشت وجه";
            lbl_Reason.Visible = CBox_Reason.Visible = lbl_ChekBank.Visible = txt_ChekBank.Visible = false;
            CBox_PayType.Items.Remove("چک (امانی)");
        }

        protected override int[] LoadRecord()
        {
            // Single throws if no row has EditID, so EditID must be set before an edit loads.
            Tb_Return_Payment r = db.Tb_Return_Payments.Single(x => x.Return_Payment_ID == EditID);
            ShowFields(r.pay_date, r.pay_type, r.pay_value, r.pay_number, r.chek_number, r.chek_date, r.tozihat, r.hesab_id);
            return new[] { r.tafsili_id, r.chek_tafsili_id };
        }

        protected override void SaveRecord()
        {
            Tb_Return_Payment r;
            if (FrmType == 1)
            {
                r = new Tb_Return_Payment { year_id = PublicClass.CurYearID };
                db.Tb_Return_Payments.InsertOnSubmit(r);
            }
            else
                r = db.Tb_Return_Payments.Single(x => x.Return_Payment_ID == EditID);
            r.student_code = StdCode;
            r.pay_date = Msk_Date.Text;
            r.pay_type = CBox_PayType.Text;
            r.pay_value = Money;
            r.pay_number = txt_Number.Text;
            // Cheque number and date are kept only for a cheque payment; otherwise they are set to
            // null, which also clears them when an edit changes the type.
            r.chek_number = IsChek ? txt_ChekNumber.Text : null;
            r.chek_date = IsChek ? Msk_ChekDate.Text : null;
            r.tozihat = txt_Tozihat.Text;
            // These id lists run parallel to their combos, so each SelectedIndex must be 0 or more
            // here.
            r.hesab_id = HesabIDs[CBox_Hesab.SelectedIndex];
            r.tafsili_id = TafsiliIDs[CBox_Tafsili.SelectedIndex];
            r.chek_tafsili_id = ChekTafsiliIDs[CBox_ChekTafsili.SelectedIndex];
            // Submitting first stores the row before SetSanadNumbers gets its Return_Payment_ID.
            db.SubmitChanges();
            SetSanadNumbers("بازگشت_وجه", "بازگشت_چک", r.Return_Payment_ID);
        }
    }
}
