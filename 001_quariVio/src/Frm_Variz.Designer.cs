namespace quariVio
{
    partial class Frm_Variz
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Hesab = new System.Windows.Forms.Label();
            this.DBGrid_Variz = new System.Windows.Forms.DataGridView();
            this.Clmn_VarizID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_From = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Tozihat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Add = new System.Windows.Forms.Button();
            this.Btn_Edit = new System.Windows.Forms.Button();
            this.Btn_Delete = new System.Windows.Forms.Button();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Variz)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Hesab
            // 
            this.lbl_Hesab.AutoSize = true;
            this.lbl_Hesab.Location = new System.Drawing.Point(420, 12);
            this.lbl_Hesab.Name = "lbl_Hesab";
            this.lbl_Hesab.TabIndex = 0;
            this.lbl_Hesab.Text = "حساب :";
            // 
            // DBGrid_Variz
            // 
            this.DBGrid_Variz.AllowUserToAddRows = false;
            this.DBGrid_Variz.AllowUserToDeleteRows = false;
            this.DBGrid_Variz.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Variz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Variz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_VarizID,
            this.Clmn_Date,
            this.Clmn_From,
            this.Clmn_Value,
            this.Clmn_Tozihat});
            this.DBGrid_Variz.Location = new System.Drawing.Point(10, 36);
            this.DBGrid_Variz.MultiSelect = false;
            this.DBGrid_Variz.Name = "DBGrid_Variz";
            this.DBGrid_Variz.ReadOnly = true;
            this.DBGrid_Variz.RowHeadersWidth = 25;
            this.DBGrid_Variz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Variz.Size = new System.Drawing.Size(560, 330);
            this.DBGrid_Variz.TabIndex = 1;
            this.DBGrid_Variz.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Variz_CellDoubleClick);
            // 
            // Clmn_VarizID
            // 
            this.Clmn_VarizID.DataPropertyName = "variz_id";
            this.Clmn_VarizID.HeaderText = "variz_id";
            this.Clmn_VarizID.Name = "Clmn_VarizID";
            this.Clmn_VarizID.ReadOnly = true;
            this.Clmn_VarizID.Visible = false;
            this.Clmn_VarizID.Width = 60;
            // 
            // Clmn_Date
            // 
            this.Clmn_Date.DataPropertyName = "variz_date";
            this.Clmn_Date.HeaderText = "تاریخ";
            this.Clmn_Date.Name = "Clmn_Date";
            this.Clmn_Date.ReadOnly = true;
            this.Clmn_Date.Width = 90;
            // 
            // Clmn_From
            // 
            this.Clmn_From.DataPropertyName = "from_title";
            this.Clmn_From.HeaderText = "از حساب / تفصیلی";
            this.Clmn_From.Name = "Clmn_From";
            this.Clmn_From.ReadOnly = true;
            this.Clmn_From.Width = 160;
            // 
            // Clmn_Value
            // 
            this.Clmn_Value.DataPropertyName = "variz_value";
            this.Clmn_Value.HeaderText = "مبلغ";
            this.Clmn_Value.Name = "Clmn_Value";
            this.Clmn_Value.ReadOnly = true;
            this.Clmn_Value.Width = 100;
            // 
            // Clmn_Tozihat
            // 
            this.Clmn_Tozihat.DataPropertyName = "tozihat";
            this.Clmn_Tozihat.HeaderText = "توضیحات";
            this.Clmn_Tozihat.Name = "Clmn_Tozihat";
            this.Clmn_Tozihat.ReadOnly = true;
            this.Clmn_Tozihat.Width = 150;
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(580, 36);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(100, 30);
            this.Btn_Add.TabIndex = 2;
            this.Btn_Add.Text = "جدید";
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Location = new System.Drawing.Point(580, 72);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Size = new System.Drawing.Size(100, 30);
            this.Btn_Edit.TabIndex = 3;
            this.Btn_Edit.Text = "ویرایش";
            this.Btn_Edit.UseVisualStyleBackColor = true;
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Btn_Delete
            // 
            this.Btn_Delete.Location = new System.Drawing.Point(580, 108);
            this.Btn_Delete.Name = "Btn_Delete";
            this.Btn_Delete.Size = new System.Drawing.Size(100, 30);
            this.Btn_Delete.TabIndex = 4;
            this.Btn_Delete.Text = "حذف";
            this.Btn_Delete.UseVisualStyleBackColor = true;
            this.Btn_Delete.Click += new System.EventHandler(this.Btn_Delete_Click);
            // 
            // Btn_Select
            // 
            this.Btn_Select.Location = new System.Drawing.Point(580, 144);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(100, 30);
            this.Btn_Select.TabIndex = 5;
            this.Btn_Select.Text = "انتخاب";
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(580, 336);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.Btn_Cancel.TabIndex = 6;
            this.Btn_Cancel.Text = "بازگشت";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_Variz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(690, 376);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Delete);
            this.Controls.Add(this.Btn_Edit);
            this.Controls.Add(this.Btn_Add);
            this.Controls.Add(this.DBGrid_Variz);
            this.Controls.Add(this.lbl_Hesab);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Variz";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "واریز به حساب";
            this.Load += new System.EventHandler(this.Frm_Variz_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Variz)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_Hesab;
        private System.Windows.Forms.DataGridView DBGrid_Variz;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_VarizID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_From;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Tozihat;
        private System.Windows.Forms.Button Btn_Add;
        private System.Windows.Forms.Button Btn_Edit;
        private System.Windows.Forms.Button Btn_Delete;
        private System.Windows.Forms.Button Btn_Select;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
