using System.Drawing;
using System.Windows.Forms;
namespace wellaLor
{
    partial class Frm_About
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbl_Title = new Label();
            this.lbl_Description = new Label();
            this.Btn_OK = new Button();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.Font = new Font("Tahoma", 9.5f, FontStyle.Bold);
            this.lbl_Title.Location = new Point(12, 15);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new Size(296, 20);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "draleLio Updater v4.5";
            this.lbl_Title.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbl_Description
            // 
            this.lbl_Description.Location = new Point(12, 42);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.Size = new Size(296, 40);
            this.lbl_Description.TabIndex = 1;
            this.lbl_Description.Text = "بروزرسانی خودکار نرم افزار";
            this.lbl_Description.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Btn_OK
            // 
            this.Btn_OK.DialogResult = DialogResult.OK;
            this.Btn_OK.Location = new Point(120, 90);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new Size(80, 27);
            this.Btn_OK.TabIndex = 2;
            this.Btn_OK.Text = "تایید";
            this.Btn_OK.UseVisualStyleBackColor = true;
            // 
            // Frm_About
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 130);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.lbl_Description);
            this.Controls.Add(this.lbl_Title);
            this.Font = new Font("Tahoma", 9.5f);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_About";
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "درباره برنامه";
            this.ResumeLayout(false);
        }

        private Label lbl_Title;
        private Label lbl_Description;
        private Button Btn_OK;
    }
}
