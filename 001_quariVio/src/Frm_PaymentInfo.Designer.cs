namespace quariVio
{
    partial class Frm_PaymentInfo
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
            this.Txt_code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Txt_StudentName = new System.Windows.Forms.TextBox();
            this.Btn_Brows = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CBox_PayType = new System.Windows.Forms.ComboBox();
            this.lbl_Reason = new System.Windows.Forms.Label();
            this.CBox_Reason = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Number = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CBox_Hesab = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.CBox_Tafsili = new System.Windows.Forms.ComboBox();
            this.GB_Chek = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_ChekNumber = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Msk_ChekDate = new System.Windows.Forms.MaskedTextBox();
            this.lbl_ChekBank = new System.Windows.Forms.Label();
            this.txt_ChekBank = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.CBox_ChekTafsili = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_Tozihat = new System.Windows.Forms.TextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.GB_Chek.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(370, 18);
            this.label1.Name = "label1";
            this.label1.Text = "کد :";
            // 
            // Txt_code
            // 
            this.Txt_code.Location = new System.Drawing.Point(260, 15);
            this.Txt_code.Name = "Txt_code";
            this.Txt_code.ReadOnly = true;
            this.Txt_code.Size = new System.Drawing.Size(100, 23);
            this.Txt_code.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(370, 48);
            this.label2.Name = "label2";
            this.label2.Text = "دانش آموز :";
            // 
            // Txt_StudentName
            // 
            this.Txt_StudentName.Location = new System.Drawing.Point(130, 45);
            this.Txt_StudentName.Name = "Txt_StudentName";
            this.Txt_StudentName.ReadOnly = true;
            this.Txt_StudentName.Size = new System.Drawing.Size(230, 23);
            this.Txt_StudentName.TabStop = false;
            // 
            // Btn_Brows
            // 
            this.Btn_Brows.Location = new System.Drawing.Point(94, 44);
            this.Btn_Brows.Name = "Btn_Brows";
            this.Btn_Brows.Size = new System.Drawing.Size(30, 25);
            this.Btn_Brows.TabIndex = 0;
            this.Btn_Brows.Text = "...";
            this.Btn_Brows.Click += new System.EventHandler(this.Btn_Brows_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(370, 78);
            this.label3.Name = "label3";
            this.label3.Text = "تاریخ پرداخت :";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Location = new System.Drawing.Point(260, 75);
            this.Msk_Date.Mask = "0000/00/00";
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Date.Size = new System.Drawing.Size(100, 23);
            this.Msk_Date.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(370, 108);
            this.label4.Name = "label4";
            this.label4.Text = "نوع پرداخت :";
            // 
            // CBox_PayType
            // 
            this.CBox_PayType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_PayType.Items.AddRange(new object[] {
            "پرداخت نقدی",
            "فیش بانکی",
            "کارتخوان",
            "انتقال وجه",
            "چک (در جریان وصول)",
            "چک (وصول شده)",
            "چک (برگشتی)",
            "چک (امانی)"});
            this.CBox_PayType.Location = new System.Drawing.Point(130, 105);
            this.CBox_PayType.Name = "CBox_PayType";
            this.CBox_PayType.Size = new System.Drawing.Size(230, 24);
            this.CBox_PayType.TabIndex = 2;
            this.CBox_PayType.SelectedIndexChanged += new System.EventHandler(this.CBox_PayType_SelectedIndexChanged);
            // 
            // lbl_Reason
            // 
            this.lbl_Reason.AutoSize = true;
            this.lbl_Reason.Location = new System.Drawing.Point(370, 138);
            this.lbl_Reason.Name = "lbl_Reason";
            this.lbl_Reason.Text = "بابت :";
            // 
            // CBox_Reason
            // 
            this.CBox_Reason.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Reason.Items.AddRange(new object[] {
            "شهریه سال تحصیلی",
            "شهریه سرویس"});
            this.CBox_Reason.Location = new System.Drawing.Point(130, 135);
            this.CBox_Reason.Name = "CBox_Reason";
            this.CBox_Reason.Size = new System.Drawing.Size(230, 24);
            this.CBox_Reason.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(370, 168);
            this.label6.Name = "label6";
            this.label6.Text = "مبلغ (ریال) :";
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(130, 165);
            this.txt_Value.MaxLength = 15;
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(230, 23);
            this.txt_Value.TabIndex = 4;
            this.txt_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digits_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(370, 198);
            this.label7.Name = "label7";
            this.label7.Text = "کد پیگیری :";
            // 
            // txt_Number
            // 
            this.txt_Number.Location = new System.Drawing.Point(130, 195);
            this.txt_Number.MaxLength = 50;
            this.txt_Number.Name = "txt_Number";
            this.txt_Number.Size = new System.Drawing.Size(230, 23);
            this.txt_Number.TabIndex = 5;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(370, 228);
            this.label8.Name = "label8";
            this.label8.Text = "حساب :";
            // 
            // CBox_Hesab
            // 
            this.CBox_Hesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Hesab.Location = new System.Drawing.Point(130, 225);
            this.CBox_Hesab.Name = "CBox_Hesab";
            this.CBox_Hesab.Size = new System.Drawing.Size(230, 24);
            this.CBox_Hesab.TabIndex = 6;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(370, 258);
            this.label9.Name = "label9";
            this.label9.Text = "حساب تفصیلی :";
            // 
            // CBox_Tafsili
            // 
            this.CBox_Tafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Tafsili.Location = new System.Drawing.Point(130, 255);
            this.CBox_Tafsili.Name = "CBox_Tafsili";
            this.CBox_Tafsili.Size = new System.Drawing.Size(230, 24);
            this.CBox_Tafsili.TabIndex = 7;
            // 
            // GB_Chek
            // 
            this.GB_Chek.Controls.Add(this.label10);
            this.GB_Chek.Controls.Add(this.txt_ChekNumber);
            this.GB_Chek.Controls.Add(this.label11);
            this.GB_Chek.Controls.Add(this.Msk_ChekDate);
            this.GB_Chek.Controls.Add(this.lbl_ChekBank);
            this.GB_Chek.Controls.Add(this.txt_ChekBank);
            this.GB_Chek.Controls.Add(this.label13);
            this.GB_Chek.Controls.Add(this.CBox_ChekTafsili);
            this.GB_Chek.Location = new System.Drawing.Point(10, 288);
            this.GB_Chek.Name = "GB_Chek";
            this.GB_Chek.Size = new System.Drawing.Size(460, 115);
            this.GB_Chek.TabIndex = 8;
            this.GB_Chek.TabStop = false;
            this.GB_Chek.Text = "  چک  ";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(360, 25);
            this.label10.Name = "label10";
            this.label10.Text = "شماره چک :";
            // 
            // txt_ChekNumber
            // 
            this.txt_ChekNumber.Location = new System.Drawing.Point(120, 22);
            this.txt_ChekNumber.MaxLength = 20;
            this.txt_ChekNumber.Name = "txt_ChekNumber";
            this.txt_ChekNumber.Size = new System.Drawing.Size(230, 23);
            this.txt_ChekNumber.TabIndex = 0;
            this.txt_ChekNumber.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digits_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(360, 55);
            this.label11.Name = "label11";
            this.label11.Text = "تاریخ چک :";
            // 
            // Msk_ChekDate
            // 
            this.Msk_ChekDate.Location = new System.Drawing.Point(250, 52);
            this.Msk_ChekDate.Mask = "0000/00/00";
            this.Msk_ChekDate.Name = "Msk_ChekDate";
            this.Msk_ChekDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_ChekDate.Size = new System.Drawing.Size(100, 23);
            this.Msk_ChekDate.TabIndex = 1;
            // 
            // lbl_ChekBank
            // 
            this.lbl_ChekBank.AutoSize = true;
            this.lbl_ChekBank.Location = new System.Drawing.Point(200, 55);
            this.lbl_ChekBank.Name = "lbl_ChekBank";
            this.lbl_ChekBank.Text = "بانک :";
            // 
            // txt_ChekBank
            // 
            this.txt_ChekBank.Location = new System.Drawing.Point(20, 52);
            this.txt_ChekBank.MaxLength = 50;
            this.txt_ChekBank.Name = "txt_ChekBank";
            this.txt_ChekBank.Size = new System.Drawing.Size(170, 23);
            this.txt_ChekBank.TabIndex = 2;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(360, 85);
            this.label13.Name = "label13";
            this.label13.Text = "حساب چک :";
            // 
            // CBox_ChekTafsili
            // 
            this.CBox_ChekTafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_ChekTafsili.Location = new System.Drawing.Point(120, 82);
            this.CBox_ChekTafsili.Name = "CBox_ChekTafsili";
            this.CBox_ChekTafsili.Size = new System.Drawing.Size(230, 24);
            this.CBox_ChekTafsili.TabIndex = 3;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(370, 418);
            this.label14.Name = "label14";
            this.label14.Text = "توضیحات :";
            // 
            // txt_Tozihat
            // 
            this.txt_Tozihat.Location = new System.Drawing.Point(20, 415);
            this.txt_Tozihat.MaxLength = 50;
            this.txt_Tozihat.Name = "txt_Tozihat";
            this.txt_Tozihat.Size = new System.Drawing.Size(340, 23);
            this.txt_Tozihat.TabIndex = 9;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(250, 455);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(90, 30);
            this.Btn_Save.TabIndex = 10;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(140, 455);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 11;
            this.Btn_Cancel.Text = "لغو";
            // 
            // Frm_PaymentInfo
            // 
            this.AcceptButton = this.Btn_Save;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(480, 500);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Txt_code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Txt_StudentName);
            this.Controls.Add(this.Btn_Brows);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Msk_Date);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CBox_PayType);
            this.Controls.Add(this.lbl_Reason);
            this.Controls.Add(this.CBox_Reason);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_Value);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_Number);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.CBox_Hesab);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.CBox_Tafsili);
            this.Controls.Add(this.GB_Chek);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.txt_Tozihat);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_PaymentInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_PaymentInfo_Load);
            this.GB_Chek.ResumeLayout(false);
            this.GB_Chek.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox Txt_code;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox Txt_StudentName;
        public System.Windows.Forms.Button Btn_Brows;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.MaskedTextBox Msk_Date;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox CBox_PayType;
        internal System.Windows.Forms.Label lbl_Reason;
        internal System.Windows.Forms.ComboBox CBox_Reason;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txt_Value;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.TextBox txt_Number;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.ComboBox CBox_Hesab;
        private System.Windows.Forms.Label label9;
        internal System.Windows.Forms.ComboBox CBox_Tafsili;
        internal System.Windows.Forms.GroupBox GB_Chek;
        private System.Windows.Forms.Label label10;
        internal System.Windows.Forms.TextBox txt_ChekNumber;
        private System.Windows.Forms.Label label11;
        internal System.Windows.Forms.MaskedTextBox Msk_ChekDate;
        internal System.Windows.Forms.Label lbl_ChekBank;
        internal System.Windows.Forms.TextBox txt_ChekBank;
        private System.Windows.Forms.Label label13;
        internal System.Windows.Forms.ComboBox CBox_ChekTafsili;
        private System.Windows.Forms.Label label14;
        internal System.Windows.Forms.TextBox txt_Tozihat;
        internal System.Windows.Forms.Button Btn_Save;
        internal System.Windows.Forms.Button Btn_Cancel;
    }
}
