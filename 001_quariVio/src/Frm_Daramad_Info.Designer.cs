namespace quariVio
{
    partial class Frm_Daramad_Info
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
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CBox_Bed = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CBox_Bes = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Desc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CLB_Students = new System.Windows.Forms.CheckedListBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_Title);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_Value);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.Msk_Date);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.CBox_Bed);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.CBox_Bes);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Desc);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.CLB_Students);
            this.groupBox1.Location = new System.Drawing.Point(10, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(440, 420);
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
            this.label1.Text = "عنوان درآمد :";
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
            this.label2.Text = "مبلغ (هر نفر) :";
            // 
            // txt_Value
            // 
            this.txt_Value.Location = new System.Drawing.Point(170, 54);
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(150, 22);
            this.txt_Value.TabIndex = 4;
            this.txt_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Value_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(330, 91);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "تاریخ :";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Location = new System.Drawing.Point(220, 88);
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.Size = new System.Drawing.Size(100, 22);
            this.Msk_Date.TabIndex = 6;
            this.Msk_Date.Mask = "0000/00/00";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(330, 125);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "حساب بدهکار :";
            // 
            // CBox_Bed
            // 
            this.CBox_Bed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Bed.FormattingEnabled = true;
            this.CBox_Bed.Location = new System.Drawing.Point(20, 122);
            this.CBox_Bed.Name = "CBox_Bed";
            this.CBox_Bed.Size = new System.Drawing.Size(300, 22);
            this.CBox_Bed.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(330, 159);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "حساب بستانکار :";
            // 
            // CBox_Bes
            // 
            this.CBox_Bes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Bes.FormattingEnabled = true;
            this.CBox_Bes.Location = new System.Drawing.Point(20, 156);
            this.CBox_Bes.Name = "CBox_Bes";
            this.CBox_Bes.Size = new System.Drawing.Size(300, 22);
            this.CBox_Bes.TabIndex = 10;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(330, 193);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "توضیحات :";
            // 
            // txt_Desc
            // 
            this.txt_Desc.Location = new System.Drawing.Point(20, 190);
            this.txt_Desc.Name = "txt_Desc";
            this.txt_Desc.Size = new System.Drawing.Size(300, 22);
            this.txt_Desc.TabIndex = 12;
            this.txt_Desc.MaxLength = 100;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(330, 227);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "دانش آموزان :";
            // 
            // CLB_Students
            // 
            this.CLB_Students.Location = new System.Drawing.Point(20, 224);
            this.CLB_Students.Name = "CLB_Students";
            this.CLB_Students.Size = new System.Drawing.Size(300, 180);
            this.CLB_Students.TabIndex = 14;
            this.CLB_Students.CheckOnClick = true;
            this.CLB_Students.FormattingEnabled = true;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(120, 438);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(100, 30);
            this.Btn_Save.TabIndex = 15;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Location = new System.Drawing.Point(10, 438);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(100, 30);
            this.Btn_Cancel.TabIndex = 16;
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // Frm_Daramad_Info
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(460, 480);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Daramad_Info";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سایر درآمدها";
            this.Load += new System.EventHandler(this.Frm_Daramad_Info_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_Value;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MaskedTextBox Msk_Date;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CBox_Bed;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox CBox_Bes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_Desc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckedListBox CLB_Students;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
