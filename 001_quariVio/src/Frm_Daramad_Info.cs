/*
 * Edits one daramad record, with its debit and credit accounts and the current-year students
 * linked to it. The constructor fills both account combos and the student checklist, keeping
 * parallel lists so that a selected index maps back to a tafsili id or a student code. Load either
 * sets defaults (add) or loads the record by EditCode (edit). Save writes the record, submits it,
 * and then replaces its student links in a second submit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    // یک قلم درآمد (مبلغ برای هر دانش آموز) با دانش آموزان مشمول آن
    public partial class Frm_Daramad_Info : Form
    {
        /// <summary>
        /// A value of 2 means edit mode, and any other value means add.
        /// </summary>
        public int intAddOrEdit = 1;
        public int EditCode = 0;
        /// <summary>
        /// Set to true only after a completed save, so the caller can tell whether anything was
        /// written.
        /// </summary>
        public bool Changed = false;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// Entry i holds the tafsili_id of item i in both CBox_Bed and CBox_Bes, so SelectedIndex
        /// is the lookup key.
        /// </summary>
        List<int> TafsiliIDs = new List<int>();
        /// <summary>
        /// Parallel to the items of CLB_Students, in the same family-sorted order.
        /// </summary>
        List<string> StudentCodes = new List<string>();

        public Frm_Daramad_Info()
        {
            InitializeComponent();
            foreach (Tb_Tafsili t in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code))
            {
                CBox_Bed.Items.Add(t.tafsili_code + " - " + t.tafsili_title);
                CBox_Bes.Items.Add(t.tafsili_code + " - " + t.tafsili_title);
                TafsiliIDs.Add(t.tafsili_id);
            }
            // Only students with a Tb_Year_Students row for PublicClass.CurYearID are listed.
            var codes = db.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID).Select(y => y.student_code).ToList();
            foreach (Tb_Student s in db.Tb_Students.Where(x => codes.Contains(x.student_code)).OrderBy(x => x.family))
            {
                CLB_Students.Items.Add(s.name + " " + s.family + " (" + s.student_code + ")");
                StudentCodes.Add(s.student_code);
            }
        }

        private void Frm_Daramad_Info_Load(object sender, EventArgs e)
        {
            if (intAddOrEdit != 2)
            {
                Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short();
                // With an empty tafsili table both combos stay at -1, and Save then rejects the
                // input.
                if (TafsiliIDs.Count > 0) CBox_Bed.SelectedIndex = CBox_Bes.SelectedIndex = 0;
                return;
            }
            // Single throws if no row has daramad_id equal to EditCode.
            Tb_daramad d = db.Tb_daramads.Single(x => x.daramad_id == EditCode);
            txt_Title.Text = d.daramad_title;
            txt_Value.Text = d.daramad_value;
            Msk_Date.Text = d.daramad_date;
            txt_Desc.Text = d.daramad_desc;
            // An id missing from TafsiliIDs gives IndexOf -1, which leaves the combo unselected.
            CBox_Bed.SelectedIndex = TafsiliIDs.IndexOf(d.bedehkar_id);
            CBox_Bes.SelectedIndex = TafsiliIDs.IndexOf(d.bestankar_id);
            // Linked students outside the current year are not in StudentCodes and are skipped, so
            // the next save drops their links.
            foreach (var s in db.Tb_daramadStudent_interfaces.Where(x => x.daramad_id == EditCode))
                if (StudentCodes.Contains(s.student_code)) CLB_Students.SetItemChecked(StudentCodes.IndexOf(s.student_code), true);
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (txt_Title.Text.Trim() == "" || txt_Value.Text.Trim() == "" || CBox_Bed.SelectedIndex < 0 || CBox_Bes.SelectedIndex < 0)
            {
                MessageBox.Show(".عنوان، مبلغ و حساب های بدهکار و بستانکار را وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!new DateTimeEngine().IsShamsiDate(Msk_Date.Text, false))
            {
                MessageBox.Show(".تاریخ نامعتبر است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Edit mode updates the tracked row, while add mode creates one stamped with the
            // current year.
            Tb_daramad d = intAddOrEdit == 2 ? db.Tb_daramads.Single(x => x.daramad_id == EditCode) : new Tb_daramad { year_id = PublicClass.CurYearID };
            d.daramad_title = txt_Title.Text.Trim();
            d.daramad_value = new NumberEngine().SetMonyStyle(txt_Value.Text.Trim());
            d.daramad_date = Msk_Date.Text;
            d.daramad_desc = txt_Desc.Text;
            d.bedehkar_id = TafsiliIDs[CBox_Bed.SelectedIndex];
            // The credit account is also stored as the record's tafsili_id.
            d.bestankar_id = d.tafsili_id = TafsiliIDs[CBox_Bes.SelectedIndex];
            if (intAddOrEdit != 2) db.Tb_daramads.InsertOnSubmit(d);
            // Submitted before the sanad number and the link rows are written, so that a new
            // record's daramad_id is available to them.
            db.SubmitChanges();
            if (intAddOrEdit != 2) PublicClass.InsertSanadNumber("درآمد", d.daramad_id, d.year_id, false);

            // The old links are deleted and the checked ones are inserted again, so after the next
            // submit the links match the checklist exactly.
            db.Tb_daramadStudent_interfaces.DeleteAllOnSubmit(db.Tb_daramadStudent_interfaces.Where(x => x.daramad_id == d.daramad_id));
            foreach (int i in CLB_Students.CheckedIndices)
                db.Tb_daramadStudent_interfaces.InsertOnSubmit(new Tb_daramadStudent_interface { daramad_id = d.daramad_id, student_code = StudentCodes[i] });
            db.SubmitChanges();
            Changed = true;
            Close();
        }

        private void txt_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
