namespace quariVio
{
    partial class Frm_Hazineh_Item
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
            this.CBox_Vahed = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CBox_Contact = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Tafsili = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Txt_Money = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Txt_Detail = new System.Windows.Forms.TextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.CBox_Vahed);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CBox_Contact);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CBox_Tafsili);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.Msk_Date);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.Txt_Money);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.Txt_Detail);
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
            this.label1.Text = "واحد :";
            // 
            // CBox_Vahed
            // 
            this.CBox_Vahed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Vahed.FormattingEnabled = true;
            this.CBox_Vahed.Location = new System.Drawing.Point(20, 20);
            this.CBox_Vahed.Name = "CBox_Vahed";
            this.CBox_Vahed.Size = new System.Drawing.Size(300, 22);
            this.CBox_Vahed.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 57);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "طرف حساب :";
            // 
            // CBox_Contact
            // 
            this.CBox_Contact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Contact.FormattingEnabled = true;
            this.CBox_Contact.Location = new System.Drawing.Point(20, 54);
            this.CBox_Contact.Name = "CBox_Contact";
            this.CBox_Contact.Size = new System.Drawing.Size(300, 22);
            this.CBox_Contact.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 91);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "حساب بدهکار :";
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
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 125);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "تاریخ :";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Location = new System.Drawing.Point(220, 122);
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.Size = new System.Drawing.Size(100, 22);
            this.Msk_Date.TabIndex = 8;
            this.Msk_Date.Mask = "0000/00/00";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 159);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "مبلغ :";
            // 
            // Txt_Money
            // 
            this.Txt_Money.Location = new System.Drawing.Point(170, 156);
            this.Txt_Money.Name = "Txt_Money";
            this.Txt_Money.Size = new System.Drawing.Size(150, 22);
            this.Txt_Money.TabIndex = 10;
            this.Txt_Money.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_Money_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 193);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "شرح :";
            // 
            // Txt_Detail
            // 
            this.Txt_Detail.Location = new System.Drawing.Point(20, 190);
            this.Txt_Detail.Name = "Txt_Detail";
            this.Txt_Detail.Size = new System.Drawing.Size(300, 22);
            this.Txt_Detail.TabIndex = 12;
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
            // Frm_Hazineh_Item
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
            this.Name = "Frm_Hazineh_Item";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ردیف هزینه";
            this.Load += new System.EventHandler(this.Frm_Hazineh_Item_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CBox_Vahed;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CBox_Contact;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CBox_Tafsili;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.MaskedTextBox Msk_Date;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox Txt_Money;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox Txt_Detail;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
