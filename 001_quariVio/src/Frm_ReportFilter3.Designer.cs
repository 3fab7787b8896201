namespace quariVio
{
    partial class Frm_ReportFilter3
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
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CBox_Day = new System.Windows.Forms.ComboBox();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 19);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "تاریخ :";
            // Msk_Date
            this.Msk_Date.Mask = "0000/00/00";
            this.Msk_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Date.Location = new System.Drawing.Point(20, 15);
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.Size = new System.Drawing.Size(260, 24);
            this.Msk_Date.TabIndex = 1;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 53);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "روز :";
            // CBox_Day
            this.CBox_Day.Location = new System.Drawing.Point(20, 49);
            this.CBox_Day.Name = "CBox_Day";
            this.CBox_Day.Size = new System.Drawing.Size(260, 24);
            this.CBox_Day.TabIndex = 3;
            // Btn_Select
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            this.Btn_Select.Location = new System.Drawing.Point(200, 93);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(90, 30);
            this.Btn_Select.TabIndex = 4;
            this.Btn_Select.Text = "تایید";
            // Btn_Cancel
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(100, 93);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 5;
            this.Btn_Cancel.Text = "انصراف";
            // Frm_ReportFilter3
            this.AcceptButton = this.Btn_Select;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 138);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Msk_Date);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CBox_Day);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReportFilter3";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب فیلترها";
            this.Load += new System.EventHandler(this.Frm_ReportFilter3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.MaskedTextBox Msk_Date;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox CBox_Day;
        private System.Windows.Forms.Button Btn_Select;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
