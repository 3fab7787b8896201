using System.Windows.Forms;
using System;

namespace quariVio
{
    public partial class Frm_UserInfo : Form
    {
        /// <summary>
        /// Disposes the designer components container together with the form. The null check covers
        /// a form whose container was never created.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // لازم است برای طراح ویندوز فرم ها
        private System.ComponentModel.IContainer components;

        // روش زیر را می توانید با استفاده از ویرایشگر متن، تغییر دهید
        // فراموش نکنید که ویرایشگر فرم برای تغییر این روش استفاده شود
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_UserInfo));
            Btn_Save = new Button();
            Btn_Save.Click += new EventHandler(Btn_Save_Click);
            Btn_Cancel = new Button();
            Btn_Cancel.Click += new EventHandler(Btn_Cancel_Click);
            GroupBox1 = new GroupBox();
            txt_ConPass = new TextBox();
            label2 = new System.Windows.Forms.Label();
            txt_Code = new TextBox();
            txt_Pass = new TextBox();
            label1 = new System.Windows.Forms.Label();
            txt_Username = new TextBox();
            txt_Name = new TextBox();
            Label5 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            GBox_Reports = new GroupBox();


            GBox_Reports.Enter += new EventHandler(GBox_Reports_Enter);
            ChBox_Report_44 = new System.Windows.Forms.CheckBox();
            ChBox_Report_43 = new System.Windows.Forms.CheckBox();
            ChBox_Report_42 = new System.Windows.Forms.CheckBox();
            ChBox_Report_41 = new System.Windows.Forms.CheckBox();
            ChBox_Report_40 = new System.Windows.Forms.CheckBox();
            ChBox_Report_39 = new System.Windows.Forms.CheckBox();
            ChBox_Report_38 = new System.Windows.Forms.CheckBox();
            ChBox_Report_37 = new System.Windows.Forms.CheckBox();
            ChBox_Report_36 = new System.Windows.Forms.CheckBox();
            ChBox_Report_29 = new System.Windows.Forms.CheckBox();
            ChBox_Report_28 = new System.Windows.Forms.CheckBox();
            ChBox_Report_26 = new System.Windows.Forms.CheckBox();
            ChBox_Report_35 = new System.Windows.Forms.CheckBox();
            ChBox_Report_27 = new System.Windows.Forms.CheckBox();
            ChBox_Report_34 = new System.Windows.Forms.CheckBox();
            ChBox_Report_24 = new System.Windows.Forms.CheckBox();
            ChBox_Report_33 = new System.Windows.Forms.CheckBox();
            ChBox_Report_25 = new System.Windows.Forms.CheckBox();
            ChBox_Report_32 = new System.Windows.Forms.CheckBox();
            ChBox_Report_22 = new System.Windows.Forms.CheckBox();
            ChBox_Report_31 = new System.Windows.Forms.CheckBox();
            ChBox_Report_23 = new System.Windows.Forms.CheckBox();
            ChBox_Report_30 = new System.Windows.Forms.CheckBox();
            ChBox_Report_21 = new System.Windows.Forms.CheckBox();
            ChBox_Report_20 = new System.Windows.Forms.CheckBox();
            ChBox_Report_19 = new System.Windows.Forms.CheckBox();
            ChBox_Report_18 = new System.Windows.Forms.CheckBox();
            ChBox_Report_17 = new System.Windows.Forms.CheckBox();
            ChBox_Report_16 = new System.Windows.Forms.CheckBox();
            ChBox_Report_9 = new System.Windows.Forms.CheckBox();
            ChBox_Report_8 = new System.Windows.Forms.CheckBox();
            ChBox_Report_1 = new System.Windows.Forms.CheckBox();
            ChBox_Report_6 = new System.Windows.Forms.CheckBox();
            ChBox_Report_15 = new System.Windows.Forms.CheckBox();
            ChBox_Report_7 = new System.Windows.Forms.CheckBox();
            ChBox_Report_14 = new System.Windows.Forms.CheckBox();
            ChBox_Report_4 = new System.Windows.Forms.CheckBox();
            ChBox_Report_13 = new System.Windows.Forms.CheckBox();
            ChBox_Report_5 = new System.Windows.Forms.CheckBox();
            ChBox_Report_12 = new System.Windows.Forms.CheckBox();
            ChBox_Report_2 = new System.Windows.Forms.CheckBox();
            ChBox_Report_11 = new System.Windows.Forms.CheckBox();
            ChBox_Report_3 = new System.Windows.Forms.CheckBox();
            ChBox_Report_10 = new System.Windows.Forms.CheckBox();
            GBox_Settings = new GroupBox();
            ChBox_Setting_6 = new System.Windows.Forms.CheckBox();
            ChBox_Setting_4 = new System.Windows.Forms.CheckBox();
            ChBox_Setting_2 = new System.Windows.Forms.CheckBox();
            ChBox_Setting_1 = new System.Windows.Forms.CheckBox();
            ChBox_Setting_5 = new System.Windows.Forms.CheckBox();
            ChBox_Setting_3 = new System.Windows.Forms.CheckBox();
            GBox_SMS = new GroupBox();
            ChBox_SMS_3 = new System.Windows.Forms.CheckBox();
            ChBox_SMS_4 = new System.Windows.Forms.CheckBox();
            ChBox_SMS_1 = new System.Windows.Forms.CheckBox();
            ChBox_SMS_2 = new System.Windows.Forms.CheckBox();
            GBox_Members = new GroupBox();
            ChBox_Member_1 = new System.Windows.Forms.CheckBox();
            ChBox_Member_4 = new System.Windows.Forms.CheckBox();
            ChBox_Member_3 = new System.Windows.Forms.CheckBox();
            ChBox_Member_2 = new System.Windows.Forms.CheckBox();
            GBox_Shahrieh = new GroupBox();
            ChBox_Shahrieh_1 = new System.Windows.Forms.CheckBox();
            ChBox_Shahrieh_4 = new System.Windows.Forms.CheckBox();
            ChBox_Shahrieh_3 = new System.Windows.Forms.CheckBox();
            ChBox_Shahrieh_2 = new System.Windows.Forms.CheckBox();
            GB_Hazineh = new GroupBox();
            ChBox_Hesabdari_5 = new System.Windows.Forms.CheckBox();
            ChBox_Hesabdari_8 = new System.Windows.Forms.CheckBox();
            ChBox_Hesabdari_7 = new System.Windows.Forms.CheckBox();
            ChBox_Hesabdari_6 = new System.Windows.Forms.CheckBox();
            ChBox_Hesabdari_1 = new System.Windows.Forms.CheckBox();
            ChBox_Hesabdari_4 = new System.Windows.Forms.CheckBox();
            ChBox_Hesabdari_3 = new System.Windows.Forms.CheckBox();
            ChBox_Hesabdari_2 = new System.Windows.Forms.CheckBox();
            GBox_Students = new GroupBox();
            ChBox_Students_1 = new System.Windows.Forms.CheckBox();
            ChBox_Students_4 = new System.Windows.Forms.CheckBox();
            ChBox_Students_3 = new System.Windows.Forms.CheckBox();
            ChBox_Students_2 = new System.Windows.Forms.CheckBox();
            groupBox2 = new GroupBox();
            ChBox_Qest_1 = new System.Windows.Forms.CheckBox();
            ChBox_Qest_4 = new System.Windows.Forms.CheckBox();
            ChBox_Qest_3 = new System.Windows.Forms.CheckBox();
            ChBox_Qest_2 = new System.Windows.Forms.CheckBox();
            groupBox3 = new GroupBox();
            ChBox_ShahriehSetting_1 = new System.Windows.Forms.CheckBox();
            ChBox_ShahriehSetting_4 = new System.Windows.Forms.CheckBox();
            ChBox_ShahriehSetting_3 = new System.Windows.Forms.CheckBox();
            ChBox_ShahriehSetting_2 = new System.Windows.Forms.CheckBox();
            Btn_selectAll = new Button();
            Btn_selectAll.Click += new EventHandler(Btn_selectAll_Click);
            GroupBox1.SuspendLayout();
            GBox_Reports.SuspendLayout();
            GBox_Settings.SuspendLayout();
            GBox_SMS.SuspendLayout();
            GBox_Members.SuspendLayout();
            GBox_Shahrieh.SuspendLayout();
            GB_Hazineh.SuspendLayout();
            GBox_Students.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // Btn_Save
            // 
            Btn_Save.Image = (System.Drawing.Image)(resources.GetObject("Btn_Save.Image"));
            Btn_Save.Location = new System.Drawing.Point(382, 622);
            Btn_Save.Name = "Btn_Save";
            Btn_Save.Size = new System.Drawing.Size(90, 26);
            Btn_Save.TabIndex = 10;
            Btn_Save.Text = "ثبت";
            Btn_Save.TextAlign = System.Drawing.ContentAlignment.TopRight;
            Btn_Save.TextImageRelation = TextImageRelation.TextBeforeImage;
            Btn_Save.UseVisualStyleBackColor = true;
            // 
            // Btn_Cancel
            // 
            Btn_Cancel.DialogResult = DialogResult.Cancel;
            Btn_Cancel.Image = (System.Drawing.Image)(resources.GetObject("Btn_Cancel.Image"));
            Btn_Cancel.Location = new System.Drawing.Point(496, 622);
            Btn_Cancel.Name = "Btn_Cancel";
            Btn_Cancel.Size = new System.Drawing.Size(90, 26);
            Btn_Cancel.TabIndex = 11;
            Btn_Cancel.Text = "لغو";
            Btn_Cancel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            Btn_Cancel.TextImageRelation = TextImageRelation.TextBeforeImage;
            Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(txt_ConPass);
            GroupBox1.Controls.Add(label2);
            GroupBox1.Controls.Add(txt_Code);
            GroupBox1.Controls.Add(txt_Pass);
            GroupBox1.Controls.Add(label1);
            GroupBox1.Controls.Add(txt_Username);
            GroupBox1.Controls.Add(txt_Name);
            GroupBox1.Controls.Add(Label5);
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            GroupBox1.Location = new System.Drawing.Point(340, 24);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.RightToLeft = RightToLeft.Yes;
            GroupBox1.Size = new System.Drawing.Size(617, 111);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "  اطلاعات کاربری  ";
            // 
            // txt_ConPass
            // 
            txt_ConPass.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txt_ConPass.Location = new System.Drawing.Point(44, 70);
            txt_ConPass.Name = "txt_ConPass";
            txt_ConPass.Size = new System.Drawing.Size(148, 23);
            txt_ConPass.TabIndex = 8;
            txt_ConPass.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label2.Location = new System.Drawing.Point(195, 73);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(62, 16);
            label2.TabIndex = 7;
            label2.Text = "رمز عبور :";
            // 
            // txt_Code
            // 
            txt_Code.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            txt_Code.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txt_Code.Location = new System.Drawing.Point(329, 28);
            txt_Code.Name = "txt_Code";
            txt_Code.ReadOnly = true;
            txt_Code.Size = new System.Drawing.Size(15, 23);
            txt_Code.TabIndex = 2;
            txt_Code.TabStop = false;
            txt_Code.Visible = false;
            // 
            // txt_Pass
            // 
            txt_Pass.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txt_Pass.Location = new System.Drawing.Point(350, 71);
            txt_Pass.Name = "txt_Pass";
            txt_Pass.Size = new System.Drawing.Size(148, 23);
            txt_Pass.TabIndex = 6;
            txt_Pass.UseSystemPasswordChar = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            label1.Location = new System.Drawing.Point(501, 74);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(62, 16);
            label1.TabIndex = 5;
            label1.Text = "رمز عبور :";
            // 
            // txt_Username
            // 
            txt_Username.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txt_Username.Location = new System.Drawing.Point(44, 27);
            txt_Username.Name = "txt_Username";
            txt_Username.Size = new System.Drawing.Size(148, 23);
            txt_Username.TabIndex = 4;
            // 
            // txt_Name
            // 
            txt_Name.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            txt_Name.Location = new System.Drawing.Point(350, 27);
            txt_Name.Name = "txt_Name";
            txt_Name.Size = new System.Drawing.Size(148, 23);
            txt_Name.TabIndex = 1;
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            Label5.Location = new System.Drawing.Point(195, 30);
            Label5.Name = "Label5";
            Label5.Size = new System.Drawing.Size(62, 16);
            Label5.TabIndex = 3;
            Label5.Text = "شنـاسه :";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            Label4.Location = new System.Drawing.Point(501, 31);
            Label4.Name = "Label4";
            Label4.Size = new System.Drawing.Size(67, 16);
            Label4.TabIndex = 0;
            Label4.Text = "نام اپراتور :";
            // 
            // GBox_Reports
            // 
            GBox_Reports.Controls.Add(ChBox_Report_44);
            GBox_Reports.Controls.Add(ChBox_Report_43);
            GBox_Reports.Controls.Add(ChBox_Report_42);
            GBox_Reports.Controls.Add(ChBox_Report_41);
            GBox_Reports.Controls.Add(ChBox_Report_40);
            GBox_Reports.Controls.Add(ChBox_Report_39);
            GBox_Reports.Controls.Add(ChBox_Report_38);
            GBox_Reports.Controls.Add(ChBox_Report_37);
            GBox_Reports.Controls.Add(ChBox_Report_36);
            GBox_Reports.Controls.Add(ChBox_Report_29);
            GBox_Reports.Controls.Add(ChBox_Report_28);
            GBox_Reports.Controls.Add(ChBox_Report_26);
            GBox_Reports.Controls.Add(ChBox_Report_35);
            GBox_Reports.Controls.Add(ChBox_Report_27);
            GBox_Reports.Controls.Add(ChBox_Report_34);
            GBox_Reports.Controls.Add(ChBox_Report_24);
            GBox_Reports.Controls.Add(ChBox_Report_33);
            GBox_Reports.Controls.Add(ChBox_Report_25);
            GBox_Reports.Controls.Add(ChBox_Report_32);
            GBox_Reports.Controls.Add(ChBox_Report_22);
            GBox_Reports.Controls.Add(ChBox_Report_31);
            GBox_Reports.Controls.Add(ChBox_Report_23);
            GBox_Reports.Controls.Add(ChBox_Report_30);
            GBox_Reports.Controls.Add(ChBox_Report_21);
            GBox_Reports.Controls.Add(ChBox_Report_20);
            GBox_Reports.Controls.Add(ChBox_Report_19);
            GBox_Reports.Controls.Add(ChBox_Report_18);
            GBox_Reports.Controls.Add(ChBox_Report_17);
            GBox_Reports.Controls.Add(ChBox_Report_16);
            GBox_Reports.Controls.Add(ChBox_Report_9);
            GBox_Reports.Controls.Add(ChBox_Report_8);
            GBox_Reports.Controls.Add(ChBox_Report_1);
            GBox_Reports.Controls.Add(ChBox_Report_6);
            GBox_Reports.Controls.Add(ChBox_Report_15);
            GBox_Reports.Controls.Add(ChBox_Report_7);
            GBox_Reports.Controls.Add(ChBox_Report_14);
            GBox_Reports.Controls.Add(ChBox_Report_4);
            GBox_Reports.Controls.Add(ChBox_Report_13);
            GBox_Reports.Controls.Add(ChBox_Report_5);
            GBox_Reports.Controls.Add(ChBox_Report_12);
            GBox_Reports.Controls.Add(ChBox_Report_2);
            GBox_Reports.Controls.Add(ChBox_Report_11);
            GBox_Reports.Controls.Add(ChBox_Report_3);
            GBox_Reports.Controls.Add(ChBox_Report_10);
            GBox_Reports.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            GBox_Reports.Location = new System.Drawing.Point(21, 13);
            GBox_Reports.Name = "GBox_Reports";
            GBox_Reports.RightToLeft = RightToLeft.Yes;
            GBox_Reports.Size = new System.Drawing.Size(299, 619);
            GBox_Reports.TabIndex = 9;
            GBox_Reports.TabStop = false;
            GBox_Reports.Text = " گزارشات ";
            // 
            // ChBox_Report_44
            // 
            ChBox_Report_44.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_44.Location = new System.Drawing.Point(179, 586);
            ChBox_Report_44.Name = "ChBox_Report_44";
            ChBox_Report_44.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_44.TabIndex = 43;
            ChBox_Report_44.Text = "گزارش 43";
            ChBox_Report_44.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_43
            // 
            ChBox_Report_43.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_43.Location = new System.Drawing.Point(29, 586);
            ChBox_Report_43.Name = "ChBox_Report_43";
            ChBox_Report_43.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_43.TabIndex = 42;
            ChBox_Report_43.Text = "گزارش 42";
            ChBox_Report_43.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_42
            // 
            ChBox_Report_42.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_42.Location = new System.Drawing.Point(179, 561);
            ChBox_Report_42.Name = "ChBox_Report_42";
            ChBox_Report_42.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_42.TabIndex = 41;
            ChBox_Report_42.Text = "گزارش 41";
            ChBox_Report_42.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_41
            // 
            ChBox_Report_41.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_41.Location = new System.Drawing.Point(27, 557);
            ChBox_Report_41.Name = "ChBox_Report_41";
            ChBox_Report_41.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_41.TabIndex = 40;
            ChBox_Report_41.Text = "گزارش 40";
            ChBox_Report_41.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_40
            // 
            ChBox_Report_40.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_40.Location = new System.Drawing.Point(179, 532);
            ChBox_Report_40.Name = "ChBox_Report_40";
            ChBox_Report_40.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_40.TabIndex = 39;
            ChBox_Report_40.Text = "گزارش 39";
            ChBox_Report_40.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_39
            // 
            ChBox_Report_39.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_39.Location = new System.Drawing.Point(27, 531);
            ChBox_Report_39.Name = "ChBox_Report_39";
            ChBox_Report_39.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_39.TabIndex = 38;
            ChBox_Report_39.Text = "گزارش 38";
            ChBox_Report_39.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_38
            // 
            ChBox_Report_38.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_38.Location = new System.Drawing.Point(179, 506);
            ChBox_Report_38.Name = "ChBox_Report_38";
            ChBox_Report_38.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_38.TabIndex = 37;
            ChBox_Report_38.Text = "گزارش 37";
            ChBox_Report_38.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_37
            // 
            ChBox_Report_37.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_37.Location = new System.Drawing.Point(27, 504);
            ChBox_Report_37.Name = "ChBox_Report_37";
            ChBox_Report_37.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_37.TabIndex = 36;
            ChBox_Report_37.Text = "گزارش 36";
            ChBox_Report_37.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_36
            // 
            ChBox_Report_36.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_36.Location = new System.Drawing.Point(179, 479);
            ChBox_Report_36.Name = "ChBox_Report_36";
            ChBox_Report_36.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_36.TabIndex = 35;
            ChBox_Report_36.Text = "گزارش 35";
            ChBox_Report_36.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_29
            // 
            ChBox_Report_29.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_29.Location = new System.Drawing.Point(27, 398);
            ChBox_Report_29.Name = "ChBox_Report_29";
            ChBox_Report_29.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_29.TabIndex = 28;
            ChBox_Report_29.Text = "گزارش 28";
            ChBox_Report_29.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_28
            // 
            ChBox_Report_28.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_28.Location = new System.Drawing.Point(179, 373);
            ChBox_Report_28.Name = "ChBox_Report_28";
            ChBox_Report_28.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_28.TabIndex = 27;
            ChBox_Report_28.Text = "گزارش 27";
            ChBox_Report_28.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_26
            // 
            ChBox_Report_26.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_26.Location = new System.Drawing.Point(179, 348);
            ChBox_Report_26.Name = "ChBox_Report_26";
            ChBox_Report_26.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_26.TabIndex = 25;
            ChBox_Report_26.Text = "گزارش 25";
            ChBox_Report_26.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_35
            // 
            ChBox_Report_35.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_35.Location = new System.Drawing.Point(27, 478);
            ChBox_Report_35.Name = "ChBox_Report_35";
            ChBox_Report_35.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_35.TabIndex = 34;
            ChBox_Report_35.Text = "گزارش 34";
            ChBox_Report_35.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_27
            // 
            ChBox_Report_27.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_27.Location = new System.Drawing.Point(27, 373);
            ChBox_Report_27.Name = "ChBox_Report_27";
            ChBox_Report_27.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_27.TabIndex = 26;
            ChBox_Report_27.Text = "گزارش 26";
            ChBox_Report_27.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_34
            // 
            ChBox_Report_34.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_34.Location = new System.Drawing.Point(179, 453);
            ChBox_Report_34.Name = "ChBox_Report_34";
            ChBox_Report_34.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_34.TabIndex = 33;
            ChBox_Report_34.Text = "گزارش 33";
            ChBox_Report_34.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_24
            // 
            ChBox_Report_24.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_24.Location = new System.Drawing.Point(179, 322);
            ChBox_Report_24.Name = "ChBox_Report_24";
            ChBox_Report_24.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_24.TabIndex = 23;
            ChBox_Report_24.Text = "گزارش 23";
            ChBox_Report_24.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_33
            // 
            ChBox_Report_33.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_33.Location = new System.Drawing.Point(27, 451);
            ChBox_Report_33.Name = "ChBox_Report_33";
            ChBox_Report_33.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_33.TabIndex = 32;
            ChBox_Report_33.Text = "گزارش 32";
            ChBox_Report_33.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_25
            // 
            ChBox_Report_25.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_25.Location = new System.Drawing.Point(27, 346);
            ChBox_Report_25.Name = "ChBox_Report_25";
            ChBox_Report_25.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_25.TabIndex = 24;
            ChBox_Report_25.Text = "گزارش 24";
            ChBox_Report_25.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_32
            // 
            ChBox_Report_32.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_32.Location = new System.Drawing.Point(179, 426);
            ChBox_Report_32.Name = "ChBox_Report_32";
            ChBox_Report_32.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_32.TabIndex = 31;
            ChBox_Report_32.Text = "گزارش 31";
            ChBox_Report_32.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_22
            // 
            ChBox_Report_22.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_22.Location = new System.Drawing.Point(181, 296);
            ChBox_Report_22.Name = "ChBox_Report_22";
            ChBox_Report_22.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_22.TabIndex = 21;
            ChBox_Report_22.Text = "گزارش 21";
            ChBox_Report_22.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_31
            // 
            ChBox_Report_31.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_31.Location = new System.Drawing.Point(27, 426);
            ChBox_Report_31.Name = "ChBox_Report_31";
            ChBox_Report_31.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_31.TabIndex = 30;
            ChBox_Report_31.Text = "گزارش 30";
            ChBox_Report_31.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_23
            // 
            ChBox_Report_23.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_23.Location = new System.Drawing.Point(27, 321);
            ChBox_Report_23.Name = "ChBox_Report_23";
            ChBox_Report_23.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_23.TabIndex = 22;
            ChBox_Report_23.Text = "گزارش 22";
            ChBox_Report_23.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_30
            // 
            ChBox_Report_30.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_30.Location = new System.Drawing.Point(179, 401);
            ChBox_Report_30.Name = "ChBox_Report_30";
            ChBox_Report_30.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_30.TabIndex = 29;
            ChBox_Report_30.Text = "گزارش 29";
            ChBox_Report_30.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_21
            // 
            ChBox_Report_21.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_21.Location = new System.Drawing.Point(29, 295);
            ChBox_Report_21.Name = "ChBox_Report_21";
            ChBox_Report_21.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_21.TabIndex = 20;
            ChBox_Report_21.Text = "گزارش 20";
            ChBox_Report_21.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_20
            // 
            ChBox_Report_20.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_20.Location = new System.Drawing.Point(181, 270);
            ChBox_Report_20.Name = "ChBox_Report_20";
            ChBox_Report_20.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_20.TabIndex = 19;
            ChBox_Report_20.Text = "گزارش 19";
            ChBox_Report_20.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_19
            // 
            ChBox_Report_19.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_19.Location = new System.Drawing.Point(29, 269);
            ChBox_Report_19.Name = "ChBox_Report_19";
            ChBox_Report_19.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_19.TabIndex = 18;
            ChBox_Report_19.Text = "گزارش 18";
            ChBox_Report_19.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_18
            // 
            ChBox_Report_18.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_18.Location = new System.Drawing.Point(181, 244);
            ChBox_Report_18.Name = "ChBox_Report_18";
            ChBox_Report_18.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_18.TabIndex = 17;
            ChBox_Report_18.Text = "گزارش 17";
            ChBox_Report_18.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_17
            // 
            ChBox_Report_17.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_17.Location = new System.Drawing.Point(29, 242);
            ChBox_Report_17.Name = "ChBox_Report_17";
            ChBox_Report_17.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_17.TabIndex = 16;
            ChBox_Report_17.Text = "گزارش 16";
            ChBox_Report_17.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_16
            // 
            ChBox_Report_16.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_16.Location = new System.Drawing.Point(181, 217);
            ChBox_Report_16.Name = "ChBox_Report_16";
            ChBox_Report_16.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_16.TabIndex = 15;
            ChBox_Report_16.Text = "گزارش 15";
            ChBox_Report_16.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_9
            // 
            ChBox_Report_9.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_9.Location = new System.Drawing.Point(29, 136);
            ChBox_Report_9.Name = "ChBox_Report_9";
            ChBox_Report_9.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_9.TabIndex = 8;
            ChBox_Report_9.Text = "گزارش 8";
            ChBox_Report_9.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_8
            // 
            ChBox_Report_8.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_8.Location = new System.Drawing.Point(181, 111);
            ChBox_Report_8.Name = "ChBox_Report_8";
            ChBox_Report_8.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_8.TabIndex = 7;
            ChBox_Report_8.Text = "گزارش 7";
            ChBox_Report_8.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_1
            // 
            ChBox_Report_1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_1.Location = new System.Drawing.Point(179, 28);
            ChBox_Report_1.Name = "ChBox_Report_1";
            ChBox_Report_1.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_1.TabIndex = 0;
            ChBox_Report_1.Text = "نمایش منو";
            ChBox_Report_1.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_6
            // 
            ChBox_Report_6.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_6.Location = new System.Drawing.Point(181, 86);
            ChBox_Report_6.Name = "ChBox_Report_6";
            ChBox_Report_6.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_6.TabIndex = 5;
            ChBox_Report_6.Text = "گزارش 5";
            ChBox_Report_6.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_15
            // 
            ChBox_Report_15.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_15.Location = new System.Drawing.Point(29, 216);
            ChBox_Report_15.Name = "ChBox_Report_15";
            ChBox_Report_15.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_15.TabIndex = 14;
            ChBox_Report_15.Text = "گزارش 14";
            ChBox_Report_15.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_7
            // 
            ChBox_Report_7.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_7.Location = new System.Drawing.Point(29, 111);
            ChBox_Report_7.Name = "ChBox_Report_7";
            ChBox_Report_7.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_7.TabIndex = 6;
            ChBox_Report_7.Text = "گزارش 6";
            ChBox_Report_7.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_14
            // 
            ChBox_Report_14.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_14.Location = new System.Drawing.Point(181, 191);
            ChBox_Report_14.Name = "ChBox_Report_14";
            ChBox_Report_14.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_14.TabIndex = 13;
            ChBox_Report_14.Text = "گزارش 13";
            ChBox_Report_14.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_4
            // 
            ChBox_Report_4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_4.Location = new System.Drawing.Point(179, 59);
            ChBox_Report_4.Name = "ChBox_Report_4";
            ChBox_Report_4.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_4.TabIndex = 3;
            ChBox_Report_4.Text = "گزارش 3";
            ChBox_Report_4.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_13
            // 
            ChBox_Report_13.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_13.Location = new System.Drawing.Point(29, 189);
            ChBox_Report_13.Name = "ChBox_Report_13";
            ChBox_Report_13.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_13.TabIndex = 12;
            ChBox_Report_13.Text = "گزارش 12";
            ChBox_Report_13.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_5
            // 
            ChBox_Report_5.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_5.Location = new System.Drawing.Point(29, 84);
            ChBox_Report_5.Name = "ChBox_Report_5";
            ChBox_Report_5.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_5.TabIndex = 4;
            ChBox_Report_5.Text = "گزارش 4";
            ChBox_Report_5.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_12
            // 
            ChBox_Report_12.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_12.Location = new System.Drawing.Point(181, 164);
            ChBox_Report_12.Name = "ChBox_Report_12";
            ChBox_Report_12.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_12.TabIndex = 11;
            ChBox_Report_12.Text = "گزارش 11";
            ChBox_Report_12.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_2
            // 
            ChBox_Report_2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_2.Location = new System.Drawing.Point(29, 28);
            ChBox_Report_2.Name = "ChBox_Report_2";
            ChBox_Report_2.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_2.TabIndex = 1;
            ChBox_Report_2.Text = "گزارش 1";
            ChBox_Report_2.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_11
            // 
            ChBox_Report_11.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_11.Location = new System.Drawing.Point(29, 164);
            ChBox_Report_11.Name = "ChBox_Report_11";
            ChBox_Report_11.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_11.TabIndex = 10;
            ChBox_Report_11.Text = "گزارش 10";
            ChBox_Report_11.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_3
            // 
            ChBox_Report_3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_3.Location = new System.Drawing.Point(29, 59);
            ChBox_Report_3.Name = "ChBox_Report_3";
            ChBox_Report_3.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_3.TabIndex = 2;
            ChBox_Report_3.Text = "گزارش 2";
            ChBox_Report_3.UseVisualStyleBackColor = true;
            // 
            // ChBox_Report_10
            // 
            ChBox_Report_10.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Report_10.Location = new System.Drawing.Point(181, 139);
            ChBox_Report_10.Name = "ChBox_Report_10";
            ChBox_Report_10.Size = new System.Drawing.Size(90, 20);
            ChBox_Report_10.TabIndex = 9;
            ChBox_Report_10.Text = "گزارش 9";
            ChBox_Report_10.UseVisualStyleBackColor = true;
            // 
            // GBox_Settings
            // 
            GBox_Settings.Controls.Add(ChBox_Setting_6);
            GBox_Settings.Controls.Add(ChBox_Setting_4);
            GBox_Settings.Controls.Add(ChBox_Setting_2);
            GBox_Settings.Controls.Add(ChBox_Setting_1);
            GBox_Settings.Controls.Add(ChBox_Setting_5);
            GBox_Settings.Controls.Add(ChBox_Setting_3);
            GBox_Settings.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            GBox_Settings.Location = new System.Drawing.Point(340, 500);
            GBox_Settings.Name = "GBox_Settings";
            GBox_Settings.RightToLeft = RightToLeft.Yes;
            GBox_Settings.Size = new System.Drawing.Size(299, 102);
            GBox_Settings.TabIndex = 8;
            GBox_Settings.TabStop = false;
            GBox_Settings.Text = " تنظیمات ";
            // 
            // ChBox_Setting_6
            // 
            ChBox_Setting_6.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Setting_6.Location = new System.Drawing.Point(7, 17);
            ChBox_Setting_6.Name = "ChBox_Setting_6";
            ChBox_Setting_6.Size = new System.Drawing.Size(131, 20);
            ChBox_Setting_6.TabIndex = 5;
            ChBox_Setting_6.Text = "تغییر سال تحصیلی";
            ChBox_Setting_6.UseVisualStyleBackColor = true;
            // 
            // ChBox_Setting_4
            // 
            ChBox_Setting_4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Setting_4.Location = new System.Drawing.Point(165, 69);
            ChBox_Setting_4.Name = "ChBox_Setting_4";
            ChBox_Setting_4.Size = new System.Drawing.Size(113, 20);
            ChBox_Setting_4.TabIndex = 3;
            ChBox_Setting_4.Text = "پــایــگــاه داده";
            ChBox_Setting_4.UseVisualStyleBackColor = true;
            // 
            // ChBox_Setting_2
            // 
            ChBox_Setting_2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Setting_2.Location = new System.Drawing.Point(156, 43);
            ChBox_Setting_2.Name = "ChBox_Setting_2";
            ChBox_Setting_2.Size = new System.Drawing.Size(122, 20);
            ChBox_Setting_2.TabIndex = 1;
            ChBox_Setting_2.Text = "کلاس بندی ها";
            ChBox_Setting_2.UseVisualStyleBackColor = true;
            // 
            // ChBox_Setting_1
            // 
            ChBox_Setting_1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Setting_1.Location = new System.Drawing.Point(188, 17);
            ChBox_Setting_1.Name = "ChBox_Setting_1";
            ChBox_Setting_1.Size = new System.Drawing.Size(90, 20);
            ChBox_Setting_1.TabIndex = 0;
            ChBox_Setting_1.Text = "نمایش منو";
            ChBox_Setting_1.UseVisualStyleBackColor = true;
            // 
            // ChBox_Setting_5
            // 
            ChBox_Setting_5.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Setting_5.Location = new System.Drawing.Point(25, 69);
            ChBox_Setting_5.Name = "ChBox_Setting_5";
            ChBox_Setting_5.Size = new System.Drawing.Size(113, 20);
            ChBox_Setting_5.TabIndex = 4;
            ChBox_Setting_5.Text = "سایر تنظیمات";
            ChBox_Setting_5.UseVisualStyleBackColor = true;
            // 
            // ChBox_Setting_3
            // 
            ChBox_Setting_3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Setting_3.Location = new System.Drawing.Point(25, 43);
            ChBox_Setting_3.Name = "ChBox_Setting_3";
            ChBox_Setting_3.Size = new System.Drawing.Size(113, 20);
            ChBox_Setting_3.TabIndex = 2;
            ChBox_Setting_3.Text = "مدیریت کاربران";
            ChBox_Setting_3.UseVisualStyleBackColor = true;
            // 
            // GBox_SMS
            // 
            GBox_SMS.Controls.Add(ChBox_SMS_3);
            GBox_SMS.Controls.Add(ChBox_SMS_4);
            GBox_SMS.Controls.Add(ChBox_SMS_1);
            GBox_SMS.Controls.Add(ChBox_SMS_2);
            GBox_SMS.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            GBox_SMS.Location = new System.Drawing.Point(652, 478);
            GBox_SMS.Name = "GBox_SMS";
            GBox_SMS.RightToLeft = RightToLeft.Yes;
            GBox_SMS.Size = new System.Drawing.Size(299, 124);
            GBox_SMS.TabIndex = 4;
            GBox_SMS.TabStop = false;
            GBox_SMS.Text = " مدیریت پیامک ";
            // 
            // ChBox_SMS_3
            // 
            ChBox_SMS_3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_SMS_3.Location = new System.Drawing.Point(151, 71);
            ChBox_SMS_3.Name = "ChBox_SMS_3";
            ChBox_SMS_3.Size = new System.Drawing.Size(125, 20);
            ChBox_SMS_3.TabIndex = 2;
            ChBox_SMS_3.Text = "نمایش سامانه";
            ChBox_SMS_3.UseVisualStyleBackColor = true;
            // 
            // ChBox_SMS_4
            // 
            ChBox_SMS_4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_SMS_4.Location = new System.Drawing.Point(38, 71);
            ChBox_SMS_4.Name = "ChBox_SMS_4";
            ChBox_SMS_4.Size = new System.Drawing.Size(90, 20);
            ChBox_SMS_4.TabIndex = 3;
            ChBox_SMS_4.Text = "تنظیمات";
            ChBox_SMS_4.UseVisualStyleBackColor = true;
            // 
            // ChBox_SMS_1
            // 
            ChBox_SMS_1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_SMS_1.Location = new System.Drawing.Point(186, 36);
            ChBox_SMS_1.Name = "ChBox_SMS_1";
            ChBox_SMS_1.Size = new System.Drawing.Size(90, 20);
            ChBox_SMS_1.TabIndex = 0;
            ChBox_SMS_1.Text = "نمایش منو";
            ChBox_SMS_1.UseVisualStyleBackColor = true;
            // 
            // ChBox_SMS_2
            // 
            ChBox_SMS_2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_SMS_2.Location = new System.Drawing.Point(38, 36);
            ChBox_SMS_2.Name = "ChBox_SMS_2";
            ChBox_SMS_2.Size = new System.Drawing.Size(90, 20);
            ChBox_SMS_2.TabIndex = 1;
            ChBox_SMS_2.Text = "ارسال پیامک";
            ChBox_SMS_2.UseVisualStyleBackColor = true;
            // 
            // GBox_Members
            // 
            GBox_Members.Controls.Add(ChBox_Member_1);
            GBox_Members.Controls.Add(ChBox_Member_4);
            GBox_Members.Controls.Add(ChBox_Member_3);
            GBox_Members.Controls.Add(ChBox_Member_2);
            GBox_Members.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            GBox_Members.Location = new System.Drawing.Point(340, 156);
            GBox_Members.Name = "GBox_Members";
            GBox_Members.RightToLeft = RightToLeft.Yes;
            GBox_Members.Size = new System.Drawing.Size(299, 81);
            GBox_Members.TabIndex = 5;
            GBox_Members.TabStop = false;
            GBox_Members.Text = " مدیریت پرسنل ";
            // 
            // ChBox_Member_1
            // 
            ChBox_Member_1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Member_1.Location = new System.Drawing.Point(186, 28);
            ChBox_Member_1.Name = "ChBox_Member_1";
            ChBox_Member_1.Size = new System.Drawing.Size(90, 20);
            ChBox_Member_1.TabIndex = 0;
            ChBox_Member_1.Text = "نمایش منو";
            ChBox_Member_1.UseVisualStyleBackColor = true;
            // 
            // ChBox_Member_4
            // 
            ChBox_Member_4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Member_4.Location = new System.Drawing.Point(27, 51);
            ChBox_Member_4.Name = "ChBox_Member_4";
            ChBox_Member_4.Size = new System.Drawing.Size(90, 20);
            ChBox_Member_4.TabIndex = 3;
            ChBox_Member_4.Text = "حذف";
            ChBox_Member_4.UseVisualStyleBackColor = true;
            // 
            // ChBox_Member_3
            // 
            ChBox_Member_3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Member_3.Location = new System.Drawing.Point(186, 51);
            ChBox_Member_3.Name = "ChBox_Member_3";
            ChBox_Member_3.Size = new System.Drawing.Size(90, 20);
            ChBox_Member_3.TabIndex = 2;
            ChBox_Member_3.Text = "ویرایش";
            ChBox_Member_3.UseVisualStyleBackColor = true;
            // 
            // ChBox_Member_2
            // 
            ChBox_Member_2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Member_2.Location = new System.Drawing.Point(27, 28);
            ChBox_Member_2.Name = "ChBox_Member_2";
            ChBox_Member_2.Size = new System.Drawing.Size(90, 20);
            ChBox_Member_2.TabIndex = 1;
            ChBox_Member_2.Text = "افزودن";
            ChBox_Member_2.UseVisualStyleBackColor = true;
            // 
            // GBox_Shahrieh
            // 
            GBox_Shahrieh.Controls.Add(ChBox_Shahrieh_1);
            GBox_Shahrieh.Controls.Add(ChBox_Shahrieh_4);
            GBox_Shahrieh.Controls.Add(ChBox_Shahrieh_3);
            GBox_Shahrieh.Controls.Add(ChBox_Shahrieh_2);
            GBox_Shahrieh.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            GBox_Shahrieh.Location = new System.Drawing.Point(652, 158);
            GBox_Shahrieh.Name = "GBox_Shahrieh";
            GBox_Shahrieh.RightToLeft = RightToLeft.Yes;
            GBox_Shahrieh.Size = new System.Drawing.Size(299, 79);
            GBox_Shahrieh.TabIndex = 1;
            GBox_Shahrieh.TabStop = false;
            GBox_Shahrieh.Text = " مدیریت پرداخت شهریه ";
            // 
            // ChBox_Shahrieh_1
            // 
            ChBox_Shahrieh_1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Shahrieh_1.Location = new System.Drawing.Point(186, 26);
            ChBox_Shahrieh_1.Name = "ChBox_Shahrieh_1";
            ChBox_Shahrieh_1.Size = new System.Drawing.Size(90, 20);
            ChBox_Shahrieh_1.TabIndex = 0;
            ChBox_Shahrieh_1.Text = "نمایش منو";
            ChBox_Shahrieh_1.UseVisualStyleBackColor = true;
            // 
            // ChBox_Shahrieh_4
            // 
            ChBox_Shahrieh_4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Shahrieh_4.Location = new System.Drawing.Point(27, 49);
            ChBox_Shahrieh_4.Name = "ChBox_Shahrieh_4";
            ChBox_Shahrieh_4.Size = new System.Drawing.Size(90, 20);
            ChBox_Shahrieh_4.TabIndex = 3;
            ChBox_Shahrieh_4.Text = "حذف";
            ChBox_Shahrieh_4.UseVisualStyleBackColor = true;
            // 
            // ChBox_Shahrieh_3
            // 
            ChBox_Shahrieh_3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Shahrieh_3.Location = new System.Drawing.Point(186, 49);
            ChBox_Shahrieh_3.Name = "ChBox_Shahrieh_3";
            ChBox_Shahrieh_3.Size = new System.Drawing.Size(90, 20);
            ChBox_Shahrieh_3.TabIndex = 2;
            ChBox_Shahrieh_3.Text = "ویرایش";
            ChBox_Shahrieh_3.UseVisualStyleBackColor = true;
            // 
            // ChBox_Shahrieh_2
            // 
            ChBox_Shahrieh_2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Shahrieh_2.Location = new System.Drawing.Point(27, 26);
            ChBox_Shahrieh_2.Name = "ChBox_Shahrieh_2";
            ChBox_Shahrieh_2.Size = new System.Drawing.Size(90, 20);
            ChBox_Shahrieh_2.TabIndex = 1;
            ChBox_Shahrieh_2.Text = "افزودن";
            ChBox_Shahrieh_2.UseVisualStyleBackColor = true;
            // 
            // GB_Hazineh
            // 
            GB_Hazineh.Controls.Add(ChBox_Hesabdari_5);
            GB_Hazineh.Controls.Add(ChBox_Hesabdari_8);
            GB_Hazineh.Controls.Add(ChBox_Hesabdari_7);
            GB_Hazineh.Controls.Add(ChBox_Hesabdari_6);
            GB_Hazineh.Controls.Add(ChBox_Hesabdari_1);
            GB_Hazineh.Controls.Add(ChBox_Hesabdari_4);
            GB_Hazineh.Controls.Add(ChBox_Hesabdari_3);
            GB_Hazineh.Controls.Add(ChBox_Hesabdari_2);
            GB_Hazineh.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            GB_Hazineh.Location = new System.Drawing.Point(340, 352);
            GB_Hazineh.Name = "GB_Hazineh";
            GB_Hazineh.RightToLeft = RightToLeft.Yes;
            GB_Hazineh.Size = new System.Drawing.Size(299, 136);
            GB_Hazineh.TabIndex = 7;
            GB_Hazineh.TabStop = false;
            GB_Hazineh.Text = " مدیریت امور حسابداری ";
            // 
            // ChBox_Hesabdari_5
            // 
            ChBox_Hesabdari_5.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Hesabdari_5.Location = new System.Drawing.Point(135, 75);
            ChBox_Hesabdari_5.Name = "ChBox_Hesabdari_5";
            ChBox_Hesabdari_5.Size = new System.Drawing.Size(141, 20);
            ChBox_Hesabdari_5.TabIndex = 4;
            ChBox_Hesabdari_5.Text = "هزینه ها";
            ChBox_Hesabdari_5.UseVisualStyleBackColor = true;
            // 
            // ChBox_Hesabdari_8
            // 
            ChBox_Hesabdari_8.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Hesabdari_8.Location = new System.Drawing.Point(27, 98);
            ChBox_Hesabdari_8.Name = "ChBox_Hesabdari_8";
            ChBox_Hesabdari_8.Size = new System.Drawing.Size(90, 20);
            ChBox_Hesabdari_8.TabIndex = 7;
            ChBox_Hesabdari_8.Text = "سرفصل ها";
            ChBox_Hesabdari_8.UseVisualStyleBackColor = true;
            // 
            // ChBox_Hesabdari_7
            // 
            ChBox_Hesabdari_7.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Hesabdari_7.Location = new System.Drawing.Point(123, 98);
            ChBox_Hesabdari_7.Name = "ChBox_Hesabdari_7";
            ChBox_Hesabdari_7.Size = new System.Drawing.Size(153, 20);
            ChBox_Hesabdari_7.TabIndex = 6;
            ChBox_Hesabdari_7.Text = "بانک ها و تنخواه داران";
            ChBox_Hesabdari_7.UseVisualStyleBackColor = true;
            // 
            // ChBox_Hesabdari_6
            // 
            ChBox_Hesabdari_6.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Hesabdari_6.Location = new System.Drawing.Point(6, 75);
            ChBox_Hesabdari_6.Name = "ChBox_Hesabdari_6";
            ChBox_Hesabdari_6.Size = new System.Drawing.Size(111, 20);
            ChBox_Hesabdari_6.TabIndex = 5;
            ChBox_Hesabdari_6.Text = "طرف حساب";
            ChBox_Hesabdari_6.UseVisualStyleBackColor = true;
            // 
            // ChBox_Hesabdari_1
            // 
            ChBox_Hesabdari_1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Hesabdari_1.Location = new System.Drawing.Point(135, 26);
            ChBox_Hesabdari_1.Name = "ChBox_Hesabdari_1";
            ChBox_Hesabdari_1.Size = new System.Drawing.Size(141, 20);
            ChBox_Hesabdari_1.TabIndex = 0;
            ChBox_Hesabdari_1.Text = "سند دستی";
            ChBox_Hesabdari_1.UseVisualStyleBackColor = true;
            // 
            // ChBox_Hesabdari_4
            // 
            ChBox_Hesabdari_4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Hesabdari_4.Location = new System.Drawing.Point(27, 49);
            ChBox_Hesabdari_4.Name = "ChBox_Hesabdari_4";
            ChBox_Hesabdari_4.Size = new System.Drawing.Size(90, 20);
            ChBox_Hesabdari_4.TabIndex = 3;
            ChBox_Hesabdari_4.Text = "حقوق ها";
            ChBox_Hesabdari_4.UseVisualStyleBackColor = true;
            // 
            // ChBox_Hesabdari_3
            // 
            ChBox_Hesabdari_3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Hesabdari_3.Location = new System.Drawing.Point(156, 49);
            ChBox_Hesabdari_3.Name = "ChBox_Hesabdari_3";
            ChBox_Hesabdari_3.Size = new System.Drawing.Size(120, 20);
            ChBox_Hesabdari_3.TabIndex = 2;
            ChBox_Hesabdari_3.Text = "چک های ضمانت";
            ChBox_Hesabdari_3.UseVisualStyleBackColor = true;
            // 
            // ChBox_Hesabdari_2
            // 
            ChBox_Hesabdari_2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Hesabdari_2.Location = new System.Drawing.Point(2, 26);
            ChBox_Hesabdari_2.Name = "ChBox_Hesabdari_2";
            ChBox_Hesabdari_2.Size = new System.Drawing.Size(115, 20);
            ChBox_Hesabdari_2.TabIndex = 1;
            ChBox_Hesabdari_2.Text = "طرح های مالی";
            ChBox_Hesabdari_2.UseVisualStyleBackColor = true;
            // 
            // GBox_Students
            // 
            GBox_Students.Controls.Add(ChBox_Students_1);
            GBox_Students.Controls.Add(ChBox_Students_4);
            GBox_Students.Controls.Add(ChBox_Students_3);
            GBox_Students.Controls.Add(ChBox_Students_2);
            GBox_Students.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            GBox_Students.Location = new System.Drawing.Point(340, 256);
            GBox_Students.Name = "GBox_Students";
            GBox_Students.RightToLeft = RightToLeft.Yes;
            GBox_Students.Size = new System.Drawing.Size(299, 79);
            GBox_Students.TabIndex = 6;
            GBox_Students.TabStop = false;
            GBox_Students.Text = " مدیریت دانش آموزان ";
            // 
            // ChBox_Students_1
            // 
            ChBox_Students_1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Students_1.Location = new System.Drawing.Point(186, 27);
            ChBox_Students_1.Name = "ChBox_Students_1";
            ChBox_Students_1.Size = new System.Drawing.Size(90, 20);
            ChBox_Students_1.TabIndex = 0;
            ChBox_Students_1.Text = "نمایش منو";
            ChBox_Students_1.UseVisualStyleBackColor = true;
            // 
            // ChBox_Students_4
            // 
            ChBox_Students_4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Students_4.Location = new System.Drawing.Point(27, 50);
            ChBox_Students_4.Name = "ChBox_Students_4";
            ChBox_Students_4.Size = new System.Drawing.Size(90, 20);
            ChBox_Students_4.TabIndex = 3;
            ChBox_Students_4.Text = "حذف";
            ChBox_Students_4.UseVisualStyleBackColor = true;
            // 
            // ChBox_Students_3
            // 
            ChBox_Students_3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Students_3.Location = new System.Drawing.Point(186, 50);
            ChBox_Students_3.Name = "ChBox_Students_3";
            ChBox_Students_3.Size = new System.Drawing.Size(90, 20);
            ChBox_Students_3.TabIndex = 2;
            ChBox_Students_3.Text = "ویرایش";
            ChBox_Students_3.UseVisualStyleBackColor = true;
            // 
            // ChBox_Students_2
            // 
            ChBox_Students_2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Students_2.Location = new System.Drawing.Point(27, 27);
            ChBox_Students_2.Name = "ChBox_Students_2";
            ChBox_Students_2.Size = new System.Drawing.Size(90, 20);
            ChBox_Students_2.TabIndex = 1;
            ChBox_Students_2.Text = "افزودن";
            ChBox_Students_2.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(ChBox_Qest_1);
            groupBox2.Controls.Add(ChBox_Qest_4);
            groupBox2.Controls.Add(ChBox_Qest_3);
            groupBox2.Controls.Add(ChBox_Qest_2);
            groupBox2.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            groupBox2.Location = new System.Drawing.Point(652, 259);
            groupBox2.Name = "groupBox2";
            groupBox2.RightToLeft = RightToLeft.Yes;
            groupBox2.Size = new System.Drawing.Size(299, 95);
            groupBox2.TabIndex = 2;
            groupBox2.TabStop = false;
            groupBox2.Text = " مدیریت اقساط شهریه ";
            // 
            // ChBox_Qest_1
            // 
            ChBox_Qest_1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Qest_1.Location = new System.Drawing.Point(186, 26);
            ChBox_Qest_1.Name = "ChBox_Qest_1";
            ChBox_Qest_1.Size = new System.Drawing.Size(90, 20);
            ChBox_Qest_1.TabIndex = 0;
            ChBox_Qest_1.Text = "نمایش منو";
            ChBox_Qest_1.UseVisualStyleBackColor = true;
            // 
            // ChBox_Qest_4
            // 
            ChBox_Qest_4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Qest_4.Location = new System.Drawing.Point(27, 55);
            ChBox_Qest_4.Name = "ChBox_Qest_4";
            ChBox_Qest_4.Size = new System.Drawing.Size(90, 20);
            ChBox_Qest_4.TabIndex = 3;
            ChBox_Qest_4.Text = "حذف";
            ChBox_Qest_4.UseVisualStyleBackColor = true;
            // 
            // ChBox_Qest_3
            // 
            ChBox_Qest_3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Qest_3.Location = new System.Drawing.Point(186, 55);
            ChBox_Qest_3.Name = "ChBox_Qest_3";
            ChBox_Qest_3.Size = new System.Drawing.Size(90, 20);
            ChBox_Qest_3.TabIndex = 2;
            ChBox_Qest_3.Text = "ویرایش";
            ChBox_Qest_3.UseVisualStyleBackColor = true;
            // 
            // ChBox_Qest_2
            // 
            ChBox_Qest_2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_Qest_2.Location = new System.Drawing.Point(27, 26);
            ChBox_Qest_2.Name = "ChBox_Qest_2";
            ChBox_Qest_2.Size = new System.Drawing.Size(90, 20);
            ChBox_Qest_2.TabIndex = 1;
            ChBox_Qest_2.Text = "افزودن";
            ChBox_Qest_2.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(ChBox_ShahriehSetting_1);
            groupBox3.Controls.Add(ChBox_ShahriehSetting_4);
            groupBox3.Controls.Add(ChBox_ShahriehSetting_3);
            groupBox3.Controls.Add(ChBox_ShahriehSetting_2);
            groupBox3.Font = new System.Drawing.Font("Tahoma", 9.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            groupBox3.Location = new System.Drawing.Point(652, 367);
            groupBox3.Name = "groupBox3";
            groupBox3.RightToLeft = RightToLeft.Yes;
            groupBox3.Size = new System.Drawing.Size(299, 103);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = " مدیریت تنظیمات شهریه ";
            // 
            // ChBox_ShahriehSetting_1
            // 
            ChBox_ShahriehSetting_1.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_ShahriehSetting_1.Location = new System.Drawing.Point(123, 26);
            ChBox_ShahriehSetting_1.Name = "ChBox_ShahriehSetting_1";
            ChBox_ShahriehSetting_1.Size = new System.Drawing.Size(153, 20);
            ChBox_ShahriehSetting_1.TabIndex = 0;
            ChBox_ShahriehSetting_1.Text = "تعرفه شهریه";
            ChBox_ShahriehSetting_1.UseVisualStyleBackColor = true;
            // 
            // ChBox_ShahriehSetting_4
            // 
            ChBox_ShahriehSetting_4.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_ShahriehSetting_4.Location = new System.Drawing.Point(6, 58);
            ChBox_ShahriehSetting_4.Name = "ChBox_ShahriehSetting_4";
            ChBox_ShahriehSetting_4.Size = new System.Drawing.Size(111, 20);
            ChBox_ShahriehSetting_4.TabIndex = 3;
            ChBox_ShahriehSetting_4.Text = "تخفیف ها";
            ChBox_ShahriehSetting_4.UseVisualStyleBackColor = true;
            // 
            // ChBox_ShahriehSetting_3
            // 
            ChBox_ShahriehSetting_3.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_ShahriehSetting_3.Location = new System.Drawing.Point(151, 58);
            ChBox_ShahriehSetting_3.Name = "ChBox_ShahriehSetting_3";
            ChBox_ShahriehSetting_3.Size = new System.Drawing.Size(125, 20);
            ChBox_ShahriehSetting_3.TabIndex = 2;
            ChBox_ShahriehSetting_3.Text = "شهریه سرویس";
            ChBox_ShahriehSetting_3.UseVisualStyleBackColor = true;
            // 
            // ChBox_ShahriehSetting_2
            // 
            ChBox_ShahriehSetting_2.Font = new System.Drawing.Font("Tahoma", 9.5f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            ChBox_ShahriehSetting_2.Location = new System.Drawing.Point(6, 26);
            ChBox_ShahriehSetting_2.Name = "ChBox_ShahriehSetting_2";
            ChBox_ShahriehSetting_2.Size = new System.Drawing.Size(111, 20);
            ChBox_ShahriehSetting_2.TabIndex = 1;
            ChBox_ShahriehSetting_2.Text = "تعیین شهریه";
            ChBox_ShahriehSetting_2.UseVisualStyleBackColor = true;
            // 
            // Btn_selectAll
            // 
            Btn_selectAll.Location = new System.Drawing.Point(873, 622);
            Btn_selectAll.Name = "Btn_selectAll";
            Btn_selectAll.Size = new System.Drawing.Size(78, 26);
            Btn_selectAll.TabIndex = 12;
            Btn_selectAll.Text = "انتخاب همه";
            Btn_selectAll.TextAlign = System.Drawing.ContentAlignment.TopRight;
            Btn_selectAll.TextImageRelation = TextImageRelation.TextBeforeImage;
            Btn_selectAll.UseVisualStyleBackColor = true;
            // 
            // Frm_UserInfo
            // 
            AcceptButton = Btn_Save;
            AutoScaleDimensions = new System.Drawing.SizeF(7.0f, 14.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            CancelButton = Btn_Cancel;
            ClientSize = new System.Drawing.Size(969, 661);
            Controls.Add(Btn_selectAll);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(GBox_Students);
            Controls.Add(GB_Hazineh);
            Controls.Add(GBox_Shahrieh);
            Controls.Add(GBox_Members);
            Controls.Add(GBox_SMS);
            Controls.Add(GBox_Settings);
            Controls.Add(GBox_Reports);
            Controls.Add(Btn_Save);
            Controls.Add(Btn_Cancel);
            Controls.Add(GroupBox1);
            Font = new System.Drawing.Font("Tahoma", 9.0f);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_UserInfo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "اطلاعات کاربران";
            Load += new EventHandler(Frm_UserInfo_Load);
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GBox_Reports.ResumeLayout(false);
            GBox_Settings.ResumeLayout(false);
            GBox_SMS.ResumeLayout(false);
            GBox_Members.ResumeLayout(false);
            GBox_Shahrieh.ResumeLayout(false);
            GB_Hazineh.ResumeLayout(false);
            GBox_Students.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            ResumeLayout(false);
        }

        internal Button Btn_Save;
        internal Button Btn_Cancel;
        internal GroupBox GroupBox1;
        /// <summary>
        /// Public, like the other text boxes, so code outside the form can reach it.
        /// </summary>
        public TextBox txt_Pass;
        internal Label label1;
        public TextBox txt_Username;
        public TextBox txt_Name;
        internal Label Label5;
        internal Label Label4;
        /// <summary>
        /// Holds the account code saved as user_code. It is hidden and read-only in the designer,
        /// so only code can put a value in it.
        /// </summary>
        public TextBox txt_Code;
        private GroupBox GBox_Reports;
        private GroupBox GBox_Settings;
        private GroupBox GBox_SMS;
        private GroupBox GBox_Members;
        private GroupBox GBox_Shahrieh;
        private GroupBox GB_Hazineh;
        private GroupBox GBox_Students;
        /// <summary>
        /// Public, so code outside the form can read or set each box. Declaration order has no
        /// bearing on the permission strings, which follow the numbers in the names.
        /// </summary>
        public CheckBox ChBox_Member_1;
        public CheckBox ChBox_Member_4;
        public CheckBox ChBox_Member_3;
        public CheckBox ChBox_Member_2;
        public CheckBox ChBox_Hesabdari_1;
        public CheckBox ChBox_Hesabdari_4;
        public CheckBox ChBox_Hesabdari_3;
        public CheckBox ChBox_Hesabdari_2;
        public CheckBox ChBox_Students_1;
        public CheckBox ChBox_Students_4;
        public CheckBox ChBox_Students_3;
        public CheckBox ChBox_Students_2;
        public CheckBox ChBox_Shahrieh_1;
        public CheckBox ChBox_Shahrieh_4;
        public CheckBox ChBox_Shahrieh_3;
        public CheckBox ChBox_Shahrieh_2;
        public CheckBox ChBox_SMS_1;
        public CheckBox ChBox_SMS_2;
        /// <summary>
        /// Report checkbox captions run one behind their names: ChBox_Report_n shows report n-1,
        /// because ChBox_Report_1 is the menu box.
        /// </summary>
        public CheckBox ChBox_Report_6;
        public CheckBox ChBox_Report_15;
        public CheckBox ChBox_Report_7;
        public CheckBox ChBox_Report_14;
        public CheckBox ChBox_Report_4;
        public CheckBox ChBox_Report_13;
        public CheckBox ChBox_Report_5;
        public CheckBox ChBox_Report_12;
        public CheckBox ChBox_Report_2;
        public CheckBox ChBox_Report_11;
        public CheckBox ChBox_Report_3;
        public CheckBox ChBox_Report_10;
        public CheckBox ChBox_Report_1;
        public CheckBox ChBox_Setting_1;
        public CheckBox ChBox_Setting_5;
        public CheckBox ChBox_Setting_3;
        public CheckBox ChBox_Report_9;
        public CheckBox ChBox_Report_8;
        public CheckBox ChBox_Setting_4;
        public CheckBox ChBox_Setting_2;
        public CheckBox ChBox_Report_19;
        public CheckBox ChBox_Report_18;
        public CheckBox ChBox_Report_17;
        public CheckBox ChBox_Report_16;
        private GroupBox groupBox2;
        public CheckBox ChBox_Qest_1;
        public CheckBox ChBox_Qest_4;
        public CheckBox ChBox_Qest_3;
        public CheckBox ChBox_Qest_2;
        private GroupBox groupBox3;
        public CheckBox ChBox_ShahriehSetting_1;
        public CheckBox ChBox_ShahriehSetting_4;
        public CheckBox ChBox_ShahriehSetting_3;
        public CheckBox ChBox_ShahriehSetting_2;
        public CheckBox ChBox_Hesabdari_5;
        public CheckBox ChBox_Hesabdari_8;
        public CheckBox ChBox_Hesabdari_7;
        public CheckBox ChBox_Hesabdari_6;
        public CheckBox ChBox_Report_41;
        public CheckBox ChBox_Report_40;
        public CheckBox ChBox_Report_39;
        public CheckBox ChBox_Report_38;
        public CheckBox ChBox_Report_37;
        public CheckBox ChBox_Report_36;
        public CheckBox ChBox_Report_29;
        public CheckBox ChBox_Report_28;
        public CheckBox ChBox_Report_26;
        public CheckBox ChBox_Report_35;
        public CheckBox ChBox_Report_27;
        public CheckBox ChBox_Report_34;
        public CheckBox ChBox_Report_24;
        public CheckBox ChBox_Report_33;
        public CheckBox ChBox_Report_25;
        public CheckBox ChBox_Report_32;
        public CheckBox ChBox_Report_22;
        public CheckBox ChBox_Report_31;
        public CheckBox ChBox_Report_23;
        public CheckBox ChBox_Report_30;
        public CheckBox ChBox_Report_21;
        public CheckBox ChBox_Report_20;
        public TextBox txt_ConPass;
        internal Label label2;
        public CheckBox ChBox_SMS_3;
        public CheckBox ChBox_SMS_4;
        public CheckBox ChBox_Report_42;
        /// <summary>
        /// Stored alone as year_access, not as part of setting_access.
        /// </summary>
        public CheckBox ChBox_Setting_6;
        public CheckBox ChBox_Report_43;
        public CheckBox ChBox_Report_44;
        internal Button Btn_selectAll;
    }
}
