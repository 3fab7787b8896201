namespace quariVio
{
    partial class Frm_Work_Info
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
            this.txt_Workstation = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_Post = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_City = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Times = new System.Windows.Forms.NumericUpDown();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 18);
            this.label1.Name = "label1";
            this.label1.Text = "محل کار :";
            this.txt_Workstation.Location = new System.Drawing.Point(20, 15);
            this.txt_Workstation.Name = "txt_Workstation";
            this.txt_Workstation.Size = new System.Drawing.Size(220, 23);
            this.txt_Workstation.MaxLength = 50;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 50);
            this.label2.Name = "label2";
            this.label2.Text = "سمت :";
            this.txt_Post.Location = new System.Drawing.Point(20, 47);
            this.txt_Post.Name = "txt_Post";
            this.txt_Post.Size = new System.Drawing.Size(220, 23);
            this.txt_Post.MaxLength = 50;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 82);
            this.label3.Name = "label3";
            this.label3.Text = "شهر :";
            this.txt_City.Location = new System.Drawing.Point(20, 79);
            this.txt_City.Name = "txt_City";
            this.txt_City.Size = new System.Drawing.Size(220, 23);
            this.txt_City.MaxLength = 50;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 114);
            this.label4.Name = "label4";
            this.label4.Text = "مدت (سال) :";
            this.txt_Times.Location = new System.Drawing.Point(20, 111);
            this.txt_Times.Name = "txt_Times";
            this.txt_Times.Size = new System.Drawing.Size(220, 23);
            this.Btn_Save.Location = new System.Drawing.Point(190, 153);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(90, 30);
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            this.Btn_Cancel.Location = new System.Drawing.Point(90, 153);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(390, 198);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_Workstation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_Post);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_City);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Times);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Work_Info";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سوابق کاری";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txt_Workstation;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txt_Post;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txt_City;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.NumericUpDown txt_Times;
        public System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
