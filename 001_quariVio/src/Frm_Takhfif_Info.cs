/*
 * Records a discount on one student's fees, or on every student of a chosen base or class, for the
 * current year, together with the debit and credit detail accounts and the document date. The
 * constructor fills the base list and the two account lists; the Load handler then fills a new
 * record with today's date, or loads the existing record named by EditCode. On save, TakhfifApply
 * runs once per student: it checks for fee transfers, inserts or updates that student's
 * Tb_Extension row, and then calls PublicClass.InsertSanadNumber. The two amount boxes reformat
 * themselves with thousands separators on each change, so every read strips the commas first.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
namespace quariVio
{
    public partial class Frm_Takhfif_Info : Form
    {
        /// <summary>
        /// Shared context used by the list fills and the Load handler; TakhfifApply and the student
        /// browse open their own contexts.
        /// </summary>
        Models.DBStructureContext db = new Models.DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// Value 1 means a new entry; any other value puts the form in edit mode (see the Load
        /// handler). The caller sets it before showing the form.
        /// </summary>
        public int FrmType;
        /// <summary>
        /// In edit mode, the id of the Tb_Extension row to load; after each save it holds the id of
        /// the row just written.
        /// </summary>
        public int EditCode;
        /// <summary>
        /// Holds base codes in the same order as CBox_Base items, but CBox_Base has an extra "all"
        /// entry at index 0, so combo index n maps to BaseList[n - 1].
        /// </summary>
        public List<int> BaseList = new List<int>();
        /// <summary>
        /// Holds class codes for the selected base, offset by one from CBox_Class in the same way
        /// as BaseList.
        /// </summary>
        public List<int> ClassCList = new List<int>();
        /// <summary>
        /// Holds tafsili ids in the same order as CBox_Bed items, with no placeholder, so the combo
        /// index maps directly to BedList.
        /// </summary>
        public List<int> BedList = new List<int>();
        public List<int> BestList = new List<int>();
        /// <summary>
        /// An empty string means no student has been chosen yet; Btn_Save_Click checks this in
        /// single-student mode.
        /// </summary>
        string SelectedStdCode = "";
        /// <summary>
        /// Set to true once something is saved; the form closes itself only when this is true.
        /// </summary>
        public bool Changed = false;
        public Frm_Takhfif_Info()
        {
            // Controls must exist before the fills below add items to them.
            InitializeComponent();
            FillBase();
            Fill_Tafsili();
        }
        //---------------------------------
        void FillBase()
        {
            // Both the combo and the code list are cleared together so their indexes stay aligned.
            BaseList.Clear(); CBox_Base.Items.Clear();
            // Only bases of the current year are listed.
            foreach (Models.Tb_Base Bs in db.Tb_Bases.Where(o => o.year_id == PublicClass.CurYearID))
            {
                CBox_Base.Items.Add(Bs.base_name); BaseList.Add(Bs.base_code);
            }
            CBox_Class.Items.Clear();
            // The placeholder is inserted after the loop so the real bases sit at indexes 1 and
            // above.
            CBox_Base.Items.Insert(0, "-- همه موارد --");
            CBox_Base.SelectedIndex = 0;
            CBox_Class.Enabled = false;
        }
        //---------------------------------
        void FillClass(int BCode)
        {
            // Rebuilds the class list for one base, keeping ClassCList parallel to the combo.
            ClassCList.Clear(); CBox_Class.Items.Clear();
            foreach (Models.Tb_Class Cs in db.Tb_Classes.Where(x => x.base_code == BCode))
            {
                CBox_Class.Items.Add(Cs.class_name); ClassCList.Add(Cs.class_code);
            }
            // The "all" placeholder again occupies index 0, and Btn_Save_Click relies on this
            // offset.
            CBox_Class.Items.Insert(0, "-- همه موارد --");
            CBox_Class.SelectedIndex = 0;
        }
        //---------------------------------
        void Fill_Tafsili(int TafsiliId = 0, int ChekTafsiliId = 0)
        {
            // b and e become the indexes to preselect in the debit and credit combos, and i counts
            // rows.
            int b = -1, e = -1, i = 0;
            CBox_Bed.Items.Clear(); CBox_Bes.Items.Clear();
            foreach (Models.Tb_Tafsili tf in db.Tb_Tafsilis.OrderBy(o => o.tafsili_code))
            {
                CBox_Bed.Items.Add(tf.tafsili_code + " - " + tf.tafsili_title);
                CBox_Bes.Items.Add(tf.tafsili_code + " - " + tf.tafsili_title);
                BedList.Add(tf.tafsili_id); BestList.Add(tf.tafsili_id);
                // A matching id takes that row's index. Otherwise the first row sets the index to
                // 0, and later non-matching rows leave it unchanged. With the default argument 0,
                // and no tafsili_id equal to 0, both combos end up on the first row.
                if (tf.tafsili_id == TafsiliId) b = i; else if (b < 0) b = 0;
                if (tf.tafsili_id == ChekTafsiliId) e = i; else if (e < 0) e = 0;
                i++;
            }
            //--
            if (CBox_Bed.Items.Count > 0)
            {
                CBox_Bed.SelectedIndex = b;
                CBox_Bes.SelectedIndex = e;
            }
            else
            {
                // With no accounts there is nothing to post to, so the form shows a warning and
                // then closes.
                MessageBox.Show(".ابتدا کدهای تفصیلی را در قسمت امور حسابداری تعریف نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Close is not called here because the constructor has not finished. A Load
                // handler is added instead, and it runs after the handler wired in
                // InitializeComponent.
                Load += (s, ev) => Close();
            }
        }
        //---------------------------------
        void CheckDetailsVisibility()
        {
            // The details link only makes sense for a single chosen student.
            if (RB_Student.Checked && txt_Student.Text != "") lbl_ShowDetails.Visible = true;
            else lbl_ShowDetails.Visible = false;
        }
        //---------------------------------
        bool TakhfifApply(string strStudentCode, bool ShowWarning)
        {
            // Uses its own context, so each student's save is submitted on its own.
            Models.DBStructureContext db = new Models.DBStructureContext(PublicClass.strConn);
            Models.Tb_Student stdn = db.Tb_Students.Where(x => x.student_code == strStudentCode).FirstOrDefault();
            var Takhfif = db.Tb_Extensions.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == strStudentCode);

            // Commas from the display formatting are removed before parsing.
            double TakhfifVal = Convert.ToDouble(txt_Exception_TakhfifShahreh.Text.Replace(",", ""));
            double TakhfifVal2 = Convert.ToDouble(txt_Exception_TakhfifService.Text.Replace(",", ""));
            //------------------------------
            if (FrmType == 1)
            {
                var Ints = db.Tb_Shahrieh_Transfers.Where(x => x.student_code == strStudentCode && x.year_id_from == PublicClass.CurYearID);
                if (Ints.Count() > 0)
                {
                    MessageBox.Show("،به علت انتقال وضعیت شهریه " + stdn.name + " " + stdn.family + " به سال تحصیلی دیگر\n.دسترسی به این بخش میسر نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }
            else
            {
                var Ints = db.Tb_Shahrieh_Transfers.Where(x => x.student_code == strStudentCode && x.year_id_from == PublicClass.CurYearID);
                if (Ints.Count() > 0)
                {
                    // In edit mode a transfer blocks the save only if an amount changed. The
                    // stored text has its commas removed and is compared with the parsed value:
                    // stored "1,500,000" becomes "1500000", which equals 1500000.ToString(), so
                    // the save passes.
                    if (Takhfif.FirstOrDefault().takhfif_value.Replace(",", "") != TakhfifVal.ToString() || Takhfif.FirstOrDefault().service_value.Replace(",", "") != TakhfifVal2.ToString())
                    {
                        MessageBox.Show("،به علت انتقال وضعیت شهریه " + stdn.name + " " + stdn.family + " به سال تحصیلی دیگر\n.دسترسی به این بخش میسر نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }
                }
            }
            //-----------------
            Shahrieh shahriehCal = new Shahrieh();
            // Remaining fee amounts for kinds 1 and 2 in the current year, worked out by Shahrieh.
            double Val1 = shahriehCal.GetStudent_Shahrieh_Remain(strStudentCode, 1, true, true, PublicClass.CurYearID);
            double Val2 = shahriehCal.GetStudent_Shahrieh_Remain(strStudentCode, 2, true, true, PublicClass.CurYearID);
            // Arrays copied from the account lists; the combo indexes select the tafsili ids
            // directly.
            int[] Best = BestList.ToArray(); int[] Bed = BedList.ToArray();
            //-----------------
            if (Takhfif.Count() == 0)
            {
                Models.Tb_Extension extension = new Models.Tb_Extension()
                {
                    sanad_date = Msk_Date.Text,
                    takhfif_value = txt_Exception_TakhfifShahreh.Text,
                    service_value = txt_Exception_TakhfifService.Text,
                    tozihat = txt_Exception_Tozihat.Text,
                    student_code = strStudentCode,
                    year_id = PublicClass.CurYearID,
                    bed_tafsili_id = Bed[CBox_Bed.SelectedIndex],
                    bes_tafsili_id = Best[CBox_Bes.SelectedIndex],
                };
                db.Tb_Extensions.InsertOnSubmit(extension);
                db.SubmitChanges();
                EditCode = extension.id;
            }
            else
            {
                // An existing row is updated in place. The amounts are stored as the
                // comma-formatted text shown in the boxes.
                Val1 = Val1 + Convert.ToDouble(Takhfif.FirstOrDefault().takhfif_value.Replace(",", ""));
                Takhfif.SingleOrDefault().takhfif_value = txt_Exception_TakhfifShahreh.Text;
                Takhfif.SingleOrDefault().service_value = txt_Exception_TakhfifService.Text;
                Takhfif.SingleOrDefault().tozihat = txt_Exception_Tozihat.Text;
                Takhfif.SingleOrDefault().sanad_date = Msk_Date.Text;
                Takhfif.SingleOrDefault().bed_tafsili_id = Bed[CBox_Bed.SelectedIndex];
                Takhfif.SingleOrDefault().bes_tafsili_id = Best[CBox_Bes.SelectedIndex];
                db.SubmitChanges();
                EditCode = Takhfif.SingleOrDefault().id;

            }
            // Runs after the row has an id, which it needs as the EditCode argument.
            PublicClass.InsertSanadNumber("تخفیف", EditCode, PublicClass.CurYearID, false);
            return true;
        }
        //---------------------------------
        private void RB_Student_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler. Only the controls for the chosen mode are
            // enabled, and the amounts are reset because values shown for one student should not
            // carry over to a group.
            txt_Student.Enabled = RB_Student.Checked;
            Btn_Browse_Student.Enabled = RB_Student.Checked;
            CBox_Base.Enabled = RB_BaseClass.Checked;
            CBox_Class.Enabled = RB_BaseClass.Checked;
            txt_Exception_TakhfifShahreh.Text = "0";
            txt_Exception_TakhfifService.Text = "0";
            txt_Exception_Tozihat.Text = "";
            // The warning is shown only in group mode, because a group save overwrites each
            // student's existing discount.
            lbl_Warning.Visible = RB_BaseClass.Checked;
            CheckDetailsVisibility();
        }
        //---------------------------------
        private void Btn_Browse_Daramad_Click(object sender, EventArgs e)
        {
            // Opens the lookup dialog, then rebuilds the "code - title" text from the chosen grid
            // row to find the matching item. Text that is not in the list gives -1, which leaves
            // nothing selected.
            Frm_TafsiliLookup fti = new Frm_TafsiliLookup();
            fti.ShowDialog();
            if (fti.Selected)
                CBox_Bed.SelectedIndex = CBox_Bed.Items.IndexOf(fti.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value?.ToString() + " - " +
                                                                fti.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value?.ToString());
        }
        //---------------------------------
        private void Btn_Browse_Daryaft_Click(object sender, EventArgs e)
        {
            // Same as the debit browse, but fills the credit account combo.
            Frm_TafsiliLookup fti = new Frm_TafsiliLookup();
            fti.ShowDialog();
            if (fti.Selected)
                CBox_Bes.SelectedIndex = CBox_Bes.Items.IndexOf(fti.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value?.ToString() + " - " +
                                                                fti.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value?.ToString());
        }
        //---------------------------------
        private void Btn_Browse_Student_Click(object sender, EventArgs e)
        {
            // Clearing the amounts fires TextChanged, which turns each empty box back into "0".
            txt_Exception_TakhfifService.Text = "";
            txt_Exception_TakhfifShahreh.Text = "";
            Frm_Students fs = new Frm_Students();
            fs.FrmType = 2;
            fs.ShowDialog();
            if (fs.select)
            {
                // Shows the chosen student's name and stores their code, then loads any discount
                // already saved for this year so it can be edited.
                Models.DBStructureContext db = new Models.DBStructureContext(PublicClass.strConn);
                txt_Student.Text = fs.selected_StdName;
                SelectedStdCode = fs.selected_StdCode;
                CheckDetailsVisibility();
                //Check Exist
                var Takhfif = db.Tb_Extensions.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == SelectedStdCode);
                if (Takhfif.Count() != 0)
                {
                    // Single expects exactly one row for the student and year, and the Count check
                    // above makes sure there is at least one.
                    txt_Exception_TakhfifShahreh.Text = Takhfif.Single().takhfif_value;
                    txt_Exception_TakhfifService.Text = Takhfif.Single().service_value;
                    txt_Exception_Tozihat.Text = Takhfif.Single().tozihat;
                }
            }
        }
        //---------------------------------
        private void Frm_Takhfif_Info_Load(object sender, EventArgs e)
        {
            if (FrmType == 1) // جدید
            {
                // A new entry defaults its document date to today in the Shamsi calendar.
                Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short();
            }
            else // ویرایش
            {
                // Edit mode hides the bottom 50 px of the selection group and moves everything
                // below it up by the same amount, so the form stays compact.
                groupBox1.Height = groupBox1.Height - 50;
                groupBox2.Top = groupBox2.Top - 50;
                groupBox3.Top = groupBox3.Top - 50;
                Btn_Save.Top = Btn_Save.Top - 50;
                Btn_Cancel.Top = Btn_Cancel.Top - 50;
                this.Height = this.Height - 50;
                // An edit is tied to one student, so switching student or switching to group mode
                // is disabled.
                Btn_Browse_Student.Enabled = false;
                RB_BaseClass.Enabled = false;
                // The query is run again on each FirstOrDefault call below; all of them read the
                // same row, chosen by EditCode.
                var ExpSanad = db.Tb_Extensions.Where(x => x.id == EditCode);
                Msk_Date.Text = ExpSanad.FirstOrDefault().sanad_date;
                SelectedStdCode = ExpSanad.FirstOrDefault().student_code;
                txt_Student.Text = ExpSanad.FirstOrDefault().Tb_Student.name + " " + ExpSanad.FirstOrDefault().Tb_Student.family;
                txt_Exception_TakhfifService.Text = ExpSanad.FirstOrDefault().service_value;
                txt_Exception_TakhfifShahreh.Text = ExpSanad.FirstOrDefault().takhfif_value;
                txt_Exception_Tozihat.Text = ExpSanad.FirstOrDefault().tozihat;
                // The stored account ids are turned back into "code - title" text, because that is
                // what the combo items hold.
                string Code = db.Tb_Tafsilis.Where(x => x.tafsili_id == ExpSanad.FirstOrDefault().bed_tafsili_id).FirstOrDefault().tafsili_code;
                string Title = db.Tb_Tafsilis.Where(x => x.tafsili_id == ExpSanad.FirstOrDefault().bed_tafsili_id).FirstOrDefault().tafsili_title;
                CBox_Bed.SelectedIndex = CBox_Bed.Items.IndexOf(Code + " - " + Title);
                Code = db.Tb_Tafsilis.Where(x => x.tafsili_id == ExpSanad.FirstOrDefault().bes_tafsili_id).FirstOrDefault().tafsili_code;
                Title = db.Tb_Tafsilis.Where(x => x.tafsili_id == ExpSanad.FirstOrDefault().bes_tafsili_id).FirstOrDefault().tafsili_title;
                CBox_Bes.SelectedIndex = CBox_Bes.Items.IndexOf(Code + " - " + Title);
            }
        }
        //---------------------------------
        private void CBox_Base_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the "all" placeholder. For example, index 2 selects BaseList[1] and loads
            // its classes. Also wired to Click, so clicking the combo refreshes the class list.
            if (CBox_Base.SelectedIndex > 0)
            {
                CBox_Class.Enabled = true;
                int[] Bscs = BaseList.ToArray();
                FillClass(Bscs[CBox_Base.SelectedIndex - 1]);
                groupBox2.Enabled = true;
            }
            else
            {
                // Choosing "all" clears and disables the class filter.
                CBox_Class.SelectedIndex = -1;
                CBox_Class.Enabled = false;
            }
        }
        //---------------------------------
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The checks run in order: date, then at least one nonzero amount, then a chosen
            // student in single mode. Each check stops the save with a warning.
            if (!new DateTimeEngine().IsShamsiDate(Msk_Date.Text, true))
            {
                MessageBox.Show(".تاریخ سند صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txt_Exception_TakhfifShahreh.Text == "0" && txt_Exception_TakhfifService.Text == "0")
            {
                MessageBox.Show(".هیچ کدام از مقادیر تخفیف را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (RB_Student.Checked && SelectedStdCode == "")
            {
                MessageBox.Show(".دانش آموز را انتخاب نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                if (RB_Student.Checked)
                {
                    // The single-student path saves once, then offers to print the document using
                    // EditCode.
                    Changed = TakhfifApply(SelectedStdCode, false);
                    if (Changed)
                    {
                        DialogResult d = MessageBox.Show(".اطلاعات با موفقیت ثبت گردید\nآیا مایلید هم اکنون این سند چاپ شود؟",
                                                                           "ثبت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                        if (d == DialogResult.Yes)
                        {
                            Frm_Report fr = new Frm_Report();
                            // Report type and parameter expected by Frm_Report for this document.
                            fr.frmType1 = 18;
                            fr.Para1 = EditCode.ToString();
                            fr.ShowDialog();
                        }
                    }
                }
                else
                {
                    // The group path asks for confirmation, then applies the same amounts and
                    // accounts to each student enrolled this year.
                    DialogResult dr = MessageBox.Show("آیا از ثبت این تخفیف برای کلاس " + CBox_Base.Text + " اطمینان دارید؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        int[] ClassList = ClassCList.ToArray();
                        //------- tb_Year_student ----
                        IQueryable<Models.Tb_Year_Student> C = db.Tb_Year_Students.Where(x => x.year_id == PublicClass.CurYearID);
                        // A chosen class narrows the list to that class (combo index minus one
                        // into ClassList). With a base but no class, any class of that base is
                        // used. With "all" bases, every student of the year is included.
                        if (CBox_Base.SelectedIndex > 0)
                        {
                            if (CBox_Class.SelectedIndex > 0)
                                C = C.Where(x => x.class_code == ClassList[CBox_Class.SelectedIndex - 1]);
                            else
                                C = C.Where(x => ClassCList.Contains(x.class_code));
                        }
                        //---------------------------
                        IQueryable<string> _Codes = C.Select(s => s.student_code);
                        // The loop stops at the first student TakhfifApply refuses. Students
                        // already processed keep their saved rows, and Changed stays false.
                        foreach (string sStdCode in _Codes)
                        {
                            if (!(TakhfifApply(sStdCode, true))) return;
                        }
                        Changed = true;
                        System.Windows.Forms.MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    }
                }
                // After a successful save in either mode the form closes; otherwise it stays open
                // for correction.
                if (Changed)
                    Close();
            }
        }
        //---------------------------------
        private void Brn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txt_Exception_TakhfifService_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Each keystroke is checked by NumberEngine with mode 2 before it reaches the box.
            NumberEngine NumberEngine = new NumberEngine();
            NumberEngine.Input_Checker(e, 2);
        }

        private void txt_Exception_TakhfifService_TextChanged(object sender, EventArgs e)
        {
            // An emptied box becomes "0", so the amount always parses.
            if (txt_Exception_TakhfifService.Text.Trim() == "") txt_Exception_TakhfifService.Text = "0";
            // Boxes of three characters or fewer are left unformatted.
            if (txt_Exception_TakhfifService.Text.Length > 3)
            {
                string s = txt_Exception_TakhfifService.Text.Replace(",", "");
                // PublicClass.tmp_Money holds the last formatted value and is read and written
                // through PublicClass, not through this form.
                if (s != PublicClass.tmp_Money)
                {
                    int i = txt_Exception_TakhfifService.SelectionStart;
                    int l = s.Length;

                    // Commas are inserted every three digits from the right, and the check stops a
                    // leading comma. For "1234567" (l=7), j=4 gives "1234,567" and j=1 gives
                    // "1,234,567". For "123456", j=3 gives "123,456", and j=0 is skipped because l
                    // - j equals l.
                    for (int j = l - 3; j >= 0; j = j - 3)
                        if (l - j != l) s = s.Insert(j, ",");

                    PublicClass.tmp_Money = s;
                    int pos = 0;
                    // If formatting made the text longer, the caret moves one place right to stay
                    // after the digit just typed.
                    if (txt_Exception_TakhfifService.Text.Length < s.Length) pos = i + 1;
                    else pos = i;
                    txt_Exception_TakhfifService.Text = s;
                    txt_Exception_TakhfifService.SelectionStart = pos;
                }

                //--
                if (Convert.ToDouble(txt_Exception_TakhfifService.Text.Replace(",", "")) <= 0)
                {
                    txt_Exception_TakhfifService.Text = "0";
                }
            }
        }

        /// <summary>
        /// Same formatting as the service amount, applied to the yearly fee discount box.
        /// </summary>
        private void txt_Exception_TakhfifShahreh_TextChanged(object sender, EventArgs e)
        {
            if (txt_Exception_TakhfifShahreh.Text.Trim() == "") txt_Exception_TakhfifShahreh.Text = "0";
            if (txt_Exception_TakhfifShahreh.Text.Length > 3)
            {
                string s = txt_Exception_TakhfifShahreh.Text.Replace(",", "");
                if (s != PublicClass.tmp_Money)
                {
                    int i = txt_Exception_TakhfifShahreh.SelectionStart;
                    int l = s.Length;

                    for (int j = l - 3; j >= 0; j = j - 3)
                        if (l - j != l) s = s.Insert(j, ",");

                    PublicClass.tmp_Money = s;
                    int pos = 0;
                    if (txt_Exception_TakhfifShahreh.Text.Length < s.Length) pos = i + 1;
                    else pos = i;
                    txt_Exception_TakhfifShahreh.Text = s;
                    txt_Exception_TakhfifShahreh.SelectionStart = pos;
                }

                //--
                if (Convert.ToDouble(txt_Exception_TakhfifShahreh.Text.Replace(",", "")) <= 0)
                {
                    txt_Exception_TakhfifShahreh.Text = "0";
                }
            }
        }

        /// <summary>
        /// Same keystroke check as the service amount box.
        /// </summary>
        private void txt_Exception_TakhfifShahreh_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine NumberEngine = new NumberEngine();
            NumberEngine.Input_Checker(e, 2);
        }

        private void txt_Exception_Tozihat_Enter(object sender, EventArgs e)
        {
            // Selecting everything on entry lets a new description replace the old one.
            txt_Exception_Tozihat.SelectAll();
        }

        private void lbl_ShowDetails_Click(object sender, EventArgs e)
        {
            // Opens the fee details for the chosen student; the link is shown only in
            // single-student mode with a student chosen.
            Frm_ShahriehDetails frm = new Frm_ShahriehDetails();
            frm.stdCode = SelectedStdCode;
            frm.ShowDialog();
        }
        
    }
}
