namespace quariVio
{
    partial class Frm_SetYear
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
            this.LBox_Years = new System.Windows.Forms.ListBox();
            this.Btn_SetYear = new System.Windows.Forms.Button();
            this.Btn_NewYear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBox_Years
            // 
            this.LBox_Years.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.LBox_Years.ItemHeight = 16;
            this.LBox_Years.Location = new System.Drawing.Point(12, 12);
            this.LBox_Years.Name = "LBox_Years";
            this.LBox_Years.Size = new System.Drawing.Size(260, 180);
            this.LBox_Years.TabIndex = 0;
            // 
            // Btn_SetYear
            // 
            this.Btn_SetYear.Location = new System.Drawing.Point(142, 204);
            this.Btn_SetYear.Name = "Btn_SetYear";
            this.Btn_SetYear.Size = new System.Drawing.Size(130, 30);
            this.Btn_SetYear.TabIndex = 1;
            this.Btn_SetYear.Text = "انتخاب سال جاری";
            this.Btn_SetYear.UseVisualStyleBackColor = true;
            this.Btn_SetYear.Click += new System.EventHandler(this.Btn_SetYear_Click);
            // 
            // Btn_NewYear
            // 
            this.Btn_NewYear.Location = new System.Drawing.Point(12, 204);
            this.Btn_NewYear.Name = "Btn_NewYear";
            this.Btn_NewYear.Size = new System.Drawing.Size(124, 30);
            this.Btn_NewYear.TabIndex = 2;
            this.Btn_NewYear.Text = "افزودن سال جدید";
            this.Btn_NewYear.UseVisualStyleBackColor = true;
            this.Btn_NewYear.Click += new System.EventHandler(this.Btn_NewYear_Click);
            // 
            // Frm_SetYear
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 246);
            this.Controls.Add(this.LBox_Years);
            this.Controls.Add(this.Btn_SetYear);
            this.Controls.Add(this.Btn_NewYear);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SetYear";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_SetYear_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox LBox_Years;
        private System.Windows.Forms.Button Btn_SetYear;
        private System.Windows.Forms.Button Btn_NewYear;
    }
}
