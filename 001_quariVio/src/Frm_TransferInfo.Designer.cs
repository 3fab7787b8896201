namespace quariVio
{
    partial class Frm_TransferInfo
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
            this.Txt_StudentName = new System.Windows.Forms.TextBox();
            this.Btn_Brows = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Year = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CBox_Type = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CBox_Bed = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CBox_Bes = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Desc = new System.Windows.Forms.TextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(330, 18);
            this.label1.Name = "label1";
            this.label1.Text = "دانش آموز :";
            // 
            // Txt_StudentName
            // 
            this.Txt_StudentName.ReadOnly = true;
            this.Txt_StudentName.TabStop = false;
            this.Txt_StudentName.Location = new System.Drawing.Point(90, 15);
            this.Txt_StudentName.Name = "Txt_StudentName";
            this.Txt_StudentName.Size = new System.Drawing.Size(230, 23);
            this.Txt_StudentName.TabIndex = 0;
            // 
            // Btn_Brows
            // 
            this.Btn_Brows.Location = new System.Drawing.Point(54, 14);
            this.Btn_Brows.Name = "Btn_Brows";
            this.Btn_Brows.Size = new System.Drawing.Size(30, 25);
            this.Btn_Brows.TabIndex = 1;
            this.Btn_Brows.Text = "...";
            this.Btn_Brows.Click += new System.EventHandler(this.Btn_Brows_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(330, 48);
            this.label2.Name = "label2";
            this.label2.Text = "تاریخ :";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Mask = "0000/00/00";
            this.Msk_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Date.Location = new System.Drawing.Point(220, 45);
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.Size = new System.Drawing.Size(100, 23);
            this.Msk_Date.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 78);
            this.label3.Name = "label3";
            this.label3.Text = "به سال :";
            // 
            // CBox_Year
            // 
            this.CBox_Year.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Year.Location = new System.Drawing.Point(90, 75);
            this.CBox_Year.Name = "CBox_Year";
            this.CBox_Year.Size = new System.Drawing.Size(230, 24);
            this.CBox_Year.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 108);
            this.label4.Name = "label4";
            this.label4.Text = "نوع :";
            // 
            // CBox_Type
            // 
            this.CBox_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Type.Items.AddRange(new object[] {
            "بدهکار",
            "بستانکار"});
            this.CBox_Type.Location = new System.Drawing.Point(90, 105);
            this.CBox_Type.Name = "CBox_Type";
            this.CBox_Type.Size = new System.Drawing.Size(230, 24);
            this.CBox_Type.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 138);
            this.label5.Name = "label5";
            this.label5.Text = "مبلغ (ریال) :";
            // 
            // txt_Value
            // 
            this.txt_Value.MaxLength = 15;
            this.txt_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Value_KeyPress);
            this.txt_Value.Location = new System.Drawing.Point(90, 135);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(230, 23);
            this.txt_Value.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 168);
            this.label6.Name = "label6";
            this.label6.Text = "حساب بدهکار :";
            // 
            // CBox_Bed
            // 
            this.CBox_Bed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Bed.Location = new System.Drawing.Point(90, 165);
            this.CBox_Bed.Name = "CBox_Bed";
            this.CBox_Bed.Size = new System.Drawing.Size(230, 24);
            this.CBox_Bed.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 198);
            this.label7.Name = "label7";
            this.label7.Text = "حساب بستانکار :";
            // 
            // CBox_Bes
            // 
            this.CBox_Bes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Bes.Location = new System.Drawing.Point(90, 195);
            this.CBox_Bes.Name = "CBox_Bes";
            this.CBox_Bes.Size = new System.Drawing.Size(230, 24);
            this.CBox_Bes.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(330, 228);
            this.label8.Name = "label8";
            this.label8.Text = "توضیحات :";
            // 
            // txt_Desc
            // 
            this.txt_Desc.Location = new System.Drawing.Point(20, 225);
            this.txt_Desc.Name = "txt_Desc";
            this.txt_Desc.Size = new System.Drawing.Size(300, 23);
            this.txt_Desc.TabIndex = 8;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(230, 265);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(90, 30);
            this.Btn_Save.TabIndex = 9;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(120, 265);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 10;
            this.Btn_Cancel.Text = "لغو";
            // 
            // Frm_TransferInfo
            // 
            this.AcceptButton = this.Btn_Save;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(440, 310);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Txt_StudentName);
            this.Controls.Add(this.Btn_Brows);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Msk_Date);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CBox_Year);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CBox_Type);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Value);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CBox_Bed);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.CBox_Bes);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_Desc);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_TransferInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتقال مانده به سال دیگر";
            this.Load += new System.EventHandler(this.Frm_TransferInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox Txt_StudentName;
        public System.Windows.Forms.Button Btn_Brows;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.MaskedTextBox Msk_Date;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.ComboBox CBox_Year;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.ComboBox CBox_Type;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txt_Value;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.ComboBox CBox_Bed;
        private System.Windows.Forms.Label label7;
        internal System.Windows.Forms.ComboBox CBox_Bes;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.TextBox txt_Desc;
        internal System.Windows.Forms.Button Btn_Save;
        internal System.Windows.Forms.Button Btn_Cancel;
    }
}
