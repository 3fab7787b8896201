namespace quariVio
{
    partial class Frm_ContactInfo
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
            this.txt_Code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Type = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_UniqueCode = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Tell = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Address = new System.Windows.Forms.TextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_Code);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_Name);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CBox_Type);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_UniqueCode);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_Tell);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Address);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 230);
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
            this.label1.Text = "کد :";
            // 
            // txt_Code
            // 
            this.txt_Code.Location = new System.Drawing.Point(200, 20);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(120, 22);
            this.txt_Code.TabIndex = 2;
            this.txt_Code.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 57);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "نام طرف حساب :";
            // 
            // txt_Name
            // 
            this.txt_Name.Location = new System.Drawing.Point(20, 54);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new System.Drawing.Size(300, 22);
            this.txt_Name.TabIndex = 4;
            this.txt_Name.MaxLength = 50;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 91);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "نوع :";
            // 
            // CBox_Type
            // 
            this.CBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Type.FormattingEnabled = true;
            this.CBox_Type.Items.AddRange(new object[] {
            "حقیقی",
            "حقوقی"});
            this.CBox_Type.Location = new System.Drawing.Point(200, 88);
            this.CBox_Type.Name = "CBox_Type";
            this.CBox_Type.Size = new System.Drawing.Size(120, 22);
            this.CBox_Type.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 125);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "کد ملی/اقتصادی :";
            // 
            // txt_UniqueCode
            // 
            this.txt_UniqueCode.Location = new System.Drawing.Point(120, 122);
            this.txt_UniqueCode.Name = "txt_UniqueCode";
            this.txt_UniqueCode.Size = new System.Drawing.Size(200, 22);
            this.txt_UniqueCode.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 159);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "شماره تماس :";
            // 
            // txt_Tell
            // 
            this.txt_Tell.Location = new System.Drawing.Point(120, 156);
            this.txt_Tell.Name = "txt_Tell";
            this.txt_Tell.Size = new System.Drawing.Size(200, 22);
            this.txt_Tell.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 193);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "آدرس :";
            // 
            // txt_Address
            // 
            this.txt_Address.Location = new System.Drawing.Point(20, 190);
            this.txt_Address.Name = "txt_Address";
            this.txt_Address.Size = new System.Drawing.Size(300, 22);
            this.txt_Address.TabIndex = 12;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(120, 250);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(100, 30);
            this.Btn_Save.TabIndex = 13;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(10, 250);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.Btn_Cancel.TabIndex = 14;
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_ContactInfo
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(460, 292);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ContactInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "طرف حساب";
            this.Load += new System.EventHandler(this.Frm_ContactInfo_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txt_Code;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Name;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CBox_Type;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_UniqueCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_Tell;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Address;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
