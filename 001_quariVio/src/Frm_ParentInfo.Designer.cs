namespace quariVio
{
    partial class Frm_ParentInfo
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
            this.txt_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CBox_rel = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_educated = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Reshteh = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Job = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Hometell = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_JobTell = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_mobile = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_address = new System.Windows.Forms.TextBox();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(250, 18);
            this.label1.Name = "label1";
            this.label1.Text = "نام و نام خانوادگی :";
            this.txt_name.Location = new System.Drawing.Point(20, 15);
            this.txt_name.Name = "txt_name";
            this.txt_name.Size = new System.Drawing.Size(220, 23);
            this.txt_name.MaxLength = 50;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(250, 50);
            this.label2.Name = "label2";
            this.label2.Text = "نسبت :";
            this.CBox_rel.Location = new System.Drawing.Point(20, 47);
            this.CBox_rel.Name = "CBox_rel";
            this.CBox_rel.Size = new System.Drawing.Size(220, 23);
            this.CBox_rel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_rel.Items.AddRange(new object[] {"پدر", "مادر", "سایر"});
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(250, 82);
            this.label3.Name = "label3";
            this.label3.Text = "میزان تحصیلات :";
            this.CBox_educated.Location = new System.Drawing.Point(20, 79);
            this.CBox_educated.Name = "CBox_educated";
            this.CBox_educated.Size = new System.Drawing.Size(220, 23);
            this.CBox_educated.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_educated.Items.AddRange(new object[] {"زیر دیپلم", "دیپلم", "فوق دیپلم", "لیسانس", "فوق لیسانس", "دکترا"});
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(250, 114);
            this.label4.Name = "label4";
            this.label4.Text = "رشته تحصیلی :";
            this.txt_Reshteh.Location = new System.Drawing.Point(20, 111);
            this.txt_Reshteh.Name = "txt_Reshteh";
            this.txt_Reshteh.Size = new System.Drawing.Size(220, 23);
            this.txt_Reshteh.MaxLength = 50;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(250, 146);
            this.label5.Name = "label5";
            this.label5.Text = "شغل :";
            this.txt_Job.Location = new System.Drawing.Point(20, 143);
            this.txt_Job.Name = "txt_Job";
            this.txt_Job.Size = new System.Drawing.Size(220, 23);
            this.txt_Job.MaxLength = 50;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(250, 178);
            this.label6.Name = "label6";
            this.label6.Text = "تلفن منزل :";
            this.txt_Hometell.Location = new System.Drawing.Point(20, 175);
            this.txt_Hometell.Name = "txt_Hometell";
            this.txt_Hometell.Size = new System.Drawing.Size(220, 23);
            this.txt_Hometell.MaxLength = 11;
            this.txt_Hometell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digits_KeyPress);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(250, 210);
            this.label7.Name = "label7";
            this.label7.Text = "تلفن محل کار :";
            this.txt_JobTell.Location = new System.Drawing.Point(20, 207);
            this.txt_JobTell.Name = "txt_JobTell";
            this.txt_JobTell.Size = new System.Drawing.Size(220, 23);
            this.txt_JobTell.MaxLength = 11;
            this.txt_JobTell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digits_KeyPress);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 242);
            this.label8.Name = "label8";
            this.label8.Text = "تلفن همراه :";
            this.txt_mobile.Location = new System.Drawing.Point(20, 239);
            this.txt_mobile.Name = "txt_mobile";
            this.txt_mobile.Size = new System.Drawing.Size(220, 23);
            this.txt_mobile.MaxLength = 11;
            this.txt_mobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Digits_KeyPress);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(250, 274);
            this.label9.Name = "label9";
            this.label9.Text = "آدرس محل کار :";
            this.txt_address.Location = new System.Drawing.Point(20, 271);
            this.txt_address.Name = "txt_address";
            this.txt_address.Size = new System.Drawing.Size(220, 23);
            this.txt_address.MaxLength = 500;
            this.Btn_Save.Location = new System.Drawing.Point(190, 313);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(90, 30);
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            this.Btn_Cancel.Location = new System.Drawing.Point(90, 313);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Btn_Cancel.Text = "انصراف";
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(390, 358);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CBox_rel);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CBox_educated);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_Reshteh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_Job);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_Hometell);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_JobTell);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_mobile);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txt_address);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Cancel);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_ParentInfo";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اطلاعات ولی";
            this.Load += new System.EventHandler(this.Frm_ParentInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txt_name;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.ComboBox CBox_rel;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox CBox_educated;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txt_Reshteh;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txt_Job;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txt_Hometell;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txt_JobTell;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txt_mobile;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txt_address;
        public System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Cancel;
    }
}
