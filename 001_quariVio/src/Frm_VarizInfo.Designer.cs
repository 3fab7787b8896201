namespace quariVio
{
    partial class Frm_VarizInfo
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_VarizInfo));
            this.RB_Naghd = new System.Windows.Forms.RadioButton();
            this.RB_Enteghal = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Tozihat = new System.Windows.Forms.TextBox();
            this.txt_Value = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_fromHesab = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Brn_Cancel = new System.Windows.Forms.Button();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_Tafsili_Lookup = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lbl_Bedehkar = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // RB_Naghd
            // 
            this.RB_Naghd.AutoSize = true;
            this.RB_Naghd.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RB_Naghd.Location = new System.Drawing.Point(376, 39);
            this.RB_Naghd.Name = "RB_Naghd";
            this.RB_Naghd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RB_Naghd.Size = new System.Drawing.Size(81, 20);
            this.RB_Naghd.TabIndex = 0;
            this.RB_Naghd.Text = "واریز نقدی";
            this.RB_Naghd.UseVisualStyleBackColor = true;
            this.RB_Naghd.CheckedChanged += new System.EventHandler(this.RB_Naghd_CheckedChanged);
            // 
            // RB_Enteghal
            // 
            this.RB_Enteghal.AutoSize = true;
            this.RB_Enteghal.Checked = true;
            this.RB_Enteghal.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.RB_Enteghal.Location = new System.Drawing.Point(320, 65);
            this.RB_Enteghal.Name = "RB_Enteghal";
            this.RB_Enteghal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RB_Enteghal.Size = new System.Drawing.Size(137, 20);
            this.RB_Enteghal.TabIndex = 1;
            this.RB_Enteghal.TabStop = true;
            this.RB_Enteghal.Text = "انتقال از حساب دیگر";
            this.RB_Enteghal.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label8.Location = new System.Drawing.Point(422, 81);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(66, 16);
            this.label8.TabIndex = 5;
            this.label8.Text = "توضیحات :";
            // 
            // txt_Tozihat
            // 
            this.txt_Tozihat.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Tozihat.Location = new System.Drawing.Point(12, 77);
            this.txt_Tozihat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Tozihat.MaxLength = 50;
            this.txt_Tozihat.Name = "txt_Tozihat";
            this.txt_Tozihat.Size = new System.Drawing.Size(406, 23);
            this.txt_Tozihat.TabIndex = 6;
            // 
            // txt_Value
            // 
            this.txt_Value.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Value.Location = new System.Drawing.Point(273, 36);
            this.txt_Value.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Value.MaxLength = 15;
            this.txt_Value.Name = "txt_Value";
            this.txt_Value.Size = new System.Drawing.Size(145, 23);
            this.txt_Value.TabIndex = 1;
            this.txt_Value.Text = "0";
            this.txt_Value.TextChanged += new System.EventHandler(this.txt_Value_TextChanged);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label5.Location = new System.Drawing.Point(210, 42);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(57, 16);
            this.label5.TabIndex = 2;
            this.label5.Text = "ریال";
            // 
            // Msk_Date
            // 
            this.Msk_Date.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Msk_Date.Location = new System.Drawing.Point(12, 39);
            this.Msk_Date.Mask = "0000/00/00";
            this.Msk_Date.Name = "Msk_Date";
            this.Msk_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Date.Size = new System.Drawing.Size(145, 23);
            this.Msk_Date.TabIndex = 4;
            this.Msk_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label2.Location = new System.Drawing.Point(418, 43);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(42, 16);
            this.label2.TabIndex = 0;
            this.label2.Text = "مبلغ :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label3.Location = new System.Drawing.Point(160, 44);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(47, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "تاریخ  :";
            // 
            // CBox_fromHesab
            // 
            this.CBox_fromHesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_fromHesab.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CBox_fromHesab.FormattingEnabled = true;
            this.CBox_fromHesab.Location = new System.Drawing.Point(12, 139);
            this.CBox_fromHesab.Name = "CBox_fromHesab";
            this.CBox_fromHesab.Size = new System.Drawing.Size(343, 24);
            this.CBox_fromHesab.TabIndex = 4;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt_Tozihat);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.Msk_Date);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_Value);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox1.Location = new System.Drawing.Point(22, 21);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(494, 121);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  اطلاعات واریز  ";
            // 
            // Brn_Cancel
            // 
            this.Brn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Brn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Brn_Cancel.Image")));
            this.Brn_Cancel.Location = new System.Drawing.Point(279, 362);
            this.Brn_Cancel.Name = "Brn_Cancel";
            this.Brn_Cancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Brn_Cancel.Size = new System.Drawing.Size(92, 29);
            this.Brn_Cancel.TabIndex = 3;
            this.Brn_Cancel.Text = "لغو";
            this.Brn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Brn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Brn_Cancel.UseVisualStyleBackColor = true;
            this.Brn_Cancel.Click += new System.EventHandler(this.Brn_Cancel_Click);
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.Location = new System.Drawing.Point(167, 362);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Save.Size = new System.Drawing.Size(92, 29);
            this.Btn_Save.TabIndex = 2;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_Tafsili_Lookup);
            this.groupBox2.Controls.Add(this.CBox_fromHesab);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.RB_Enteghal);
            this.groupBox2.Controls.Add(this.RB_Naghd);
            this.groupBox2.Controls.Add(this.lbl_Bedehkar);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new System.Drawing.Point(22, 161);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox2.Size = new System.Drawing.Size(494, 184);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  امور حسابداری  ";
            // 
            // Btn_Tafsili_Lookup
            // 
            this.Btn_Tafsili_Lookup.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_Tafsili_Lookup.Location = new System.Drawing.Point(8, 138);
            this.Btn_Tafsili_Lookup.Name = "Btn_Tafsili_Lookup";
            this.Btn_Tafsili_Lookup.Size = new System.Drawing.Size(28, 26);
            this.Btn_Tafsili_Lookup.TabIndex = 5;
            this.Btn_Tafsili_Lookup.Text = "...";
            this.Btn_Tafsili_Lookup.UseVisualStyleBackColor = true;
            this.Btn_Tafsili_Lookup.Visible = false;
            this.Btn_Tafsili_Lookup.Click += new System.EventHandler(this.Btn_Tafsili_Lookup_Click);
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label6.Location = new System.Drawing.Point(352, 143);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(108, 18);
            this.label6.TabIndex = 3;
            this.label6.Text = "حساب بستانکار :";
            // 
            // lbl_Bedehkar
            // 
            this.lbl_Bedehkar.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.lbl_Bedehkar.Location = new System.Drawing.Point(38, 109);
            this.lbl_Bedehkar.Name = "lbl_Bedehkar";
            this.lbl_Bedehkar.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Bedehkar.Size = new System.Drawing.Size(422, 18);
            this.lbl_Bedehkar.TabIndex = 2;
            this.lbl_Bedehkar.Text = "حساب بدهکار : _";
            // 
            // Frm_VarizInfo
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Brn_Cancel;
            this.ClientSize = new System.Drawing.Size(539, 404);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Brn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_VarizInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_Variz_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.RadioButton RB_Naghd;
        private System.Windows.Forms.RadioButton RB_Enteghal;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txt_Tozihat;
        public System.Windows.Forms.TextBox txt_Value;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.MaskedTextBox Msk_Date;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox CBox_fromHesab;
        private System.Windows.Forms.GroupBox groupBox1;
        internal System.Windows.Forms.Button Brn_Cancel;
        internal System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbl_Bedehkar;
        public System.Windows.Forms.Button Btn_Tafsili_Lookup;
    }
}
