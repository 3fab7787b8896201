namespace quariVio
{
    partial class Frm_Document_Info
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
            this.txt_Title = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Institution = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Date = new System.Windows.Forms.MaskedTextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 18);
            this.label1.Name = "label1";
            this.label1.Text = "عنوان مدرک :";
            this.txt_Title.Location = new System.Drawing.Point(20, 15);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(220, 23);
            this.txt_Title.MaxLength = 50;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 50);
            this.label2.Name = "label2";
            this.label2.Text = "نام موسسه :";
            this.txt_Institution.Location = new System.Drawing.Point(20, 47);
            this.txt_Institution.Name = "txt_Institution";
            this.txt_Institution.Size = new System.Drawing.Size(220, 23);
            this.txt_Institution.MaxLength = 50;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 82);
            this.label3.Name = "label3";
            this.label3.Text = "تاریخ اخذ :";
            this.txt_Date.Location = new System.Drawing.Point(20, 79);
            this.txt_Date.Name = "txt_Date";
            this.txt_Date.Size = new System.Drawing.Size(220, 23);
            this.txt_Date.Mask = "0000/00/00";
            this.Btn_Save.Location = new System.Drawing.Point(190, 121);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(90, 30);
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            this.Btn_Cancel.Location = new System.Drawing.Point(90, 121);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(390, 166);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Title);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Institution);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Date);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Document_Info";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سوابق تحصیلی";
            this.Load += new System.EventHandler(this.Frm_Document_Info_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txt_Title;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txt_Institution;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.MaskedTextBox txt_Date;
        public System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
