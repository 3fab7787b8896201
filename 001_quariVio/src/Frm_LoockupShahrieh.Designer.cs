namespace quariVio
{
    partial class Frm_LoockupShahrieh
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.DBGrid_Shahrieh = new System.Windows.Forms.DataGridView();
            this.Clmn_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Shahrieh)).BeginInit();
            this.SuspendLayout();
            // 
            // DBGrid_Shahrieh
            // 
            this.DBGrid_Shahrieh.AllowUserToAddRows = false;
            this.DBGrid_Shahrieh.AllowUserToDeleteRows = false;
            this.DBGrid_Shahrieh.AutoGenerateColumns = false;
            this.DBGrid_Shahrieh.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.DBGrid_Shahrieh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Code,
            this.Clmn_Title,
            this.Clmn_Value});
            this.DBGrid_Shahrieh.Location = new System.Drawing.Point(12, 12);
            this.DBGrid_Shahrieh.MultiSelect = false;
            this.DBGrid_Shahrieh.Name = "DBGrid_Shahrieh";
            this.DBGrid_Shahrieh.ReadOnly = true;
            this.DBGrid_Shahrieh.RowHeadersVisible = false;
            this.DBGrid_Shahrieh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Shahrieh.Size = new System.Drawing.Size(400, 250);
            this.DBGrid_Shahrieh.TabIndex = 0;
            this.DBGrid_Shahrieh.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Btn_Select_Click);
            // 
            // Clmn_Code
            // 
            this.Clmn_Code.DataPropertyName = "shahrieh_code";
            this.Clmn_Code.Name = "Clmn_Code";
            this.Clmn_Code.Visible = false;
            // 
            // Clmn_Title
            // 
            this.Clmn_Title.DataPropertyName = "shahrieh_title";
            this.Clmn_Title.HeaderText = "عنوان";
            this.Clmn_Title.Name = "Clmn_Title";
            // 
            // Clmn_Value
            // 
            this.Clmn_Value.DataPropertyName = "shahrieh_value";
            this.Clmn_Value.HeaderText = "هزینه (ریال)";
            this.Clmn_Value.Name = "Clmn_Value";
            // 
            // Btn_Select
            // 
            this.Btn_Select.Location = new System.Drawing.Point(322, 272);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(90, 30);
            this.Btn_Select.TabIndex = 1;
            this.Btn_Select.Text = "انتخاب";
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(222, 272);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(90, 30);
            this.Btn_Close.TabIndex = 2;
            this.Btn_Close.Text = "بستن";
            // 
            // Frm_LoockupShahrieh
            // 
            this.AcceptButton = this.Btn_Select;
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(424, 314);
            this.Controls.Add(this.DBGrid_Shahrieh);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Close);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_LoockupShahrieh";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب شهریه";
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Shahrieh)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.DataGridView DBGrid_Shahrieh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Value;
        internal System.Windows.Forms.Button Btn_Select;
        internal System.Windows.Forms.Button Btn_Close;
    }
}
