namespace quariVio
{
    partial class Frm_ShahriehDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_ReturnValue = new System.Windows.Forms.Label();
            this.lbl_TransferOfOldYear = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_RemainValue = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.CHBox_Service = new System.Windows.Forms.CheckBox();
            this.CHBox_Shahrieh = new System.Windows.Forms.CheckBox();
            this.lbl_TransferToYear = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(378, 93);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(345, 457);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  شهریه ها  ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_TransferToYear);
            this.groupBox2.Controls.Add(this.lbl_ReturnValue);
            this.groupBox2.Controls.Add(this.lbl_TransferOfOldYear);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lbl_RemainValue);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(28, 93);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(345, 457);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  وضعیت  ";
            // 
            // lbl_ReturnValue
            // 
            this.lbl_ReturnValue.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lbl_ReturnValue.Location = new System.Drawing.Point(21, 350);
            this.lbl_ReturnValue.Name = "lbl_ReturnValue";
            this.lbl_ReturnValue.Size = new System.Drawing.Size(295, 20);
            this.lbl_ReturnValue.TabIndex = 11;
            this.lbl_ReturnValue.Text = "مبلغ بازگشت داده شده : _ ریال";
            // 
            // lbl_TransferOfOldYear
            // 
            this.lbl_TransferOfOldYear.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lbl_TransferOfOldYear.Location = new System.Drawing.Point(21, 105);
            this.lbl_TransferOfOldYear.Name = "lbl_TransferOfOldYear";
            this.lbl_TransferOfOldYear.Size = new System.Drawing.Size(295, 20);
            this.lbl_TransferOfOldYear.TabIndex = 10;
            this.lbl_TransferOfOldYear.Text = "انتقال از سال قبل: _ ریال";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label10.Location = new System.Drawing.Point(21, 210);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(295, 20);
            this.label10.TabIndex = 9;
            this.label10.Text = "چک امانی : _ ریال";
            // 
            // lbl_RemainValue
            // 
            this.lbl_RemainValue.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.lbl_RemainValue.Location = new System.Drawing.Point(21, 420);
            this.lbl_RemainValue.Name = "lbl_RemainValue";
            this.lbl_RemainValue.Size = new System.Drawing.Size(295, 20);
            this.lbl_RemainValue.TabIndex = 8;
            this.lbl_RemainValue.Text = "مانده بدهی : _ ریال";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(21, 315);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(295, 20);
            this.label8.TabIndex = 7;
            this.label8.Text = "مجموع پرداخت شده : _ ریال";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label9.Location = new System.Drawing.Point(21, 280);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(295, 20);
            this.label9.TabIndex = 6;
            this.label9.Text = "چک برگشتی : _ ریال";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label5.Location = new System.Drawing.Point(21, 245);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(295, 20);
            this.label5.TabIndex = 5;
            this.label5.Text = "چک در جریان وصول  : _ ریال";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label6.Location = new System.Drawing.Point(21, 175);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(295, 20);
            this.label6.TabIndex = 4;
            this.label6.Text = "چک وصول شده : _ ریال";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(21, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(295, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "مبلغ نهایی : _ ریال";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label3.Location = new System.Drawing.Point(21, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(295, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "تخفیف : _ ریال";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label2.Location = new System.Drawing.Point(21, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(295, 20);
            this.label2.TabIndex = 1;
            this.label2.Text = "جمع شهریه : _ ریال";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(5, 10);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(14, 15);
            this.button1.TabIndex = 3;
            this.button1.TabStop = false;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.CHBox_Service);
            this.groupBox3.Controls.Add(this.CHBox_Shahrieh);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(25, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox3.Size = new System.Drawing.Size(697, 64);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "فیلتر";
            // 
            // CHBox_Service
            // 
            this.CHBox_Service.AutoSize = true;
            this.CHBox_Service.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CHBox_Service.Checked = true;
            this.CHBox_Service.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHBox_Service.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CHBox_Service.Location = new System.Drawing.Point(303, 30);
            this.CHBox_Service.Name = "CHBox_Service";
            this.CHBox_Service.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CHBox_Service.Size = new System.Drawing.Size(111, 20);
            this.CHBox_Service.TabIndex = 3;
            this.CHBox_Service.Text = "شهریه سرویس";
            this.CHBox_Service.UseVisualStyleBackColor = true;
            this.CHBox_Service.CheckedChanged += new System.EventHandler(this.CHBox_Service_CheckedChanged);
            // 
            // CHBox_Shahrieh
            // 
            this.CHBox_Shahrieh.AutoSize = true;
            this.CHBox_Shahrieh.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CHBox_Shahrieh.Checked = true;
            this.CHBox_Shahrieh.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CHBox_Shahrieh.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CHBox_Shahrieh.Location = new System.Drawing.Point(522, 30);
            this.CHBox_Shahrieh.Name = "CHBox_Shahrieh";
            this.CHBox_Shahrieh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.CHBox_Shahrieh.Size = new System.Drawing.Size(142, 20);
            this.CHBox_Shahrieh.TabIndex = 2;
            this.CHBox_Shahrieh.Text = "شهریه سال تحصیلی";
            this.CHBox_Shahrieh.UseVisualStyleBackColor = true;
            this.CHBox_Shahrieh.CheckedChanged += new System.EventHandler(this.CHBox_Shahrieh_CheckedChanged);
            // 
            // lbl_TransferToYear
            // 
            this.lbl_TransferToYear.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lbl_TransferToYear.Location = new System.Drawing.Point(21, 386);
            this.lbl_TransferToYear.Name = "lbl_TransferToYear";
            this.lbl_TransferToYear.Size = new System.Drawing.Size(295, 20);
            this.lbl_TransferToYear.TabIndex = 12;
            this.lbl_TransferToYear.Text = "مبلغ انتقال یافته: _ ریال";
            // 
            // Frm_ShahriehDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(740, 570);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ShahriehDetails";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "جزئیات شهریه";
            this.Load += new System.EventHandler(this.Frm_ShahriehDetails_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_RemainValue;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox CHBox_Service;
        private System.Windows.Forms.CheckBox CHBox_Shahrieh;
        private System.Windows.Forms.Label lbl_TransferOfOldYear;
        private System.Windows.Forms.Label lbl_ReturnValue;
        private System.Windows.Forms.Label lbl_TransferToYear;
    }
}
