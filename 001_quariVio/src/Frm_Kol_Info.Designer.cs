namespace quariVio
{
    partial class Frm_Kol_Info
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Kol_Info));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.RB_Bes = new System.Windows.Forms.RadioButton();
            this.RB_Bed = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RB_Sood = new System.Windows.Forms.RadioButton();
            this.RB_Taraz = new System.Windows.Forms.RadioButton();
            this.txt_Title = new System.Windows.Forms.TextBox();
            this.txt_Code = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Brn_Cancel = new System.Windows.Forms.Button();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.RB_SubTaraz = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.txt_Title);
            this.groupBox2.Controls.Add(this.txt_Code);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(26, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(433, 311);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  کل  ";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.RB_Bes);
            this.groupBox3.Controls.Add(this.RB_Bed);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox3.Location = new System.Drawing.Point(25, 237);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(388, 58);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "  ماهیت  ";
            // 
            // RB_Bes
            // 
            this.RB_Bes.AutoSize = true;
            this.RB_Bes.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.RB_Bes.Location = new System.Drawing.Point(90, 22);
            this.RB_Bes.Name = "RB_Bes";
            this.RB_Bes.Size = new System.Drawing.Size(73, 20);
            this.RB_Bes.TabIndex = 1;
            this.RB_Bes.Text = "بستانکار";
            this.RB_Bes.UseVisualStyleBackColor = true;
            // 
            // RB_Bed
            // 
            this.RB_Bed.AutoSize = true;
            this.RB_Bed.Checked = true;
            this.RB_Bed.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.RB_Bed.Location = new System.Drawing.Point(242, 22);
            this.RB_Bed.Name = "RB_Bed";
            this.RB_Bed.Size = new System.Drawing.Size(62, 20);
            this.RB_Bed.TabIndex = 0;
            this.RB_Bed.TabStop = true;
            this.RB_Bed.Text = "بدهکار";
            this.RB_Bed.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RB_SubTaraz);
            this.groupBox1.Controls.Add(this.RB_Sood);
            this.groupBox1.Controls.Add(this.RB_Taraz);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(25, 130);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(388, 89);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  نوع   ";
            // 
            // RB_Sood
            // 
            this.RB_Sood.AutoSize = true;
            this.RB_Sood.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.RB_Sood.Location = new System.Drawing.Point(21, 39);
            this.RB_Sood.Name = "RB_Sood";
            this.RB_Sood.Size = new System.Drawing.Size(94, 20);
            this.RB_Sood.TabIndex = 2;
            this.RB_Sood.Text = "سود و زیانی";
            this.RB_Sood.UseVisualStyleBackColor = true;
            this.RB_Sood.CheckedChanged += new System.EventHandler(this.RB_Sood_CheckedChanged);
            // 
            // RB_Taraz
            // 
            this.RB_Taraz.AutoSize = true;
            this.RB_Taraz.Checked = true;
            this.RB_Taraz.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.RB_Taraz.Location = new System.Drawing.Point(277, 39);
            this.RB_Taraz.Name = "RB_Taraz";
            this.RB_Taraz.Size = new System.Drawing.Size(83, 20);
            this.RB_Taraz.TabIndex = 0;
            this.RB_Taraz.Text = "ترازنامه ای";
            this.RB_Taraz.UseVisualStyleBackColor = true;
            this.RB_Taraz.CheckedChanged += new System.EventHandler(this.RB_Sood_CheckedChanged);
            // 
            // txt_Title
            // 
            this.txt_Title.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Title.Location = new System.Drawing.Point(115, 80);
            this.txt_Title.Name = "txt_Title";
            this.txt_Title.Size = new System.Drawing.Size(184, 23);
            this.txt_Title.TabIndex = 3;
            // 
            // txt_Code
            // 
            this.txt_Code.BackColor = System.Drawing.SystemColors.Info;
            this.txt_Code.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Code.Location = new System.Drawing.Point(228, 41);
            this.txt_Code.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Code.MaxLength = 2;
            this.txt_Code.Name = "txt_Code";
            this.txt_Code.Size = new System.Drawing.Size(71, 23);
            this.txt_Code.TabIndex = 1;
            this.txt_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Code_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label3.Location = new System.Drawing.Point(311, 44);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(30, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "کد :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label6.Location = new System.Drawing.Point(302, 85);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(48, 16);
            this.label6.TabIndex = 2;
            this.label6.Text = "عنوان :";
            // 
            // Brn_Cancel
            // 
            this.Brn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Brn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Brn_Cancel.Image")));
            this.Brn_Cancel.Location = new System.Drawing.Point(238, 353);
            this.Brn_Cancel.Name = "Brn_Cancel";
            this.Brn_Cancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Brn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Brn_Cancel.TabIndex = 2;
            this.Brn_Cancel.Text = "لغو";
            this.Brn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Brn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Brn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.Location = new System.Drawing.Point(124, 353);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Save.Size = new System.Drawing.Size(90, 30);
            this.Btn_Save.TabIndex = 1;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // RB_SubTaraz
            // 
            this.RB_SubTaraz.AutoSize = true;
            this.RB_SubTaraz.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.RB_SubTaraz.Location = new System.Drawing.Point(141, 39);
            this.RB_SubTaraz.Name = "RB_SubTaraz";
            this.RB_SubTaraz.Size = new System.Drawing.Size(101, 20);
            this.RB_SubTaraz.TabIndex = 1;
            this.RB_SubTaraz.Text = "زیر ترازنامه ای";
            this.RB_SubTaraz.UseVisualStyleBackColor = true;
            this.RB_SubTaraz.CheckedChanged += new System.EventHandler(this.RB_Sood_CheckedChanged);
            // 
            // Frm_Kol_Info
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Brn_Cancel;
            this.ClientSize = new System.Drawing.Size(482, 395);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Brn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Kol_Info";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Kol_Info_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.TextBox txt_Code;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Button Brn_Cancel;
        internal System.Windows.Forms.Button Btn_Save;
        public System.Windows.Forms.TextBox txt_Title;
        private System.Windows.Forms.RadioButton RB_Sood;
        private System.Windows.Forms.RadioButton RB_Taraz;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton RB_Bes;
        private System.Windows.Forms.RadioButton RB_Bed;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton RB_SubTaraz;
    }
}
