namespace quariVio
{
    partial class Frm_Import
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
            this.lbl_Columns = new System.Windows.Forms.Label();
            this.txt_File = new System.Windows.Forms.TextBox();
            this.Btn_Browse = new System.Windows.Forms.Button();
            this.Btn_Import = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lbl_Columns.Location = new System.Drawing.Point(20, 15);
            this.lbl_Columns.Name = "lbl_Columns";
            this.lbl_Columns.Size = new System.Drawing.Size(440, 70);
            this.txt_File.Location = new System.Drawing.Point(110, 95);
            this.txt_File.Name = "txt_File";
            this.txt_File.Size = new System.Drawing.Size(350, 23);
            this.Btn_Browse.Location = new System.Drawing.Point(20, 93);
            this.Btn_Browse.Name = "Btn_Browse";
            this.Btn_Browse.Size = new System.Drawing.Size(80, 27);
            this.Btn_Browse.Text = "انتخاب فایل";
            this.Btn_Browse.Click += new System.EventHandler(this.Btn_Browse_Click);
            this.Btn_Import.Location = new System.Drawing.Point(190, 140);
            this.Btn_Import.Name = "Btn_Import";
            this.Btn_Import.Size = new System.Drawing.Size(90, 30);
            this.Btn_Import.Text = "ورود";
            this.Btn_Import.Click += new System.EventHandler(this.Btn_Import_Click);
            this.Btn_Cancel.Location = new System.Drawing.Point(90, 140);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(480, 185);
            this.Controls.Add(this.lbl_Columns);
            this.Controls.Add(this.txt_File);
            this.Controls.Add(this.Btn_Browse);
            this.Controls.Add(this.Btn_Import);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Import";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورود اطلاعات از فایل";
            this.Load += new System.EventHandler(this.Frm_Import_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_Columns;
        public System.Windows.Forms.TextBox txt_File;
        private System.Windows.Forms.Button Btn_Browse;
        public System.Windows.Forms.Button Btn_Import;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
