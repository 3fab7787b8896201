/*
 * Dialog that records or edits registration vouchers, each tying a student code and a date to a
 * debit and a credit detail account for the current year in Tb_RegSanads. The constructor loads
 * the bases and the detail accounts. Load then sets the title and either reloads the accounts with
 * default picks in add mode or loads the voucher named by EditCode in edit mode. Combo box
 * positions are turned back into database keys through the parallel lists BaseList, ClassCList,
 * BedList and BestList. Saving upserts one voucher per selected student or updates the edited one,
 * then sets Changed and closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using quariVio.Models;
using System.Linq;
using System.Drawing;

namespace quariVio
{
    /// <summary>
    /// Modal dialog: the caller sets FrmType, and EditCode when editing, before showing it, and
    /// reads Changed after it closes.
    /// </summary>
    public class Frm_SanadSabteNaam : Form
    {
        public Frm_SanadSabteNaam()
        {
            // Controls must exist before FillBase and Fill_Tafsili use them; Fill_Tafsili runs
            // here with no default accounts and again from Load.
            InitializeComponent();
            FillBase();
            Fill_Tafsili(0, 0);
        }

        /// <summary>
        /// One data context for the form's lifetime, so entities read in Load or Btn_Save_Click
        /// stay tracked and SubmitChanges writes their edits.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// Load and Btn_Save_Click branch on this, treating any value other than 1 as edit.
        /// </summary>
        public int FrmType; //1=Add ; 2=Edit
        /// <summary>
        /// In edit mode this is the voucher id to load and update; after an add it holds the id of
        /// the last voucher saved, which the print prompt passes on.
        /// </summary>
        public int EditCode;
        /// <summary>
        /// BaseList[i] is the base code shown at CBox_Base item i+1, because item 0 is the
        /// all-items entry; ClassCList maps CBox_Class the same way.
        /// </summary>
        public List<int> BaseList = new List<int>();
        public List<int> ClassCList = new List<int>();
        /// <summary>
        /// BedList and BestList hold detail account ids in CBox_Bed and CBox_Bes item order with no
        /// header entry, so SelectedIndex indexes them directly.
        /// </summary>
        public List<int> BedList = new List<int>();
        public List<int> BestList = new List<int>();
        /// <summary>
        /// Set only just before a successful save closes the form.
        /// </summary>
        public bool Changed = false;

        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        public TextBox txt_Student;
        public Button Btn_Browse_Student;
        public ComboBox CBox_Class;
        public Label label4;
        public ComboBox CBox_Base;
        public RadioButton RB_BaseClass;
        public RadioButton RB_Student;
        private Label label1;
        private Label label2;
        private GroupBox groupBox2;
        public ComboBox CBox_Bes;
        public ComboBox CBox_Bed;
        private Button Btn_Browse_Daryaft;
        private Button Btn_Browse_Daramad;
        internal Button Brn_Cancel;
        internal Button Btn_Save;
        private GroupBox groupBox3;
        private Label label3;
        public MaskedTextBox Msk_Date;
        private Label label5;

        /// <summary>
        /// Lists the current year's bases, then inserts the all-items entry at index 0 and selects
        /// it; the class box stays disabled until a real base is picked.
        /// </summary>
        void FillBase()
        {
            BaseList.Clear();
            CBox_Base.Items.Clear();
            foreach (var r in db.Tb_Bases.Where(o => o.year_id == PublicClass.CurYearID))
            {
                CBox_Base.Items.Add(r.base_name);
                BaseList.Add(r.base_code);
            }
            CBox_Class.Items.Clear();

            CBox_Base.Items.Insert(0, "-- همه موارد --");
            CBox_Base.SelectedIndex = 0;
            CBox_Class.Enabled = false;
        }

        /// <summary>
        /// Reloads the classes of base BCode with the same offset as FillBase: item 0 means all
        /// classes of that base.
        /// </summary>
        void FillClass(int BCode)
        {
            ClassCList.Clear();
            CBox_Class.Items.Clear();
            foreach (var r in db.Tb_Classes.Where(x => x.base_code == BCode))
            {
                CBox_Class.Items.Add(r.class_name);
                ClassCList.Add(r.class_code);
            }
            CBox_Class.Items.Insert(0, "-- همه موارد --");
            CBox_Class.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills both account boxes with every detail account ordered by code as "code - title",
        /// the text the browse handlers and Load search for with IndexOf. xIndx and Xindx end at
        /// the position of TafsiliId and ChekTafsiliId, or 0 when absent: for ids [5, 7, 9] and
        /// TafsiliId 7, row 5 sets xIndx to 0, row 7 sets it to 1, and row 9 leaves it at 1.
        /// </summary>
        void Fill_Tafsili(int TafsiliId = 0, int ChekTafsiliId = 0)
        {
            int xIndx = -1; int Xindx = -1;
            int indx = 0;

            CBox_Bed.Items.Clear();
            CBox_Bes.Items.Clear();
            foreach (var row in db.Tb_Tafsilis.OrderBy(o => o.tafsili_code))
            {
                CBox_Bed.Items.Add(row.tafsili_code + " - " + row.tafsili_title);
                CBox_Bes.Items.Add(row.tafsili_code + " - " + row.tafsili_title);
                BedList.Add(row.tafsili_id);
                BestList.Add(row.tafsili_id);
                if (row.tafsili_id == TafsiliId)
                    xIndx = indx;
                else
                    if (xIndx < 0)
                        xIndx = 0;

                if (row.tafsili_id == ChekTafsiliId)
                    Xindx = indx;
                else
                    if (Xindx < 0)
                        Xindx = 0;

                indx++;
            }
            // The -1 start values survive only when there are no rows, which is exactly when this
            // branch is skipped.
            if (CBox_Bed.Items.Count > 0)
            {
                CBox_Bed.SelectedIndex = xIndx;
                CBox_Bes.SelectedIndex = Xindx;
            }
            else if (IsHandleCreated)
            {
                // With no detail accounts there is nothing to debit or credit, so the form warns
                // and closes. The constructor's fill (no handle yet, where Close would dispose the
                // form before its caller shows it) leaves this to the fill that Load runs.
                MessageBox.Show(@".ابتدا کدهای تفصیلی را در قسمت امور حسابداری تعریف نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
            }
        }



        /// <summary>
        /// Shared by both radio buttons: the student picker and the base and class boxes are
        /// enabled according to which mode is checked.
        /// </summary>
        private void RB_Student_CheckedChanged(object sender, EventArgs e)
        {
            this.txt_Student.Enabled = (RB_Student.Checked);
            this.Btn_Browse_Student.Enabled = (RB_Student.Checked);
            this.CBox_Base.Enabled = (RB_BaseClass.Checked);
            this.CBox_Class.Enabled = (RB_BaseClass.Checked);
        }

        /// <summary>
        /// Opens the account lookup and, if a row was chosen, rebuilds its "code - title" text to
        /// find the debit item; text matching no item gives IndexOf -1, which clears the selection.
        /// </summary>
        private void Btn_Browse_Daramad_Click(object sender, EventArgs e)
        {
            Frm_TafsiliLookup frm1 = new Frm_TafsiliLookup();
            frm1.ShowDialog();
            if (frm1.Selected)
                CBox_Bed.SelectedIndex = CBox_Bed.Items.IndexOf(frm1.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value?.ToString() + " - " + frm1.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value?.ToString());
        }

        /// <summary>
        /// Same as the debit browse, applied to the credit box.
        /// </summary>
        private void Btn_Browse_Daryaft_Click(object sender, EventArgs e)
        {
            Frm_TafsiliLookup frm1 = new Frm_TafsiliLookup();
            frm1.ShowDialog();
            if (frm1.Selected)
                CBox_Bes.SelectedIndex = CBox_Bes.Items.IndexOf(frm1.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value?.ToString() + " - " + frm1.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value?.ToString());
        }

        /// <summary>
        /// Only a confirmed pick writes the chosen student code into the read-only text box.
        /// </summary>
        private void Btn_Browse_Student_Click(object sender, EventArgs e)
        {
            Frm_Students frm1 = new Frm_Students();
            frm1.FrmType = 2;
            frm1.ShowDialog();
            if (frm1.select)
                txt_Student.Text = frm1.selected_StdCode;
        }

        private void Frm_SanadSabteNaam_Load(object sender, EventArgs e)
        {
            if (FrmType == 1)
            {
                this.Text = "صدور سند ثبت نام";
                Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short();

                // Add mode preselects as debit the account with the receivables title (either
                // spelling) and as credit the one with the income title; a missing title leaves
                // the id at 0, which Fill_Tafsili usually turns into the first item.
                int bedindx = 0;
                var q1 = db.Tb_Tafsilis.Where(r => r.tafsili_title == "حساب های دریافتنی تجاری" || r.tafsili_title == "حسابهای دریافتنی تجاری");
                if (q1.Count() > 0)
                    bedindx = q1.FirstOrDefault().tafsili_id;

                int bedindx2 = 0;
                var q2 = db.Tb_Tafsilis.Where(r => r.tafsili_title == "درآمد");
                if (q2.Count() > 0)
                    bedindx2 = q2.FirstOrDefault().tafsili_id;

                Fill_Tafsili(bedindx, bedindx2);
            }
            else //frmType==2
            {
                // Edit mode keeps the voucher on its own student: group selection and the student
                // picker are switched off, and the stored debit and credit ids are turned back
                // into combo text to find their items.
                this.Text = "ویرایش سند";
                RB_BaseClass.Enabled = false;
                Btn_Browse_Student.Enabled = false;

                // Each FirstOrDefault call reissues the query and expects EditCode to name an
                // existing voucher.
                var RegSanad = db.Tb_RegSanads.Where(x => x.regsanad_id == EditCode);
                Msk_Date.Text = RegSanad.FirstOrDefault().sanad_date;
                txt_Student.Text = RegSanad.FirstOrDefault().student_code;

                var q1 = db.Tb_Tafsilis.Where(x => x.tafsili_id == RegSanad.FirstOrDefault().bedehkar_id);
                CBox_Bed.SelectedIndex = CBox_Bed.Items.IndexOf(q1.FirstOrDefault().tafsili_code + " - " + q1.FirstOrDefault().tafsili_title);

                var q2 = db.Tb_Tafsilis.Where(x => x.tafsili_id == RegSanad.FirstOrDefault().bestankar_id);
                CBox_Bes.SelectedIndex = CBox_Bes.Items.IndexOf(q2.FirstOrDefault().tafsili_code + " - " + q2.FirstOrDefault().tafsili_title);
            }
        }

        private void CBox_Base_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the all-items entry, so index k loads the classes of BaseList[k - 1]; for
            // example index 2 uses the second base code.
            if (CBox_Base.SelectedIndex > 0)
            {
                CBox_Class.Enabled = true;
                var drr = BaseList.ToArray();
                FillClass(drr[(CBox_Base.SelectedIndex - 1)]);
            }
            else
                CBox_Class.Enabled = false;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Disabled first so a second click cannot run the save twice; each validation failure
            // re-enables it before returning.
            Btn_Save.Enabled = false;
            if (!new DateTimeEngine().IsShamsiDate(Msk_Date.Text, true))
            {
                MessageBox.Show(@".تاریخ سند صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Btn_Save.Enabled = true;
                return;
            }
            // The student check applies only in add mode, since edit mode keeps the stored
            // student.
            if (FrmType == 1 && RB_Student.Checked && txt_Student.Text == "")
            {
                MessageBox.Show(".دانش آموز را مشخص نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Btn_Save.Enabled = true;
                return;
            }

            var aryBest = BestList.ToArray();
            var aryBed = BedList.ToArray();

            if (FrmType == 1)
            {

                // Collects the student codes to process: the one picked student, or every student
                // matched by the base and class choice.
                List<string> stdlist = new List<string>();

                if (RB_Student.Checked)
                    stdlist.Add(txt_Student.Text);
                else
                {
                    List<Tb_Student> stds = new List<Tb_Student>();

                    // All bases: every student enrolled in the current year, ordered by the class
                    // of their first year record, then name, then family.
                    if (CBox_Base.SelectedIndex == 0)
                        stds = db.Tb_Students.Where(x => x.Tb_Year_Students.Any(p => p.year_id == PublicClass.CurYearID)).OrderBy(o=>o.Tb_Year_Students.First().class_code).ThenBy(s => s.name).ThenBy(b => b.family).ToList();
                    else
                    {

                        // A base with class index 0 filters by base code through the class; a
                        // specific class first collects student codes from year records of that
                        // class, then loads those students.
                        if (CBox_Class.SelectedIndex < 1)
                        {
                            var drr = BaseList.ToArray();
                            stds = db.Tb_Students.Where(x => x.Tb_Year_Students.Any(p => p.year_id == PublicClass.CurYearID && p.Tb_Class.Tb_Base.base_code == drr[(CBox_Base.SelectedIndex - 1)])).ToList();
                        }
                        else
                        {
                            var drr = ClassCList.ToArray();
                            var std = db.Tb_Year_Students.Where(i => i.class_code == drr[(CBox_Class.SelectedIndex - 1)]).Select(i => i.student_code).ToList();
                            stds = db.Tb_Students.Where(x => std.Contains(x.student_code)).ToList();
                        }
                    }
                    foreach (var r in stds)
                    {
                        stdlist.Add(r.student_code);
                        // DoEvents lets the window repaint during long group runs.
                        Application.DoEvents();
                    }
                }


                // At most one voucher per student and year: an existing one is overwritten with
                // the new date and accounts, otherwise a new one is inserted. SubmitChanges runs
                // per student, and a new voucher's id is only known after it.
                foreach (var s in stdlist)
                {
                    var q = db.Tb_RegSanads.Where(x => x.student_code == s && x.year_id == PublicClass.CurYearID);
                    if (q.Count() == 0)
                    {
                        Tb_RegSanad t = new Tb_RegSanad()
                        {
                            sanad_date = Msk_Date.Text,
                            year_id = PublicClass.CurYearID,
                            bedehkar_id = aryBed[CBox_Bed.SelectedIndex],
                            bestankar_id = aryBest[CBox_Bes.SelectedIndex],
                            student_code = s
                        };
                        db.Tb_RegSanads.InsertOnSubmit(t);
                        db.SubmitChanges();

                        EditCode = t.regsanad_id;
                        // Each new voucher also gets a number entry of the registration type for
                        // its id.
                        PublicClass.InsertSanadNumber("ثبت نام", EditCode, PublicClass.CurYearID, false);
                    }
                    else
                    {
                        q.FirstOrDefault().sanad_date = Msk_Date.Text;
                        q.FirstOrDefault().year_id = PublicClass.CurYearID;
                        q.FirstOrDefault().bedehkar_id = aryBed[CBox_Bed.SelectedIndex];
                        q.FirstOrDefault().bestankar_id = aryBest[CBox_Bes.SelectedIndex];
                        q.FirstOrDefault().student_code = s;
                        db.SubmitChanges();
                        EditCode = q.FirstOrDefault().regsanad_id;

                        // An updated voucher gets a number entry only if none exists for it, so
                        // repeated saves add no duplicates.
                        var cheksanad = db.Tb_SanadNumbers.Where(x => x.sanadType == "ثبت نام" && x.resID == q.FirstOrDefault().regsanad_id);
                        if (cheksanad.Count() == 0)
                            PublicClass.InsertSanadNumber("ثبت نام", q.FirstOrDefault().regsanad_id, PublicClass.CurYearID, false);
                    }
                    Application.DoEvents();
                }


            }
            else //frmType==2
            {
                // Edit mode changes only the date and accounts; Single throws unless exactly one
                // voucher has EditCode.
                var Trans = db.Tb_RegSanads.Where(x => x.regsanad_id == EditCode).Single();

                Trans.sanad_date = Msk_Date.Text;
                Trans.bedehkar_id = aryBed[CBox_Bed.SelectedIndex];
                Trans.bestankar_id = aryBest[CBox_Bes.SelectedIndex];

                db.SubmitChanges();
            }

            // Printing is offered only in single-student mode, where EditCode is that student's
            // voucher; the report form receives it as text in Para1.
            if (RB_Student.Checked)
            {
                var res = MessageBox.Show(@".اطلاعات با موفقیت ثبت گردید" + "\nآیا مایلید هم اکنون این سند چاپ شود؟", "ثبت", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (res == DialogResult.Yes)
                {
                    Frm_Report frm1 = new Frm_Report();
                    frm1.frmType1 = 8;
                    frm1.Para1 = EditCode.ToString();
                    frm1.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(@".اطلاعات با موفقیت ثبت شد", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Changed = true;
            Close();
        }

        private void Brn_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Disposes the designer's component container, then lets the base form clean up its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: RB_Student starts checked, so the base and class boxes start disabled,
        /// and both radio buttons share RB_Student_CheckedChanged. Save and Cancel are the accept
        /// and cancel buttons, and the date box has a 0000/00/00 mask that Btn_Save_Click validates
        /// as a Shamsi date.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SanadSabteNaam));
            this.groupBox1 = new GroupBox();
            this.label5 = new Label();
            this.txt_Student = new TextBox();
            this.Btn_Browse_Student = new Button();
            this.CBox_Class = new ComboBox();
            this.label4 = new Label();
            this.CBox_Base = new ComboBox();
            this.RB_BaseClass = new RadioButton();
            this.RB_Student = new RadioButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.groupBox2 = new GroupBox();
            this.Btn_Browse_Daryaft = new Button();
            this.Btn_Browse_Daramad = new Button();
            this.CBox_Bes = new ComboBox();
            this.CBox_Bed = new ComboBox();
            this.Brn_Cancel = new Button();
            this.Btn_Save = new Button();
            this.groupBox3 = new GroupBox();
            this.Msk_Date = new MaskedTextBox();
            this.label3 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_Student);
            this.groupBox1.Controls.Add(this.Btn_Browse_Student);
            this.groupBox1.Controls.Add(this.CBox_Class);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.CBox_Base);
            this.groupBox1.Controls.Add(this.RB_BaseClass);
            this.groupBox1.Controls.Add(this.RB_Student);
            this.groupBox1.Font = new Font("Tahoma", 9.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new Point(30, 98);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(530, 138);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  انتخاب دانش آموزان  ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label5.ForeColor = Color.FromArgb(192, 0, 0);
            this.label5.Location = new Point(38, 31);
            this.label5.Name = "label5";
            this.label5.Size = new Size(454, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "در صورتی که برای دانش آموز قبلاً سندی صادر شده باشد، سند جدیدی ثبت نخواهد شد.";
            // 
            // txt_Student
            // 
            this.txt_Student.BackColor = Color.White;
            this.txt_Student.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student.Location = new Point(241, 65);
            this.txt_Student.Name = "txt_Student";
            this.txt_Student.ReadOnly = true;
            this.txt_Student.Size = new Size(121, 23);
            this.txt_Student.TabIndex = 1;
            this.txt_Student.TabStop = false;
            // 
            // Btn_Browse_Student
            // 
            this.Btn_Browse_Student.Font = new Font("Tahoma", 9.5F);
            this.Btn_Browse_Student.Location = new Point(211, 65);
            this.Btn_Browse_Student.Name = "Btn_Browse_Student";
            this.Btn_Browse_Student.Size = new Size(28, 23);
            this.Btn_Browse_Student.TabIndex = 2;
            this.Btn_Browse_Student.Text = "...";
            this.Btn_Browse_Student.UseVisualStyleBackColor = true;
            this.Btn_Browse_Student.Click += new EventHandler(this.Btn_Browse_Student_Click);
            // 
            // CBox_Class
            // 
            this.CBox_Class.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBox_Class.Enabled = false;
            this.CBox_Class.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Class.FormattingEnabled = true;
            this.CBox_Class.Location = new Point(45, 102);
            this.CBox_Class.Name = "CBox_Class";
            this.CBox_Class.Size = new Size(122, 24);
            this.CBox_Class.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(173, 108);
            this.label4.Name = "label4";
            this.label4.Size = new Size(44, 16);
            this.label4.TabIndex = 5;
            this.label4.Text = "کلاس:";
            // 
            // CBox_Base
            // 
            this.CBox_Base.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBox_Base.Enabled = false;
            this.CBox_Base.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Base.FormattingEnabled = true;
            this.CBox_Base.Location = new Point(241, 102);
            this.CBox_Base.Name = "CBox_Base";
            this.CBox_Base.Size = new Size(121, 24);
            this.CBox_Base.TabIndex = 4;
            this.CBox_Base.SelectedIndexChanged += new EventHandler(this.CBox_Base_SelectedIndexChanged);
            // 
            // RB_BaseClass
            // 
            this.RB_BaseClass.AutoSize = true;
            this.RB_BaseClass.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.RB_BaseClass.Location = new Point(363, 106);
            this.RB_BaseClass.Name = "RB_BaseClass";
            this.RB_BaseClass.Size = new Size(141, 20);
            this.RB_BaseClass.TabIndex = 3;
            this.RB_BaseClass.Text = "انتخاب گروهی: پایه :";
            this.RB_BaseClass.UseVisualStyleBackColor = true;
            this.RB_BaseClass.CheckedChanged += new EventHandler(this.RB_Student_CheckedChanged);
            // 
            // RB_Student
            // 
            this.RB_Student.AutoSize = true;
            this.RB_Student.Checked = true;
            this.RB_Student.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.RB_Student.Location = new Point(374, 68);
            this.RB_Student.Name = "RB_Student";
            this.RB_Student.Size = new Size(130, 20);
            this.RB_Student.TabIndex = 0;
            this.RB_Student.TabStop = true;
            this.RB_Student.Text = "انتخاب دانش آموز :";
            this.RB_Student.UseVisualStyleBackColor = true;
            this.RB_Student.CheckedChanged += new EventHandler(this.RB_Student_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(438, 43);
            this.label1.Name = "label1";
            this.label1.Size = new Size(53, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "بدهکار :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(436, 84);
            this.label2.Name = "label2";
            this.label2.Size = new Size(64, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "بستانکار :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_Browse_Daryaft);
            this.groupBox2.Controls.Add(this.Btn_Browse_Daramad);
            this.groupBox2.Controls.Add(this.CBox_Bes);
            this.groupBox2.Controls.Add(this.CBox_Bed);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Font = new Font("Tahoma", 9.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new Point(30, 242);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = RightToLeft.Yes;
            this.groupBox2.Size = new Size(530, 123);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  انتخاب حساب ها  ";
            // 
            // Btn_Browse_Daryaft
            // 
            this.Btn_Browse_Daryaft.Font = new Font("Tahoma", 9.5F);
            this.Btn_Browse_Daryaft.Location = new Point(16, 80);
            this.Btn_Browse_Daryaft.Name = "Btn_Browse_Daryaft";
            this.Btn_Browse_Daryaft.Size = new Size(28, 23);
            this.Btn_Browse_Daryaft.TabIndex = 5;
            this.Btn_Browse_Daryaft.Text = "...";
            this.Btn_Browse_Daryaft.UseVisualStyleBackColor = true;
            this.Btn_Browse_Daryaft.Click += new EventHandler(this.Btn_Browse_Daryaft_Click);
            // 
            // Btn_Browse_Daramad
            // 
            this.Btn_Browse_Daramad.Font = new Font("Tahoma", 9.5F);
            this.Btn_Browse_Daramad.Location = new Point(16, 40);
            this.Btn_Browse_Daramad.Name = "Btn_Browse_Daramad";
            this.Btn_Browse_Daramad.Size = new Size(28, 23);
            this.Btn_Browse_Daramad.TabIndex = 2;
            this.Btn_Browse_Daramad.Text = "...";
            this.Btn_Browse_Daramad.UseVisualStyleBackColor = true;
            this.Btn_Browse_Daramad.Click += new EventHandler(this.Btn_Browse_Daramad_Click);
            // 
            // CBox_Bes
            // 
            this.CBox_Bes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBox_Bes.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Bes.FormattingEnabled = true;
            this.CBox_Bes.Location = new Point(50, 80);
            this.CBox_Bes.Name = "CBox_Bes";
            this.CBox_Bes.Size = new Size(382, 24);
            this.CBox_Bes.TabIndex = 4;
            // 
            // CBox_Bed
            // 
            this.CBox_Bed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBox_Bed.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Bed.FormattingEnabled = true;
            this.CBox_Bed.Location = new Point(50, 40);
            this.CBox_Bed.Name = "CBox_Bed";
            this.CBox_Bed.Size = new Size(382, 24);
            this.CBox_Bed.TabIndex = 1;
            // 
            // Brn_Cancel
            // 
            this.Brn_Cancel.DialogResult = DialogResult.Cancel;
            this.Brn_Cancel.Image = ((Image)(resources.GetObject("Brn_Cancel.Image")));
            this.Brn_Cancel.Location = new Point(307, 381);
            this.Brn_Cancel.Name = "Brn_Cancel";
            this.Brn_Cancel.RightToLeft = RightToLeft.Yes;
            this.Brn_Cancel.Size = new Size(90, 30);
            this.Brn_Cancel.TabIndex = 4;
            this.Brn_Cancel.Text = "لغو";
            this.Brn_Cancel.TextAlign = ContentAlignment.MiddleLeft;
            this.Brn_Cancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Brn_Cancel.UseVisualStyleBackColor = true;
            this.Brn_Cancel.Click += new EventHandler(this.Brn_Cancel_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = ((Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.Location = new Point(193, 381);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.RightToLeft = RightToLeft.Yes;
            this.Btn_Save.Size = new Size(90, 30);
            this.Btn_Save.TabIndex = 3;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.TextAlign = ContentAlignment.MiddleLeft;
            this.Btn_Save.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new EventHandler(this.Btn_Save_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Msk_Date);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Font = new Font("Tahoma", 9.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox3.Location = new Point(30, 19);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = RightToLeft.Yes;
            this.groupBox3.Size = new Size(530, 73);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "  جزئیات سند  ";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Font = new Font("Tahoma", 9.5F);
            this.Msk_Date.Location = new Point(287, 31);
            this.Msk_Date.Mask = "0000/00/00";
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.RightToLeft = RightToLeft.No;
            this.Msk_Date.Size = new Size(145, 23);
            this.Msk_Date.TabIndex = 1;
            this.Msk_Date.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(435, 36);
            this.label3.Name = "label3";
            this.label3.Size = new Size(72, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "تاریخ سند :";
            // 
            // Frm_SanadSabteNaam
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Brn_Cancel;
            this.ClientSize = new Size(591, 422);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.Brn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SanadSabteNaam";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.Frm_SanadSabteNaam_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
