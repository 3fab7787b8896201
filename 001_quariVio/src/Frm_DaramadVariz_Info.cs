/*
 * Records or edits one student's payment against an income item, stored as a Tb_daramad_payment
 * row. The constructor fills the account and detail-account combo boxes along with parallel ID
 * lists. Load reads the income item given by DaramadID and lists its linked students. It then
 * either fills defaults from that income item or, in edit mode, loads payment EditCode. Save
 * checks the input, writes the row, registers document numbers through
 * PublicClass.InsertSanadNumber and sets changed before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    // پرداخت یک دانش آموز بابت یک قلم درآمد (Tb_daramad_payment)
    public partial class Frm_DaramadVariz_Info : Form
    {
        /// <summary>
        /// A value of 2 means edit the existing payment EditCode; any other value adds a new
        /// payment under DaramadID. The caller must set these before the form loads.
        /// </summary>
        public int intAddOrEdit = 1;
        public int DaramadID = 0;
        public int EditCode = 0;
        public bool changed = false;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// These lists run parallel to their combo boxes, so combo index i maps to list element i.
        /// Items must be added to both in the same order.
        /// </summary>
        List<int> HesabIDs = new List<int>();
        List<int> TafsiliIDs = new List<int>();
        List<string> StudentCodes = new List<string>();

        public Frm_DaramadVariz_Info()
        {
            InitializeComponent();
            PublicClass.FillHesabBox(ref CBox_Hesab, ref HesabIDs, 0);
            foreach (Tb_Tafsili t in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code))
            {
                CBox_Tafsili.Items.Add(t.tafsili_code + " - " + t.tafsili_title);
                // Both detail-account combos share TafsiliIDs, so they must be filled in step.
                CBox_ChekTafsili.Items.Add(t.tafsili_code + " - " + t.tafsili_title);
                TafsiliIDs.Add(t.tafsili_id);
            }
            if (TafsiliIDs.Count > 0) CBox_ChekTafsili.SelectedIndex = 0;
            CBox_PayType.SelectedIndex = 0;
        }

        private void Frm_DaramadVariz_Info_Load(object sender, EventArgs e)
        {
            // Single throws unless exactly one income row has DaramadID.
            Tb_daramad d = db.Tb_daramads.Single(x => x.daramad_id == DaramadID);
            var students = from s in db.Tb_daramadStudent_interfaces
                           where s.daramad_id == DaramadID
                           join st in db.Tb_Students on s.student_code equals st.student_code
                           select st;
            foreach (Tb_Student st in students)
            {
                CBox_Student.Items.Add(st.name + " " + st.family + " (" + st.student_code + ")");
                StudentCodes.Add(st.student_code);
            }
            if (intAddOrEdit != 2)
            {
                Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short();
                txt_Value.Text = d.daramad_value;
                // IndexOf returns -1 when bedehkar_id is not in the list, which leaves the combo
                // with no selection.
                CBox_Tafsili.SelectedIndex = TafsiliIDs.IndexOf(d.bedehkar_id);
                if (StudentCodes.Count > 0) CBox_Student.SelectedIndex = 0;
                return;
            }
            Tb_daramad_payment p = db.Tb_daramad_payments.Single(x => x.pay_id == EditCode);
            CBox_Student.SelectedIndex = StudentCodes.IndexOf(p.student_code);
            Msk_Date.Text = p.pay_date;
            CBox_PayType.SelectedIndex = CBox_PayType.Items.IndexOf(p.pay_type);
            txt_Value.Text = p.pay_value;
            txt_PayNumber.Text = p.pay_number;
            txt_Tozihat.Text = p.tozihat;
            // A null hesab_id keeps whatever account FillHesabBox selected.
            if (p.hesab_id != null) CBox_Hesab.SelectedIndex = HesabIDs.IndexOf(p.hesab_id.Value);
            CBox_Tafsili.SelectedIndex = TafsiliIDs.IndexOf(p.tafsili_id);
            CBox_ChekTafsili.SelectedIndex = TafsiliIDs.IndexOf(p.chek_tafsili_id);
            txt_ChekNumber.Text = p.chek_number;
            Msk_ChekDate.Text = p.chek_date;
            txt_ChekBank.Text = p.chek_bank;
        }

        private void CBox_PayType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cheque detail group is enabled only for pay types whose text contains "چک".
            groupBox2.Enabled = CBox_PayType.Text.Contains("چک");
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            DateTimeEngine dte = new DateTimeEngine();
            bool chek = CBox_PayType.Text.Contains("چک");
            // Commas are stripped before the empty check, and cheque fields are required only when
            // chek is true.
            if (CBox_Student.SelectedIndex < 0 || CBox_Hesab.SelectedIndex < 0 || CBox_Tafsili.SelectedIndex < 0 || txt_Value.Text.Replace(",", "").Trim() == ""
                || !dte.IsShamsiDate(Msk_Date.Text, false) || (chek && (CBox_ChekTafsili.SelectedIndex < 0 || !dte.IsShamsiDate(Msk_ChekDate.Text, false))))
            {
                MessageBox.Show(".دانش آموز، تاریخ، مبلغ، حساب ها و در صورت چک مشخصات آن را کامل وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // In edit mode the fetched row is tracked by db, so SubmitChanges updates it. A new
            // row only needs daramad_id set here.
            Tb_daramad_payment p = intAddOrEdit == 2 ? db.Tb_daramad_payments.Single(x => x.pay_id == EditCode) : new Tb_daramad_payment { daramad_id = DaramadID };
            p.student_code = StudentCodes[CBox_Student.SelectedIndex];
            p.pay_date = Msk_Date.Text;
            p.pay_type = CBox_PayType.Text;
            p.pay_value = new NumberEngine().SetMonyStyle(txt_Value.Text.Trim());
            p.pay_number = txt_PayNumber.Text;
            p.tozihat = txt_Tozihat.Text;
            p.hesab_id = HesabIDs[CBox_Hesab.SelectedIndex];
            p.tafsili_id = TafsiliIDs[CBox_Tafsili.SelectedIndex];
            // Non-cheque payments copy tafsili_id into chek_tafsili_id and blank the cheque
            // fields.
            p.chek_tafsili_id = chek ? TafsiliIDs[CBox_ChekTafsili.SelectedIndex] : p.tafsili_id;
            p.chek_number = chek ? txt_ChekNumber.Text : "";
            p.chek_date = chek ? Msk_ChekDate.Text : "";
            p.chek_bank = chek ? txt_ChekBank.Text : "";
            if (intAddOrEdit != 2) db.Tb_daramad_payments.InsertOnSubmit(p);
            // The calls below use p.pay_id, so the row is saved first.
            db.SubmitChanges();

            // Document numbers use the fiscal year of the income item, not the payment date.
            int year = db.Tb_daramads.Single(x => x.daramad_id == DaramadID).year_id;
            PublicClass.InsertSanadNumber("طرح", p.pay_id, year, false);
            if (p.pay_type == "چک (وصول شده)")
                PublicClass.InsertSanadNumber("طرح_چک", p.pay_id, year, false);
            else
            {
                // This clears stale "طرح_چک" entries, for example when a payment changes from a
                // collected cheque to cash.
                db.Tb_SanadNumbers.DeleteAllOnSubmit(db.Tb_SanadNumbers.Where(x => x.sanadType == "طرح_چک" && x.resID == p.pay_id));
                db.SubmitChanges();
            }
            // This tells the caller that data was saved.
            changed = true;
            Close();
        }

        private void txt_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
