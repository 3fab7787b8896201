using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Adds (FrmType 1) or edits (FrmType 2, payment code in Txt_code) one tuition payment of the
    /// current year; chg is 1 after a save. Frm_ReturnPayment_info uses the same window for refunds.
    /// </summary>
    public partial class Frm_PaymentInfo : Form
    {
        public int FrmType = 1;
        public int chg = 0;
        public string StdCode = "";
        protected string Title = "پرداخت " + Localization.strShahrieh;
        protected DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        protected List<int> HesabIDs = new List<int>(), TafsiliIDs = new List<int>(), ChekTafsiliIDs = new List<int>();

        public Frm_PaymentInfo()
        {
            InitializeComponent();
            if (!PublicClass.FillHesabBox(ref CBox_Hesab, ref HesabIDs, (int)PublicClass.enumAccDefultHesabType.DabestanHesabCode))
                MessageBox.Show(".ابتدا حساب دبستان را در قسمت تنظیمات تعریف نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            CBox_PayType.SelectedIndex = 0;
            CBox_Reason.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills cb with the tafsili accounts as "code - title", ids in step, and selects selectedID
        /// (or the first account).
        /// </summary>
        internal static void FillTafsili(ComboBox cb, List<int> ids, int selectedID)
        {
            cb.Items.Clear();
            ids.Clear();
            foreach (Tb_Tafsili t in new DBStructureContext(PublicClass.strConn).Tb_Tafsilis.OrderBy(x => x.tafsili_code))
            {
                cb.Items.Add(t.tafsili_code + " - " + t.tafsili_title);
                ids.Add(t.tafsili_id);
            }
            if (cb.Items.Count > 0) cb.SelectedIndex = Math.Max(0, ids.IndexOf(selectedID));
        }

        protected bool IsChek { get { return CBox_PayType.Text.Contains("چک"); } }

        protected string Money { get { return new NumberEngine().SetMonyStyle(txt_Value.Text.Replace(",", "")); } }

        private void Frm_PaymentInfo_Load(object sender, EventArgs e)
        {
            Text = (FrmType == 1 ? "ثبت " : "ویرایش ") + Title;
            // A new payment credits the students' receivables account, as the registration voucher debits it.
            var rec = db.Tb_Tafsilis.FirstOrDefault(r => r.tafsili_title == "حساب های دریافتنی تجاری" || r.tafsili_title == "حسابهای دریافتنی تجاری");
            int[] taf = FrmType == 1 ? new[] { rec == null ? 0 : rec.tafsili_id, 0 } : LoadRecord();
            FillTafsili(CBox_Tafsili, TafsiliIDs, taf[0]);
            FillTafsili(CBox_ChekTafsili, ChekTafsiliIDs, taf[1]);
            CBox_PayType_SelectedIndexChanged(null, null);
        }

        /// <summary>
        /// Shows the record being edited and returns its tafsili_id and chek_tafsili_id.
        /// </summary>
        protected virtual int[] LoadRecord()
        {
            int code = Convert.ToInt32(Txt_code.Text);
            Tb_Payment p = db.Tb_Payments.Single(x => x.shahrieh_code == code);
            ShowFields(p.pay_date, p.pay_type, p.pay_value, p.pay_number, p.chek_number, p.chek_date, p.tozihat, p.hesab_id);
            CBox_Reason.SelectedIndex = CBox_Reason.Items.IndexOf(p.reason);
            txt_ChekBank.Text = p.chek_bank;
            return new[] { p.tafsili_id, p.chek_tafsili_id };
        }

        protected void ShowFields(string date, string type, string value, string number, string chekNumber, string chekDate, string tozihat, int? hesabID)
        {
            Msk_Date.Text = date;
            CBox_PayType.SelectedIndex = CBox_PayType.Items.IndexOf(type);
            txt_Value.Text = value;
            txt_Number.Text = number;
            txt_ChekNumber.Text = chekNumber;
            Msk_ChekDate.Text = chekDate ?? "";
            txt_Tozihat.Text = tozihat;
            CBox_Hesab.SelectedIndex = HesabIDs.IndexOf(hesabID ?? 0);
        }

        protected virtual void SaveRecord()
        {
            Tb_Payment p;
            if (FrmType == 1)
            {
                p = new Tb_Payment { year_id = PublicClass.CurYearID, user_code = PublicClass.UserCode };
                db.Tb_Payments.InsertOnSubmit(p);
            }
            else
            {
                int code = Convert.ToInt32(Txt_code.Text);
                p = db.Tb_Payments.Single(x => x.shahrieh_code == code);
            }
            p.student_code = StdCode;
            p.pay_date = Msk_Date.Text;
            p.pay_type = CBox_PayType.Text;
            p.pay_value = Money;
            p.pay_number = txt_Number.Text;
            p.reason = CBox_Reason.Text;
            p.chek_number = IsChek ? txt_ChekNumber.Text : null;
            p.chek_date = IsChek ? Msk_ChekDate.Text : null;
            p.chek_bank = IsChek ? txt_ChekBank.Text : null;
            p.tozihat = txt_Tozihat.Text;
            p.hesab_id = HesabIDs[CBox_Hesab.SelectedIndex];
            p.tafsili_id = TafsiliIDs[CBox_Tafsili.SelectedIndex];
            p.chek_tafsili_id = ChekTafsiliIDs[CBox_ChekTafsili.SelectedIndex];
            db.SubmitChanges();
            SetSanadNumbers("شهریه", "شهریه_چک", p.shahrieh_code);
        }

        /// <summary>
        /// Every record has a voucher of sanadType; a cashed cheque also has one of chekType, which
        /// goes when the cheque is no longer marked cashed.
        /// </summary>
        protected void SetSanadNumbers(string sanadType, string chekType, int resID)
        {
            PublicClass.InsertSanadNumber(sanadType, resID, PublicClass.CurYearID, false);
            if (CBox_PayType.Text == "چک (وصول شده)")
                PublicClass.InsertSanadNumber(chekType, resID, PublicClass.CurYearID, false);
            else
            {
                db.Tb_SanadNumbers.DeleteAllOnSubmit(db.Tb_SanadNumbers.Where(x => x.sanadType == chekType && x.resID == resID));
                db.SubmitChanges();
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            DateTimeEngine dte = new DateTimeEngine();
            string msg = null;
            if (StdCode == "")
                msg = ".دانش آموز را مشخص نکرده اید";
            else if (!dte.IsShamsiDate(Msk_Date.Text, false))
                msg = ".تاریخ پرداخت صحیح نیست";
            else if (txt_Value.Text.Replace(",", "").Trim('0') == "")
                msg = ".مبلغ را وارد نکرده اید";
            else if (IsChek && !dte.IsShamsiDate(Msk_ChekDate.Text, false))
                msg = ".تاریخ چک صحیح نیست";
            else if (CBox_Hesab.SelectedIndex < 0 || CBox_Tafsili.SelectedIndex < 0 || CBox_ChekTafsili.SelectedIndex < 0)
                msg = ".هیچ حسابی انتخاب نشده است";
            if (msg != null)
            {
                MessageBox.Show(msg, "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveRecord();
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            chg = 1;
            Close();
        }

        private void Btn_Brows_Click(object sender, EventArgs e)
        {
            Frm_Students frm = new Frm_Students();
            frm.FrmType = 2;
            frm.ShowDialog();
            if (frm.select)
            {
                StdCode = frm.selected_StdCode;
                Txt_StudentName.Text = frm.selected_StdName;
            }
        }

        private void CBox_PayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            GB_Chek.Enabled = IsChek;
        }

        private void Digits_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
