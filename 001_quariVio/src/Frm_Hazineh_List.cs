/*
 * Shows one expense record chosen by IntCode. It lists the expense's item rows with unit and
 * contact names and their total, and, unless the expense was paid in cash, its payment rows with a
 * total and add, edit and delete buttons. The caller sets IntCode before the form loads. The Load
 * handler fills the items grid, reads the Tb_Hazine row and then either switches to a compact cash
 * layout or fills the payment grid. Payment changes go through Frm_Hazineh_Payment_Info dialogs or
 * a direct delete, and the payment grid is then reloaded from the database.
 */
using System;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;

using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Hazineh_List : Form
    {
        public Frm_Hazineh_List()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Key of the expense shown; it must be set before Load runs. Load matches it against
        /// sanad_code in Tb_Hazines, both grids match it against hazine_id in the item and payment
        /// tables, and it is passed to the payment dialog as HazineID.
        /// </summary>
        public Int32 IntCode = 0;

        #region **Form Operation**

        /// <summary>
        /// Loads payments whose hazine_id equals IntCode, enables edit and delete only when rows
        /// exist, and writes the total into lbl_sumPayment; Load calls it for non-cash expenses,
        /// and it is called again after each reported add or edit and after each delete.
        /// </summary>
        void Fill_DBGrid_Payment()
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);

            var query = from x in db.Tb_Hazine_Payments
                        where x.hazine_id == IntCode
                        select new
                        {
                            hazine_payment_type = x.hazine_payment_type,
                            hazine_payment_id = x.hazine_payment_id,
                            hazine_payment_chekDate = x.hazine_payment_chekDate,
                            hazine_payment_chekNo = x.hazine_payment_chekNo,
                            hazine_payment_date = x.hazine_payment_date,
                            hazine_payment_desc = x.hazine_payment_desc,
                            hazine_payment_value = x.hazine_payment_value,
                            hesab_id = x.hesab_id,
                        };
            // The anonymous property names must match the columns' DataPropertyName values;
            // hazine_payment_id fills the hidden Clmn_HP_ID column that edit and delete read.
            DBGrid_Hazineh_Payment.DataSource = query.OrderBy(x => x.hazine_payment_id);


            // Edit and delete both read CurrentRow, so they are enabled only while the grid has
            // rows.
            if (DBGrid_Hazineh_Payment.Rows.Count > 0)
            {
                Btn_Delete_Payment.Enabled = true;
                Btn_Edit_Payment.Enabled = true;
            }
            else
            {
                Btn_Delete_Payment.Enabled = false;
                Btn_Edit_Payment.Enabled = false;
            }


            double sum = 0;
            // Payments whose type is "چک (پاس نشده)" (uncleared cheques) stay in the grid but are left
            // out of the total.
            query = query.Where(x => x.hazine_payment_type != "چک (پاس نشده)");

            // The query is deferred, so this loop runs its own database query with the type filter
            // added. For example, payments of 500000, 300000 and an uncleared cheque of 200000
            // show as three rows but total 800000.
            foreach (var item in query)
            {
                sum += Convert.ToDouble(item.hazine_payment_value);
            }

            NumberEngine ne = new NumberEngine();

            lbl_sumPayment.Text = "مجموع پرداخت ها : " + ne.SetMonyStyle(sum.ToString()) + " ریال";

        }

        // ردیف های هزینه با عنوان واحد و طرف حساب، و جمع آنها
        void Fill_DBGrid_Items()
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // These are inner joins, so an item whose vahed_code or contact_id has no match in
            // Tb_Vaheds or Tb_Contacts is neither shown nor summed.
            var query = from x in db.Tb_Hazine_Items
                        where x.hazine_id == IntCode
                        join v in db.Tb_Vaheds on x.vahed_code equals v.vahed_code
                        join c in db.Tb_Contacts on x.contact_id equals c.contact_id
                        orderby x.hazine_item_id
                        select new { x.hazine_item_date, v.title, c.contact_name, x.hazine_item_value, x.hazine_item_desc };
            DBGrid_Hazineh.DataSource = query;
            double sum = 0;
            // Item values are strings with comma separators, which are stripped before conversion:
            // "1,250,000" adds 1250000. The loop runs the join query again instead of reading the
            // grid.
            foreach (var item in query)
                sum += Convert.ToDouble(item.hazine_item_value.Replace(",", ""));
            lbl_SumValue.Text = "مجموع مبالغ : " + new NumberEngine().SetMonyStyle(sum.ToString()) + " ریال";
        }

        #endregion

        #region **Form Loading-Form Closing**

        private void Frm_HainehList_Load(object sender, EventArgs e)
        {
            // This moves the button from x 12 to -288, out of view. It is still the form's
            // CancelButton, so Esc still closes the form.
            Btn_Cancel.Left -= 300;

            Fill_DBGrid_Items();

            DBStructureContext db = new DBStructureContext(PublicClass.strConn);

            // Single throws unless exactly one Tb_Hazine row has this sanad_code.
            Tb_Hazine hazine = db.Tb_Hazines.Where(x => x.sanad_code == IntCode).Single();

            if (hazine.pay_type == "نقد")
            {
                groupBox2.Visible = false;
                // Raising groupBox1 from 279 to 355 reveals lbl_Details at y 281 and
                // lbl_Description at y 319, which lie below its designer height. Setting the form
                // to 435 removes the space left by the hidden payment group.
                groupBox1.Height = 355;
                this.Height = 435;

                lbl_Details.Text = "این هزینه در تاریخ " + hazine.sanad_date + " از حساب " + hazine.Tb_Hesab.hesab_title + " پرداخت شده است.";
                lbl_Description.Text = "توضیحات: " + hazine.tozihat;
            }
            else
            {
                // On this path groupBox1 keeps its 279 height, so the detail and description
                // labels stay out of view.
                Fill_DBGrid_Payment();
            }

        }

        #endregion

        #region **Event**

        //-------------------------------------------Event

        private void Btn_Add_Payment_Click(object sender, EventArgs e)
        {
            // FrmType 1 opens the dialog to add a payment to this expense; the grid is reloaded
            // only if the dialog sets ChangeInfo.
            Frm_Hazineh_Payment_Info frm = new Frm_Hazineh_Payment_Info();
            frm.FrmType = 1;
            frm.HazineID = IntCode;
            frm.ShowDialog();

            if (frm.ChangeInfo)
                Fill_DBGrid_Payment();
        }

        private void Btn_Edit_Payment_Click(object sender, EventArgs e)
        {
            Frm_Hazineh_Payment_Info frm = new Frm_Hazineh_Payment_Info();
            // FrmType 2 edits the payment whose id is read from the selected row's hidden id cell.
            frm.FrmType = 2;
            frm.EditID = Convert.ToInt32(DBGrid_Hazineh_Payment.CurrentRow.Cells[Clmn_HP_ID.Name].Value.ToString());
            frm.HazineID = IntCode;
            frm.ShowDialog();

            if (frm.ChangeInfo)
                Fill_DBGrid_Payment();
        }

        private void Btn_Delete_Payment_Click(object sender, EventArgs e)
        {
            DialogResult mes = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (mes == DialogResult.Yes)
            {
                DBStructureContext db = new DBStructureContext(PublicClass.strConn);

                int hazinePaymentIdToDelete = Convert.ToInt32(DBGrid_Hazineh_Payment.CurrentRow.Cells[Clmn_HP_ID.Name].Value.ToString());


                // This id query is deferred and is used as a subquery inside the sanad-number
                // filters below, not fetched on its own.
                var HazinePaymentId = from x in db.Tb_Hazine_Payments
                                      where x.hazine_payment_id == hazinePaymentIdToDelete
                                      select x.hazine_payment_id;

                var HazinePaymentQuery = from x in db.Tb_Hazine_Payments
                                         where x.hazine_payment_id == hazinePaymentIdToDelete
                                         select x;

                // Tb_SanadNumbers rows of type "هزینه_پی" whose resID equals the payment id are
                // deleted together with the payment.
                var Query = from x in db.Tb_SanadNumbers
                            where x.sanadType == "هزینه_پی" && x.resID == HazinePaymentId.FirstOrDefault()
                            select x;
                // "هزینه_چک" sanad rows are also deleted, but only when the payment's type is "چک
                // (پاس شده)".
                if (HazinePaymentQuery.FirstOrDefault().hazine_payment_type == "چک (پاس شده)".ToString())
                {
                    var q = from x in db.Tb_SanadNumbers
                            where x.sanadType == "هزینه_چک" && x.resID == HazinePaymentId.FirstOrDefault()
                            select x;

                    db.Tb_SanadNumbers.DeleteAllOnSubmit(q);

                }

                db.Tb_Hazine_Payments.DeleteAllOnSubmit(HazinePaymentQuery);
                db.Tb_SanadNumbers.DeleteAllOnSubmit(Query);
                // Every deletion queued above reaches the database in this single SubmitChanges
                // call, and nothing is written before it.
                db.SubmitChanges();

                Fill_DBGrid_Payment();
            }
        }

        #endregion

        #region Windows Form Designer generated code


        /// <summary>
        /// Disposes the designer's component container on an explicit dispose, then lets the base
        /// form release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the two grids with their bound columns, the buttons and labels inside the two
        /// group boxes, and wires the Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Hazineh_List));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.DBGrid_Hazineh = new System.Windows.Forms.DataGridView();
            this.Clmn_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Vahed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Tozihat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Edit_Payment = new System.Windows.Forms.Button();
            this.Btn_Delete_Payment = new System.Windows.Forms.Button();
            this.Btn_Add_Payment = new System.Windows.Forms.Button();
            this.DBGrid_Hazineh_Payment = new System.Windows.Forms.DataGridView();
            this.Clmn_HP_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_H_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HP_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HP_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HP_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HP_HesabID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HP_HesabName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HP_CheckNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HP_CheckDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HP_Tozihat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_Description = new System.Windows.Forms.Label();
            this.lbl_Details = new System.Windows.Forms.Label();
            this.lbl_SumValue = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_sumPayment = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Hazineh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Hazineh_Payment)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cancel.Image")));
            this.Btn_Cancel.Location = new System.Drawing.Point(12, 12);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(28, 27);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.TabStop = false;
            this.Btn_Cancel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Hazineh
            // 
            this.DBGrid_Hazineh.AllowUserToAddRows = false;
            this.DBGrid_Hazineh.AllowUserToDeleteRows = false;
            this.DBGrid_Hazineh.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Hazineh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Hazineh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Date,
            this.Clmn_Vahed,
            this.Column2,
            this.Clmn_Value,
            this.Clmn_Tozihat});
            this.DBGrid_Hazineh.Location = new System.Drawing.Point(28, 35);
            this.DBGrid_Hazineh.MultiSelect = false;
            this.DBGrid_Hazineh.Name = "DBGrid_Hazineh";
            this.DBGrid_Hazineh.ReadOnly = true;
            this.DBGrid_Hazineh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_Hazineh.RowHeadersWidth = 25;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Hazineh.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DBGrid_Hazineh.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DBGrid_Hazineh.RowTemplate.Height = 25;
            this.DBGrid_Hazineh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Hazineh.Size = new System.Drawing.Size(738, 201);
            this.DBGrid_Hazineh.TabIndex = 0;
            this.DBGrid_Hazineh.TabStop = false;
            // 
            // Clmn_Date
            // 
            this.Clmn_Date.DataPropertyName = "hazine_item_date";
            this.Clmn_Date.HeaderText = "تاریخ";
            this.Clmn_Date.MinimumWidth = 6;
            this.Clmn_Date.Name = "Clmn_Date";
            this.Clmn_Date.ReadOnly = true;
            this.Clmn_Date.Width = 90;
            // 
            // Clmn_Vahed
            // 
            this.Clmn_Vahed.DataPropertyName = "title";
            this.Clmn_Vahed.HeaderText = "واحد";
            this.Clmn_Vahed.MinimumWidth = 6;
            this.Clmn_Vahed.Name = "Clmn_Vahed";
            this.Clmn_Vahed.ReadOnly = true;
            this.Clmn_Vahed.Width = 125;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "contact_name";
            this.Column2.HeaderText = "طرح حساب";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 125;
            // 
            // Clmn_Value
            // 
            this.Clmn_Value.DataPropertyName = "hazine_item_value";
            this.Clmn_Value.HeaderText = "مبلغ (ریال)";
            this.Clmn_Value.MinimumWidth = 6;
            this.Clmn_Value.Name = "Clmn_Value";
            this.Clmn_Value.ReadOnly = true;
            this.Clmn_Value.Width = 125;
            // 
            // Clmn_Tozihat
            // 
            this.Clmn_Tozihat.DataPropertyName = "hazine_item_desc";
            this.Clmn_Tozihat.HeaderText = "توضیحات";
            this.Clmn_Tozihat.MinimumWidth = 6;
            this.Clmn_Tozihat.Name = "Clmn_Tozihat";
            this.Clmn_Tozihat.ReadOnly = true;
            this.Clmn_Tozihat.Width = 300;
            // 
            // Btn_Edit_Payment
            // 
            this.Btn_Edit_Payment.Enabled = false;
            this.Btn_Edit_Payment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Edit_Payment.ForeColor = System.Drawing.Color.Black;
            this.Btn_Edit_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Edit_Payment.Image")));
            this.Btn_Edit_Payment.Location = new System.Drawing.Point(360, 309);
            this.Btn_Edit_Payment.Name = "Btn_Edit_Payment";
            this.Btn_Edit_Payment.Size = new System.Drawing.Size(90, 30);
            this.Btn_Edit_Payment.TabIndex = 2;
            this.Btn_Edit_Payment.Text = "ویرایش";
            this.Btn_Edit_Payment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Edit_Payment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Edit_Payment.UseVisualStyleBackColor = true;
            this.Btn_Edit_Payment.Click += new System.EventHandler(this.Btn_Edit_Payment_Click);
            // 
            // Btn_Delete_Payment
            // 
            this.Btn_Delete_Payment.Enabled = false;
            this.Btn_Delete_Payment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Delete_Payment.ForeColor = System.Drawing.Color.Black;
            this.Btn_Delete_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Delete_Payment.Image")));
            this.Btn_Delete_Payment.Location = new System.Drawing.Point(226, 309);
            this.Btn_Delete_Payment.Name = "Btn_Delete_Payment";
            this.Btn_Delete_Payment.Size = new System.Drawing.Size(90, 30);
            this.Btn_Delete_Payment.TabIndex = 3;
            this.Btn_Delete_Payment.Text = "حذف";
            this.Btn_Delete_Payment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Delete_Payment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Delete_Payment.UseVisualStyleBackColor = true;
            this.Btn_Delete_Payment.Click += new System.EventHandler(this.Btn_Delete_Payment_Click);
            // 
            // Btn_Add_Payment
            // 
            this.Btn_Add_Payment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Add_Payment.ForeColor = System.Drawing.Color.Black;
            this.Btn_Add_Payment.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Add_Payment.Image")));
            this.Btn_Add_Payment.Location = new System.Drawing.Point(476, 309);
            this.Btn_Add_Payment.Name = "Btn_Add_Payment";
            this.Btn_Add_Payment.Size = new System.Drawing.Size(90, 30);
            this.Btn_Add_Payment.TabIndex = 1;
            this.Btn_Add_Payment.Text = "افزودن";
            this.Btn_Add_Payment.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Add_Payment.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Add_Payment.UseVisualStyleBackColor = true;
            this.Btn_Add_Payment.Click += new System.EventHandler(this.Btn_Add_Payment_Click);
            // 
            // DBGrid_Hazineh_Payment
            // 
            this.DBGrid_Hazineh_Payment.AllowUserToAddRows = false;
            this.DBGrid_Hazineh_Payment.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DBGrid_Hazineh_Payment.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.DBGrid_Hazineh_Payment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.DBGrid_Hazineh_Payment.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Hazineh_Payment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Hazineh_Payment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_HP_ID,
            this.Clmn_H_ID,
            this.Clmn_HP_Date,
            this.Clmn_HP_Value,
            this.Clmn_HP_Type,
            this.Clmn_HP_HesabID,
            this.Clmn_HP_HesabName,
            this.Clmn_HP_CheckNumber,
            this.Clmn_HP_CheckDate,
            this.Clmn_HP_Tozihat});
            this.DBGrid_Hazineh_Payment.Location = new System.Drawing.Point(28, 35);
            this.DBGrid_Hazineh_Payment.MultiSelect = false;
            this.DBGrid_Hazineh_Payment.Name = "DBGrid_Hazineh_Payment";
            this.DBGrid_Hazineh_Payment.ReadOnly = true;
            this.DBGrid_Hazineh_Payment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_Hazineh_Payment.RowHeadersWidth = 25;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Hazineh_Payment.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.DBGrid_Hazineh_Payment.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DBGrid_Hazineh_Payment.RowTemplate.Height = 25;
            this.DBGrid_Hazineh_Payment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Hazineh_Payment.Size = new System.Drawing.Size(738, 242);
            this.DBGrid_Hazineh_Payment.TabIndex = 0;
            this.DBGrid_Hazineh_Payment.TabStop = false;
            // 
            // Clmn_HP_ID
            // 
            this.Clmn_HP_ID.DataPropertyName = "hazine_payment_id";
            this.Clmn_HP_ID.HeaderText = "hazine_payment_id";
            this.Clmn_HP_ID.MinimumWidth = 6;
            this.Clmn_HP_ID.Name = "Clmn_HP_ID";
            this.Clmn_HP_ID.ReadOnly = true;
            this.Clmn_HP_ID.Visible = false;
            this.Clmn_HP_ID.Width = 125;
            // 
            // Clmn_H_ID
            // 
            this.Clmn_H_ID.DataPropertyName = "hazine_id";
            this.Clmn_H_ID.HeaderText = "hazine_id";
            this.Clmn_H_ID.MinimumWidth = 6;
            this.Clmn_H_ID.Name = "Clmn_H_ID";
            this.Clmn_H_ID.ReadOnly = true;
            this.Clmn_H_ID.Visible = false;
            this.Clmn_H_ID.Width = 125;
            // 
            // Clmn_HP_Date
            // 
            this.Clmn_HP_Date.DataPropertyName = "hazine_payment_date";
            this.Clmn_HP_Date.HeaderText = "تاریخ";
            this.Clmn_HP_Date.MinimumWidth = 6;
            this.Clmn_HP_Date.Name = "Clmn_HP_Date";
            this.Clmn_HP_Date.ReadOnly = true;
            this.Clmn_HP_Date.Width = 125;
            // 
            // Clmn_HP_Value
            // 
            this.Clmn_HP_Value.DataPropertyName = "hazine_payment_value";
            this.Clmn_HP_Value.HeaderText = "مبلغ";
            this.Clmn_HP_Value.MinimumWidth = 6;
            this.Clmn_HP_Value.Name = "Clmn_HP_Value";
            this.Clmn_HP_Value.ReadOnly = true;
            this.Clmn_HP_Value.Width = 125;
            // 
            // Clmn_HP_Type
            // 
            this.Clmn_HP_Type.DataPropertyName = "hazine_payment_type";
            this.Clmn_HP_Type.HeaderText = "روش پرداخت";
            this.Clmn_HP_Type.MinimumWidth = 6;
            this.Clmn_HP_Type.Name = "Clmn_HP_Type";
            this.Clmn_HP_Type.ReadOnly = true;
            this.Clmn_HP_Type.Width = 110;
            // 
            // Clmn_HP_HesabID
            // 
            this.Clmn_HP_HesabID.DataPropertyName = "hesab_id";
            this.Clmn_HP_HesabID.HeaderText = "hesab_id";
            this.Clmn_HP_HesabID.MinimumWidth = 6;
            this.Clmn_HP_HesabID.Name = "Clmn_HP_HesabID";
            this.Clmn_HP_HesabID.ReadOnly = true;
            this.Clmn_HP_HesabID.Visible = false;
            this.Clmn_HP_HesabID.Width = 125;
            // 
            // Clmn_HP_HesabName
            // 
            this.Clmn_HP_HesabName.HeaderText = "حساب";
            this.Clmn_HP_HesabName.MinimumWidth = 6;
            this.Clmn_HP_HesabName.Name = "Clmn_HP_HesabName";
            this.Clmn_HP_HesabName.ReadOnly = true;
            this.Clmn_HP_HesabName.Visible = false;
            this.Clmn_HP_HesabName.Width = 125;
            // 
            // Clmn_HP_CheckNumber
            // 
            this.Clmn_HP_CheckNumber.DataPropertyName = "hazine_payment_chekNo";
            this.Clmn_HP_CheckNumber.HeaderText = "شماره چک";
            this.Clmn_HP_CheckNumber.MinimumWidth = 6;
            this.Clmn_HP_CheckNumber.Name = "Clmn_HP_CheckNumber";
            this.Clmn_HP_CheckNumber.ReadOnly = true;
            this.Clmn_HP_CheckNumber.Width = 125;
            // 
            // Clmn_HP_CheckDate
            // 
            this.Clmn_HP_CheckDate.DataPropertyName = "hazine_payment_chekDate";
            this.Clmn_HP_CheckDate.HeaderText = "تاریخ چک";
            this.Clmn_HP_CheckDate.MinimumWidth = 6;
            this.Clmn_HP_CheckDate.Name = "Clmn_HP_CheckDate";
            this.Clmn_HP_CheckDate.ReadOnly = true;
            this.Clmn_HP_CheckDate.Width = 125;
            // 
            // Clmn_HP_Tozihat
            // 
            this.Clmn_HP_Tozihat.DataPropertyName = "hazine_payment_desc";
            this.Clmn_HP_Tozihat.HeaderText = "توضیحات";
            this.Clmn_HP_Tozihat.MinimumWidth = 6;
            this.Clmn_HP_Tozihat.Name = "Clmn_HP_Tozihat";
            this.Clmn_HP_Tozihat.ReadOnly = true;
            this.Clmn_HP_Tozihat.Width = 180;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_Description);
            this.groupBox1.Controls.Add(this.lbl_Details);
            this.groupBox1.Controls.Add(this.lbl_SumValue);
            this.groupBox1.Controls.Add(this.DBGrid_Hazineh);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(36, 24);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(792, 279);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  اقلام خرید  ";
            // 
            // lbl_Description
            // 
            this.lbl_Description.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Description.Location = new System.Drawing.Point(28, 319);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new System.Drawing.Size(733, 18);
            this.lbl_Description.TabIndex = 3;
            this.lbl_Description.Text = "توضیحات : _";
            // 
            // lbl_Details
            // 
            this.lbl_Details.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Details.Location = new System.Drawing.Point(28, 281);
            this.lbl_Details.Name = "lbl_Details";
            this.lbl_Details.Size = new System.Drawing.Size(733, 18);
            this.lbl_Details.TabIndex = 2;
            this.lbl_Details.Text = "جزئیات : _";
            // 
            // lbl_SumValue
            // 
            this.lbl_SumValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_SumValue.Location = new System.Drawing.Point(413, 248);
            this.lbl_SumValue.Name = "lbl_SumValue";
            this.lbl_SumValue.Size = new System.Drawing.Size(348, 18);
            this.lbl_SumValue.TabIndex = 1;
            this.lbl_SumValue.Text = "مجموع مبالغ : _ ریال";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_sumPayment);
            this.groupBox2.Controls.Add(this.DBGrid_Hazineh_Payment);
            this.groupBox2.Controls.Add(this.Btn_Add_Payment);
            this.groupBox2.Controls.Add(this.Btn_Edit_Payment);
            this.groupBox2.Controls.Add(this.Btn_Delete_Payment);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new System.Drawing.Point(36, 315);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(792, 353);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  پرداخت ها  ";
            // 
            // lbl_sumPayment
            // 
            this.lbl_sumPayment.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_sumPayment.Location = new System.Drawing.Point(462, 286);
            this.lbl_sumPayment.Name = "lbl_sumPayment";
            this.lbl_sumPayment.Size = new System.Drawing.Size(299, 18);
            this.lbl_sumPayment.TabIndex = 4;
            this.lbl_sumPayment.Text = "مجموع پرداخت ها : _ ریال";
            // 
            // Frm_Hazineh_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(861, 686);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Hazineh_List";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_HainehList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Hazineh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Hazineh_Payment)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        # region Windows Form Designer generated code

        internal System.Windows.Forms.Button Btn_Cancel;
        public System.Windows.Forms.DataGridView DBGrid_Hazineh;
        private System.Windows.Forms.Button Btn_Edit_Payment;
        private System.Windows.Forms.Button Btn_Delete_Payment;
        private System.Windows.Forms.Button Btn_Add_Payment;
        public System.Windows.Forms.DataGridView DBGrid_Hazineh_Payment;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Vahed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Tozihat;
        private System.Windows.Forms.Label lbl_SumValue;
        private System.Windows.Forms.Label lbl_Description;
        private System.Windows.Forms.Label lbl_Details;
        /// <summary>
        /// Hidden column holding hazine_payment_id; edit and delete find it through
        /// Clmn_HP_ID.Name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_HP_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_H_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_HP_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_HP_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_HP_Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_HP_HesabID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_HP_HesabName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_HP_CheckNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_HP_CheckDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_HP_Tozihat;
        private System.Windows.Forms.Label lbl_sumPayment;


        #endregion
    }
}
