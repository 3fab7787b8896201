namespace quariVio
{
    partial class Frm_HoquqInfo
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_HoquqInfo));
            this.GBox_Info = new System.Windows.Forms.GroupBox();
            this.Msk_Date_Sabt = new System.Windows.Forms.MaskedTextBox();
            this.CBox_Status = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Txt_mony = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.Btn_Brows = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.Txt_description = new System.Windows.Forms.TextBox();
            this.Txt_Name_member = new System.Windows.Forms.TextBox();
            this.Txt_code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Msk_Date_Payment = new System.Windows.Forms.MaskedTextBox();
            this.CBox_Hesab = new System.Windows.Forms.ComboBox();
            this.Brn_Cancel = new System.Windows.Forms.Button();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.GBox_Hesabdari = new System.Windows.Forms.GroupBox();
            this.GBox_SabtHoquq = new System.Windows.Forms.GroupBox();
            this.Btn_Bes_tafsili = new System.Windows.Forms.Button();
            this.CBox_Tafsili = new System.Windows.Forms.ComboBox();
            this.CBox_Bes_Tafsili = new System.Windows.Forms.ComboBox();
            this.Btn_Tafsili_Lookup = new System.Windows.Forms.Button();
            this.lbl_bed_sabt = new System.Windows.Forms.Label();
            this.lbl_bes_sabt = new System.Windows.Forms.Label();
            this.GBox_PaymentHoquq = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_payment = new System.Windows.Forms.Label();
            this.lbl_bed_payment = new System.Windows.Forms.Label();
            this.lbl_bes_payment = new System.Windows.Forms.Label();
            this.GBox_Info.SuspendLayout();
            this.GBox_Hesabdari.SuspendLayout();
            this.GBox_SabtHoquq.SuspendLayout();
            this.GBox_PaymentHoquq.SuspendLayout();
            this.SuspendLayout();
            // 
            // GBox_Info
            // 
            this.GBox_Info.Controls.Add(this.Msk_Date_Sabt);
            this.GBox_Info.Controls.Add(this.CBox_Status);
            this.GBox_Info.Controls.Add(this.label8);
            this.GBox_Info.Controls.Add(this.Txt_mony);
            this.GBox_Info.Controls.Add(this.label5);
            this.GBox_Info.Controls.Add(this.Btn_Brows);
            this.GBox_Info.Controls.Add(this.label4);
            this.GBox_Info.Controls.Add(this.Txt_description);
            this.GBox_Info.Controls.Add(this.Txt_Name_member);
            this.GBox_Info.Controls.Add(this.Txt_code);
            this.GBox_Info.Controls.Add(this.label2);
            this.GBox_Info.Controls.Add(this.label3);
            this.GBox_Info.Controls.Add(this.label6);
            this.GBox_Info.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.GBox_Info.Location = new System.Drawing.Point(21, 17);
            this.GBox_Info.Name = "GBox_Info";
            this.GBox_Info.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GBox_Info.Size = new System.Drawing.Size(538, 217);
            this.GBox_Info.TabIndex = 0;
            this.GBox_Info.TabStop = false;
            this.GBox_Info.Text = "   اطلاعات حقوق  ";
            // 
            // Msk_Date_Sabt
            // 
            this.Msk_Date_Sabt.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Msk_Date_Sabt.Location = new System.Drawing.Point(12, 83);
            this.Msk_Date_Sabt.Mask = "0000/00/00";
            this.Msk_Date_Sabt.Name = "Msk_Date_Sabt";
            this.Msk_Date_Sabt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Date_Sabt.Size = new System.Drawing.Size(149, 27);
            this.Msk_Date_Sabt.TabIndex = 13;
            this.Msk_Date_Sabt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CBox_Status
            // 
            this.CBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Status.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CBox_Status.FormattingEnabled = true;
            this.CBox_Status.Items.AddRange(new object[] {
            "پرداخت شده",
            "پرداخت نشده"});
            this.CBox_Status.Location = new System.Drawing.Point(12, 36);
            this.CBox_Status.Name = "CBox_Status";
            this.CBox_Status.Size = new System.Drawing.Size(149, 27);
            this.CBox_Status.TabIndex = 4;
            this.CBox_Status.SelectedIndexChanged += new System.EventHandler(this.CBox_Status_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label8.Location = new System.Drawing.Point(164, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(76, 19);
            this.label8.TabIndex = 3;
            this.label8.Text = "وضـعیـت :";
            // 
            // Txt_mony
            // 
            this.Txt_mony.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Txt_mony.Location = new System.Drawing.Point(308, 82);
            this.Txt_mony.Name = "Txt_mony";
            this.Txt_mony.Size = new System.Drawing.Size(149, 27);
            this.Txt_mony.TabIndex = 6;
            this.Txt_mony.Text = "0";
            this.Txt_mony.TextChanged += new System.EventHandler(this.Txt_mony_TextChanged);
            this.Txt_mony.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt_mony_KeyPress);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label5.Location = new System.Drawing.Point(244, 85);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(61, 18);
            this.label5.TabIndex = 7;
            this.label5.Text = "ریال";
            // 
            // Btn_Brows
            // 
            this.Btn_Brows.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_Brows.Location = new System.Drawing.Point(277, 37);
            this.Btn_Brows.Name = "Btn_Brows";
            this.Btn_Brows.Size = new System.Drawing.Size(28, 25);
            this.Btn_Brows.TabIndex = 2;
            this.Btn_Brows.Text = "...";
            this.Btn_Brows.UseVisualStyleBackColor = true;
            this.Btn_Brows.Click += new System.EventHandler(this.Btn_Brows_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label4.Location = new System.Drawing.Point(460, 127);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(53, 19);
            this.label4.TabIndex = 10;
            this.label4.Text = "شرح :";
            // 
            // Txt_description
            // 
            this.Txt_description.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Txt_description.Location = new System.Drawing.Point(16, 124);
            this.Txt_description.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Txt_description.MaxLength = 500;
            this.Txt_description.Multiline = true;
            this.Txt_description.Name = "Txt_description";
            this.Txt_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Txt_description.Size = new System.Drawing.Size(441, 73);
            this.Txt_description.TabIndex = 11;
            // 
            // Txt_Name_member
            // 
            this.Txt_Name_member.BackColor = System.Drawing.SystemColors.Info;
            this.Txt_Name_member.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Txt_Name_member.Location = new System.Drawing.Point(308, 38);
            this.Txt_Name_member.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Txt_Name_member.Name = "Txt_Name_member";
            this.Txt_Name_member.ReadOnly = true;
            this.Txt_Name_member.Size = new System.Drawing.Size(149, 27);
            this.Txt_Name_member.TabIndex = 1;
            this.Txt_Name_member.TabStop = false;
            // 
            // Txt_code
            // 
            this.Txt_code.BackColor = System.Drawing.SystemColors.Info;
            this.Txt_code.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Txt_code.Location = new System.Drawing.Point(16, 12);
            this.Txt_code.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Txt_code.Name = "Txt_code";
            this.Txt_code.ReadOnly = true;
            this.Txt_code.Size = new System.Drawing.Size(31, 27);
            this.Txt_code.TabIndex = 10;
            this.Txt_code.TabStop = false;
            this.Txt_code.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label2.Location = new System.Drawing.Point(459, 85);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(49, 19);
            this.label2.TabIndex = 5;
            this.label2.Text = "مبلغ :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label3.Location = new System.Drawing.Point(164, 86);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(80, 19);
            this.label3.TabIndex = 8;
            this.label3.Text = "تاریخ ثبت :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label6.Location = new System.Drawing.Point(461, 42);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(65, 19);
            this.label6.TabIndex = 0;
            this.label6.Text = "پرسنل :";
            // 
            // Msk_Date_Payment
            // 
            this.Msk_Date_Payment.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Msk_Date_Payment.Location = new System.Drawing.Point(290, 116);
            this.Msk_Date_Payment.Mask = "0000/00/00";
            this.Msk_Date_Payment.Name = "Msk_Date_Payment";
            this.Msk_Date_Payment.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Date_Payment.Size = new System.Drawing.Size(146, 27);
            this.Msk_Date_Payment.TabIndex = 9;
            this.Msk_Date_Payment.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CBox_Hesab
            // 
            this.CBox_Hesab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Hesab.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Hesab.FormattingEnabled = true;
            this.CBox_Hesab.Location = new System.Drawing.Point(10, 72);
            this.CBox_Hesab.Name = "CBox_Hesab";
            this.CBox_Hesab.Size = new System.Drawing.Size(426, 27);
            this.CBox_Hesab.TabIndex = 4;
            // 
            // Brn_Cancel
            // 
            this.Brn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Brn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Brn_Cancel.Image")));
            this.Brn_Cancel.Location = new System.Drawing.Point(302, 602);
            this.Brn_Cancel.Name = "Brn_Cancel";
            this.Brn_Cancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Brn_Cancel.Size = new System.Drawing.Size(90, 30);
            this.Brn_Cancel.TabIndex = 3;
            this.Brn_Cancel.Text = "لغو";
            this.Brn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Brn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Brn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Btn_Save
            // 
            this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
            this.Btn_Save.Location = new System.Drawing.Point(188, 602);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Save.Size = new System.Drawing.Size(90, 30);
            this.Btn_Save.TabIndex = 2;
            this.Btn_Save.Text = "ثبت";
            this.Btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // GBox_Hesabdari
            // 
            this.GBox_Hesabdari.Controls.Add(this.GBox_SabtHoquq);
            this.GBox_Hesabdari.Controls.Add(this.GBox_PaymentHoquq);
            this.GBox_Hesabdari.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.GBox_Hesabdari.Location = new System.Drawing.Point(24, 244);
            this.GBox_Hesabdari.Name = "GBox_Hesabdari";
            this.GBox_Hesabdari.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GBox_Hesabdari.Size = new System.Drawing.Size(535, 346);
            this.GBox_Hesabdari.TabIndex = 1;
            this.GBox_Hesabdari.TabStop = false;
            this.GBox_Hesabdari.Text = "  امور حسابداری  ";
            // 
            // GBox_SabtHoquq
            // 
            this.GBox_SabtHoquq.Controls.Add(this.Btn_Bes_tafsili);
            this.GBox_SabtHoquq.Controls.Add(this.CBox_Tafsili);
            this.GBox_SabtHoquq.Controls.Add(this.CBox_Bes_Tafsili);
            this.GBox_SabtHoquq.Controls.Add(this.Btn_Tafsili_Lookup);
            this.GBox_SabtHoquq.Controls.Add(this.lbl_bed_sabt);
            this.GBox_SabtHoquq.Controls.Add(this.lbl_bes_sabt);
            this.GBox_SabtHoquq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.GBox_SabtHoquq.Location = new System.Drawing.Point(15, 33);
            this.GBox_SabtHoquq.Name = "GBox_SabtHoquq";
            this.GBox_SabtHoquq.Size = new System.Drawing.Size(504, 112);
            this.GBox_SabtHoquq.TabIndex = 0;
            this.GBox_SabtHoquq.TabStop = false;
            this.GBox_SabtHoquq.Text = "  سند ثبت حقوق  ";
            // 
            // Btn_Bes_tafsili
            // 
            this.Btn_Bes_tafsili.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_Bes_tafsili.Location = new System.Drawing.Point(8, 69);
            this.Btn_Bes_tafsili.Name = "Btn_Bes_tafsili";
            this.Btn_Bes_tafsili.Size = new System.Drawing.Size(28, 26);
            this.Btn_Bes_tafsili.TabIndex = 5;
            this.Btn_Bes_tafsili.Text = "...";
            this.Btn_Bes_tafsili.UseVisualStyleBackColor = true;
            this.Btn_Bes_tafsili.Click += new System.EventHandler(this.Btn_Bes_tafsili_Click);
            // 
            // CBox_Tafsili
            // 
            this.CBox_Tafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Tafsili.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Tafsili.FormattingEnabled = true;
            this.CBox_Tafsili.Location = new System.Drawing.Point(42, 32);
            this.CBox_Tafsili.Name = "CBox_Tafsili";
            this.CBox_Tafsili.Size = new System.Drawing.Size(397, 27);
            this.CBox_Tafsili.TabIndex = 1;
            // 
            // CBox_Bes_Tafsili
            // 
            this.CBox_Bes_Tafsili.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Bes_Tafsili.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Bes_Tafsili.FormattingEnabled = true;
            this.CBox_Bes_Tafsili.Location = new System.Drawing.Point(42, 70);
            this.CBox_Bes_Tafsili.Name = "CBox_Bes_Tafsili";
            this.CBox_Bes_Tafsili.Size = new System.Drawing.Size(395, 27);
            this.CBox_Bes_Tafsili.TabIndex = 4;
            this.CBox_Bes_Tafsili.SelectedIndexChanged += new System.EventHandler(this.CBox_Bes_Tafsili_SelectedIndexChanged);
            // 
            // Btn_Tafsili_Lookup
            // 
            this.Btn_Tafsili_Lookup.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_Tafsili_Lookup.Location = new System.Drawing.Point(8, 31);
            this.Btn_Tafsili_Lookup.Name = "Btn_Tafsili_Lookup";
            this.Btn_Tafsili_Lookup.Size = new System.Drawing.Size(28, 26);
            this.Btn_Tafsili_Lookup.TabIndex = 2;
            this.Btn_Tafsili_Lookup.Text = "...";
            this.Btn_Tafsili_Lookup.UseVisualStyleBackColor = true;
            this.Btn_Tafsili_Lookup.Click += new System.EventHandler(this.Btn_Tafsili_Lookup_Click);
            // 
            // lbl_bed_sabt
            // 
            this.lbl_bed_sabt.AutoSize = true;
            this.lbl_bed_sabt.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_bed_sabt.ForeColor = System.Drawing.Color.Black;
            this.lbl_bed_sabt.Location = new System.Drawing.Point(443, 36);
            this.lbl_bed_sabt.Name = "lbl_bed_sabt";
            this.lbl_bed_sabt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_bed_sabt.Size = new System.Drawing.Size(69, 19);
            this.lbl_bed_sabt.TabIndex = 0;
            this.lbl_bed_sabt.Text = "بدهکار : ";
            // 
            // lbl_bes_sabt
            // 
            this.lbl_bes_sabt.AutoSize = true;
            this.lbl_bes_sabt.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_bes_sabt.ForeColor = System.Drawing.Color.Black;
            this.lbl_bes_sabt.Location = new System.Drawing.Point(441, 74);
            this.lbl_bes_sabt.Name = "lbl_bes_sabt";
            this.lbl_bes_sabt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_bes_sabt.Size = new System.Drawing.Size(71, 19);
            this.lbl_bes_sabt.TabIndex = 3;
            this.lbl_bes_sabt.Text = "بستانکار:";
            // 
            // GBox_PaymentHoquq
            // 
            this.GBox_PaymentHoquq.Controls.Add(this.label1);
            this.GBox_PaymentHoquq.Controls.Add(this.lbl_payment);
            this.GBox_PaymentHoquq.Controls.Add(this.CBox_Hesab);
            this.GBox_PaymentHoquq.Controls.Add(this.lbl_bed_payment);
            this.GBox_PaymentHoquq.Controls.Add(this.lbl_bes_payment);
            this.GBox_PaymentHoquq.Controls.Add(this.Msk_Date_Payment);
            this.GBox_PaymentHoquq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.GBox_PaymentHoquq.Location = new System.Drawing.Point(15, 164);
            this.GBox_PaymentHoquq.Name = "GBox_PaymentHoquq";
            this.GBox_PaymentHoquq.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GBox_PaymentHoquq.Size = new System.Drawing.Size(504, 162);
            this.GBox_PaymentHoquq.TabIndex = 1;
            this.GBox_PaymentHoquq.TabStop = false;
            this.GBox_PaymentHoquq.Text = "  سند پرداخت حقوق  ";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(10, 37);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(426, 20);
            this.label1.TabIndex = 13;
            this.label1.Text = "_";
            // 
            // lbl_payment
            // 
            this.lbl_payment.AutoSize = true;
            this.lbl_payment.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lbl_payment.ForeColor = System.Drawing.Color.Black;
            this.lbl_payment.Location = new System.Drawing.Point(443, 111);
            this.lbl_payment.Name = "lbl_payment";
            this.lbl_payment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_payment.Size = new System.Drawing.Size(63, 36);
            this.lbl_payment.TabIndex = 12;
            this.lbl_payment.Text = "تاریخ \r\nپرداخت :";
            // 
            // lbl_bed_payment
            // 
            this.lbl_bed_payment.AutoSize = true;
            this.lbl_bed_payment.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_bed_payment.ForeColor = System.Drawing.Color.Black;
            this.lbl_bed_payment.Location = new System.Drawing.Point(442, 37);
            this.lbl_bed_payment.Name = "lbl_bed_payment";
            this.lbl_bed_payment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_bed_payment.Size = new System.Drawing.Size(69, 19);
            this.lbl_bed_payment.TabIndex = 0;
            this.lbl_bed_payment.Text = "بدهکار : ";
            // 
            // lbl_bes_payment
            // 
            this.lbl_bes_payment.AutoSize = true;
            this.lbl_bes_payment.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_bes_payment.ForeColor = System.Drawing.Color.Black;
            this.lbl_bes_payment.Location = new System.Drawing.Point(442, 76);
            this.lbl_bes_payment.Name = "lbl_bes_payment";
            this.lbl_bes_payment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_bes_payment.Size = new System.Drawing.Size(71, 19);
            this.lbl_bes_payment.TabIndex = 3;
            this.lbl_bes_payment.Text = "بستانکار:";
            // 
            // Frm_HoquqInfo
            // 
            this.AcceptButton = this.Btn_Save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.Brn_Cancel;
            this.ClientSize = new System.Drawing.Size(581, 649);
            this.Controls.Add(this.GBox_Hesabdari);
            this.Controls.Add(this.GBox_Info);
            this.Controls.Add(this.Brn_Cancel);
            this.Controls.Add(this.Btn_Save);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_HoquqInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Frm_HoquqInfo_Load);
            this.GBox_Info.ResumeLayout(false);
            this.GBox_Info.PerformLayout();
            this.GBox_Hesabdari.ResumeLayout(false);
            this.GBox_SabtHoquq.ResumeLayout(false);
            this.GBox_SabtHoquq.PerformLayout();
            this.GBox_PaymentHoquq.ResumeLayout(false);
            this.GBox_PaymentHoquq.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox GBox_Info;
        public System.Windows.Forms.TextBox Txt_Name_member;
        public System.Windows.Forms.MaskedTextBox Msk_Date_Payment;
        public System.Windows.Forms.TextBox Txt_code;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.Button Brn_Cancel;
        internal System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox Txt_description;
        private System.Windows.Forms.Button Btn_Brows;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox Txt_mony;
        public System.Windows.Forms.ComboBox CBox_Hesab;
        private System.Windows.Forms.GroupBox GBox_Hesabdari;
        internal System.Windows.Forms.Label lbl_bes_sabt;
        public System.Windows.Forms.ComboBox CBox_Tafsili;
        internal System.Windows.Forms.Label lbl_bed_sabt;
        public System.Windows.Forms.Button Btn_Tafsili_Lookup;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.Button Btn_Bes_tafsili;
        public System.Windows.Forms.ComboBox CBox_Bes_Tafsili;
        public System.Windows.Forms.ComboBox CBox_Status;
        private System.Windows.Forms.GroupBox GBox_SabtHoquq;
        private System.Windows.Forms.GroupBox GBox_PaymentHoquq;
        internal System.Windows.Forms.Label lbl_bed_payment;
        internal System.Windows.Forms.Label lbl_bes_payment;
        public System.Windows.Forms.MaskedTextBox Msk_Date_Sabt;
        private System.Windows.Forms.Label lbl_payment;
        internal System.Windows.Forms.Label label1;
    }
}
