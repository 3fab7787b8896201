namespace quariVio
{
    partial class Frm_DaramadVariz_Info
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
            this.label1 = new System.Windows.Forms.Label();
            this.CBox_Student = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_PayType = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_PayNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CBox_Hesab = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CBox_Tafsili = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Tozihat = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_ChekNumber = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.Msk_ChekDate = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_ChekBank = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.CBox_ChekTafsili = new System.Windows.Forms.ComboBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.CBox_Student);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Msk_Date);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CBox_PayType);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_Value);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_PayNumber);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.CBox_Hesab);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.CBox_Tafsili);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt_Tozihat);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 290);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(330, 23);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "دانش آموز :";
            // 
            // CBox_Student
            // 
            this.CBox_Student.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Student.FormattingEnabled = true;
            this.CBox_Student.Location = new System.Drawing.Point(20, 20);
            this.CBox_Student.Name = "CBox_Student";
            this.CBox_Student.Size = new System.Drawing.Size(300, 22);
            this.CBox_Student.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 57);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "تاریخ :";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Location = new System.Drawing.Point(220, 54);
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.Size = new System.Drawing.Size(100, 22);
            this.Msk_Date.TabIndex = 4;
            this.Msk_Date.Mask = "0000/00/00";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 91);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "نوع پرداخت :";
            // 
            // CBox_PayType
            // 
            this.CBox_PayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_PayType.FormattingEnabled = true;
            this.CBox_PayType.Items.AddRange(new object[] {
            "پرداخت نقدی",
            "فیش بانکی",
            "کارتخوان",
            "انتقال وجه",
            "چک (در جریان وصول)",
            "چک (وصول شده)",
            "چک (برگشتی)"});
            this.CBox_PayType.Location = new System.Drawing.Point(140, 88);
            this.CBox_PayType.Name = "CBox_PayType";
            this.CBox_PayType.Size = new System.Drawing.Size(180, 22);
            this.CBox_PayType.TabIndex = 6;
            this.CBox_PayType.SelectedIndexChanged += new System.EventHandler(this.CBox_PayType_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 125);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "مبلغ :";
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(170, 122);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(150, 22);
            this.txt_Value.TabIndex = 8;
            this.txt_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Value_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 159);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "شماره فیش :";
            // 
            // txt_PayNumber
            // 
            this.txt_PayNumber.Location = new System.Drawing.Point(170, 156);
            this.txt_PayNumber.Name = "txt_PayNumber";
            this.txt_PayNumber.Size = new System.Drawing.Size(150, 22);
            this.txt_PayNumber.TabIndex = 10;
            this.txt_PayNumber.MaxLength = 50;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 193);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "حساب دریافت :";
            // 
            // CBox_Hesab
            // 
            this.CBox_Hesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Hesab.FormattingEnabled = true;
            this.CBox_Hesab.Location = new System.Drawing.Point(20, 190);
            this.CBox_Hesab.Name = "CBox_Hesab";
            this.CBox_Hesab.Size = new System.Drawing.Size(300, 22);
            this.CBox_Hesab.TabIndex = 12;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 227);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "حساب بستانکار :";
            // 
            // CBox_Tafsili
            // 
            this.CBox_Tafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Tafsili.FormattingEnabled = true;
            this.CBox_Tafsili.Location = new System.Drawing.Point(20, 224);
            this.CBox_Tafsili.Name = "CBox_Tafsili";
            this.CBox_Tafsili.Size = new System.Drawing.Size(300, 22);
            this.CBox_Tafsili.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 261);
            this.label8.Name = "label8";
            this.label8.TabIndex = 15;
            this.label8.Text = "توضیحات :";
            // 
            // txt_Tozihat
            // 
            this.txt_Tozihat.Location = new System.Drawing.Point(20, 258);
            this.txt_Tozihat.Name = "txt_Tozihat";
            this.txt_Tozihat.Size = new System.Drawing.Size(300, 22);
            this.txt_Tozihat.TabIndex = 16;
            this.txt_Tozihat.MaxLength = 50;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txt_ChekNumber);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.Msk_ChekDate);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txt_ChekBank);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.CBox_ChekTafsili);
            this.groupBox2.Location = new System.Drawing.Point(10, 304);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 155);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "چک";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(330, 23);
            this.label9.Name = "label9";
            this.label9.TabIndex = 18;
            this.label9.Text = "شماره چک :";
            // 
            // txt_ChekNumber
            // 
            this.txt_ChekNumber.Location = new System.Drawing.Point(170, 20);
            this.txt_ChekNumber.Name = "txt_ChekNumber";
            this.txt_ChekNumber.Size = new System.Drawing.Size(150, 22);
            this.txt_ChekNumber.TabIndex = 19;
            this.txt_ChekNumber.MaxLength = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(330, 57);
            this.label10.Name = "label10";
            this.label10.TabIndex = 20;
            this.label10.Text = "تاریخ چک :";
            // 
            // Msk_ChekDate
            // 
            this.Msk_ChekDate.Location = new System.Drawing.Point(220, 54);
            this.Msk_ChekDate.Name = "Msk_ChekDate";
            this.Msk_ChekDate.Size = new System.Drawing.Size(100, 22);
            this.Msk_ChekDate.TabIndex = 21;
            this.Msk_ChekDate.Mask = "0000/00/00";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(330, 91);
            this.label11.Name = "label11";
            this.label11.TabIndex = 22;
            this.label11.Text = "بانک :";
            // 
            // txt_ChekBank
            // 
            this.txt_ChekBank.Location = new System.Drawing.Point(20, 88);
            this.txt_ChekBank.Name = "txt_ChekBank";
            this.txt_ChekBank.Size = new System.Drawing.Size(300, 22);
            this.txt_ChekBank.TabIndex = 23;
            this.txt_ChekBank.MaxLength = 50;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(330, 125);
            this.label12.Name = "label12";
            this.label12.TabIndex = 24;
            this.label12.Text = "حساب چک :";
            // 
            // CBox_ChekTafsili
            // 
            this.CBox_ChekTafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_ChekTafsili.FormattingEnabled = true;
            this.CBox_ChekTafsili.Location = new System.Drawing.Point(20, 122);
            this.CBox_ChekTafsili.Name = "CBox_ChekTafsili";
            this.CBox_ChekTafsili.Size = new System.Drawing.Size(300, 22);
            this.CBox_ChekTafsili.TabIndex = 25;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(120, 468);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(100, 30);
            this.Btn_Save.TabIndex = 26;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(10, 468);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.Btn_Cancel.TabIndex = 27;
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_DaramadVariz_Info
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(460, 510);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_DaramadVariz_Info";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرداخت سایر درآمدها";
            this.Load += new System.EventHandler(this.Frm_DaramadVariz_Info_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CBox_Student;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.MaskedTextBox Msk_Date;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CBox_PayType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_Value;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_PayNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox CBox_Hesab;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CBox_Tafsili;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_Tozihat;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txt_ChekNumber;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox Msk_ChekDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_ChekBank;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox CBox_ChekTafsili;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
