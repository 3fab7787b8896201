using System;
using System.Drawing;
using System.Data.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace quariVio
{
    public partial class Frm_SMS
        : Form
    {
 private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SMS));
            System.Windows.Forms.DataGridViewCellStyle DBGrid_Archive_RowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Label6 = new System.Windows.Forms.Label();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.TabPage1 = new System.Windows.Forms.TabPage();
            this.Cbox_shahrieh = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Btn_SelectMemberFilter = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.CBox_Filter4_1 = new System.Windows.Forms.ComboBox();
            this.Btn_Filter1_1 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.Btn_Export = new System.Windows.Forms.Button();
            this.CBox_Filter1 = new System.Windows.Forms.ComboBox();
            this.Btn_Filter1_2 = new System.Windows.Forms.Button();
            this.Btn_DeleteRow = new System.Windows.Forms.Button();
            this.Btn_DeleteAll = new System.Windows.Forms.Button();
            this.CBox_Filter2 = new System.Windows.Forms.ComboBox();
            this.Btn_AllMember = new System.Windows.Forms.Button();
            this.RB_Filter4 = new System.Windows.Forms.RadioButton();
            this.RB_Filter2 = new System.Windows.Forms.RadioButton();
            this.RB_Filter1 = new System.Windows.Forms.RadioButton();
            this.Btn_SelectMember = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.Btn_Filter2 = new System.Windows.Forms.Button();
            this.LBox_FarsiChar = new System.Windows.Forms.ListBox();
            this.LBox_FarsiAsciCode = new System.Windows.Forms.ListBox();
            this.WebBrowser1 = new System.Windows.Forms.WebBrowser();
            this.CBox_Filter4_3 = new System.Windows.Forms.ComboBox();
            this.DBGrid_SendList = new System.Windows.Forms.DataGridView();
            this.Clmn_SendName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_SendRelation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_SendNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_SelectFilter = new System.Windows.Forms.Button();
            this.CBox_Filter4_2 = new System.Windows.Forms.ComboBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.Label3 = new System.Windows.Forms.Label();
            this.lbl_SendStatus = new System.Windows.Forms.Label();
            this.lbl_TypeSMS = new System.Windows.Forms.Label();
            this.Label2 = new System.Windows.Forms.Label();
            this.lbl_Length = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txt_Message = new System.Windows.Forms.TextBox();
            this.Btn_Send = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.RB_Filter3 = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.TabPage2 = new System.Windows.Forms.TabPage();
            this.GBox_Archive_Search = new System.Windows.Forms.GroupBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Btn_Archive_Refresh = new System.Windows.Forms.Button();
            this.Msk_Archive_Search = new System.Windows.Forms.MaskedTextBox();
            this.Btn_Archive_Search = new System.Windows.Forms.Button();
            this.CB_Archive_Search = new System.Windows.Forms.ComboBox();
            this.Txt_Archive_Search = new System.Windows.Forms.TextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.DBGrid_Archive = new System.Windows.Forms.DataGridView();
            this.Clmn_Archive_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Archive_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Archive_Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Archive_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Archive_Page = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Archive_Send = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Archive_DontSend = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Archive_Text = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Clmn_Archive_Contacts = new System.Windows.Forms.DataGridViewButtonColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.webBrowser2 = new System.Windows.Forms.WebBrowser();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.GBox_SMS_Panel = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.Btn_Save_SMSPanel = new System.Windows.Forms.Button();
            this.txt_SMSPanel_Number = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txt_SMSPanel_Password = new System.Windows.Forms.TextBox();
            this.txt_SMSPanel_UserName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.TabControl1.SuspendLayout();
            this.TabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_SendList)).BeginInit();
            this.TabPage2.SuspendLayout();
            this.GBox_Archive_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Archive)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.GBox_SMS_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_Close
            // 
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(21, 16);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Close.Size = new System.Drawing.Size(21, 25);
            this.Btn_Close.TabIndex = 37;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Label6
            // 
            this.Label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Label6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(90)))), ((int)(((byte)(185)))));
            this.Label6.Font = new System.Drawing.Font("2  Titr", 16F, System.Drawing.FontStyle.Bold);
            this.Label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Label6.Image = ((System.Drawing.Image)(resources.GetObject("Label6.Image")));
            this.Label6.Location = new System.Drawing.Point(345, 11);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(91, 39);
            this.Label6.TabIndex = 36;
            this.Label6.Text = "پیام کوتاه";
            // 
            // TabControl1
            // 
            this.TabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.TabControl1.Controls.Add(this.TabPage1);
            this.TabControl1.Controls.Add(this.TabPage2);
            this.TabControl1.Controls.Add(this.tabPage3);
            this.TabControl1.Controls.Add(this.tabPage4);
            this.TabControl1.Location = new System.Drawing.Point(29, 62);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.TabControl1.RightToLeftLayout = true;
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(723, 495);
            this.TabControl1.TabIndex = 35;
            // 
            // TabPage1
            // 
            this.TabPage1.Controls.Add(this.Cbox_shahrieh);
            this.TabPage1.Controls.Add(this.label13);
            this.TabPage1.Controls.Add(this.Btn_SelectMemberFilter);
            this.TabPage1.Controls.Add(this.label7);
            this.TabPage1.Controls.Add(this.CBox_Filter4_1);
            this.TabPage1.Controls.Add(this.Btn_Filter1_1);
            this.TabPage1.Controls.Add(this.label11);
            this.TabPage1.Controls.Add(this.Btn_Export);
            this.TabPage1.Controls.Add(this.CBox_Filter1);
            this.TabPage1.Controls.Add(this.Btn_Filter1_2);
            this.TabPage1.Controls.Add(this.Btn_DeleteRow);
            this.TabPage1.Controls.Add(this.Btn_DeleteAll);
            this.TabPage1.Controls.Add(this.CBox_Filter2);
            this.TabPage1.Controls.Add(this.Btn_AllMember);
            this.TabPage1.Controls.Add(this.RB_Filter4);
            this.TabPage1.Controls.Add(this.RB_Filter2);
            this.TabPage1.Controls.Add(this.RB_Filter1);
            this.TabPage1.Controls.Add(this.Btn_SelectMember);
            this.TabPage1.Controls.Add(this.progressBar1);
            this.TabPage1.Controls.Add(this.Btn_Filter2);
            this.TabPage1.Controls.Add(this.LBox_FarsiChar);
            this.TabPage1.Controls.Add(this.LBox_FarsiAsciCode);
            this.TabPage1.Controls.Add(this.WebBrowser1);
            this.TabPage1.Controls.Add(this.CBox_Filter4_3);
            this.TabPage1.Controls.Add(this.DBGrid_SendList);
            this.TabPage1.Controls.Add(this.Btn_SelectFilter);
            this.TabPage1.Controls.Add(this.CBox_Filter4_2);
            this.TabPage1.Controls.Add(this.Label9);
            this.TabPage1.Controls.Add(this.Label3);
            this.TabPage1.Controls.Add(this.lbl_SendStatus);
            this.TabPage1.Controls.Add(this.lbl_TypeSMS);
            this.TabPage1.Controls.Add(this.Label2);
            this.TabPage1.Controls.Add(this.lbl_Length);
            this.TabPage1.Controls.Add(this.Label1);
            this.TabPage1.Controls.Add(this.txt_Message);
            this.TabPage1.Controls.Add(this.Btn_Send);
            this.TabPage1.Controls.Add(this.label10);
            this.TabPage1.Controls.Add(this.label21);
            this.TabPage1.Controls.Add(this.label8);
            this.TabPage1.Controls.Add(this.RB_Filter3);
            this.TabPage1.Controls.Add(this.label12);
            this.TabPage1.Location = new System.Drawing.Point(4, 25);
            this.TabPage1.Name = "TabPage1";
            this.TabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage1.Size = new System.Drawing.Size(715, 466);
            this.TabPage1.TabIndex = 0;
            this.TabPage1.Text = "              ارسال جدید         ";
            this.TabPage1.UseVisualStyleBackColor = true;
            // 
            // Cbox_shahrieh
            // 
            this.Cbox_shahrieh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cbox_shahrieh.Enabled = false;
            this.Cbox_shahrieh.FormattingEnabled = true;
            this.Cbox_shahrieh.Items.AddRange(new object[] {
            "-- کـلـی --",
            "شهریه سال تحصیلی",
            "شهریه سرویس"});
            this.Cbox_shahrieh.Location = new System.Drawing.Point(381, 81);
            this.Cbox_shahrieh.Name = "Cbox_shahrieh";
            this.Cbox_shahrieh.Size = new System.Drawing.Size(120, 24);
            this.Cbox_shahrieh.TabIndex = 37;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(303, 87);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 16);
            this.label13.TabIndex = 36;
            this.label13.Text = "ارسال برای:";
            // 
            // Btn_SelectMemberFilter
            // 
            this.Btn_SelectMemberFilter.Enabled = false;
            this.Btn_SelectMemberFilter.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SelectMemberFilter.Image")));
            this.Btn_SelectMemberFilter.Location = new System.Drawing.Point(350, 109);
            this.Btn_SelectMemberFilter.Name = "Btn_SelectMemberFilter";
            this.Btn_SelectMemberFilter.Size = new System.Drawing.Size(31, 24);
            this.Btn_SelectMemberFilter.TabIndex = 13;
            this.Btn_SelectMemberFilter.UseVisualStyleBackColor = true;
            this.Btn_SelectMemberFilter.Click += new System.EventHandler(this.Btn_SelectMemberFilter_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(383, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(111, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "؛ یا انتخاب گروهی ";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CBox_Filter4_1
            // 
            this.CBox_Filter4_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Filter4_1.Enabled = false;
            this.CBox_Filter4_1.FormattingEnabled = true;
            this.CBox_Filter4_1.Location = new System.Drawing.Point(408, 138);
            this.CBox_Filter4_1.Name = "CBox_Filter4_1";
            this.CBox_Filter4_1.Size = new System.Drawing.Size(105, 24);
            this.CBox_Filter4_1.TabIndex = 20;
            this.CBox_Filter4_1.SelectedIndexChanged += new System.EventHandler(this.CBox_Filter4_1_SelectedIndexChanged);
            // 
            // Btn_Filter1_1
            // 
            this.Btn_Filter1_1.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Filter1_1.Image")));
            this.Btn_Filter1_1.Location = new System.Drawing.Point(429, 54);
            this.Btn_Filter1_1.Name = "Btn_Filter1_1";
            this.Btn_Filter1_1.Size = new System.Drawing.Size(31, 24);
            this.Btn_Filter1_1.TabIndex = 2;
            this.Btn_Filter1_1.UseVisualStyleBackColor = true;
            this.Btn_Filter1_1.Click += new System.EventHandler(this.Btn_Filter1_1_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(319, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(108, 16);
            this.label11.TabIndex = 3;
            this.label11.Text = "؛ یا انتخاب گروهی ";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Export
            // 
            this.Btn_Export.Enabled = false;
            this.Btn_Export.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Export.Image")));
            this.Btn_Export.Location = new System.Drawing.Point(59, 305);
            this.Btn_Export.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_Export.Name = "Btn_Export";
            this.Btn_Export.Size = new System.Drawing.Size(28, 27);
            this.Btn_Export.TabIndex = 31;
            this.Btn_Export.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Export.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Export.UseVisualStyleBackColor = true;
            this.Btn_Export.Click += new System.EventHandler(this.Btn_Export_Click);
            // 
            // CBox_Filter1
            // 
            this.CBox_Filter1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Filter1.FormattingEnabled = true;
            this.CBox_Filter1.Items.AddRange(new object[] {
            "دانش آموز",
            "پدر",
            "مادر",
            "سایر",
            "همه"});
            this.CBox_Filter1.Location = new System.Drawing.Point(236, 53);
            this.CBox_Filter1.Name = "CBox_Filter1";
            this.CBox_Filter1.Size = new System.Drawing.Size(79, 24);
            this.CBox_Filter1.TabIndex = 4;
            // 
            // Btn_Filter1_2
            // 
            this.Btn_Filter1_2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Filter1_2.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Filter1_2.Image")));
            this.Btn_Filter1_2.Location = new System.Drawing.Point(149, 54);
            this.Btn_Filter1_2.Name = "Btn_Filter1_2";
            this.Btn_Filter1_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Filter1_2.Size = new System.Drawing.Size(31, 24);
            this.Btn_Filter1_2.TabIndex = 6;
            this.Btn_Filter1_2.UseVisualStyleBackColor = true;
            this.Btn_Filter1_2.Click += new System.EventHandler(this.Btn_Filter1_2_Click);
            // 
            // Btn_DeleteRow
            // 
            this.Btn_DeleteRow.Enabled = false;
            this.Btn_DeleteRow.Image = ((System.Drawing.Image)(resources.GetObject("Btn_DeleteRow.Image")));
            this.Btn_DeleteRow.Location = new System.Drawing.Point(126, 306);
            this.Btn_DeleteRow.Name = "Btn_DeleteRow";
            this.Btn_DeleteRow.Size = new System.Drawing.Size(33, 25);
            this.Btn_DeleteRow.TabIndex = 29;
            this.Btn_DeleteRow.UseVisualStyleBackColor = true;
            this.Btn_DeleteRow.Click += new System.EventHandler(this.Btn_DeleteRow_Click);
            // 
            // Btn_DeleteAll
            // 
            this.Btn_DeleteAll.Enabled = false;
            this.Btn_DeleteAll.Image = ((System.Drawing.Image)(resources.GetObject("Btn_DeleteAll.Image")));
            this.Btn_DeleteAll.Location = new System.Drawing.Point(90, 306);
            this.Btn_DeleteAll.Name = "Btn_DeleteAll";
            this.Btn_DeleteAll.Size = new System.Drawing.Size(33, 25);
            this.Btn_DeleteAll.TabIndex = 30;
            this.Btn_DeleteAll.UseVisualStyleBackColor = true;
            this.Btn_DeleteAll.Click += new System.EventHandler(this.Btn_DeleteAll_Click);
            // 
            // CBox_Filter2
            // 
            this.CBox_Filter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Filter2.Enabled = false;
            this.CBox_Filter2.FormattingEnabled = true;
            this.CBox_Filter2.Items.AddRange(new object[] {
            "دانش آموز",
            "پدر",
            "مادر",
            "سایر",
            "همه"});
            this.CBox_Filter2.Location = new System.Drawing.Point(220, 83);
            this.CBox_Filter2.Name = "CBox_Filter2";
            this.CBox_Filter2.Size = new System.Drawing.Size(79, 24);
            this.CBox_Filter2.TabIndex = 9;
            // 
            // Btn_AllMember
            // 
            this.Btn_AllMember.Enabled = false;
            this.Btn_AllMember.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_AllMember.Image = ((System.Drawing.Image)(resources.GetObject("Btn_AllMember.Image")));
            this.Btn_AllMember.Location = new System.Drawing.Point(180, 108);
            this.Btn_AllMember.Name = "Btn_AllMember";
            this.Btn_AllMember.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_AllMember.Size = new System.Drawing.Size(31, 24);
            this.Btn_AllMember.TabIndex = 15;
            this.Btn_AllMember.UseVisualStyleBackColor = true;
            this.Btn_AllMember.Click += new System.EventHandler(this.Btn_AllMember_Click);
            // 
            // RB_Filter4
            // 
            this.RB_Filter4.Location = new System.Drawing.Point(502, 139);
            this.RB_Filter4.Name = "RB_Filter4";
            this.RB_Filter4.Size = new System.Drawing.Size(152, 20);
            this.RB_Filter4.TabIndex = 19;
            this.RB_Filter4.Text = "انتخاب با فیلتر :  پایه";
            this.RB_Filter4.UseVisualStyleBackColor = true;
            this.RB_Filter4.CheckedChanged += new System.EventHandler(this.RB_Filter4_CheckedChanged);
            // 
            // RB_Filter2
            // 
            this.RB_Filter2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.RB_Filter2.Location = new System.Drawing.Point(502, 84);
            this.RB_Filter2.Name = "RB_Filter2";
            this.RB_Filter2.Size = new System.Drawing.Size(152, 20);
            this.RB_Filter2.TabIndex = 8;
            this.RB_Filter2.Text = "انتخاب بر اساس بدهی :";
            this.RB_Filter2.UseVisualStyleBackColor = true;
            this.RB_Filter2.CheckedChanged += new System.EventHandler(this.RB_Filter2_CheckedChanged);
            // 
            // RB_Filter1
            // 
            this.RB_Filter1.Checked = true;
            this.RB_Filter1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.RB_Filter1.Location = new System.Drawing.Point(450, 57);
            this.RB_Filter1.Name = "RB_Filter1";
            this.RB_Filter1.Size = new System.Drawing.Size(204, 20);
            this.RB_Filter1.TabIndex = 1;
            this.RB_Filter1.TabStop = true;
            this.RB_Filter1.Text = "انتخاب یک دانش آموزان و والدین :";
            this.RB_Filter1.UseVisualStyleBackColor = true;
            this.RB_Filter1.CheckedChanged += new System.EventHandler(this.RB_Filter1_CheckedChanged);
            // 
            // Btn_SelectMember
            // 
            this.Btn_SelectMember.Enabled = false;
            this.Btn_SelectMember.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SelectMember.Image")));
            this.Btn_SelectMember.Location = new System.Drawing.Point(493, 108);
            this.Btn_SelectMember.Name = "Btn_SelectMember";
            this.Btn_SelectMember.Size = new System.Drawing.Size(31, 24);
            this.Btn_SelectMember.TabIndex = 12;
            this.Btn_SelectMember.UseVisualStyleBackColor = true;
            this.Btn_SelectMember.Click += new System.EventHandler(this.Btn_SelectMember_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(161, 309);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(231, 18);
            this.progressBar1.TabIndex = 28;
            this.progressBar1.Visible = false;
            // 
            // Btn_Filter2
            // 
            this.Btn_Filter2.Enabled = false;
            this.Btn_Filter2.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Filter2.Image")));
            this.Btn_Filter2.Location = new System.Drawing.Point(185, 83);
            this.Btn_Filter2.Name = "Btn_Filter2";
            this.Btn_Filter2.Size = new System.Drawing.Size(31, 24);
            this.Btn_Filter2.TabIndex = 10;
            this.Btn_Filter2.UseVisualStyleBackColor = true;
            this.Btn_Filter2.Click += new System.EventHandler(this.Btn_Filter2_Click);
            // 
            // LBox_FarsiChar
            // 
            this.LBox_FarsiChar.FormattingEnabled = true;
            this.LBox_FarsiChar.ItemHeight = 16;
            this.LBox_FarsiChar.Items.AddRange(new object[] {
            "آ",
            "ئ",
            "ا",
            "ب",
            "ت",
            "ث",
            "ج",
            "ح",
            "خ",
            "د",
            "ذ",
            "ر",
            "ز",
            "س",
            "ش",
            "ص",
            "ض",
            "ط",
            "ظ",
            "ع",
            "غ",
            "ف",
            "ق",
            "ل",
            "م",
            "ن",
            "ه",
            "و",
            "پ",
            "چ",
            "ژ",
            "ک",
            "گ",
            "ی"});
            this.LBox_FarsiChar.Location = new System.Drawing.Point(82, 83);
            this.LBox_FarsiChar.Name = "LBox_FarsiChar";
            this.LBox_FarsiChar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LBox_FarsiChar.Size = new System.Drawing.Size(55, 20);
            this.LBox_FarsiChar.TabIndex = 17;
            this.LBox_FarsiChar.TabStop = false;
            this.LBox_FarsiChar.Visible = false;
            // 
            // LBox_FarsiAsciCode
            // 
            this.LBox_FarsiAsciCode.FormattingEnabled = true;
            this.LBox_FarsiAsciCode.ItemHeight = 16;
            this.LBox_FarsiAsciCode.Items.AddRange(new object[] {
            "1570",
            "1574",
            "1575",
            "1576",
            "1578",
            "1579",
            "1580",
            "1581",
            "1582",
            "1583",
            "1584",
            "1585",
            "1586",
            "1587",
            "1588",
            "1589",
            "1590",
            "1591",
            "1592",
            "1593",
            "1594",
            "1601",
            "1602",
            "1604",
            "1605",
            "1606",
            "1607",
            "1608",
            "1662",
            "1670",
            "1688",
            "1705",
            "1711",
            "1740" });
            this.LBox_FarsiAsciCode.Location = new System.Drawing.Point(82, 109);
            this.LBox_FarsiAsciCode.Name = "LBox_FarsiAsciCode";
            this.LBox_FarsiAsciCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LBox_FarsiAsciCode.Size = new System.Drawing.Size(55, 20);
            this.LBox_FarsiAsciCode.Sorted = true;
            this.LBox_FarsiAsciCode.TabIndex = 16;
            this.LBox_FarsiAsciCode.TabStop = false;
            this.LBox_FarsiAsciCode.Visible = false;
            // 
            // WebBrowser1
            // 
            this.WebBrowser1.Location = new System.Drawing.Point(33, 83);
            this.WebBrowser1.MinimumSize = new System.Drawing.Size(23, 25);
            this.WebBrowser1.Name = "WebBrowser1";
            this.WebBrowser1.Size = new System.Drawing.Size(43, 46);
            this.WebBrowser1.TabIndex = 18;
            this.WebBrowser1.TabStop = false;
            this.WebBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser1_DocumentCompleted);
            // 
            // CBox_Filter4_3
            // 
            this.CBox_Filter4_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Filter4_3.Enabled = false;
            this.CBox_Filter4_3.FormattingEnabled = true;
            this.CBox_Filter4_3.Items.AddRange(new object[] {
            "دانش آموز ",
            "پدر",
            "مادر",
            "سایر",
            "همه"});
            this.CBox_Filter4_3.Location = new System.Drawing.Point(99, 138);
            this.CBox_Filter4_3.Name = "CBox_Filter4_3";
            this.CBox_Filter4_3.Size = new System.Drawing.Size(88, 24);
            this.CBox_Filter4_3.TabIndex = 24;
            // 
            // DBGrid_SendList
            // 
            this.DBGrid_SendList.AllowUserToAddRows = false;
            this.DBGrid_SendList.AllowUserToDeleteRows = false;
            this.DBGrid_SendList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DBGrid_SendList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_SendList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_SendName,
            this.Clmn_SendRelation,
            this.Clmn_SendNumber});
            this.DBGrid_SendList.Location = new System.Drawing.Point(60, 168);
            this.DBGrid_SendList.Name = "DBGrid_SendList";
            this.DBGrid_SendList.ReadOnly = true;
            this.DBGrid_SendList.RowHeadersWidth = 25;
            this.DBGrid_SendList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DBGrid_SendList.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_SendList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_SendList.Size = new System.Drawing.Size(594, 136);
            this.DBGrid_SendList.TabIndex = 26;
            // 
            // Clmn_SendName
            // 
            this.Clmn_SendName.DataPropertyName = "name";
            this.Clmn_SendName.HeaderText = "نام مخاطب";
            this.Clmn_SendName.Name = "Clmn_SendName";
            this.Clmn_SendName.ReadOnly = true;
            this.Clmn_SendName.Width = 230;
            // 
            // Clmn_SendRelation
            // 
            this.Clmn_SendRelation.DataPropertyName = "relation";
            this.Clmn_SendRelation.HeaderText = "سمت/نسبت";
            this.Clmn_SendRelation.Name = "Clmn_SendRelation";
            this.Clmn_SendRelation.ReadOnly = true;
            this.Clmn_SendRelation.Width = 180;
            // 
            // Clmn_SendNumber
            // 
            this.Clmn_SendNumber.DataPropertyName = "number";
            this.Clmn_SendNumber.HeaderText = "شماره";
            this.Clmn_SendNumber.Name = "Clmn_SendNumber";
            this.Clmn_SendNumber.ReadOnly = true;
            this.Clmn_SendNumber.Width = 140;
            // 
            // Btn_SelectFilter
            // 
            this.Btn_SelectFilter.Enabled = false;
            this.Btn_SelectFilter.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SelectFilter.Image")));
            this.Btn_SelectFilter.Location = new System.Drawing.Point(60, 138);
            this.Btn_SelectFilter.Name = "Btn_SelectFilter";
            this.Btn_SelectFilter.Size = new System.Drawing.Size(33, 25);
            this.Btn_SelectFilter.TabIndex = 25;
            this.Btn_SelectFilter.UseVisualStyleBackColor = true;
            this.Btn_SelectFilter.Click += new System.EventHandler(this.Btn_SelectFilter_Click);
            // 
            // CBox_Filter4_2
            // 
            this.CBox_Filter4_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Filter4_2.Enabled = false;
            this.CBox_Filter4_2.FormattingEnabled = true;
            this.CBox_Filter4_2.Location = new System.Drawing.Point(238, 138);
            this.CBox_Filter4_2.Name = "CBox_Filter4_2";
            this.CBox_Filter4_2.Size = new System.Drawing.Size(129, 24);
            this.CBox_Filter4_2.TabIndex = 22;
            // 
            // Label9
            // 
            this.Label9.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label9.ForeColor = System.Drawing.Color.Red;
            this.Label9.Location = new System.Drawing.Point(59, 25);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(373, 18);
            this.Label9.TabIndex = 7;
            this.Label9.Text = "اعتبار باقی مانده : _ عدد پیامک فارسی";
            this.Label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label3.Location = new System.Drawing.Point(450, 27);
            this.Label3.Name = "Label3";
            this.Label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label3.Size = new System.Drawing.Size(207, 16);
            this.Label3.TabIndex = 0;
            this.Label3.Text = "1- افراد مورد نظر را انتخاب کنید :";
            // 
            // lbl_SendStatus
            // 
            this.lbl_SendStatus.Location = new System.Drawing.Point(60, 395);
            this.lbl_SendStatus.Name = "lbl_SendStatus";
            this.lbl_SendStatus.Size = new System.Drawing.Size(260, 17);
            this.lbl_SendStatus.TabIndex = 34;
            this.lbl_SendStatus.Text = "وضعیت ارسال";
            this.lbl_SendStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl_TypeSMS
            // 
            this.lbl_TypeSMS.Location = new System.Drawing.Point(249, 415);
            this.lbl_TypeSMS.Name = "lbl_TypeSMS";
            this.lbl_TypeSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_TypeSMS.Size = new System.Drawing.Size(408, 16);
            this.lbl_TypeSMS.TabIndex = 32;
            this.lbl_TypeSMS.Text = "نــوع پـیـامـک ارسالـی : _";
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(249, 436);
            this.Label2.Name = "Label2";
            this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label2.Size = new System.Drawing.Size(408, 16);
            this.Label2.TabIndex = 33;
            this.Label2.Text = "تعداد مخاطب ارسالی : _";
            // 
            // lbl_Length
            // 
            this.lbl_Length.Location = new System.Drawing.Point(228, 394);
            this.lbl_Length.Name = "lbl_Length";
            this.lbl_Length.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Length.Size = new System.Drawing.Size(429, 16);
            this.lbl_Length.TabIndex = 31;
            this.lbl_Length.Text = "طـول پیـامـک ارسالـی : _";
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label1.Location = new System.Drawing.Point(470, 314);
            this.Label1.Name = "Label1";
            this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label1.Size = new System.Drawing.Size(187, 16);
            this.Label1.TabIndex = 27;
            this.Label1.Text = "2- متن مورد نظر را وارد کنید :";
            // 
            // txt_Message
            // 
            this.txt_Message.Location = new System.Drawing.Point(60, 333);
            this.txt_Message.Multiline = true;
            this.txt_Message.Name = "txt_Message";
            this.txt_Message.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txt_Message.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Message.Size = new System.Drawing.Size(594, 55);
            this.txt_Message.TabIndex = 32;
            this.txt_Message.TextChanged += new System.EventHandler(this.txt_Message_TextChanged);
            // 
            // Btn_Send
            // 
            this.Btn_Send.Enabled = false;
            this.Btn_Send.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Send.Image")));
            this.Btn_Send.Location = new System.Drawing.Point(59, 415);
            this.Btn_Send.Name = "Btn_Send";
            this.Btn_Send.Size = new System.Drawing.Size(114, 43);
            this.Btn_Send.TabIndex = 35;
            this.Btn_Send.Text = "ارسال";
            this.Btn_Send.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Send.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Send.UseVisualStyleBackColor = true;
            this.Btn_Send.Click += new System.EventHandler(this.Btn_Send_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(182, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 16);
            this.label10.TabIndex = 5;
            this.label10.Text = "با فیلتر :";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(368, 142);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 16);
            this.label21.TabIndex = 21;
            this.label21.Text = "کلاس";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(190, 142);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(49, 16);
            this.label8.TabIndex = 23;
            this.label8.Text = "مخاطب";
            // 
            // RB_Filter3
            // 
            this.RB_Filter3.Location = new System.Drawing.Point(502, 110);
            this.RB_Filter3.Name = "RB_Filter3";
            this.RB_Filter3.Size = new System.Drawing.Size(152, 20);
            this.RB_Filter3.TabIndex = 11;
            this.RB_Filter3.Text = "انتخاب یک پرسنل :";
            this.RB_Filter3.UseVisualStyleBackColor = true;
            this.RB_Filter3.CheckedChanged += new System.EventHandler(this.RB_Filter3_CheckedChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(215, 114);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(133, 17);
            this.label12.TabIndex = 14;
            this.label12.Text = "؛ یا انتخاب کل پرسنل :";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TabPage2
            // 
            this.TabPage2.Controls.Add(this.GBox_Archive_Search);
            this.TabPage2.Controls.Add(this.DBGrid_Archive);
            this.TabPage2.Location = new System.Drawing.Point(4, 25);
            this.TabPage2.Name = "TabPage2";
            this.TabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.TabPage2.Size = new System.Drawing.Size(715, 466);
            this.TabPage2.TabIndex = 1;
            this.TabPage2.Text = "           آرشیو ارسال ها          ";
            this.TabPage2.UseVisualStyleBackColor = true;
            // 
            // GBox_Archive_Search
            // 
            this.GBox_Archive_Search.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GBox_Archive_Search.Controls.Add(this.Label5);
            this.GBox_Archive_Search.Controls.Add(this.Btn_Archive_Refresh);
            this.GBox_Archive_Search.Controls.Add(this.Msk_Archive_Search);
            this.GBox_Archive_Search.Controls.Add(this.Btn_Archive_Search);
            this.GBox_Archive_Search.Controls.Add(this.CB_Archive_Search);
            this.GBox_Archive_Search.Controls.Add(this.Txt_Archive_Search);
            this.GBox_Archive_Search.Controls.Add(this.Label4);
            this.GBox_Archive_Search.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GBox_Archive_Search.Location = new System.Drawing.Point(23, 15);
            this.GBox_Archive_Search.Name = "GBox_Archive_Search";
            this.GBox_Archive_Search.Size = new System.Drawing.Size(620, 76);
            this.GBox_Archive_Search.TabIndex = 0;
            this.GBox_Archive_Search.TabStop = false;
            this.GBox_Archive_Search.Text = "  جستجو  ";
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label5.Location = new System.Drawing.Point(536, 40);
            this.Label5.Name = "Label5";
            this.Label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label5.Size = new System.Drawing.Size(66, 16);
            this.Label5.TabIndex = 0;
            this.Label5.Text = "بر اساس :";
            // 
            // Btn_Archive_Refresh
            // 
            this.Btn_Archive_Refresh.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Archive_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Archive_Refresh.Image")));
            this.Btn_Archive_Refresh.Location = new System.Drawing.Point(67, 34);
            this.Btn_Archive_Refresh.Name = "Btn_Archive_Refresh";
            this.Btn_Archive_Refresh.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Archive_Refresh.Size = new System.Drawing.Size(34, 24);
            this.Btn_Archive_Refresh.TabIndex = 6;
            this.Btn_Archive_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Archive_Refresh.Click += new System.EventHandler(this.Btn_Archive_Refresh_Click);
            // 
            // Msk_Archive_Search
            // 
            this.Msk_Archive_Search.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Msk_Archive_Search.Location = new System.Drawing.Point(155, 33);
            this.Msk_Archive_Search.Mask = "0000/00/00";
            this.Msk_Archive_Search.Name = "Msk_Archive_Search";
            this.Msk_Archive_Search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Archive_Search.Size = new System.Drawing.Size(118, 23);
            this.Msk_Archive_Search.TabIndex = 3;
            this.Msk_Archive_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Msk_Archive_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Msk_Archive_Search_KeyPress);
            // 
            // Btn_Archive_Search
            // 
            this.Btn_Archive_Search.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Archive_Search.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Archive_Search.Image")));
            this.Btn_Archive_Search.Location = new System.Drawing.Point(106, 34);
            this.Btn_Archive_Search.Name = "Btn_Archive_Search";
            this.Btn_Archive_Search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Archive_Search.Size = new System.Drawing.Size(36, 24);
            this.Btn_Archive_Search.TabIndex = 5;
            this.Btn_Archive_Search.UseVisualStyleBackColor = true;
            this.Btn_Archive_Search.Click += new System.EventHandler(this.Btn_Archive_Search_Click);
            // 
            // CB_Archive_Search
            // 
            this.CB_Archive_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Archive_Search.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CB_Archive_Search.FormattingEnabled = true;
            this.CB_Archive_Search.Items.AddRange(new object[] {
            "تاریخ ارسال",
            "متن پیام"});
            this.CB_Archive_Search.Location = new System.Drawing.Point(400, 35);
            this.CB_Archive_Search.Name = "CB_Archive_Search";
            this.CB_Archive_Search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.CB_Archive_Search.Size = new System.Drawing.Size(133, 24);
            this.CB_Archive_Search.TabIndex = 1;
            this.CB_Archive_Search.SelectedIndexChanged += new System.EventHandler(this.CB_Archive_Search_SelectedIndexChanged);
            // 
            // Txt_Archive_Search
            // 
            this.Txt_Archive_Search.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Txt_Archive_Search.Location = new System.Drawing.Point(155, 34);
            this.Txt_Archive_Search.Name = "Txt_Archive_Search";
            this.Txt_Archive_Search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Txt_Archive_Search.Size = new System.Drawing.Size(118, 23);
            this.Txt_Archive_Search.TabIndex = 4;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Label4.Location = new System.Drawing.Point(276, 37);
            this.Label4.Name = "Label4";
            this.Label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Label4.Size = new System.Drawing.Size(50, 16);
            this.Label4.TabIndex = 2;
            this.Label4.Text = "عبارت :";
            // 
            // DBGrid_Archive
            // 
            this.DBGrid_Archive.AllowUserToAddRows = false;
            this.DBGrid_Archive.AllowUserToDeleteRows = false;
            this.DBGrid_Archive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.DBGrid_Archive.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DBGrid_Archive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Archive.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Archive_Code,
            this.Clmn_Archive_Date,
            this.Clmn_Archive_Time,
            this.Clmn_Archive_Type,
            this.Clmn_Archive_Page,
            this.Clmn_Archive_Send,
            this.Clmn_Archive_DontSend,
            this.Clmn_Archive_Text,
            this.Clmn_Archive_Contacts});
            this.DBGrid_Archive.Location = new System.Drawing.Point(23, 101);
            this.DBGrid_Archive.Name = "DBGrid_Archive";
            this.DBGrid_Archive.ReadOnly = true;
            this.DBGrid_Archive.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_Archive.RowHeadersWidth = 25;
            DBGrid_Archive_RowsDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Info;
            DBGrid_Archive_RowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Archive.RowsDefaultCellStyle = DBGrid_Archive_RowsDefaultCellStyle;
            this.DBGrid_Archive.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DBGrid_Archive.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Archive.RowTemplate.Height = 24;
            this.DBGrid_Archive.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Archive.Size = new System.Drawing.Size(620, 335);
            this.DBGrid_Archive.TabIndex = 1;
            this.DBGrid_Archive.TabStop = false;
            this.DBGrid_Archive.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Archive_CellContentClick);
            // 
            // Clmn_Archive_Code
            // 
            this.Clmn_Archive_Code.DataPropertyName = "sms_code";
            this.Clmn_Archive_Code.HeaderText = "sms_code";
            this.Clmn_Archive_Code.Name = "Clmn_Archive_Code";
            this.Clmn_Archive_Code.ReadOnly = true;
            this.Clmn_Archive_Code.Visible = false;
            // 
            // Clmn_Archive_Date
            // 
            this.Clmn_Archive_Date.DataPropertyName = "send_date";
            this.Clmn_Archive_Date.HeaderText = "تاریخ";
            this.Clmn_Archive_Date.Name = "Clmn_Archive_Date";
            this.Clmn_Archive_Date.ReadOnly = true;
            this.Clmn_Archive_Date.Width = 110;
            // 
            // Clmn_Archive_Time
            // 
            this.Clmn_Archive_Time.DataPropertyName = "send_time";
            this.Clmn_Archive_Time.HeaderText = "زمان";
            this.Clmn_Archive_Time.Name = "Clmn_Archive_Time";
            this.Clmn_Archive_Time.ReadOnly = true;
            // 
            // Clmn_Archive_Type
            // 
            this.Clmn_Archive_Type.DataPropertyName = "sms_type";
            this.Clmn_Archive_Type.HeaderText = "نوع پیامک";
            this.Clmn_Archive_Type.Name = "Clmn_Archive_Type";
            this.Clmn_Archive_Type.ReadOnly = true;
            this.Clmn_Archive_Type.Visible = false;
            this.Clmn_Archive_Type.Width = 120;
            // 
            // Clmn_Archive_Page
            // 
            this.Clmn_Archive_Page.DataPropertyName = "page_count";
            this.Clmn_Archive_Page.HeaderText = "طول (صفحه)";
            this.Clmn_Archive_Page.Name = "Clmn_Archive_Page";
            this.Clmn_Archive_Page.ReadOnly = true;
            this.Clmn_Archive_Page.Width = 120;
            // 
            // Clmn_Archive_Send
            // 
            this.Clmn_Archive_Send.DataPropertyName = "send_count";
            this.Clmn_Archive_Send.HeaderText = "موفق";
            this.Clmn_Archive_Send.Name = "Clmn_Archive_Send";
            this.Clmn_Archive_Send.ReadOnly = true;
            this.Clmn_Archive_Send.Visible = false;
            this.Clmn_Archive_Send.Width = 70;
            // 
            // Clmn_Archive_DontSend
            // 
            this.Clmn_Archive_DontSend.DataPropertyName = "dontsend_count";
            this.Clmn_Archive_DontSend.HeaderText = "ناموفق";
            this.Clmn_Archive_DontSend.Name = "Clmn_Archive_DontSend";
            this.Clmn_Archive_DontSend.ReadOnly = true;
            this.Clmn_Archive_DontSend.Visible = false;
            this.Clmn_Archive_DontSend.Width = 70;
            // 
            // Clmn_Archive_Text
            // 
            this.Clmn_Archive_Text.HeaderText = "متن پیام";
            this.Clmn_Archive_Text.Name = "Clmn_Archive_Text";
            this.Clmn_Archive_Text.ReadOnly = true;
            this.Clmn_Archive_Text.Text = "مشاهده";
            this.Clmn_Archive_Text.UseColumnTextForButtonValue = true;
            this.Clmn_Archive_Text.Width = 120;
            // 
            // Clmn_Archive_Contacts
            // 
            this.Clmn_Archive_Contacts.HeaderText = "مخاطبین";
            this.Clmn_Archive_Contacts.Name = "Clmn_Archive_Contacts";
            this.Clmn_Archive_Contacts.ReadOnly = true;
            this.Clmn_Archive_Contacts.Text = "مشاهده";
            this.Clmn_Archive_Contacts.UseColumnTextForButtonValue = true;
            this.Clmn_Archive_Contacts.Width = 120;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.webBrowser2);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabPage3.Size = new System.Drawing.Size(715, 466);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "نمایش سامانه (پیامک های دریافتی)";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // webBrowser2
            // 
            this.webBrowser2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser2.Location = new System.Drawing.Point(3, 3);
            this.webBrowser2.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser2.Name = "webBrowser2";
            this.webBrowser2.ScriptErrorsSuppressed = true;
            this.webBrowser2.Size = new System.Drawing.Size(709, 460);
            
            this.webBrowser2.TabIndex = 0;
            this.webBrowser2.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser2.WebBrowserShortcutsEnabled = false;
            this.webBrowser2.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.WebBrowser2_DocumentCompleted);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.GBox_SMS_Panel);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(715, 466);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "            تنظیمات            ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // GBox_SMS_Panel
            // 
            
            this.GBox_SMS_Panel.Controls.Add(this.label43);
            this.GBox_SMS_Panel.Controls.Add(this.Btn_Save_SMSPanel);
            this.GBox_SMS_Panel.Controls.Add(this.txt_SMSPanel_Number);
            this.GBox_SMS_Panel.Controls.Add(this.label39);
            this.GBox_SMS_Panel.Controls.Add(this.txt_SMSPanel_Password);
            this.GBox_SMS_Panel.Controls.Add(this.txt_SMSPanel_UserName);
            this.GBox_SMS_Panel.Controls.Add(this.label24);
            this.GBox_SMS_Panel.Controls.Add(this.label42);
            this.GBox_SMS_Panel.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.GBox_SMS_Panel.Location = new System.Drawing.Point(150, 133);
            this.GBox_SMS_Panel.Name = "GBox_SMS_Panel";
            this.GBox_SMS_Panel.Size = new System.Drawing.Size(414, 200);
            this.GBox_SMS_Panel.TabIndex = 2;
            this.GBox_SMS_Panel.TabStop = false;
            this.GBox_SMS_Panel.Text = " اطلاعات اکانت SMS Panel ";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label43.Location = new System.Drawing.Point(110, 40);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 16);
            this.label43.TabIndex = 2;
            this.label43.Text = "(اختصاصی)";
            // 
            // Btn_Save_SMSPanel
            // 
            this.Btn_Save_SMSPanel.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Save_SMSPanel.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save_SMSPanel.Image")));
            this.Btn_Save_SMSPanel.Location = new System.Drawing.Point(166, 145);
            this.Btn_Save_SMSPanel.Name = "Btn_Save_SMSPanel";
            this.Btn_Save_SMSPanel.Size = new System.Drawing.Size(82, 30);
            this.Btn_Save_SMSPanel.TabIndex = 7;
            this.Btn_Save_SMSPanel.Text = "ثبت";
            this.Btn_Save_SMSPanel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Save_SMSPanel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Save_SMSPanel.UseVisualStyleBackColor = true;
            this.Btn_Save_SMSPanel.Click += new System.EventHandler(this.Btn_Save_SMSPanel_Click);
            // 
            // txt_SMSPanel_Number
            // 
            this.txt_SMSPanel_Number.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_SMSPanel_Number.Location = new System.Drawing.Point(185, 37);
            this.txt_SMSPanel_Number.MaxLength = 20;
            this.txt_SMSPanel_Number.Name = "txt_SMSPanel_Number";
            this.txt_SMSPanel_Number.Size = new System.Drawing.Size(133, 23);
            this.txt_SMSPanel_Number.TabIndex = 1;
            this.txt_SMSPanel_Number.Enter += new System.EventHandler(this.txt_SMSPanel_Number_Enter);
            this.txt_SMSPanel_Number.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_SMSPanel_Number_KeyPress);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label39.Location = new System.Drawing.Point(322, 40);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(68, 16);
            this.label39.TabIndex = 0;
            this.label39.Text = "شــمـــاره :";
            // 
            // txt_SMSPanel_Password
            // 
            this.txt_SMSPanel_Password.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_SMSPanel_Password.Location = new System.Drawing.Point(185, 95);
            this.txt_SMSPanel_Password.MaxLength = 20;
            this.txt_SMSPanel_Password.Name = "txt_SMSPanel_Password";
            this.txt_SMSPanel_Password.Size = new System.Drawing.Size(133, 23);
            this.txt_SMSPanel_Password.TabIndex = 6;
            this.txt_SMSPanel_Password.UseSystemPasswordChar = true;
            // 
            // txt_SMSPanel_UserName
            // 
            this.txt_SMSPanel_UserName.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_SMSPanel_UserName.Location = new System.Drawing.Point(185, 66);
            this.txt_SMSPanel_UserName.MaxLength = 11;
            this.txt_SMSPanel_UserName.Name = "txt_SMSPanel_UserName";
            this.txt_SMSPanel_UserName.Size = new System.Drawing.Size(133, 23);
            this.txt_SMSPanel_UserName.TabIndex = 4;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label24.Location = new System.Drawing.Point(322, 98);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(71, 16);
            this.label24.TabIndex = 5;
            this.label24.Text = "رمــز عبـور :";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label42.Location = new System.Drawing.Point(323, 69);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(72, 16);
            this.label42.TabIndex = 3;
            this.label42.Text = "نام کاربری :";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(-21, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(818, 441);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            // 
            // Frm_SMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(781, 569);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Label6);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_SMS";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "draleLio School Manager";
            this.Load += new System.EventHandler(this.Frm_SMS_Load);
            this.TabControl1.ResumeLayout(false);
            this.TabPage1.ResumeLayout(false);
            this.TabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_SendList)).EndInit();
            this.TabPage2.ResumeLayout(false);
            this.GBox_Archive_Search.ResumeLayout(false);
            this.GBox_Archive_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Archive)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.GBox_SMS_Panel.ResumeLayout(false);
            this.GBox_SMS_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
