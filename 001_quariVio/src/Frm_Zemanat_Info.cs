/*
 * A Windows Forms dialog that creates or edits one Tb_Zemanat row through the DBStructureContext.
 * FrmType and intEditCode must be set before the form is shown, because the Load handler reads
 * them to choose between filling defaults and loading an existing row. Fill_Bed and Fill_Bes fill
 * two combo boxes from Tb_Tafsilis and record each item's tafsili_id in a parallel list, so that
 * Save can turn a selected index back into an ID. Save validates the inputs, then inserts or
 * updates the row, can open a report, sets Changed and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{

    #region Frm_Zemanat_Info

    public class Frm_Zemanat_Info : Form
    {
        // ----------------
        #region Define

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        // FrmType  = 1 > Insert New
        // FrmType  = 2 > Edit
        public int FrmType = 1;
        /// <summary>
        /// Becomes true only after a successful save, just before the form closes.
        /// </summary>
        public bool Changed = false;

        /// <summary>
        /// In edit mode this is the zemanat_id that Load reads. After an insert it is overwritten
        /// with the new row's id, which is then used for the sanad number and the report.
        /// </summary>
        public int intEditCode;

        /// <summary>
        /// BedIDs[i] is the tafsili_id of CBox_Bed item i. This holds only because Fill_Bed clears
        /// and appends to both lists in the same loop.
        /// </summary>
        List<int> BedIDs = new List<int>();
        List<int> BesIDs = new List<int>();

        #endregion

        #region Controls

        private IContainer components = null;
        private GroupBox groupBox1;
        public TextBox txt_Student;
        private Button Btn_Browse_Student;
        private Label label3;
        public Label label6;
        public TextBox txt_Desc;
        public Label label4;
        public TextBox txt_ChekNumber;
        public Label label2;
        public Label label1;
        public Label label5;
        public TextBox txt_ChekValue;
        internal Button Btn_Save;
        internal Button Btn_Cancel;
        private GroupBox groupBox2;
        public MaskedTextBox Msk_Date;
        private Label label7;
        public Button Btn_Bes_Lookup;
        public ComboBox CBox_Bes;
        private Label label8;
        public Button Btn_Bed_Lookup;
        public ComboBox CBox_Bed;
        private Label label9;
        public ComboBox CBox_Bank;

        #endregion

        public Frm_Zemanat_Info()
        {
            InitializeComponent();
        }

        // Form - load > set combo and load datas
        private void Fill_Bed(int selectedID)
        {
            // Both collections are cleared together, so the item indexes and the ID indexes stay
            // aligned.
            CBox_Bed.Items.Clear();
            BedIDs.Clear();

            // Writable_Index stays -1 when selectedID is 0 or matches no row, which leaves the
            // combo unselected.
            int Writable_Index = -1;
            int Index_Count = 0;
            foreach (Tb_Tafsili row in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code))
            {
                CBox_Bed.Items.Add(row.tafsili_code + " - " + row.tafsili_title);
                BedIDs.Add(row.tafsili_id);
                if (selectedID > 0)
                {
                    if (row.tafsili_id == selectedID) Writable_Index = Index_Count;
                }

                Index_Count++;
                // Pending window messages are processed after each row while the query is being
                // enumerated.
                Application.DoEvents();
            }
            // Insert mode selects the first item whenever any exist. Otherwise the matched index
            // is used. For example, if selectedID 42 is the third row by code, the index is 2.
            if (FrmType == 1 && CBox_Bed.Items.Count > 0)
                CBox_Bed.SelectedIndex = 0;
            else
                CBox_Bed.SelectedIndex = Writable_Index;
        }

        /// <summary>
        /// Same procedure as Fill_Bed, using the same ordered query but filling CBox_Bes and
        /// BesIDs. The two selections are independent.
        /// </summary>
        private void Fill_Bes(int selectedID)
        {
            CBox_Bes.Items.Clear();
            BesIDs.Clear();

            int Writable_Index = -1;
            int Index_Count = 0;
            foreach (Tb_Tafsili row in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code))
            {
                CBox_Bes.Items.Add(row.tafsili_code + " - " + row.tafsili_title);
                BesIDs.Add(row.tafsili_id);
                if (selectedID > 0)
                {
                    if (row.tafsili_id == selectedID) Writable_Index = Index_Count;
                }

                Index_Count++;
                Application.DoEvents();
            }
            if (FrmType == 1 && CBox_Bes.Items.Count > 0)
                CBox_Bes.SelectedIndex = 0;
            else
                CBox_Bes.SelectedIndex = Writable_Index;
        }

        #region Form Events
        // ------------------------
        // Form Events

        // --------
        // Form - Load
        private void Frn_Zemanat_Info_Load(object sender, System.EventArgs e)
        {
            if (FrmType == 1)
            {
                this.Text = "افزودن ضمانت";
                // New records default to the first bank in the designer's item list.
                CBox_Bank.SelectedIndex = 0;
                Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short();
                // --------
                Fill_Bed(0);
                Fill_Bes(0);
            }
            else
            {
                this.Text = "ویرایش اصلاعات";
                //-------------
                var _Zemanat = from row in db.Tb_Zemanats
                                     where row.zemanat_id == intEditCode
                                     select row;
                // A count above zero makes each FirstOrDefault below non-null.
                if (_Zemanat.Count() > 0)
                {
                    txt_Student.Text = _Zemanat.FirstOrDefault().student_code;
                    txt_ChekNumber.Text = _Zemanat.FirstOrDefault().chek_number;
                    txt_ChekValue.Text = _Zemanat.FirstOrDefault().chek_value;
                    // IndexOf gives -1 when the stored bank name is not in the fixed list, which
                    // leaves no bank selected.
                    CBox_Bank.SelectedIndex = CBox_Bank.Items.IndexOf(_Zemanat.FirstOrDefault().bank_name);
                    txt_Desc.Text = _Zemanat.FirstOrDefault().tozihat;
                    Msk_Date.Text = _Zemanat.FirstOrDefault().sanad_date;
                    // --------
                    Fill_Bed(_Zemanat.FirstOrDefault().bedehkar_id);
                    Fill_Bes(_Zemanat.FirstOrDefault().bestankar_id);
                }
                else
                {
                    // If no row has intEditCode, the form closes while it is still loading.
                    Close();
                }
            }
        }

        // -------
        // Btn Browse Student
        private void Btn_Browse_Student_Click(object sender, System.EventArgs e)
        {
            // txt_Student is read-only, so besides loading a saved row this dialog is the only way
            // to set it. The code is copied only when the dialog's select flag is true.
            Frm_Students _frmStd = new Frm_Students();
            _frmStd.FrmType = 2;
            _frmStd.ShowDialog();
            if(_frmStd.select) txt_Student.Text = _frmStd.selected_StdCode;
        }


        // ------
        // Btn Cancel
        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        // ------
        // BtnTasifiLookup-Beded
        private void Btn_Bed_Lookup_Click(object sender, System.EventArgs e)
        {
            // The combo item is found by rebuilding the "code - title" text from the lookup grid's
            // current row. That text must match the format used in Fill_Bed; if nothing matches,
            // IndexOf yields -1 and the selection is cleared.
            Frm_TafsiliLookup frmL = new Frm_TafsiliLookup();
            frmL.ShowDialog();
            if (frmL.Selected)
                CBox_Bed.SelectedIndex =
                    CBox_Bed.Items.IndexOf
                    (frmL.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value?.ToString() + " - " +
                     frmL.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value?.ToString());
        }

        // ------
        // BtnTasifiLookup-Bes
        private void Btn_Bes_Lookup_Click(object sender, System.EventArgs e)
        {
            // Mirrors the Bed lookup but sets CBox_Bes.
            Frm_TafsiliLookup frmL = new Frm_TafsiliLookup();
            frmL.ShowDialog();
            if (frmL.Selected)
                CBox_Bes.SelectedIndex =
                    CBox_Bes.Items.IndexOf
                    (frmL.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_code"].Value?.ToString() + " - " +
                     frmL.DBGrid_Tafsili.CurrentRow.Cells["Clmn_Tafsili_title"].Value?.ToString());
        }


        // -------
        // Btn Save
        private void Btn_Save_Click(object sender, System.EventArgs e)
        {
            // The checks run in order, and only the first failing one shows a message. The amount
            // check compares against "0" because the TextChanged handler turns an empty or zero
            // value into "0".
            if (txt_Student.Text == "")
            {
                MessageBox.Show(".دانش آموز را مشخص نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txt_ChekNumber.Text.Trim() == "")
            {
                MessageBox.Show(".شماره چک را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (txt_ChekValue.Text.Trim() == "0")
            {
                MessageBox.Show(".مبلغ چک را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DateTimeEngine _DateTime = new DateTimeEngine();
                if (!_DateTime.IsShamsiDate(Msk_Date.Text, false))
                {
                    MessageBox.Show(".تاریخ سند به درستی وارد نشده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // This guard must come before the arrays below are indexed with SelectedIndex,
                // because -1 would throw.
                if (CBox_Bed.SelectedIndex < 0 || CBox_Bes.SelectedIndex < 0)
                {
                    MessageBox.Show(".حساب بدهکار یا بستانکار را مشخص نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A selected index maps to its ID only because Fill_Bed and Fill_Bes add items and
                // IDs in the same order.
                int[] BEDINT = BedIDs.ToArray();
                int[] BESINT = BesIDs.ToArray();

                if (FrmType == 1)
                {
                    // year_id is set only on insert. The edit branch leaves it unchanged.
                    Tb_Zemanat new_Row = new Tb_Zemanat
                    {
                        student_code = txt_Student.Text,
                        chek_number = txt_ChekNumber.Text,
                        chek_value = txt_ChekValue.Text,
                        bank_name = CBox_Bank.Text,
                        tozihat = txt_Desc.Text,
                        year_id = PublicClass.CurYearID,
                        bedehkar_id = BEDINT[CBox_Bed.SelectedIndex],
                        bestankar_id = BESINT[CBox_Bes.SelectedIndex],
                        sanad_date = Msk_Date.Text
                    };
                    db.Tb_Zemanats.InsertOnSubmit(new_Row);
                    db.SubmitChanges();
                    // --------
                    intEditCode = new_Row.zemanat_id;
                    // The sanad number is registered only for newly inserted rows.
                    PublicClass.InsertSanadNumber("ضمانت", intEditCode, PublicClass.CurYearID, false);
                }
                else
                {
                    // In edit mode the student code is written back along with the other fields.
                    Tb_Zemanat _Zemanat = db.Tb_Zemanats.Where(x => x.zemanat_id == intEditCode).Single();
                    // Single above throws unless exactly one row has this id.
                    _Zemanat.student_code = txt_Student.Text;
                    _Zemanat.chek_number = txt_ChekNumber.Text;
                    _Zemanat.chek_value = txt_ChekValue.Text;
                    _Zemanat.bank_name = CBox_Bank.Text;
                    _Zemanat.tozihat = txt_Desc.Text;
                    _Zemanat.bedehkar_id = BEDINT[CBox_Bed.SelectedIndex];
                    _Zemanat.bestankar_id = BESINT[CBox_Bes.SelectedIndex];
                    _Zemanat.sanad_date = Msk_Date.Text;
                    db.SubmitChanges();
                }

                // Button2 makes "No" the default answer, so printing happens only on an explicit
                // Yes.
                DialogResult RsltMsg = MessageBox.Show(
                    ".اطلاعات با موفقیت ثبت گردید" + "\n" + "آیا مایلید هم اکنون این سند چاپ شود؟", "ثبت",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                if (RsltMsg == DialogResult.Yes)
                {
                    // Para1 carries the saved record's id as text.
                    Frm_Report frmR = new Frm_Report
                    {
                        frmType1 = 10,
                        Para1 = intEditCode.ToString()
                    };
                    frmR.ShowDialog();
                }

                // Set after the optional report, so a caller reading Changed after the dialog
                // closes sees the save.
                Changed = true;
                Close();
            }
        }

        private void txt_ChekValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }

        private void txt_ChekValue_TextChanged(object sender, System.EventArgs e)
        {
            // An emptied box becomes "0". Assigning Text raises TextChanged again.
            if (txt_ChekValue.Text.Trim() == "") txt_ChekValue.Text = "0";
            // Grouping applies only when there are more than three characters.
            if (txt_ChekValue.Text.Length > 3)
            {
                string _Num = txt_ChekValue.Text.Replace(",", "");
                // PublicClass.tmp_Money holds the last grouped string. When the comma-free number
                // equals it, regrouping is skipped.
                if (_Num != PublicClass.tmp_Money)
                {
                    int pos = txt_ChekValue.SelectionStart;
                    int TXTLenth = _Num.Length;
                    //-------
                    for (int i = TXTLenth - 3; i >= 0; i -= 3)
                    {
                        if (TXTLenth - i != TXTLenth)
                            _Num = _Num.Insert(i, ",");
                    }

                    PublicClass.tmp_Money = _Num;
                    int NewPos;
                    // The caret moves one place right when the grouped text is longer than the
                    // current text. For example, typing a fourth digit adds one comma.
                    if (txt_ChekValue.Text.Length < _Num.Length)
                        NewPos = pos + 1;
                    else
                        NewPos = pos;
                    //--------
                    txt_ChekValue.Text = _Num;
                    txt_ChekValue.SelectionStart = NewPos;
                }

                // A value that is not positive resets to "0". For example, "0000" is grouped to
                // "0,000", parses as 0, and becomes "0".
                if (!(Convert.ToInt64(txt_ChekValue.Text.Replace(",", "")) > 0))
                {
                    txt_ChekValue.Text = "0";
                }
            }
        }

        private void txt_ChekNumber_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The cheque number box uses the same key filter and arguments as the amount box.
            new NumberEngine().Input_Checker(e, 2);
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            // Only the designer's component container is disposed here before the base Form
            // cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the Load, Click, KeyPress and TextChanged handlers.
        /// txt_ChekValue starts as "0" and txt_Student is read-only. Enter triggers Save and Escape
        /// triggers Cancel. The bank item order matters, because new records take index 0 and edits
        /// match the stored name by exact text.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Frm_Zemanat_Info));
            this.groupBox1 = new GroupBox();
            this.CBox_Bank = new ComboBox();
            this.label5 = new Label();
            this.txt_Desc = new TextBox();
            this.label4 = new Label();
            this.txt_ChekNumber = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txt_ChekValue = new TextBox();
            this.label6 = new Label();
            this.txt_Student = new TextBox();
            this.Btn_Browse_Student = new Button();
            this.label3 = new Label();
            this.Btn_Save = new Button();
            this.Btn_Cancel = new Button();
            this.groupBox2 = new GroupBox();
            this.Msk_Date = new MaskedTextBox();
            this.label7 = new Label();
            this.Btn_Bes_Lookup = new Button();
            this.CBox_Bes = new ComboBox();
            this.label8 = new Label();
            this.Btn_Bed_Lookup = new Button();
            this.CBox_Bed = new ComboBox();
            this.label9 = new Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.CBox_Bank);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_Desc);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_ChekNumber);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_ChekValue);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Student);
            this.groupBox1.Controls.Add(this.Btn_Browse_Student);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Font = new Font("Tahoma", 9.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new Point(29, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = RightToLeft.Yes;
            this.groupBox1.Size = new Size(547, 225);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "   اطلاعات ضمانت  ";
            // 
            // CBox_Bank
            // 
            this.CBox_Bank.DropDownHeight = 100;
            this.CBox_Bank.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBox_Bank.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Bank.FormattingEnabled = true;
            this.CBox_Bank.IntegralHeight = false;
            this.CBox_Bank.ItemHeight = 16;
            this.CBox_Bank.Items.AddRange(new object[] {
            "بانک اقتصاد نوین",
            "بانک انصار",
            "بانک ایران زمین",
            "بانک آینده",
            "بانک پارسیان",
            "بانک پاسارگاد",
            "بانک تجارت",
            "بانک توسعه تعاوت",
            "بانک توسعه صادرات ایران",
            "بانک حکمت ایرانیان",
            "بانک خاورمیانه",
            "بانک دی",
            "بانک رفاه کارگران",
            "بانک سامان",
            "بانک سرمایه",
            "بانک سینا",
            "بانک شهر",
            "بانک صادرات ایران",
            "بانک صنعت و معدن",
            "بانک قرض الحسنه رسالت",
            "بانک قوامین",
            "بانک کارآفرین",
            "بانک کشاورزی",
            "بانک گردشگری",
            "بانک مسکن",
            "بانک ملت",
            "بانک ملی ایران",
            "بانک قرض الحسنه مهرایران",
            "موسسه اعتباری توسعه",
            "موسسه اعتباری کاسپین",
            "موسسه اعتباری کوثر مرکزی",
            "موسسه اعتباری ملل (عسکریه)",
            "موسسه اعتباری نور",
            "بانک سپه",
            "پست بانک ایران"});
            this.CBox_Bank.Location = new Point(276, 128);
            this.CBox_Bank.Name = "CBox_Bank";
            this.CBox_Bank.Size = new Size(173, 24);
            this.CBox_Bank.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(27, 88);
            this.label5.Name = "label5";
            this.label5.Size = new Size(29, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "ریال";
            // 
            // txt_Desc
            // 
            this.txt_Desc.BackColor = Color.White;
            this.txt_Desc.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_Desc.Location = new Point(27, 168);
            this.txt_Desc.MaxLength = 100;
            this.txt_Desc.Name = "txt_Desc";
            this.txt_Desc.Size = new Size(424, 23);
            this.txt_Desc.TabIndex = 11;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new Point(455, 171);
            this.label4.Name = "label4";
            this.label4.Size = new Size(66, 16);
            this.label4.TabIndex = 10;
            this.label4.Text = "توضیحات :";
            // 
            // txt_ChekNumber
            // 
            this.txt_ChekNumber.BackColor = Color.White;
            this.txt_ChekNumber.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_ChekNumber.Location = new Point(276, 83);
            this.txt_ChekNumber.MaxLength = 10;
            this.txt_ChekNumber.Name = "txt_ChekNumber";
            this.txt_ChekNumber.Size = new Size(175, 23);
            this.txt_ChekNumber.TabIndex = 4;
            this.txt_ChekNumber.KeyPress += new KeyPressEventHandler(this.txt_ChekNumber_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(455, 88);
            this.label2.Name = "label2";
            this.label2.Size = new Size(79, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "شماره چک :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(455, 130);
            this.label1.Name = "label1";
            this.label1.Size = new Size(62, 16);
            this.label1.TabIndex = 8;
            this.label1.Text = "نام بانک :";
            // 
            // txt_ChekValue
            // 
            this.txt_ChekValue.BackColor = Color.White;
            this.txt_ChekValue.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_ChekValue.Location = new Point(62, 85);
            this.txt_ChekValue.MaxLength = 15;
            this.txt_ChekValue.Name = "txt_ChekValue";
            this.txt_ChekValue.Size = new Size(124, 23);
            this.txt_ChekValue.TabIndex = 6;
            this.txt_ChekValue.Text = "0";
            this.txt_ChekValue.TextChanged += new System.EventHandler(this.txt_ChekValue_TextChanged);
            this.txt_ChekValue.KeyPress += new KeyPressEventHandler(this.txt_ChekValue_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(189, 90);
            this.label6.Name = "label6";
            this.label6.Size = new Size(68, 16);
            this.label6.TabIndex = 5;
            this.label6.Text = "مبلغ چک :";
            // 
            // txt_Student
            // 
            this.txt_Student.BackColor = Color.White;
            this.txt_Student.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.txt_Student.Location = new Point(306, 35);
            this.txt_Student.Name = "txt_Student";
            this.txt_Student.ReadOnly = true;
            this.txt_Student.Size = new Size(145, 23);
            this.txt_Student.TabIndex = 1;
            // 
            // Btn_Browse_Student
            // 
            this.Btn_Browse_Student.Font = new Font("Tahoma", 9.5F);
            this.Btn_Browse_Student.Location = new Point(276, 35);
            this.Btn_Browse_Student.Name = "Btn_Browse_Student";
            this.Btn_Browse_Student.Size = new Size(28, 23);
            this.Btn_Browse_Student.TabIndex = 2;
            this.Btn_Browse_Student.Text = "...";
            this.Btn_Browse_Student.UseVisualStyleBackColor = true;
            this.Btn_Browse_Student.Click += new System.EventHandler(this.Btn_Browse_Student_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(457, 38);
            this.label3.Name = "label3";
            this.label3.Size = new Size(63, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "دانش آموز";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = ((Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.Location = new Point(200, 447);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new Size(90, 29);
            this.Btn_Save.TabIndex = 2;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.TextAlign = ContentAlignment.TopRight;
            this.Btn_Save.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Btn_Cancel.Image = ((Image)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Location = new Point(314, 447);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(90, 29);
            this.Btn_Cancel.TabIndex = 3;
            this.Btn_Cancel.Text = "لغو";
            this.Btn_Cancel.TextAlign = ContentAlignment.TopRight;
            this.Btn_Cancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Msk_Date);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.Btn_Bes_Lookup);
            this.groupBox2.Controls.Add(this.CBox_Bes);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.Btn_Bed_Lookup);
            this.groupBox2.Controls.Add(this.CBox_Bed);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Font = new Font("Tahoma", 9.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new Point(29, 271);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = RightToLeft.Yes;
            this.groupBox2.Size = new Size(547, 155);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  امور حسابداری  ";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Font = new Font("Tahoma", 9.5F);
            this.Msk_Date.Location = new Point(306, 37);
            this.Msk_Date.Mask = "0000/00/00";
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.RightToLeft = RightToLeft.No;
            this.Msk_Date.Size = new Size(145, 23);
            this.Msk_Date.TabIndex = 1;
            this.Msk_Date.TextAlign = HorizontalAlignment.Right;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9.5F);
            this.label7.Location = new Point(455, 40);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.Yes;
            this.label7.Size = new Size(68, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "تاریخ سند:";
            // 
            // Btn_Bes_Lookup
            // 
            this.Btn_Bes_Lookup.Font = new Font("Tahoma", 9.5F);
            this.Btn_Bes_Lookup.Location = new Point(15, 115);
            this.Btn_Bes_Lookup.Name = "Btn_Bes_Lookup";
            this.Btn_Bes_Lookup.Size = new Size(28, 26);
            this.Btn_Bes_Lookup.TabIndex = 7;
            this.Btn_Bes_Lookup.Text = "...";
            this.Btn_Bes_Lookup.UseVisualStyleBackColor = true;
            this.Btn_Bes_Lookup.Click += new System.EventHandler(this.Btn_Bes_Lookup_Click);
            // 
            // CBox_Bes
            // 
            this.CBox_Bes.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBox_Bes.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Bes.FormattingEnabled = true;
            this.CBox_Bes.Location = new Point(45, 116);
            this.CBox_Bes.Name = "CBox_Bes";
            this.CBox_Bes.Size = new Size(406, 24);
            this.CBox_Bes.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = Color.Black;
            this.label8.Location = new Point(460, 121);
            this.label8.Name = "label8";
            this.label8.RightToLeft = RightToLeft.Yes;
            this.label8.Size = new Size(60, 16);
            this.label8.TabIndex = 5;
            this.label8.Text = "بستانکار:";
            // 
            // Btn_Bed_Lookup
            // 
            this.Btn_Bed_Lookup.Font = new Font("Tahoma", 9.5F);
            this.Btn_Bed_Lookup.Location = new Point(15, 74);
            this.Btn_Bed_Lookup.Name = "Btn_Bed_Lookup";
            this.Btn_Bed_Lookup.Size = new Size(28, 26);
            this.Btn_Bed_Lookup.TabIndex = 4;
            this.Btn_Bed_Lookup.Text = "...";
            this.Btn_Bed_Lookup.UseVisualStyleBackColor = true;
            this.Btn_Bed_Lookup.Click += new System.EventHandler(this.Btn_Bed_Lookup_Click);
            // 
            // CBox_Bed
            // 
            this.CBox_Bed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CBox_Bed.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Bed.FormattingEnabled = true;
            this.CBox_Bed.Location = new Point(45, 75);
            this.CBox_Bed.Name = "CBox_Bed";
            this.CBox_Bed.Size = new Size(406, 24);
            this.CBox_Bed.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(460, 80);
            this.label9.Name = "label9";
            this.label9.RightToLeft = RightToLeft.Yes;
            this.label9.Size = new Size(49, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = "بدهکار:";
            // 
            // Frm_Zemanat_Info
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new Size(604, 491);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.groupBox1);
            this.Font = new Font("Tahoma", 9.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Zemanat_Info";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frn_Zemanat_Info_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
        #endregion
}
