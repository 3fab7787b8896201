namespace quariVio
{
    partial class Frm_ReportFilter6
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
            this.txt_StartDate = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_EndDate = new System.Windows.Forms.MaskedTextBox();
            this.RB_Kol = new System.Windows.Forms.RadioButton();
            this.RB_Moein = new System.Windows.Forms.RadioButton();
            this.RB_Tafsili = new System.Windows.Forms.RadioButton();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Kol = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.CBox_Moein = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CBox_Tafsili = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.CBox_Order = new System.Windows.Forms.ComboBox();
            this.CB_PreviousYear = new System.Windows.Forms.CheckBox();
            this.Btn_Select = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(290, 19);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "از تاریخ :";
            // txt_StartDate
            this.txt_StartDate.Mask = "0000/00/00";
            this.txt_StartDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_StartDate.Location = new System.Drawing.Point(20, 15);
            this.txt_StartDate.Name = "txt_StartDate";
            this.txt_StartDate.Size = new System.Drawing.Size(260, 24);
            this.txt_StartDate.TabIndex = 1;
            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(290, 53);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "تا تاریخ :";
            // txt_EndDate
            this.txt_EndDate.Mask = "0000/00/00";
            this.txt_EndDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txt_EndDate.Location = new System.Drawing.Point(20, 49);
            this.txt_EndDate.Name = "txt_EndDate";
            this.txt_EndDate.Size = new System.Drawing.Size(260, 24);
            this.txt_EndDate.TabIndex = 3;
            // RB_Kol
            this.RB_Kol.Location = new System.Drawing.Point(20, 87);
            this.RB_Kol.Name = "RB_Kol";
            this.RB_Kol.Size = new System.Drawing.Size(80, 24);
            this.RB_Kol.TabIndex = 4;
            this.RB_Kol.Text = "کل";
            // RB_Moein
            this.RB_Moein.Location = new System.Drawing.Point(110, 87);
            this.RB_Moein.Name = "RB_Moein";
            this.RB_Moein.Size = new System.Drawing.Size(80, 24);
            this.RB_Moein.TabIndex = 5;
            this.RB_Moein.Text = "معین";
            // RB_Tafsili
            this.RB_Tafsili.Checked = true;
            this.RB_Tafsili.Location = new System.Drawing.Point(200, 87);
            this.RB_Tafsili.Name = "RB_Tafsili";
            this.RB_Tafsili.Size = new System.Drawing.Size(80, 24);
            this.RB_Tafsili.TabIndex = 6;
            this.RB_Tafsili.Text = "تفصیلی";
            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(290, 121);
            this.label3.Name = "label3";
            this.label3.TabIndex = 7;
            this.label3.Text = "کل :";
            // CBox_Kol
            this.CBox_Kol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Kol.Location = new System.Drawing.Point(20, 117);
            this.CBox_Kol.Name = "CBox_Kol";
            this.CBox_Kol.Size = new System.Drawing.Size(260, 24);
            this.CBox_Kol.TabIndex = 8;
            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(290, 155);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "معین :";
            // CBox_Moein
            this.CBox_Moein.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Moein.Location = new System.Drawing.Point(20, 151);
            this.CBox_Moein.Name = "CBox_Moein";
            this.CBox_Moein.Size = new System.Drawing.Size(260, 24);
            this.CBox_Moein.TabIndex = 10;
            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(290, 189);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "تفصیلی :";
            // CBox_Tafsili
            this.CBox_Tafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Tafsili.Location = new System.Drawing.Point(20, 185);
            this.CBox_Tafsili.Name = "CBox_Tafsili";
            this.CBox_Tafsili.Size = new System.Drawing.Size(260, 24);
            this.CBox_Tafsili.TabIndex = 12;
            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(290, 223);
            this.label6.Name = "label6";
            this.label6.TabIndex = 13;
            this.label6.Text = "ترتیب :";
            // CBox_Order
            this.CBox_Order.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Order.Location = new System.Drawing.Point(20, 219);
            this.CBox_Order.Name = "CBox_Order";
            this.CBox_Order.Size = new System.Drawing.Size(260, 24);
            this.CBox_Order.TabIndex = 14;
            // CB_PreviousYear
            this.CB_PreviousYear.Location = new System.Drawing.Point(20, 253);
            this.CB_PreviousYear.Name = "CB_PreviousYear";
            this.CB_PreviousYear.Size = new System.Drawing.Size(260, 24);
            this.CB_PreviousYear.TabIndex = 15;
            this.CB_PreviousYear.Text = "سال های قبل";
            // Btn_Select
            this.Btn_Select.UseVisualStyleBackColor = true;
            this.Btn_Select.Click += new System.EventHandler(this.Btn_Select_Click);
            this.Btn_Select.Location = new System.Drawing.Point(200, 297);
            this.Btn_Select.Name = "Btn_Select";
            this.Btn_Select.Size = new System.Drawing.Size(90, 30);
            this.Btn_Select.TabIndex = 16;
            this.Btn_Select.Text = "تایید";
            // Btn_Cancel
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(100, 297);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.TabIndex = 17;
            this.Btn_Cancel.Text = "انصراف";
            // Frm_ReportFilter6
            this.AcceptButton = this.Btn_Select;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(400, 342);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_StartDate);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_EndDate);
            this.Controls.Add(this.RB_Kol);
            this.Controls.Add(this.RB_Moein);
            this.Controls.Add(this.RB_Tafsili);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CBox_Kol);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CBox_Moein);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CBox_Tafsili);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.CBox_Order);
            this.Controls.Add(this.CB_PreviousYear);
            this.Controls.Add(this.Btn_Select);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ReportFilter6";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "انتخاب فیلترها";
            this.Load += new System.EventHandler(this.Frm_ReportFilter6_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.MaskedTextBox txt_StartDate;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.MaskedTextBox txt_EndDate;
        public System.Windows.Forms.RadioButton RB_Kol;
        public System.Windows.Forms.RadioButton RB_Moein;
        private System.Windows.Forms.RadioButton RB_Tafsili;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox CBox_Kol;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox CBox_Moein;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox CBox_Tafsili;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox CBox_Order;
        public System.Windows.Forms.CheckBox CB_PreviousYear;
        private System.Windows.Forms.Button Btn_Select;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
