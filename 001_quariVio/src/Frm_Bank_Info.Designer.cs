namespace quariVio
{
    partial class Frm_Bank_Info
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
            this.txt_Title = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_FirstValue = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Tafsili = new System.Windows.Forms.ComboBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_BankName = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_HesabNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_ShobeCode = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_ShobeName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Shaba = new System.Windows.Forms.TextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_Title);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_FirstValue);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CBox_Tafsili);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 120);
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
            this.label1.Text = "عنوان حساب :";
            // 
            // txt_Title
            // 
            this.txt_Title.Location = new System.Drawing.Point(20, 20);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(300, 22);
            this.txt_Title.TabIndex = 2;
            this.txt_Title.MaxLength = 50;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 57);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "مبلغ اولیه :";
            // 
            // txt_FirstValue
            // 
            this.txt_FirstValue.Location = new System.Drawing.Point(170, 54);
            this.txt_FirstValue.Name = "txt_FirstValue";
            this.txt_FirstValue.Size = new System.Drawing.Size(150, 22);
            this.txt_FirstValue.TabIndex = 4;
            this.txt_FirstValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_FirstValue_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 91);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "حساب تفصیلی :";
            // 
            // CBox_Tafsili
            // 
            this.CBox_Tafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Tafsili.FormattingEnabled = true;
            this.CBox_Tafsili.Location = new System.Drawing.Point(20, 88);
            this.CBox_Tafsili.Name = "CBox_Tafsili";
            this.CBox_Tafsili.Size = new System.Drawing.Size(300, 22);
            this.CBox_Tafsili.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.txt_BankName);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txt_HesabNumber);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txt_ShobeCode);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txt_ShobeName);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txt_Shaba);
            this.groupBox2.Location = new System.Drawing.Point(10, 134);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 190);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "مشخصات بانک";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 23);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "نام بانک :";
            // 
            // txt_BankName
            // 
            this.txt_BankName.Location = new System.Drawing.Point(20, 20);
            this.txt_BankName.Name = "txt_BankName";
            this.txt_BankName.Size = new System.Drawing.Size(300, 22);
            this.txt_BankName.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 57);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            this.label5.Text = "شماره حساب :";
            // 
            // txt_HesabNumber
            // 
            this.txt_HesabNumber.Location = new System.Drawing.Point(20, 54);
            this.txt_HesabNumber.Name = "txt_HesabNumber";
            this.txt_HesabNumber.Size = new System.Drawing.Size(300, 22);
            this.txt_HesabNumber.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 91);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "کد شعبه :";
            // 
            // txt_ShobeCode
            // 
            this.txt_ShobeCode.Location = new System.Drawing.Point(220, 88);
            this.txt_ShobeCode.Name = "txt_ShobeCode";
            this.txt_ShobeCode.Size = new System.Drawing.Size(100, 22);
            this.txt_ShobeCode.TabIndex = 13;
            this.txt_ShobeCode.MaxLength = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 125);
            this.label7.Name = "label7";
            this.label7.TabIndex = 14;
            this.label7.Text = "نام شعبه :";
            // 
            // txt_ShobeName
            // 
            this.txt_ShobeName.Location = new System.Drawing.Point(20, 122);
            this.txt_ShobeName.Name = "txt_ShobeName";
            this.txt_ShobeName.Size = new System.Drawing.Size(300, 22);
            this.txt_ShobeName.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 159);
            this.label8.Name = "label8";
            this.label8.TabIndex = 16;
            this.label8.Text = "شبا :";
            // 
            // txt_Shaba
            // 
            this.txt_Shaba.Location = new System.Drawing.Point(20, 156);
            this.txt_Shaba.Name = "txt_Shaba";
            this.txt_Shaba.Size = new System.Drawing.Size(300, 22);
            this.txt_Shaba.TabIndex = 17;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(120, 334);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(100, 30);
            this.Btn_Save.TabIndex = 18;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(10, 334);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.Btn_Cancel.TabIndex = 19;
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_Bank_Info
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(460, 376);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Bank_Info";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حساب بانکی";
            this.Load += new System.EventHandler(this.Frm_Bank_Info_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_FirstValue;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CBox_Tafsili;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_BankName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_HesabNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_ShobeCode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_ShobeName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_Shaba;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
