namespace quariVio
{
    partial class Frm_unlock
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
            this.lbl_fcode1 = new System.Windows.Forms.Label();
            this.lbl_fcode2 = new System.Windows.Forms.Label();
            this.lbl_fcode3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Code1 = new System.Windows.Forms.TextBox();
            this.txt_Code2 = new System.Windows.Forms.TextBox();
            this.txt_Code3 = new System.Windows.Forms.TextBox();
            this.txt_Code4 = new System.Windows.Forms.TextBox();
            this.Btn_Unlock = new System.Windows.Forms.Button();
            this.Btn_Exit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(300, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(160, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "کد سیستم شما:";
            // 
            // lbl_fcode1
            // 
            this.lbl_fcode1.Location = new System.Drawing.Point(220, 15);
            this.lbl_fcode1.Name = "lbl_fcode1";
            this.lbl_fcode1.Size = new System.Drawing.Size(60, 23);
            this.lbl_fcode1.TabIndex = 1;
            this.lbl_fcode1.Text = "";
            // 
            // lbl_fcode2
            // 
            this.lbl_fcode2.Location = new System.Drawing.Point(150, 15);
            this.lbl_fcode2.Name = "lbl_fcode2";
            this.lbl_fcode2.Size = new System.Drawing.Size(60, 23);
            this.lbl_fcode2.TabIndex = 2;
            this.lbl_fcode2.Text = "";
            // 
            // lbl_fcode3
            // 
            this.lbl_fcode3.Location = new System.Drawing.Point(80, 15);
            this.lbl_fcode3.Name = "lbl_fcode3";
            this.lbl_fcode3.Size = new System.Drawing.Size(60, 23);
            this.lbl_fcode3.TabIndex = 3;
            this.lbl_fcode3.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(300, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "کد فعال سازی:";
            // 
            // txt_Code1
            // 
            this.txt_Code1.Location = new System.Drawing.Point(230, 52);
            this.txt_Code1.Name = "txt_Code1";
            this.txt_Code1.Size = new System.Drawing.Size(55, 23);
            this.txt_Code1.TabIndex = 5;
            this.txt_Code1.MaxLength = 4;
            // 
            // txt_Code2
            // 
            this.txt_Code2.Location = new System.Drawing.Point(165, 52);
            this.txt_Code2.Name = "txt_Code2";
            this.txt_Code2.Size = new System.Drawing.Size(55, 23);
            this.txt_Code2.TabIndex = 6;
            this.txt_Code2.MaxLength = 3;
            // 
            // txt_Code3
            // 
            this.txt_Code3.Location = new System.Drawing.Point(100, 52);
            this.txt_Code3.Name = "txt_Code3";
            this.txt_Code3.Size = new System.Drawing.Size(55, 23);
            this.txt_Code3.TabIndex = 7;
            this.txt_Code3.MaxLength = 3;
            // 
            // txt_Code4
            // 
            this.txt_Code4.Location = new System.Drawing.Point(35, 52);
            this.txt_Code4.Name = "txt_Code4";
            this.txt_Code4.Size = new System.Drawing.Size(55, 23);
            this.txt_Code4.TabIndex = 8;
            this.txt_Code4.MaxLength = 4;
            // 
            // Btn_Unlock
            // 
            this.Btn_Unlock.Location = new System.Drawing.Point(200, 95);
            this.Btn_Unlock.Name = "Btn_Unlock";
            this.Btn_Unlock.Size = new System.Drawing.Size(100, 28);
            this.Btn_Unlock.TabIndex = 9;
            this.Btn_Unlock.Text = "فعال سازی";
            this.Btn_Unlock.Click += new System.EventHandler(this.Btn_Unlock_Click);
            // 
            // Btn_Exit
            // 
            this.Btn_Exit.Location = new System.Drawing.Point(90, 95);
            this.Btn_Exit.Name = "Btn_Exit";
            this.Btn_Exit.Size = new System.Drawing.Size(100, 28);
            this.Btn_Exit.TabIndex = 10;
            this.Btn_Exit.Text = "خروج";
            this.Btn_Exit.Click += new System.EventHandler(this.Btn_Exit_Click);
            // 
            // Frm_unlock
            // 
            this.AcceptButton = this.Btn_Unlock;
            this.ClientSize = new System.Drawing.Size(470, 140);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_fcode1);
            this.Controls.Add(this.lbl_fcode2);
            this.Controls.Add(this.lbl_fcode3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Code1);
            this.Controls.Add(this.txt_Code2);
            this.Controls.Add(this.txt_Code3);
            this.Controls.Add(this.txt_Code4);
            this.Controls.Add(this.Btn_Unlock);
            this.Controls.Add(this.Btn_Exit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_unlock";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فعال سازی نرم افزار";
            this.Load += new System.EventHandler(this.Frm_unlock_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbl_fcode1;
        public System.Windows.Forms.Label lbl_fcode2;
        public System.Windows.Forms.Label lbl_fcode3;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txt_Code1;
        public System.Windows.Forms.TextBox txt_Code2;
        public System.Windows.Forms.TextBox txt_Code3;
        public System.Windows.Forms.TextBox txt_Code4;
        private System.Windows.Forms.Button Btn_Unlock;
        private System.Windows.Forms.Button Btn_Exit;
    }
}
