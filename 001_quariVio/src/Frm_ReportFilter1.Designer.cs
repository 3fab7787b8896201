namespace quariVio
{
    partial class Frm_ReportFilter1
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Sandogh_StartDate = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Sandogh_EndDate = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_sanadnum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_sanadnumto = new System.Windows.Forms.TextBox();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 19);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاریخ :";
            // txt_Sandogh_StartDate
            this.txt_Sandogh_StartDate.Mask = "0000/00/00";
            this.txt_Sandogh_StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Sandogh_StartDate.Location = new System.Drawing.Point(20, 15);
            this.txt_Sandogh_StartDate.Name = "txt_Sandogh_StartDate";
            this.txt_Sandogh_StartDate.Size = new System.Drawing.Size(260, 24);
            this.txt_Sandogh_StartDate.TabIndex = 1;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 53);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ :";
            // txt_Sandogh_EndDate
            this.txt_Sandogh_EndDate.Mask = "0000/00/00";
            this.txt_Sandogh_EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Sandogh_EndDate.Location = new System.Drawing.Point(20, 49);
            this.txt_Sandogh_EndDate.Name = "txt_Sandogh_EndDate";
            this.txt_Sandogh_EndDate.Size = new System.Drawing.Size(260, 24);
            this.txt_Sandogh_EndDate.TabIndex = 3;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 87);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "ترتیب :";
            // comboBox1
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(20, 83);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(260, 24);
            this.comboBox1.TabIndex = 5;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 121);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "نوع :";
            // comboBox2
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Location = new System.Drawing.Point(20, 117);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(260, 24);
            this.comboBox2.TabIndex = 7;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 155);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "از سند شماره :";
            // txt_sanadnum
            this.txt_sanadnum.Location = new System.Drawing.Point(20, 151);
            this.txt_sanadnum.Name = "txt_sanadnum";
            this.txt_sanadnum.Size = new System.Drawing.Size(260, 24);
            this.txt_sanadnum.TabIndex = 9;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 189);
            this.label6.Name = "label6";
            this.label6.TabIndex = 10;
            this.label6.Text = "تا سند شماره :";
            // txt_sanadnumto
            this.txt_sanadnumto.Location = new System.Drawing.Point(20, 185);
            this.txt_sanadnumto.Name = "txt_sanadnumto";
            this.txt_sanadnumto.Size = new System.Drawing.Size(260, 24);
            this.txt_sanadnumto.TabIndex = 11;
            // Btn_Select
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            this.Btn_Select.Location = new System.Drawing.Point(200, 229);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(90, 30);
            this.Btn_Select.TabIndex = 12;
            this.Btn_Select.Text = "تایید";
            // Btn_Cancel
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(100, 229);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 13;
            this.Btn_Cancel.Text = "انصراف";
            // Frm_ReportFilter1
            this.AcceptButton = this.Btn_Select;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 274);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Sandogh_StartDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Sandogh_EndDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_sanadnum);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_sanadnumto);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReportFilter1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب فیلترها";
            this.Load += new System.EventHandler(this.Frm_ReportFilter1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.MaskedTextBox txt_Sandogh_StartDate;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.MaskedTextBox txt_Sandogh_EndDate;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txt_sanadnum;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txt_sanadnumto;
        private System.Windows.Forms.Button Btn_Select;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
