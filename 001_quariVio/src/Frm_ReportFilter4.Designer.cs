namespace quariVio
{
    partial class Frm_ReportFilter4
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
            this.RB_Student = new System.Windows.Forms.RadioButton();
            this.RB_BaseClass = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Student = new System.Windows.Forms.TextBox();
            this.Btn_Student = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.CBox_Base = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Shahrieh = new System.Windows.Forms.TextBox();
            this.Btn_Browse_Shahrieh = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Khedmat = new System.Windows.Forms.TextBox();
            this.Btn_Browse_Khadamat = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Food = new System.Windows.Forms.TextBox();
            this.Btn_Browse_Food = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.CBox_Parent = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CBox_GhType = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Msk_Date_CheckOut = new System.Windows.Forms.MaskedTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.CBox_Manager = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.CBox_Hesab = new System.Windows.Forms.ComboBox();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // RB_Student
            this.RB_Student.Checked = true;
            this.RB_Student.Location = new System.Drawing.Point(150, 15);
            this.RB_Student.Name = "RB_Student";
            this.RB_Student.Size = new System.Drawing.Size(120, 24);
            this.RB_Student.TabIndex = 0;
            this.RB_Student.Text = "یک دانش آموز";
            // RB_BaseClass
            this.RB_BaseClass.Location = new System.Drawing.Point(20, 15);
            this.RB_BaseClass.Name = "RB_BaseClass";
            this.RB_BaseClass.Size = new System.Drawing.Size(120, 24);
            this.RB_BaseClass.TabIndex = 1;
            this.RB_BaseClass.Text = "یک پایه";
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 53);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "دانش آموز :";
            // txt_Student
            this.txt_Student.ReadOnly = true;
            this.txt_Student.Location = new System.Drawing.Point(65, 49);
            this.txt_Student.Name = "txt_Student";
            this.txt_Student.Size = new System.Drawing.Size(215, 24);
            this.txt_Student.TabIndex = 3;
            // Btn_Student
            this.Btn_Student.UseVisualStyleBackColor = true;
            this.Btn_Student.Click += new System.EventHandler(this.Btn_Student_Click);
            this.Btn_Student.Location = new System.Drawing.Point(20, 49);
            this.Btn_Student.Name = "Btn_Student";
            this.Btn_Student.Size = new System.Drawing.Size(40, 24);
            this.Btn_Student.TabIndex = 4;
            this.Btn_Student.Text = "...";
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 87);
            this.label2.Name = "label2";
            this.label2.TabIndex = 5;
            this.label2.Text = "پایه :";
            // CBox_Base
            this.CBox_Base.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Base.Location = new System.Drawing.Point(20, 83);
            this.CBox_Base.Name = "CBox_Base";
            this.CBox_Base.Size = new System.Drawing.Size(260, 24);
            this.CBox_Base.TabIndex = 6;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 121);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "شهریه :";
            // txt_Shahrieh
            this.txt_Shahrieh.Location = new System.Drawing.Point(65, 117);
            this.txt_Shahrieh.Name = "txt_Shahrieh";
            this.txt_Shahrieh.Size = new System.Drawing.Size(215, 24);
            this.txt_Shahrieh.TabIndex = 8;
            this.txt_Shahrieh.Text = "0";
            // Btn_Browse_Shahrieh
            this.Btn_Browse_Shahrieh.UseVisualStyleBackColor = true;
            this.Btn_Browse_Shahrieh.Click += new System.EventHandler(this.Btn_Browse_Click);
            this.Btn_Browse_Shahrieh.Location = new System.Drawing.Point(20, 117);
            this.Btn_Browse_Shahrieh.Name = "Btn_Browse_Shahrieh";
            this.Btn_Browse_Shahrieh.Size = new System.Drawing.Size(40, 24);
            this.Btn_Browse_Shahrieh.TabIndex = 9;
            this.Btn_Browse_Shahrieh.Text = "...";
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 155);
            this.label4.Name = "label4";
            this.label4.TabIndex = 10;
            this.label4.Text = "خدمات :";
            // txt_Khedmat
            this.txt_Khedmat.Location = new System.Drawing.Point(65, 151);
            this.txt_Khedmat.Name = "txt_Khedmat";
            this.txt_Khedmat.Size = new System.Drawing.Size(215, 24);
            this.txt_Khedmat.TabIndex = 11;
            this.txt_Khedmat.Text = "0";
            // Btn_Browse_Khadamat
            this.Btn_Browse_Khadamat.UseVisualStyleBackColor = true;
            this.Btn_Browse_Khadamat.Click += new System.EventHandler(this.Btn_Browse_Click);
            this.Btn_Browse_Khadamat.Location = new System.Drawing.Point(20, 151);
            this.Btn_Browse_Khadamat.Name = "Btn_Browse_Khadamat";
            this.Btn_Browse_Khadamat.Size = new System.Drawing.Size(40, 24);
            this.Btn_Browse_Khadamat.TabIndex = 12;
            this.Btn_Browse_Khadamat.Text = "...";
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 189);
            this.label5.Name = "label5";
            this.label5.TabIndex = 13;
            this.label5.Text = "تغذیه :";
            // txt_Food
            this.txt_Food.Location = new System.Drawing.Point(65, 185);
            this.txt_Food.Name = "txt_Food";
            this.txt_Food.Size = new System.Drawing.Size(215, 24);
            this.txt_Food.TabIndex = 14;
            this.txt_Food.Text = "0";
            // Btn_Browse_Food
            this.Btn_Browse_Food.UseVisualStyleBackColor = true;
            this.Btn_Browse_Food.Click += new System.EventHandler(this.Btn_Browse_Click);
            this.Btn_Browse_Food.Location = new System.Drawing.Point(20, 185);
            this.Btn_Browse_Food.Name = "Btn_Browse_Food";
            this.Btn_Browse_Food.Size = new System.Drawing.Size(40, 24);
            this.Btn_Browse_Food.TabIndex = 15;
            this.Btn_Browse_Food.Text = "...";
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 223);
            this.label6.Name = "label6";
            this.label6.TabIndex = 16;
            this.label6.Text = "ولی :";
            // CBox_Parent
            this.CBox_Parent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Parent.Location = new System.Drawing.Point(20, 219);
            this.CBox_Parent.Name = "CBox_Parent";
            this.CBox_Parent.Size = new System.Drawing.Size(260, 24);
            this.CBox_Parent.TabIndex = 17;
            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(290, 257);
            this.label7.Name = "label7";
            this.label7.TabIndex = 18;
            this.label7.Text = "نوع قرارداد :";
            // CBox_GhType
            this.CBox_GhType.Location = new System.Drawing.Point(20, 253);
            this.CBox_GhType.Name = "CBox_GhType";
            this.CBox_GhType.Size = new System.Drawing.Size(260, 24);
            this.CBox_GhType.TabIndex = 19;
            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(290, 291);
            this.label8.Name = "label8";
            this.label8.TabIndex = 20;
            this.label8.Text = "تاریخ قرارداد :";
            // Msk_Date
            this.Msk_Date.Mask = "0000/00/00";
            this.Msk_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Date.Location = new System.Drawing.Point(20, 287);
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.Size = new System.Drawing.Size(260, 24);
            this.Msk_Date.TabIndex = 21;
            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(290, 325);
            this.label9.Name = "label9";
            this.label9.TabIndex = 22;
            this.label9.Text = "تاریخ تسویه :";
            // Msk_Date_CheckOut
            this.Msk_Date_CheckOut.Mask = "0000/00/00";
            this.Msk_Date_CheckOut.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Date_CheckOut.Location = new System.Drawing.Point(20, 321);
            this.Msk_Date_CheckOut.Name = "Msk_Date_CheckOut";
            this.Msk_Date_CheckOut.Size = new System.Drawing.Size(260, 24);
            this.Msk_Date_CheckOut.TabIndex = 23;
            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(290, 359);
            this.label10.Name = "label10";
            this.label10.TabIndex = 24;
            this.label10.Text = "مدیر :";
            // CBox_Manager
            this.CBox_Manager.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Manager.Location = new System.Drawing.Point(20, 355);
            this.CBox_Manager.Name = "CBox_Manager";
            this.CBox_Manager.Size = new System.Drawing.Size(260, 24);
            this.CBox_Manager.TabIndex = 25;
            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(290, 393);
            this.label11.Name = "label11";
            this.label11.TabIndex = 26;
            this.label11.Text = "حساب بانکی :";
            // CBox_Hesab
            this.CBox_Hesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Hesab.Location = new System.Drawing.Point(20, 389);
            this.CBox_Hesab.Name = "CBox_Hesab";
            this.CBox_Hesab.Size = new System.Drawing.Size(260, 24);
            this.CBox_Hesab.TabIndex = 27;
            // Btn_Select
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            this.Btn_Select.Location = new System.Drawing.Point(200, 433);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(90, 30);
            this.Btn_Select.TabIndex = 28;
            this.Btn_Select.Text = "تایید";
            // Btn_Cancel
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(100, 433);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 29;
            this.Btn_Cancel.Text = "انصراف";
            // Frm_ReportFilter4
            this.AcceptButton = this.Btn_Select;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 478);
            this.Controls.Add(this.RB_Student);
            this.Controls.Add(this.RB_BaseClass);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Student);
            this.Controls.Add(this.Btn_Student);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CBox_Base);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Shahrieh);
            this.Controls.Add(this.Btn_Browse_Shahrieh);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Khedmat);
            this.Controls.Add(this.Btn_Browse_Khadamat);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Food);
            this.Controls.Add(this.Btn_Browse_Food);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CBox_Parent);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CBox_GhType);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.Msk_Date);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.Msk_Date_CheckOut);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.CBox_Manager);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.CBox_Hesab);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReportFilter4";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب فیلترها";
            this.Load += new System.EventHandler(this.Frm_ReportFilter4_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.RadioButton RB_Student;
        public System.Windows.Forms.RadioButton RB_BaseClass;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txt_Student;
        private System.Windows.Forms.Button Btn_Student;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox CBox_Base;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txt_Shahrieh;
        public System.Windows.Forms.Button Btn_Browse_Shahrieh;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txt_Khedmat;
        public System.Windows.Forms.Button Btn_Browse_Khadamat;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txt_Food;
        public System.Windows.Forms.Button Btn_Browse_Food;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox CBox_Parent;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox CBox_GhType;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.MaskedTextBox Msk_Date;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.MaskedTextBox Msk_Date_CheckOut;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox CBox_Manager;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox CBox_Hesab;
        private System.Windows.Forms.Button Btn_Select;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
