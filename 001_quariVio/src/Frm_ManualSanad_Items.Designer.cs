namespace quariVio
{
    partial class Frm_ManualSanad_Items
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RB_bank = new System.Windows.Forms.RadioButton();
            this.CBox_bank = new System.Windows.Forms.ComboBox();
            this.RB_Tankhah = new System.Windows.Forms.RadioButton();
            this.CBox_Tankhah = new System.Windows.Forms.ComboBox();
            this.Rb_tafsili = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.CBox_Tafsili = new System.Windows.Forms.ComboBox();
            this.ChBox_TarafHesab = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RB_Contact = new System.Windows.Forms.RadioButton();
            this.CBox_Contact = new System.Windows.Forms.ComboBox();
            this.RB_Member = new System.Windows.Forms.RadioButton();
            this.txt_Member = new System.Windows.Forms.TextBox();
            this.RB_Student = new System.Windows.Forms.RadioButton();
            this.txt_Student = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Txt_Money = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Txt_Tozihat = new System.Windows.Forms.TextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RB_bank);
            this.groupBox1.Controls.Add(this.CBox_bank);
            this.groupBox1.Controls.Add(this.RB_Tankhah);
            this.groupBox1.Controls.Add(this.CBox_Tankhah);
            this.groupBox1.Controls.Add(this.Rb_tafsili);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.CBox_Tafsili);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 150);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "حساب";
            // 
            // RB_bank
            // 
            this.RB_bank.AutoSize = true;
            this.RB_bank.Checked = true;
            this.RB_bank.Location = new System.Drawing.Point(340, 24);
            this.RB_bank.Name = "RB_bank";
            this.RB_bank.TabIndex = 1;
            this.RB_bank.TabStop = true;
            this.RB_bank.Text = "حساب بانکی";
            this.RB_bank.UseVisualStyleBackColor = true;
            // 
            // CBox_bank
            // 
            this.CBox_bank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_bank.FormattingEnabled = true;
            this.CBox_bank.Location = new System.Drawing.Point(20, 22);
            this.CBox_bank.Name = "CBox_bank";
            this.CBox_bank.Size = new System.Drawing.Size(300, 22);
            this.CBox_bank.TabIndex = 2;
            // 
            // RB_Tankhah
            // 
            this.RB_Tankhah.AutoSize = true;
            this.RB_Tankhah.Location = new System.Drawing.Point(340, 58);
            this.RB_Tankhah.Name = "RB_Tankhah";
            this.RB_Tankhah.TabIndex = 3;
            this.RB_Tankhah.Text = "تنخواه";
            this.RB_Tankhah.UseVisualStyleBackColor = true;
            // 
            // CBox_Tankhah
            // 
            this.CBox_Tankhah.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Tankhah.FormattingEnabled = true;
            this.CBox_Tankhah.Location = new System.Drawing.Point(20, 56);
            this.CBox_Tankhah.Name = "CBox_Tankhah";
            this.CBox_Tankhah.Size = new System.Drawing.Size(300, 22);
            this.CBox_Tankhah.TabIndex = 4;
            // 
            // Rb_tafsili
            // 
            this.Rb_tafsili.AutoSize = true;
            this.Rb_tafsili.Location = new System.Drawing.Point(340, 92);
            this.Rb_tafsili.Name = "Rb_tafsili";
            this.Rb_tafsili.TabIndex = 5;
            this.Rb_tafsili.Text = "فقط تفصیلی";
            this.Rb_tafsili.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 122);
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Text = "حساب تفصیلی :";
            // 
            // CBox_Tafsili
            // 
            this.CBox_Tafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Tafsili.FormattingEnabled = true;
            this.CBox_Tafsili.Location = new System.Drawing.Point(20, 119);
            this.CBox_Tafsili.Name = "CBox_Tafsili";
            this.CBox_Tafsili.Size = new System.Drawing.Size(300, 22);
            this.CBox_Tafsili.TabIndex = 7;
            // 
            // ChBox_TarafHesab
            // 
            this.ChBox_TarafHesab.AutoSize = true;
            this.ChBox_TarafHesab.Location = new System.Drawing.Point(350, 166);
            this.ChBox_TarafHesab.Name = "ChBox_TarafHesab";
            this.ChBox_TarafHesab.TabIndex = 8;
            this.ChBox_TarafHesab.Text = "طرف حساب";
            this.ChBox_TarafHesab.UseVisualStyleBackColor = true;
            this.ChBox_TarafHesab.CheckedChanged += new System.EventHandler(this.ChBox_TarafHesab_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RB_Contact);
            this.groupBox2.Controls.Add(this.CBox_Contact);
            this.groupBox2.Controls.Add(this.RB_Member);
            this.groupBox2.Controls.Add(this.txt_Member);
            this.groupBox2.Controls.Add(this.RB_Student);
            this.groupBox2.Controls.Add(this.txt_Student);
            this.groupBox2.Location = new System.Drawing.Point(10, 188);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 120);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            this.groupBox2.Enabled = false;
            // 
            // RB_Contact
            // 
            this.RB_Contact.AutoSize = true;
            this.RB_Contact.Checked = true;
            this.RB_Contact.Location = new System.Drawing.Point(340, 20);
            this.RB_Contact.Name = "RB_Contact";
            this.RB_Contact.TabIndex = 10;
            this.RB_Contact.TabStop = true;
            this.RB_Contact.Text = "طرف حساب";
            this.RB_Contact.UseVisualStyleBackColor = true;
            // 
            // CBox_Contact
            // 
            this.CBox_Contact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Contact.FormattingEnabled = true;
            this.CBox_Contact.Location = new System.Drawing.Point(20, 18);
            this.CBox_Contact.Name = "CBox_Contact";
            this.CBox_Contact.Size = new System.Drawing.Size(300, 22);
            this.CBox_Contact.TabIndex = 11;
            // 
            // RB_Member
            // 
            this.RB_Member.AutoSize = true;
            this.RB_Member.Location = new System.Drawing.Point(340, 54);
            this.RB_Member.Name = "RB_Member";
            this.RB_Member.TabIndex = 12;
            this.RB_Member.Text = "کد پرسنلی";
            this.RB_Member.UseVisualStyleBackColor = true;
            // 
            // txt_Member
            // 
            this.txt_Member.Location = new System.Drawing.Point(200, 52);
            this.txt_Member.Name = "txt_Member";
            this.txt_Member.Size = new System.Drawing.Size(120, 22);
            this.txt_Member.TabIndex = 13;
            // 
            // RB_Student
            // 
            this.RB_Student.AutoSize = true;
            this.RB_Student.Location = new System.Drawing.Point(340, 88);
            this.RB_Student.Name = "RB_Student";
            this.RB_Student.TabIndex = 14;
            this.RB_Student.Text = "کد دانش آموز";
            this.RB_Student.UseVisualStyleBackColor = true;
            // 
            // txt_Student
            // 
            this.txt_Student.Location = new System.Drawing.Point(200, 86);
            this.txt_Student.Name = "txt_Student";
            this.txt_Student.Size = new System.Drawing.Size(120, 22);
            this.txt_Student.TabIndex = 15;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.Txt_Money);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.Txt_Tozihat);
            this.groupBox3.Location = new System.Drawing.Point(10, 314);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(440, 90);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 23);
            this.label2.Name = "label2";
            this.label2.TabIndex = 17;
            this.label2.Text = "مبلغ :";
            // 
            // Txt_Money
            // 
            this.Txt_Money.Location = new System.Drawing.Point(170, 20);
            this.Txt_Money.Name = "Txt_Money";
            this.Txt_Money.Size = new System.Drawing.Size(150, 22);
            this.Txt_Money.TabIndex = 18;
            this.Txt_Money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Money_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 57);
            this.label3.Name = "label3";
            this.label3.TabIndex = 19;
            this.label3.Text = "توضیحات :";
            // 
            // Txt_Tozihat
            // 
            this.Txt_Tozihat.Location = new System.Drawing.Point(20, 54);
            this.Txt_Tozihat.Name = "Txt_Tozihat";
            this.Txt_Tozihat.Size = new System.Drawing.Size(300, 22);
            this.Txt_Tozihat.TabIndex = 20;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(120, 414);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(100, 30);
            this.Btn_Save.TabIndex = 21;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(10, 414);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.Btn_Cancel.TabIndex = 22;
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_ManualSanad_Items
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(460, 456);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.ChBox_TarafHesab);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ManualSanad_Items";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ردیف سند دستی";
            this.Load += new System.EventHandler(this.Frm_ManualSanad_Items_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton RB_bank;
        public System.Windows.Forms.ComboBox CBox_bank;
        public System.Windows.Forms.RadioButton RB_Tankhah;
        public System.Windows.Forms.ComboBox CBox_Tankhah;
        public System.Windows.Forms.RadioButton Rb_tafsili;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox CBox_Tafsili;
        public System.Windows.Forms.CheckBox ChBox_TarafHesab;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton RB_Contact;
        public System.Windows.Forms.ComboBox CBox_Contact;
        public System.Windows.Forms.RadioButton RB_Member;
        public System.Windows.Forms.TextBox txt_Member;
        public System.Windows.Forms.RadioButton RB_Student;
        public System.Windows.Forms.TextBox txt_Student;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox Txt_Money;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox Txt_Tozihat;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
