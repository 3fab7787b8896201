/*
 * Shows the payments stored for one daramad id, each joined to its student's name, in a grid.
 * Adding and editing go through the Frm_DaramadVariz_Info dialog. Deleting removes the payment
 * together with its related Tb_SanadNumbers rows, and the list can be filtered by one of six
 * fields. The caller sets DaramadCode and IsLookupForm before the form loads, because Load fills
 * the grid and shows or hides the buttons from them. In lookup mode, picking a row stores its
 * pay_id in SelectedPaymentCode, sets SelectedRecord and closes the form, so the caller reads both
 * after the dialog returns.
 */
namespace quariVio
{
    using quariVio.Models;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class Frm_DaramadVariz : Form
    {
        /// <summary>
        /// One data context serves every grid query and the delete for the form's whole lifetime.
        /// Deletions are queued on it and sent only by SubmitChanges.
        /// </summary>
        private DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// The daramad id whose payments are listed. The grid fill and the search filter on it, and
        /// the info dialog receives it as DaramadID, so it must be set before the form is shown.
        /// </summary>
        public int DaramadCode;
        /// <summary>
        /// When true, Load hides add, edit and delete and shows select. Select and double click do
        /// nothing unless this is set.
        /// </summary>
        public bool IsLookupForm = false;
        /// <summary>
        /// Becomes true only when a row is picked in lookup mode. Closing the form any other way
        /// leaves it false.
        /// </summary>
        public bool SelectedRecord = false;
        private IContainer components = null;
        private ComboBox CB_Search;
        private DataGridViewTextBoxColumn Clmn_Payment_Code;
        private DataGridViewTextBoxColumn Clmn_Payment_Date;
        private DataGridViewTextBoxColumn Clmn_Payment_Family;
        private DataGridViewTextBoxColumn Clmn_Payment_Name;
        private DataGridViewTextBoxColumn Clmn_Payment_Number;
        private DataGridViewTextBoxColumn Clmn_Payment_Tozihat;
        private DataGridViewTextBoxColumn Clmn_Payment_Type;
        private DataGridViewTextBoxColumn Clmn_Payment_Value;
        private Button Btn_Add;
        private Button Btn_Close;
        private Button Btn_Delete;
        private Button Btn_Edit;
        private Button Btn_Refresh;
        private Button Btn_Search;
        private Button Btn_Select;
        private DataGridView DBGrid_Payments;
        private GroupBox GBox_Search;
        internal Label label13;
        private Label label6;
        private Label label7;
        private Label lbl_Tozihat;
        private MaskedTextBox Msk_Search_Date;
        private PictureBox pictureBox1;
        /// <summary>
        /// pay_id of the picked row, meaningful only when SelectedRecord is true.
        /// </summary>
        public int SelectedPaymentCode;
        private ComboBox txt_Search;

        public Frm_DaramadVariz()
        {
            this.InitializeComponent();
            // The designer places Close at x = 12, so this shift puts it at -288, outside the
            // client area. It is still the form's CancelButton, so Escape closes the form.
            this.Btn_Close.Left -= 300;
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            Frm_DaramadVariz_Info info1 = new Frm_DaramadVariz_Info();
            // Mode 1 opens the dialog for a new payment, while Btn_Edit passes mode 2 with
            // EditCode. The grid is reloaded only if the dialog reports a change.
            info1.intAddOrEdit = 1;
            info1.DaramadID = this.DaramadCode;
            info1.ShowDialog();
            if (info1.changed)
            {
                this.Fill_Payments_Grid();
            }
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئنید این رکورد باید حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The id is read from the hidden pay_id column by column name, so the column's
                // position does not matter. Single throws unless exactly one payment has that id.
                int DeleteCode = Convert.ToInt32(this.DBGrid_Payments.CurrentRow.Cells[this.Clmn_Payment_Code.Name].Value.ToString());
                Tb_daramad_payment entity = this.db.Tb_daramad_payments.Where<Tb_daramad_payment>(x => x.pay_id == DeleteCode).Single<Tb_daramad_payment>();
                this.db.Tb_daramad_payments.DeleteOnSubmit(entity);
                // The numbering rows of the payment and of its cashed cheque whose resID equals the payment id are
                // queued alongside the payment, so the one SubmitChanges below sends both
                // deletions together.
                var query = from x in this.db.Tb_SanadNumbers
                            where (x.sanadType == "طرح" || x.sanadType == "طرح_چک") && (x.resID == DeleteCode)
                            select x;
                // If the query matches no numbering rows, nothing extra is queued and the payment
                // is still deleted.
                this.db.Tb_SanadNumbers.DeleteAllOnSubmit<Tb_SanadNumber>(query);
                this.db.SubmitChanges();
                this.Fill_Payments_Grid();
            }
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            Frm_DaramadVariz_Info info1 = new Frm_DaramadVariz_Info();
            info1.intAddOrEdit = 2;
            info1.DaramadID = this.DaramadCode;
            info1.EditCode = Convert.ToInt32(this.DBGrid_Payments.CurrentRow.Cells[this.Clmn_Payment_Code.Name].Value.ToString());
            info1.ShowDialog();
            if (info1.changed)
            {
                this.Fill_Payments_Grid();
            }
        }

        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
            this.Fill_Payments_Grid();
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            DateTimeEngine engine = new DateTimeEngine();
            // Only date mode validates its input. The text modes search with whatever term is
            // typed, empty included.
            if ((this.CB_Search.SelectedIndex == 0) && !engine.IsShamsiDate(this.Msk_Search_Date.Text, false))
            {
                MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // This query is deferred: each case below adds a where clause to it, and one
                // combined query runs when the grid binds. The inner join drops payments whose
                // student_code has no student. There is no orderby here, unlike
                // Fill_Payments_Grid.
                var source = from x in this.db.Tb_daramad_payments.Where(p => p.daramad_id == this.DaramadCode)
                             join z in this.db.Tb_Students on x.student_code equals z.student_code
                             select new { 
                                 pay_id = x.pay_id,
                                 pay_date = x.pay_date,
                                 name = z.name,
                                 family = z.family,
                                 pay_type = x.pay_type,
                                 pay_value = x.pay_value,
                                 pay_number = x.pay_number,
                                 tozihat = x.tozihat
                             };
                switch (this.CB_Search.SelectedIndex)
                {
                    case 0:
                        {
                            // The match is an exact string comparison, so the stored pay_date must
                            // have the same slashes and zero padding as the 0000/00/00 mask.
                            var result = from x in source
                                         where x.pay_date == this.Msk_Search_Date.Text
                                         select x;
                            this.DBGrid_Payments.DataSource = result;
                            break;
                        }
                    case 1:
                        {
                            var query3 = from x in source
                                         where x.name.Contains(this.txt_Search.Text)
                                         select x;
                            this.DBGrid_Payments.DataSource = query3;
                            break;
                        }
                    case 2:
                        {
                            var query4 = from x in source
                                         where x.family.Contains(this.txt_Search.Text)
                                         select x;
                            this.DBGrid_Payments.DataSource = query4;
                            break;
                        }
                    case 3:
                        {
                            // In this mode txt_Search is a fixed drop-down list, so the term is
                            // always one of the payment type names set in
                            // CB_Search_SelectedIndexChanged.
                            var query5 = from x in source
                                         where x.pay_type.Contains(this.txt_Search.Text)
                                         select x;
                            this.DBGrid_Payments.DataSource = query5;
                            break;
                        }
                    case 4:
                        {
                            var query6 = from x in source
                                         where x.pay_number.Contains(this.txt_Search.Text)
                                         select x;
                            this.DBGrid_Payments.DataSource = query6;
                            break;
                        }
                    case 5:
                        {
                            var query = from x in source
                                        where x.tozihat.Contains(this.txt_Search.Text)
                                        select x;
                            this.DBGrid_Payments.DataSource = query;
                            break;
                        }
                }
                // A search that finds nothing leaves no CurrentRow for delete, edit and select.
                this.Btn_Delete.Enabled = this.DBGrid_Payments.RowCount > 0;
                this.Btn_Edit.Enabled = this.DBGrid_Payments.RowCount > 0;
                this.Btn_Select.Enabled = this.DBGrid_Payments.RowCount > 0;
            }
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            // Outside lookup mode the button is hidden, and this guard makes a click do nothing.
            if (this.IsLookupForm)
            {
                this.SelectedPaymentCode = Convert.ToInt32(this.DBGrid_Payments.CurrentRow.Cells[this.Clmn_Payment_Code.Name].Value.ToString());
                this.SelectedRecord = true;
                base.Close();
            }
        }

        private void CB_Search_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the date field. The masked box and txt_Search sit at the same location,
            // so only one of them is shown at a time.
            if (this.CB_Search.SelectedIndex == 0)
            {
                this.txt_Search.Visible = false;
                this.Msk_Search_Date.Visible = true;
                this.Msk_Search_Date.Text = "";
            }
            else
            {
                this.txt_Search.Visible = true;
                this.Msk_Search_Date.Visible = false;
                // Index 3 turns txt_Search into a list of payment type names with the first one
                // preselected. Every other text mode switches it back to free text with no items
                // and an empty term.
                if (this.CB_Search.SelectedIndex == 3)
                {
                    this.txt_Search.DropDownStyle = ComboBoxStyle.DropDownList;
                    this.txt_Search.Items.Clear();
                    this.txt_Search.Items.Add("پرداخت نقدی");
                    this.txt_Search.Items.Add("فیش بانکی");
                    this.txt_Search.Items.Add("کارتخوان");
                    this.txt_Search.Items.Add("انتقال وجه");
                    this.txt_Search.Items.Add("چک (در جریان وصول)");
                    this.txt_Search.Items.Add("چک (وصول شده)");
                    this.txt_Search.Items.Add("چک (برگشتی)");
                    this.txt_Search.SelectedIndex = 0;
                }
                else
                {
                    this.txt_Search.DropDownStyle = ComboBoxStyle.Simple;
                    this.txt_Search.Items.Clear();
                    this.txt_Search.Text = "";
                }
            }
        }

        private void DBGrid_Payments_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click in lookup mode does what Btn_Select does. The row count check keeps
            // it from acting on an empty grid.
            if (this.IsLookupForm && (this.DBGrid_Payments.Rows.Count > 0))
            {
                this.SelectedPaymentCode = Convert.ToInt32(this.DBGrid_Payments.CurrentRow.Cells[this.Clmn_Payment_Code.Name].Value.ToString());
                this.SelectedRecord = true;
                base.Close();
            }
        }

        private void DBGrid_Payments_SelectionChanged(object sender, EventArgs e)
        {
            // CurrentRow can be null on an empty grid, and a null tozihat makes ToString throw. In
            // both cases the catch shows the placeholder text.
            try
            {
                this.lbl_Tozihat.Text = "توضیحات : " + this.DBGrid_Payments.CurrentRow.Cells[this.Clmn_Payment_Tozihat.Name].Value.ToString();
            }
            catch
            {
                this.lbl_Tozihat.Text = "توضیحات : _";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Fill_Payments_Grid()
        {
            // Both queries are deferred and run as one when the grid binds. Results are sorted by
            // pay_date then pay_id, so payments on the same date appear in id order. The sort is
            // by text, so it is chronological only when dates are zero-padded.
            var query2 = from x in this.db.Tb_daramad_payments
                         where x.daramad_id == this.DaramadCode
                         select x;
            var query = from x in query2
                        join z in this.db.Tb_Students on x.student_code equals z.student_code
                        orderby x.pay_date, x.pay_id
                        select new { 
                            pay_id = x.pay_id,
                            name = z.name,
                            family = z.family,
                            pay_date = x.pay_date,
                            pay_type = x.pay_type,
                            pay_value = x.pay_value,
                            pay_number = x.pay_number,
                            tozihat = x.tozihat
                        };
            this.DBGrid_Payments.DataSource = query;
            // An empty list also disables the search group. GBox_Search starts disabled in the
            // designer, so it is enabled only here once rows exist.
            if (this.DBGrid_Payments.RowCount == 0)
            {
                this.GBox_Search.Enabled = false;
                this.Btn_Delete.Enabled = false;
                this.Btn_Edit.Enabled = false;
                this.Btn_Select.Enabled = false;
            }
            else
            {
                this.GBox_Search.Enabled = true;
                this.Btn_Delete.Enabled = true;
                this.Btn_Edit.Enabled = true;
            }
        }

        private void Frm_DaramadVariz_Load(object sender, EventArgs e)
        {
            this.Fill_Payments_Grid();
            // Setting the index fires CB_Search_SelectedIndexChanged, which shows the date box,
            // since txt_Search starts hidden.
            this.CB_Search.SelectedIndex = 0;
            this.Btn_Add.Visible = !this.IsLookupForm;
            this.Btn_Edit.Visible = !this.IsLookupForm;
            this.Btn_Delete.Visible = !this.IsLookupForm;
            this.Btn_Select.Visible = this.IsLookupForm;
        }

        private void txt_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Searching by the fifth option uses NumberEngine mode 2 and the other text modes use
            // mode 1. In date mode txt_Search is hidden and receives no keys.
            NumberEngine engine = new NumberEngine();
            if (this.CB_Search.SelectedIndex == 4)
            {
                engine.Input_Checker(e, 2);
            }
            else
            {
                engine.Input_Checker(e, 1);
            }
        }

        /// <summary>
        /// Each column's DataPropertyName must match a property name in the projections of
        /// Fill_Payments_Grid and Btn_Search_Click, or that column stays empty. The code and
        /// tozihat columns are hidden but still read by name. The order of CB_Search's items fixes
        /// the indices 0 to 5 used by the search switch, the key check and the input swap.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Frm_DaramadVariz));
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.pictureBox1 = new PictureBox();
            this.label13 = new Label();
            this.Btn_Close = new Button();
            this.lbl_Tozihat = new Label();
            this.Btn_Delete = new Button();
            this.Btn_Add = new Button();
            this.Btn_Edit = new Button();
            this.GBox_Search = new GroupBox();
            this.CB_Search = new ComboBox();
            this.label6 = new Label();
            this.Btn_Refresh = new Button();
            this.Btn_Search = new Button();
            this.label7 = new Label();
            this.txt_Search = new ComboBox();
            this.Msk_Search_Date = new MaskedTextBox();
            this.DBGrid_Payments = new DataGridView();
            this.Clmn_Payment_Code = new DataGridViewTextBoxColumn();
            this.Clmn_Payment_Date = new DataGridViewTextBoxColumn();
            this.Clmn_Payment_Name = new DataGridViewTextBoxColumn();
            this.Clmn_Payment_Family = new DataGridViewTextBoxColumn();
            this.Clmn_Payment_Type = new DataGridViewTextBoxColumn();
            this.Clmn_Payment_Value = new DataGridViewTextBoxColumn();
            this.Clmn_Payment_Number = new DataGridViewTextBoxColumn();
            this.Clmn_Payment_Tozihat = new DataGridViewTextBoxColumn();
            this.Btn_Select = new Button();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.GBox_Search.SuspendLayout();
            ((ISupportInitialize) this.DBGrid_Payments).BeginInit();
            base.SuspendLayout();
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(-2, -3);
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0x3af, 0x1c9);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0x2b;
            this.pictureBox1.TabStop = false;
            this.label13.Anchor = AnchorStyles.Top;
            this.label13.BackColor = Color.Silver;
            this.label13.Font = new Font("2  Titr", 16f, FontStyle.Bold);
            this.label13.ForeColor = Color.FromArgb(0xc0, 0, 0);
            this.label13.Image = (Image) manager.GetObject("label13.Image");
            this.label13.Location = new Point(0x149, 0x10);
            this.label13.Name = "label13";
            this.label13.Size = new Size(0x9b, 0x27);
            this.label13.TabIndex = 0x32;
            this.label13.Text = "مدیریت واریزها";
            this.label13.TextAlign = ContentAlignment.MiddleCenter;
            this.Btn_Close.DialogResult = DialogResult.Cancel;
            this.Btn_Close.Location = new Point(12, 0x15);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new Size(0x18, 0x17);
            this.Btn_Close.TabIndex = 0x33;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.lbl_Tozihat.Anchor = AnchorStyles.Bottom;
            this.lbl_Tozihat.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lbl_Tozihat.BorderStyle = BorderStyle.FixedSingle;
            this.lbl_Tozihat.Location = new Point(0x1b, 530);
            this.lbl_Tozihat.Name = "lbl_Tozihat";
            this.lbl_Tozihat.RightToLeft = RightToLeft.Yes;
            this.lbl_Tozihat.Size = new Size(0x2f6, 0x17);
            this.lbl_Tozihat.TabIndex = 0x39;
            this.lbl_Tozihat.Text = "توضیحات : _";
            this.lbl_Tozihat.TextAlign = ContentAlignment.MiddleLeft;
            this.Btn_Delete.Anchor = AnchorStyles.Bottom;
            this.Btn_Delete.Image = (Image) manager.GetObject("Btn_Delete.Image");
            this.Btn_Delete.Location = new Point(0xf9, 0x23b);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.RightToLeft = RightToLeft.Yes;
            this.Btn_Delete.Size = new Size(90, 30);
            this.Btn_Delete.TabIndex = 0x38;
            this.Btn_Delete.Text = "حذف";
            this.Btn_Delete.TextAlign = ContentAlignment.MiddleLeft;
            this.Btn_Delete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Delete.UseVisualStyleBackColor = true;
            this.Btn_Delete.Click += new EventHandler(this.Btn_Delete_Click);
            this.Btn_Add.Anchor = AnchorStyles.Bottom;
            this.Btn_Add.Image = (Image) manager.GetObject("Btn_Add.Image");
            this.Btn_Add.Location = new Point(0x1d9, 0x23b);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.RightToLeft = RightToLeft.Yes;
            this.Btn_Add.Size = new Size(90, 30);
            this.Btn_Add.TabIndex = 0x36;
            this.Btn_Add.Text = "افزودن";
            this.Btn_Add.TextAlign = ContentAlignment.MiddleLeft;
            this.Btn_Add.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new EventHandler(this.Btn_Add_Click);
            this.Btn_Edit.Anchor = AnchorStyles.Bottom;
            this.Btn_Edit.Image = (Image) manager.GetObject("Btn_Edit.Image");
            this.Btn_Edit.Location = new Point(0x169, 0x23b);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.RightToLeft = RightToLeft.Yes;
            this.Btn_Edit.Size = new Size(90, 30);
            this.Btn_Edit.TabIndex = 0x37;
            this.Btn_Edit.Text = "ویرایش";
            this.Btn_Edit.TextAlign = ContentAlignment.MiddleLeft;
            this.Btn_Edit.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Edit.UseVisualStyleBackColor = true;
            this.Btn_Edit.Click += new EventHandler(this.Btn_Edit_Click);
            this.GBox_Search.Anchor = AnchorStyles.Top;
            this.GBox_Search.BackColor = Color.Transparent;
            this.GBox_Search.BackgroundImage = (Image) manager.GetObject("GBox_Search.BackgroundImage");
            this.GBox_Search.Controls.Add(this.CB_Search);
            this.GBox_Search.Controls.Add(this.label6);
            this.GBox_Search.Controls.Add(this.Btn_Refresh);
            this.GBox_Search.Controls.Add(this.Btn_Search);
            this.GBox_Search.Controls.Add(this.label7);
            this.GBox_Search.Controls.Add(this.txt_Search);
            this.GBox_Search.Controls.Add(this.Msk_Search_Date);
            this.GBox_Search.Enabled = false;
            this.GBox_Search.Font = new Font("Tahoma", 9.5f, FontStyle.Bold, GraphicsUnit.Point, 0xb2);
            this.GBox_Search.Location = new Point(0x1b, 70);
            this.GBox_Search.Name = "GBox_Search";
            this.GBox_Search.RightToLeft = RightToLeft.Yes;
            this.GBox_Search.Size = new Size(0x2f6, 0x41);
            this.GBox_Search.TabIndex = 0x34;
            this.GBox_Search.TabStop = false;
            this.GBox_Search.Text = " جستجو ";
            this.CB_Search.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CB_Search.Font = new Font("Tahoma", 9.5f);
            this.CB_Search.ForeColor = SystemColors.ControlText;
            this.CB_Search.FormattingEnabled = true;
            this.CB_Search.Items.AddRange(new object[] { "تاریخ پرداخت", "نام", "نام خانوادگی", "نوع پرداخت", "کد پیگیری", "توضیحات" });
            this.CB_Search.Location = new Point(0x1dd, 0x1a);
            this.CB_Search.Name = "CB_Search";
            this.CB_Search.Size = new Size(0x92, 0x18);
            this.CB_Search.TabIndex = 8;
            this.CB_Search.SelectedIndexChanged += new EventHandler(this.CB_Search_SelectedIndexChanged);
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Tahoma", 9.5f);
            this.label6.ForeColor = SystemColors.ControlText;
            this.label6.Location = new Point(0x272, 0x1f);
            this.label6.Name = "label6";
            this.label6.Size = new Size(0x42, 0x10);
            this.label6.TabIndex = 7;
            this.label6.Text = "بر اساس :";
            this.Btn_Refresh.Font = new Font("Tahoma", 9.5f);
            this.Btn_Refresh.ForeColor = SystemColors.ControlText;
            this.Btn_Refresh.Image = (Image) manager.GetObject("Btn_Refresh.Image");
            this.Btn_Refresh.Location = new Point(0x42, 0x19);
            this.Btn_Refresh.Name = "Btn_Refresh";
            this.Btn_Refresh.Size = new Size(30, 0x1b);
            this.Btn_Refresh.TabIndex = 13;
            this.Btn_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Refresh.Click += new EventHandler(this.Btn_Refresh_Click);
            this.Btn_Search.Font = new Font("Tahoma", 9.5f);
            this.Btn_Search.ForeColor = SystemColors.ControlText;
            this.Btn_Search.Image = (Image) manager.GetObject("Btn_Search.Image");
            this.Btn_Search.Location = new Point(0x66, 0x19);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new Size(30, 0x1b);
            this.Btn_Search.TabIndex = 12;
            this.Btn_Search.UseVisualStyleBackColor = true;
            this.Btn_Search.Click += new EventHandler(this.Btn_Search_Click);
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Tahoma", 9.5f);
            this.label7.ForeColor = SystemColors.ControlText;
            this.label7.Location = new Point(0x13c, 0x1f);
            this.label7.Name = "label7";
            this.label7.Size = new Size(0x64, 0x10);
            this.label7.TabIndex = 9;
            this.label7.Text = "عبارت مورد نظر :";
            this.txt_Search.Font = new Font("Tahoma", 9.5f);
            this.txt_Search.FormattingEnabled = true;
            this.txt_Search.Location = new Point(0x8d, 0x1b);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new Size(0xab, 0x18);
            this.txt_Search.TabIndex = 11;
            this.txt_Search.Visible = false;
            this.txt_Search.KeyPress += new KeyPressEventHandler(this.txt_Search_KeyPress);
            this.Msk_Search_Date.Font = new Font("Tahoma", 9.5f);
            this.Msk_Search_Date.ForeColor = SystemColors.ControlText;
            this.Msk_Search_Date.Location = new Point(0x8d, 0x1b);
            this.Msk_Search_Date.Mask = "0000/00/00";
            this.Msk_Search_Date.Name = "Msk_Search_Date";
            this.Msk_Search_Date.RightToLeft = RightToLeft.No;
            this.Msk_Search_Date.Size = new Size(0xab, 0x17);
            this.Msk_Search_Date.TabIndex = 10;
            this.Msk_Search_Date.TextAlign = HorizontalAlignment.Right;
            this.DBGrid_Payments.AllowUserToAddRows = false;
            this.DBGrid_Payments.AllowUserToDeleteRows = false;
            this.DBGrid_Payments.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.DBGrid_Payments.BackgroundColor = Color.FromArgb(240, 240, 240);
            this.DBGrid_Payments.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Payments.Columns.AddRange(new DataGridViewColumn[] { this.Clmn_Payment_Code, this.Clmn_Payment_Date, this.Clmn_Payment_Name, this.Clmn_Payment_Family, this.Clmn_Payment_Type, this.Clmn_Payment_Value, this.Clmn_Payment_Number, this.Clmn_Payment_Tozihat });
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = SystemColors.Window;
            style.Font = new Font("Tahoma", 9.5f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            style.ForeColor = SystemColors.ControlText;
            style.SelectionBackColor = SystemColors.Info;
            style.SelectionForeColor = SystemColors.Desktop;
            style.WrapMode = DataGridViewTriState.False;
            this.DBGrid_Payments.DefaultCellStyle = style;
            this.DBGrid_Payments.Location = new Point(0x1b, 0x8d);
            this.DBGrid_Payments.Name = "DBGrid_Payments";
            this.DBGrid_Payments.ReadOnly = true;
            this.DBGrid_Payments.RightToLeft = RightToLeft.Yes;
            this.DBGrid_Payments.RowHeadersWidth = 0x19;
            this.DBGrid_Payments.RowTemplate.Height = 0x19;
            this.DBGrid_Payments.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Payments.Size = new Size(0x2f6, 0x185);
            this.DBGrid_Payments.TabIndex = 0x3a;
            this.DBGrid_Payments.TabStop = false;
            this.DBGrid_Payments.CellContentDoubleClick += new DataGridViewCellEventHandler(this.DBGrid_Payments_CellContentDoubleClick);
            this.DBGrid_Payments.SelectionChanged += new EventHandler(this.DBGrid_Payments_SelectionChanged);
            this.Clmn_Payment_Code.DataPropertyName = "pay_id";
            this.Clmn_Payment_Code.HeaderText = "pay_id";
            this.Clmn_Payment_Code.Name = "Clmn_Payment_Code";
            this.Clmn_Payment_Code.ReadOnly = true;
            this.Clmn_Payment_Code.Visible = false;
            this.Clmn_Payment_Code.Width = 80;
            this.Clmn_Payment_Date.DataPropertyName = "pay_date";
            this.Clmn_Payment_Date.HeaderText = "تاریخ پرداخت";
            this.Clmn_Payment_Date.Name = "Clmn_Payment_Date";
            this.Clmn_Payment_Date.ReadOnly = true;
            this.Clmn_Payment_Name.DataPropertyName = "name";
            this.Clmn_Payment_Name.HeaderText = "نام";
            this.Clmn_Payment_Name.Name = "Clmn_Payment_Name";
            this.Clmn_Payment_Name.ReadOnly = true;
            this.Clmn_Payment_Family.DataPropertyName = "family";
            this.Clmn_Payment_Family.HeaderText = "نام خانوادگی";
            this.Clmn_Payment_Family.Name = "Clmn_Payment_Family";
            this.Clmn_Payment_Family.ReadOnly = true;
            this.Clmn_Payment_Family.Width = 150;
            this.Clmn_Payment_Type.DataPropertyName = "pay_type";
            this.Clmn_Payment_Type.HeaderText = "نوع پرداخت";
            this.Clmn_Payment_Type.Name = "Clmn_Payment_Type";
            this.Clmn_Payment_Type.ReadOnly = true;
            this.Clmn_Payment_Type.Width = 110;
            this.Clmn_Payment_Value.DataPropertyName = "pay_value";
            this.Clmn_Payment_Value.HeaderText = "مبلغ (ریال)";
            this.Clmn_Payment_Value.Name = "Clmn_Payment_Value";
            this.Clmn_Payment_Value.ReadOnly = true;
            this.Clmn_Payment_Value.Width = 120;
            this.Clmn_Payment_Number.DataPropertyName = "pay_number";
            this.Clmn_Payment_Number.HeaderText = "کد پیگیری";
            this.Clmn_Payment_Number.Name = "Clmn_Payment_Number";
            this.Clmn_Payment_Number.ReadOnly = true;
            this.Clmn_Payment_Number.Width = 130;
            this.Clmn_Payment_Tozihat.DataPropertyName = "tozihat";
            this.Clmn_Payment_Tozihat.HeaderText = "توضیحات";
            this.Clmn_Payment_Tozihat.Name = "Clmn_Payment_Tozihat";
            this.Clmn_Payment_Tozihat.ReadOnly = true;
            this.Clmn_Payment_Tozihat.Visible = false;
            this.Btn_Select.Anchor = AnchorStyles.Bottom;
            this.Btn_Select.Image = (Image) manager.GetObject("Btn_Select.Image");
            this.Btn_Select.Location = new Point(0x16d, 0x23b);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.RightToLeft = RightToLeft.Yes;
            this.Btn_Select.Size = new Size(90, 30);
            this.Btn_Select.TabIndex = 0x3b;
            this.Btn_Select.Text = "انتخاب";
            this.Btn_Select.TextAlign = ContentAlignment.MiddleLeft;
            this.Btn_Select.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Visible = false;
            this.Btn_Select.Click += new EventHandler(this.Btn_Select_Click);
            base.AutoScaleDimensions = new SizeF(7f, 16f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Btn_Close;
            base.ClientSize = new Size(0x32c, 0x269);
            base.Controls.Add(this.Btn_Select);
            base.Controls.Add(this.lbl_Tozihat);
            base.Controls.Add(this.DBGrid_Payments);
            base.Controls.Add(this.Btn_Delete);
            base.Controls.Add(this.Btn_Add);
            base.Controls.Add(this.Btn_Edit);
            base.Controls.Add(this.GBox_Search);
            base.Controls.Add(this.Btn_Close);
            base.Controls.Add(this.label13);
            base.Controls.Add(this.pictureBox1);
            this.Font = new Font("Tahoma", 9.5f, FontStyle.Regular, GraphicsUnit.Point, 0xb2);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.Margin = new Padding(3, 4, 3, 4);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Frm_DaramadVariz";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            base.Load += new EventHandler(this.Frm_DaramadVariz_Load);
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.GBox_Search.ResumeLayout(false);
            this.GBox_Search.PerformLayout();
            ((ISupportInitialize) this.DBGrid_Payments).EndInit();
            base.ResumeLayout(false);
        }
    }
}
