namespace quariVio
{
    partial class Frm_ReportFilter8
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
            this.CBox_Moein = new System.Windows.Forms.ComboBox();
            this.RB_Student = new System.Windows.Forms.RadioButton();
            this.RB_TarafeHesab = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Student = new System.Windows.Forms.TextBox();
            this.Btn_Student = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_TarafeHesab = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Sandogh_StartDate = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Sandogh_EndDate = new System.Windows.Forms.MaskedTextBox();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 19);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "معین :";
            // CBox_Moein
            this.CBox_Moein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Moein.Location = new System.Drawing.Point(20, 15);
            this.CBox_Moein.Name = "CBox_Moein";
            this.CBox_Moein.Size = new System.Drawing.Size(260, 24);
            this.CBox_Moein.TabIndex = 1;
            // RB_Student
            this.RB_Student.Checked = true;
            this.RB_Student.Location = new System.Drawing.Point(150, 49);
            this.RB_Student.Name = "RB_Student";
            this.RB_Student.Size = new System.Drawing.Size(120, 24);
            this.RB_Student.TabIndex = 2;
            this.RB_Student.Text = "دانش آموز";
            // RB_TarafeHesab
            this.RB_TarafeHesab.Location = new System.Drawing.Point(20, 49);
            this.RB_TarafeHesab.Name = "RB_TarafeHesab";
            this.RB_TarafeHesab.Size = new System.Drawing.Size(120, 24);
            this.RB_TarafeHesab.TabIndex = 3;
            this.RB_TarafeHesab.Text = "طرف حساب";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 87);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "دانش آموز :";
            // txt_Student
            this.txt_Student.ReadOnly = true;
            this.txt_Student.Location = new System.Drawing.Point(65, 83);
            this.txt_Student.Name = "txt_Student";
            this.txt_Student.Size = new System.Drawing.Size(215, 24);
            this.txt_Student.TabIndex = 5;
            // Btn_Student
            this.Btn_Student.UseVisualStyleBackColor = true;
            this.Btn_Student.Click += new System.EventHandler(this.Btn_Student_Click);
            this.Btn_Student.Location = new System.Drawing.Point(20, 83);
            this.Btn_Student.Name = "Btn_Student";
            this.Btn_Student.Size = new System.Drawing.Size(40, 24);
            this.Btn_Student.TabIndex = 6;
            this.Btn_Student.Text = "...";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 121);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "طرف حساب :";
            // txt_TarafeHesab
            this.txt_TarafeHesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txt_TarafeHesab.Location = new System.Drawing.Point(20, 117);
            this.txt_TarafeHesab.Name = "txt_TarafeHesab";
            this.txt_TarafeHesab.Size = new System.Drawing.Size(260, 24);
            this.txt_TarafeHesab.TabIndex = 8;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 155);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "از تاریخ :";
            // txt_Sandogh_StartDate
            this.txt_Sandogh_StartDate.Mask = "0000/00/00";
            this.txt_Sandogh_StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Sandogh_StartDate.Location = new System.Drawing.Point(20, 151);
            this.txt_Sandogh_StartDate.Name = "txt_Sandogh_StartDate";
            this.txt_Sandogh_StartDate.Size = new System.Drawing.Size(260, 24);
            this.txt_Sandogh_StartDate.TabIndex = 10;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 189);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "تا تاریخ :";
            // txt_Sandogh_EndDate
            this.txt_Sandogh_EndDate.Mask = "0000/00/00";
            this.txt_Sandogh_EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_Sandogh_EndDate.Location = new System.Drawing.Point(20, 185);
            this.txt_Sandogh_EndDate.Name = "txt_Sandogh_EndDate";
            this.txt_Sandogh_EndDate.Size = new System.Drawing.Size(260, 24);
            this.txt_Sandogh_EndDate.TabIndex = 12;
            // Btn_Select
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            this.Btn_Select.Location = new System.Drawing.Point(200, 229);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(90, 30);
            this.Btn_Select.TabIndex = 13;
            this.Btn_Select.Text = "تایید";
            // Btn_Cancel
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(100, 229);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 14;
            this.Btn_Cancel.Text = "انصراف";
            // Frm_ReportFilter8
            this.AcceptButton = this.Btn_Select;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 274);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CBox_Moein);
            this.Controls.Add(this.RB_Student);
            this.Controls.Add(this.RB_TarafeHesab);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Student);
            this.Controls.Add(this.Btn_Student);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_TarafeHesab);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Sandogh_StartDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Sandogh_EndDate);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReportFilter8";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب فیلترها";
            this.Load += new System.EventHandler(this.Frm_ReportFilter8_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox CBox_Moein;
        private System.Windows.Forms.RadioButton RB_Student;
        private System.Windows.Forms.RadioButton RB_TarafeHesab;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txt_Student;
        private System.Windows.Forms.Button Btn_Student;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox txt_TarafeHesab;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.MaskedTextBox txt_Sandogh_StartDate;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.MaskedTextBox txt_Sandogh_EndDate;
        private System.Windows.Forms.Button Btn_Select;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
