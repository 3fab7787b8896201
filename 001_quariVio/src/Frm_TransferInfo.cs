/*
 * The constructor lists every year except the current one, and Load fills the debit and credit
 * account combos through Frm_PaymentInfo.FillTafsili. The year, debit and credit combos each have
 * a parallel id list, so a selected index maps straight to a stored id. The browse button picks a
 * student through Frm_Students and prefills the type and amount from that student's remainder for
 * the current year. Save checks the input, writes the row, and then registers a document number
 * for it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Adds (FrmType 1) or edits (FrmType 2, EditID) the transfer of a student's balance from the
    /// current year to another year; Changed is true after a save.
    /// </summary>
    public partial class Frm_TransferInfo : Form
    {
        public int FrmType = 1;
        public int EditID;
        public bool Changed = false;
        /// <summary>
        /// Empty until a student is picked or an edited row is loaded; Save refuses while it stays
        /// empty.
        /// </summary>
        string StdCode = "";
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        List<int> YearIDs = new List<int>(), BedIDs = new List<int>(), BesIDs = new List<int>();

        public Frm_TransferInfo()
        {
            InitializeComponent();
            // The current year is left out because a balance is moved from it to another year.
            foreach (Tb_Year y in db.Tb_Years.Where(x => x.year_id != PublicClass.CurYearID))
            {
                CBox_Year.Items.Add(y.year_title);
                YearIDs.Add(y.year_id);
            }
            CBox_Type.SelectedIndex = 0;
        }

        private void Frm_TransferInfo_Load(object sender, EventArgs e)
        {
            Tb_Shahrieh_Transfer t = null;
            if (FrmType == 1)
                Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short();
            else
            {
                Text = "ویرایش انتقال مانده";
                t = db.Tb_Shahrieh_Transfers.Single(x => x.shahrieh_transfer_id == EditID);
                StdCode = t.student_code;
                Txt_StudentName.Text = t.Tb_Student.name + " " + t.Tb_Student.family;
                // The student cannot change on edit, since Save never rewrites student_code.
                Btn_Brows.Enabled = false;
                Msk_Date.Text = t.shahrieh_transfer_date;
                // IndexOf returns -1 for a year missing from the list, which leaves no selection,
                // so Save asks for a year.
                CBox_Year.SelectedIndex = YearIDs.IndexOf(t.year_id_to);
                // The type is matched by its text, because Save stores CBox_Type.Text.
                CBox_Type.SelectedIndex = CBox_Type.Items.IndexOf(t.shahrieh_transfer_type);
                txt_Value.Text = t.shahrieh_transfer_value;
                txt_Desc.Text = t.shahrieh_transfer_desc;
            }
            // A new transfer has no row, so 0 is passed in place of a stored account id.
            Frm_PaymentInfo.FillTafsili(CBox_Bed, BedIDs, t == null ? 0 : t.bed_tafsili_id);
            Frm_PaymentInfo.FillTafsili(CBox_Bes, BesIDs, t == null ? 0 : t.bes_tafsili_id);
        }

        private void Btn_Brows_Click(object sender, EventArgs e)
        {
            Frm_Students frm = new Frm_Students();
            frm.FrmType = 2;
            frm.ShowDialog();
            // select is false when the picker closed without a choice, and the form then stays
            // unchanged.
            if (!frm.select) return;
            StdCode = frm.selected_StdCode;
            Txt_StudentName.Text = frm.selected_StdName;
            // The student's remainder of this year is offered as the amount: a debt, or a credit when negative.
            double remain = new Shahrieh().GetStudent_Shahrieh_Remain(StdCode, 3, true, true, PublicClass.CurYearID);
            // For example, a remainder of -250000 selects the second type and passes 250000 to
            // SetMonyStyle.
            CBox_Type.SelectedIndex = remain < 0 ? 1 : 0;
            txt_Value.Text = new NumberEngine().SetMonyStyle(Math.Abs(remain).ToString());
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The checks run in order and only the first failure is shown. An amount made only of
            // zeros and commas counts as empty, and the already-transferred check applies only
            // when adding.
            string msg = null;
            if (StdCode == "")
                msg = ".دانش آموز را مشخص نکرده اید";
            else if (!new DateTimeEngine().IsShamsiDate(Msk_Date.Text, false))
                msg = ".تاریخ صحیح نیست";
            else if (CBox_Year.SelectedIndex < 0)
                msg = ".سال مقصد را انتخاب نکرده اید";
            else if (txt_Value.Text.Replace(",", "").Trim('0') == "")
                msg = ".مبلغ را وارد نکرده اید";
            else if (CBox_Bed.SelectedIndex < 0 || CBox_Bes.SelectedIndex < 0)
                msg = ".هیچ حسابی انتخاب نشده است";
            // The remainder counts one transfer out of a year per student (Shahrieh.GetStudent_Shahrieh_TransferFrom).
            else if (FrmType == 1 && db.Tb_Shahrieh_Transfers.Any(x => x.student_code == StdCode && x.year_id_from == PublicClass.CurYearID))
                msg = ".مانده این دانش آموز قبلاً منتقل شده است";
            if (msg != null)
            {
                MessageBox.Show(msg, "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Tb_Shahrieh_Transfer t;
            if (FrmType == 1)
            {
                // The source year and student are set only here, so an edit keeps the original
                // ones.
                t = new Tb_Shahrieh_Transfer { student_code = StdCode, year_id_from = PublicClass.CurYearID };
                db.Tb_Shahrieh_Transfers.InsertOnSubmit(t);
            }
            else
                t = db.Tb_Shahrieh_Transfers.Single(x => x.shahrieh_transfer_id == EditID);
            t.year_id_to = YearIDs[CBox_Year.SelectedIndex];
            t.shahrieh_transfer_date = Msk_Date.Text;
            t.shahrieh_transfer_type = CBox_Type.Text;
            // Commas are removed first, so SetMonyStyle reformats from plain digits.
            t.shahrieh_transfer_value = new NumberEngine().SetMonyStyle(txt_Value.Text.Replace(",", ""));
            t.bed_tafsili_id = BedIDs[CBox_Bed.SelectedIndex];
            t.bes_tafsili_id = BesIDs[CBox_Bes.SelectedIndex];
            t.shahrieh_transfer_desc = txt_Desc.Text;
            db.SubmitChanges();
            // This runs after SubmitChanges, so it receives the id that the save left on t.
            PublicClass.InsertSanadNumber("انتقال_وجه", t.shahrieh_transfer_id, PublicClass.CurYearID, false);
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Changed = true;
            Close();
        }

        private void txt_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
