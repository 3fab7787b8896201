namespace quariVio
{
    partial class Frm_ReportFilter7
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
            this.Msk_StartDate = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Msk_EndDate = new System.Windows.Forms.MaskedTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Daramad = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CBox_Hazineh = new System.Windows.Forms.ComboBox();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 19);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاریخ :";
            // Msk_StartDate
            this.Msk_StartDate.Mask = "0000/00/00";
            this.Msk_StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_StartDate.Location = new System.Drawing.Point(20, 15);
            this.Msk_StartDate.Name = "Msk_StartDate";
            this.Msk_StartDate.Size = new System.Drawing.Size(260, 24);
            this.Msk_StartDate.TabIndex = 1;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 53);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ :";
            // Msk_EndDate
            this.Msk_EndDate.Mask = "0000/00/00";
            this.Msk_EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_EndDate.Location = new System.Drawing.Point(20, 49);
            this.Msk_EndDate.Name = "Msk_EndDate";
            this.Msk_EndDate.Size = new System.Drawing.Size(260, 24);
            this.Msk_EndDate.TabIndex = 3;
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 87);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "کل درآمد :";
            // CBox_Daramad
            this.CBox_Daramad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Daramad.Location = new System.Drawing.Point(20, 83);
            this.CBox_Daramad.Name = "CBox_Daramad";
            this.CBox_Daramad.Size = new System.Drawing.Size(260, 24);
            this.CBox_Daramad.TabIndex = 5;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 121);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "کل هزینه :";
            // CBox_Hazineh
            this.CBox_Hazineh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Hazineh.Location = new System.Drawing.Point(20, 117);
            this.CBox_Hazineh.Name = "CBox_Hazineh";
            this.CBox_Hazineh.Size = new System.Drawing.Size(260, 24);
            this.CBox_Hazineh.TabIndex = 7;
            // Btn_Select
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            this.Btn_Select.Location = new System.Drawing.Point(200, 161);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(90, 30);
            this.Btn_Select.TabIndex = 8;
            this.Btn_Select.Text = "تایید";
            // Btn_Cancel
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(100, 161);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 9;
            this.Btn_Cancel.Text = "انصراف";
            // Frm_ReportFilter7
            this.AcceptButton = this.Btn_Select;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 206);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Msk_StartDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Msk_EndDate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CBox_Daramad);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CBox_Hazineh);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReportFilter7";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب فیلترها";
            this.Load += new System.EventHandler(this.Frm_ReportFilter7_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.MaskedTextBox Msk_StartDate;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.MaskedTextBox Msk_EndDate;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox CBox_Daramad;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox CBox_Hazineh;
        private System.Windows.Forms.Button Btn_Select;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
