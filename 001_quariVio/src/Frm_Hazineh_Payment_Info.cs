/*
 * Records or edits one payment of an expense in Tb_Hazine_Payments, as cash or one of the cheque
 * types chosen by CBox_Type's index. The caller sets FrmType (2 edits row EditID; any other value
 * inserts a new row for HazineID) before showing the form, then reads ChangeInfo after it closes.
 * The constructor fills the account and tafsili combos together with parallel ID lists, Load
 * copies the stored row into the fields, and Save validates, checks the account balance, writes
 * the row, then keeps the sanad-number rows in step with the payment type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    // پرداخت یک هزینه غیرنقد (Tb_Hazine_Payment): نقدی یا چک
    public partial class Frm_Hazineh_Payment_Info : Form
    {
        /// <summary>
        /// Read in both Load and Save, so it must be set before the form is shown; only the value 2
        /// means edit mode.
        /// </summary>
        public int FrmType = 1;
        public int HazineID = 0;
        public int EditID = 0;
        public bool ChangeInfo = false;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// Parallel to the combo items: a combo's SelectedIndex is used as the index into these
        /// lists to get the database id, and an id that is not found gives IndexOf -1, which leaves
        /// the combo with no selection.
        /// </summary>
        List<int> HesabIDs = new List<int>();
        List<int> TafsiliIDs = new List<int>();

        public Frm_Hazineh_Payment_Info()
        {
            InitializeComponent();
            PublicClass.FillHesabBox(ref CBox_Hesab, ref HesabIDs, 0);
            // Items and ids are added in the same tafsili-code order, so combo index i always
            // matches TafsiliIDs[i].
            foreach (Tb_Tafsili t in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code)) { CBox_Tafsili.Items.Add(t.tafsili_code + " - " + t.tafsili_title); TafsiliIDs.Add(t.tafsili_id); }
            if (TafsiliIDs.Count > 0) CBox_Tafsili.SelectedIndex = 0;
            CBox_Type.SelectedIndex = 0;
        }

        private void Frm_Hazineh_Payment_Info_Load(object sender, EventArgs e)
        {
            if (FrmType != 2) { Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short(); return; }
            Tb_Hazine_Payment p = db.Tb_Hazine_Payments.Single(x => x.hazine_payment_id == EditID);
            Msk_Date.Text = p.hazine_payment_date;
            // The type is matched by its stored text, so the combo item texts must equal the saved
            // hazine_payment_type strings.
            CBox_Type.SelectedIndex = CBox_Type.Items.IndexOf(p.hazine_payment_type);
            txt_Value.Text = p.hazine_payment_value;
            CBox_Hesab.SelectedIndex = HesabIDs.IndexOf(p.hesab_id);
            CBox_Tafsili.SelectedIndex = TafsiliIDs.IndexOf(p.tafsili_id);
            txt_Desc.Text = p.hazine_payment_desc;
            txt_ChekNo.Text = p.hazine_payment_chekNo;
            Msk_ChekDate.Text = p.hazine_payment_chekDate;
        }

        private void CBox_Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is cash; any other type enables the cheque fields.
            groupBox2.Enabled = CBox_Type.SelectedIndex > 0;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            DateTimeEngine dte = new DateTimeEngine();
            bool chek = CBox_Type.SelectedIndex > 0;
            // The leading "0" makes an empty box parse as 0, which is rejected below, instead of
            // throwing; for example "1,500,000" becomes "01500000", which parses as 1500000.
            double value = Convert.ToDouble("0" + txt_Value.Text.Replace(",", "").Trim());
            if (value == 0 || CBox_Hesab.SelectedIndex < 0 || !dte.IsShamsiDate(Msk_Date.Text, false)
                || (chek && (CBox_Tafsili.SelectedIndex < 0 || txt_ChekNo.Text.Trim() == "" || !dte.IsShamsiDate(Msk_ChekDate.Text, false))))
            {
                MessageBox.Show(".تاریخ، مبلغ، حساب و در صورت چک مشخصات آن را کامل وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int hesabId = HesabIDs[CBox_Hesab.SelectedIndex];
            Tb_Hazine_Payment p = FrmType == 2 ? db.Tb_Hazine_Payments.Single(x => x.hazine_payment_id == EditID) : new Tb_Hazine_Payment { hazine_id = HazineID };

            // پرداخت نقدی و چک پاس شده از موجودی حساب برداشت می شوند
            if (CBox_Type.SelectedIndex != 1)
            {
                // Index 1 skips this balance check; cash (index 0) is checked at the payment date,
                // and other types at the cheque date, whose yyyy/mm/dd text loses its slashes to
                // become an integer yyyymmdd.
                string date = CBox_Type.SelectedIndex == 0 ? Msk_Date.Text : Msk_ChekDate.Text;
                double remain = PublicClass.GetRemainOfHesab(hesabId, Convert.ToInt32(date.Replace("/", "")), true);
                // When editing on the same account, the old amount was already taken out of
                // remain, so it is added back; an unpassed cheque was never withdrawn. For
                // example, remain 200 with an old amount of 300 gives 500, so a new value of 450
                // passes.
                if (FrmType == 2 && p.hesab_id == hesabId && p.hazine_payment_type != "چک (پاس نشده)")
                    remain += Convert.ToDouble(p.hazine_payment_value.Replace(",", ""));
                if (remain < value)
                {
                    MessageBox.Show(".موجودی حساب کافی نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            p.hazine_payment_date = Msk_Date.Text;
            p.hazine_payment_type = CBox_Type.Text;
            p.hazine_payment_value = new NumberEngine().SetMonyStyle(value.ToString());
            p.hesab_id = hesabId;
            // For cash, the tafsili comes from the chosen account's own record.
            p.tafsili_id = chek ? TafsiliIDs[CBox_Tafsili.SelectedIndex] : db.Tb_Hesabs.Single(x => x.hesab_id == hesabId).tafsili_id;
            p.hazine_payment_desc = txt_Desc.Text;
            p.hazine_payment_chekNo = chek ? txt_ChekNo.Text : "";
            p.hazine_payment_chekDate = chek ? Msk_ChekDate.Text : "";
            // In edit mode the row is already tracked, so only a new row is inserted;
            // SubmitChanges fills hazine_payment_id, which the sanad numbering below needs.
            if (FrmType != 2) db.Tb_Hazine_Payments.InsertOnSubmit(p);
            db.SubmitChanges();

            int year = db.Tb_Hazines.Single(x => x.sanad_code == HazineID).year_id.Value;
            PublicClass.InsertSanadNumber("هزینه_پی", p.hazine_payment_id, year, false);
            // A passed cheque gets an extra sanad number; any other type removes one that an
            // earlier edit may have left.
            if (p.hazine_payment_type == "چک (پاس شده)")
                PublicClass.InsertSanadNumber("هزینه_چک", p.hazine_payment_id, year, false);
            else
            {
                db.Tb_SanadNumbers.DeleteAllOnSubmit(db.Tb_SanadNumbers.Where(x => x.sanadType == "هزینه_چک" && x.resID == p.hazine_payment_id));
                db.SubmitChanges();
            }
            ChangeInfo = true;
            Close();
        }

        private void txt_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
