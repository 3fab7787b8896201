namespace quariVio
{
    partial class Frm_Hazineh_Payment_Info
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
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CBox_Type = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CBox_Hesab = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Desc = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_ChekNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Msk_ChekDate = new System.Windows.Forms.MaskedTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.CBox_Tafsili = new System.Windows.Forms.ComboBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.Msk_Date);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CBox_Type);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_Value);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.CBox_Hesab);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_Desc);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 200);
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
            this.label1.Text = "تاریخ :";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Location = new System.Drawing.Point(220, 20);
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.Size = new System.Drawing.Size(100, 22);
            this.Msk_Date.TabIndex = 2;
            this.Msk_Date.Mask = "0000/00/00";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 57);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "نوع پرداخت :";
            // 
            // CBox_Type
            // 
            this.CBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Type.FormattingEnabled = true;
            this.CBox_Type.Items.AddRange(new object[] {
            "نقدی",
            "چک (پاس نشده)",
            "چک (پاس شده)"});
            this.CBox_Type.Location = new System.Drawing.Point(170, 54);
            this.CBox_Type.Name = "CBox_Type";
            this.CBox_Type.Size = new System.Drawing.Size(150, 22);
            this.CBox_Type.TabIndex = 4;
            this.CBox_Type.SelectedIndexChanged += new System.EventHandler(this.CBox_Type_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 91);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "مبلغ :";
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(170, 88);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(150, 22);
            this.txt_Value.TabIndex = 6;
            this.txt_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Value_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 125);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "از حساب :";
            // 
            // CBox_Hesab
            // 
            this.CBox_Hesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Hesab.FormattingEnabled = true;
            this.CBox_Hesab.Location = new System.Drawing.Point(20, 122);
            this.CBox_Hesab.Name = "CBox_Hesab";
            this.CBox_Hesab.Size = new System.Drawing.Size(300, 22);
            this.CBox_Hesab.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 159);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "توضیحات :";
            // 
            // txt_Desc
            // 
            this.txt_Desc.Location = new System.Drawing.Point(20, 156);
            this.txt_Desc.Name = "txt_Desc";
            this.txt_Desc.Size = new System.Drawing.Size(300, 22);
            this.txt_Desc.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txt_ChekNo);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.Msk_ChekDate);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.CBox_Tafsili);
            this.groupBox2.Location = new System.Drawing.Point(10, 214);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(440, 120);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "چک";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 23);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "شماره چک :";
            // 
            // txt_ChekNo
            // 
            this.txt_ChekNo.Location = new System.Drawing.Point(170, 20);
            this.txt_ChekNo.Name = "txt_ChekNo";
            this.txt_ChekNo.Size = new System.Drawing.Size(150, 22);
            this.txt_ChekNo.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 57);
            this.label7.Name = "label7";
            this.label7.TabIndex = 14;
            this.label7.Text = "تاریخ چک :";
            // 
            // Msk_ChekDate
            // 
            this.Msk_ChekDate.Location = new System.Drawing.Point(220, 54);
            this.Msk_ChekDate.Name = "Msk_ChekDate";
            this.Msk_ChekDate.Size = new System.Drawing.Size(100, 22);
            this.Msk_ChekDate.TabIndex = 15;
            this.Msk_ChekDate.Mask = "0000/00/00";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 91);
            this.label8.Name = "label8";
            this.label8.TabIndex = 16;
            this.label8.Text = "حساب چک :";
            // 
            // CBox_Tafsili
            // 
            this.CBox_Tafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Tafsili.FormattingEnabled = true;
            this.CBox_Tafsili.Location = new System.Drawing.Point(20, 88);
            this.CBox_Tafsili.Name = "CBox_Tafsili";
            this.CBox_Tafsili.Size = new System.Drawing.Size(300, 22);
            this.CBox_Tafsili.TabIndex = 17;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(120, 344);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(100, 30);
            this.Btn_Save.TabIndex = 18;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(10, 344);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.Btn_Cancel.TabIndex = 19;
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_Hazineh_Payment_Info
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(460, 386);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Hazineh_Payment_Info";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرداخت هزینه";
            this.Load += new System.EventHandler(this.Frm_Hazineh_Payment_Info_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.MaskedTextBox Msk_Date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox CBox_Type;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_Value;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CBox_Hesab;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_Desc;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_ChekNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox Msk_ChekDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox CBox_Tafsili;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
