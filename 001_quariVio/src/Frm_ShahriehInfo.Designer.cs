namespace quariVio
{
    partial class Frm_ShahriehInfo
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
            this.txt_Code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Title = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Hazineh = new System.Windows.Forms.TextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Brn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 23);
            this.label1.Name = "label1";
            this.label1.Text = "کد :";
            // 
            // txt_Code
            // 
            this.txt_Code.BackColor = System.Drawing.SystemColors.Info;
            this.txt_Code.Location = new System.Drawing.Point(190, 20);
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.ReadOnly = true;
            this.txt_Code.Size = new System.Drawing.Size(100, 23);
            this.txt_Code.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(300, 58);
            this.label2.Name = "label2";
            this.label2.Text = "عنوان :";
            // 
            // txt_Title
            // 
            this.txt_Title.Location = new System.Drawing.Point(40, 55);
            this.txt_Title.MaxLength = 50;
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(250, 23);
            this.txt_Title.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 93);
            this.label3.Name = "label3";
            this.label3.Text = "هزینه (ریال) :";
            // 
            // txt_Hazineh
            // 
            this.txt_Hazineh.Location = new System.Drawing.Point(140, 90);
            this.txt_Hazineh.MaxLength = 15;
            this.txt_Hazineh.Name = "txt_Hazineh";
            this.txt_Hazineh.Size = new System.Drawing.Size(150, 23);
            this.txt_Hazineh.TabIndex = 1;
            this.txt_Hazineh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Hazineh_KeyPress);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(200, 135);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(90, 30);
            this.Btn_Save.TabIndex = 2;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Brn_Cancel
            // 
            this.Brn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Brn_Cancel.Location = new System.Drawing.Point(90, 135);
            this.Brn_Cancel.Name = "Brn_Cancel";
            this.Brn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Brn_Cancel.TabIndex = 3;
            this.Brn_Cancel.Text = "لغو";
            // 
            // Frm_ShahriehInfo
            // 
            this.AcceptButton = this.Btn_Save;
            this.CancelButton = this.Brn_Cancel;
            this.ClientSize = new System.Drawing.Size(390, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Code);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Title);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_Hazineh);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Brn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ShahriehInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_ShahriehInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txt_Code;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txt_Title;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txt_Hazineh;
        internal System.Windows.Forms.Button Btn_Save;
        internal System.Windows.Forms.Button Brn_Cancel;
    }
}
