namespace quariVio
{
    partial class Frm_ReportFilter5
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
            this.CLBox_Class = new System.Windows.Forms.CheckedListBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txt_MoneyValue = new System.Windows.Forms.TextBox();
            this.CheckBox_emal = new System.Windows.Forms.CheckBox();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // CLBox_Class
            this.CLBox_Class.CheckOnClick = true;
            this.CLBox_Class.Location = new System.Drawing.Point(20, 15);
            this.CLBox_Class.Name = "CLBox_Class";
            this.CLBox_Class.Size = new System.Drawing.Size(360, 200);
            this.CLBox_Class.TabIndex = 0;
            // groupBox2
            this.groupBox2.Location = new System.Drawing.Point(20, 225);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(360, 60);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "  حداقل مبلغ بدهی  ";
            // txt_MoneyValue
            this.txt_MoneyValue.Location = new System.Drawing.Point(120, 24);
            this.txt_MoneyValue.Name = "txt_MoneyValue";
            this.txt_MoneyValue.Size = new System.Drawing.Size(220, 24);
            this.txt_MoneyValue.TabIndex = 2;
            this.txt_MoneyValue.Text = "0";
            // CheckBox_emal
            this.CheckBox_emal.Checked = true;
            this.CheckBox_emal.Location = new System.Drawing.Point(20, 292);
            this.CheckBox_emal.Name = "CheckBox_emal";
            this.CheckBox_emal.Size = new System.Drawing.Size(360, 24);
            this.CheckBox_emal.TabIndex = 3;
            this.CheckBox_emal.Text = "اعمال حداقل مبلغ";
            // Btn_Select
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            this.Btn_Select.Location = new System.Drawing.Point(200, 330);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(90, 30);
            this.Btn_Select.TabIndex = 4;
            this.Btn_Select.Text = "تایید";
            // Btn_Cancel
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(100, 330);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 5;
            this.Btn_Cancel.Text = "انصراف";
            // Frm_ReportFilter5
            this.AcceptButton = this.Btn_Select;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 375);
            this.Controls.Add(this.CLBox_Class);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.CheckBox_emal);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Cancel);
            this.groupBox2.Controls.Add(this.txt_MoneyValue);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReportFilter5";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب کلاس ها";
            this.Load += new System.EventHandler(this.Frm_ReportFilter5_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CheckedListBox CLBox_Class;
        public System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox txt_MoneyValue;
        public System.Windows.Forms.CheckBox CheckBox_emal;
        private System.Windows.Forms.Button Btn_Select;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
