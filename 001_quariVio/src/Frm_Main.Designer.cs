namespace quariVio
{
    partial class Frm_Main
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.status_dateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_username = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_customer2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_Support = new System.Windows.Forms.ToolStripStatusLabel();
            this.status_Dralelio = new System.Windows.Forms.ToolStripStatusLabel();
            this.Btn_Login = new System.Windows.Forms.Button();
            this.txt_Password = new System.Windows.Forms.TextBox();
            this.txt_Username = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.Btn_HideNotification = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.RB_Today1 = new System.Windows.Forms.RadioButton();
            this.RB_Month1 = new System.Windows.Forms.RadioButton();
            this.CLBox_Birthday = new System.Windows.Forms.CheckedListBox();
            this.Btn_SendSMS = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.RB_Week = new System.Windows.Forms.RadioButton();
            this.Btn_DeSellectAll = new System.Windows.Forms.Button();
            this.Btn_SellectAll = new System.Windows.Forms.Button();
            this.CLBox_Ckeks = new System.Windows.Forms.CheckedListBox();
            this.RB_Today2 = new System.Windows.Forms.RadioButton();
            this.RB_Month2 = new System.Windows.Forms.RadioButton();
            this.Btn_ChekSMS = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DBGrid_chks = new System.Windows.Forms.DataGridView();
            this.Clmn_hazine_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.check_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sanad_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.RB_Week3 = new System.Windows.Forms.RadioButton();
            this.RB_Today3 = new System.Windows.Forms.RadioButton();
            this.RB_Month3 = new System.Windows.Forms.RadioButton();
            this.Pic_Member = new System.Windows.Forms.PictureBox();
            this.Pic_Setting = new System.Windows.Forms.PictureBox();
            this.Pic_Report = new System.Windows.Forms.PictureBox();
            this.Pic_SMS = new System.Windows.Forms.PictureBox();
            this.Pic_Hesabdari = new System.Windows.Forms.PictureBox();
            this.Pic_Shahrieh = new System.Windows.Forms.PictureBox();
            this.Pic_Student = new System.Windows.Forms.PictureBox();
            this.lbl_notfication = new System.Windows.Forms.Label();
            this.lbl_Help = new System.Windows.Forms.Label();
            this.lbl_CurrentYear = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rememberMe = new System.Windows.Forms.CheckBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.Img_Background = new System.Windows.Forms.PictureBox();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_chks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Member)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Setting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Report)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Hesabdari)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Shahrieh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Student)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Background)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel2.Text = " | ";
            // 
            // statusStrip1
            // 
            this.statusStrip1.AutoSize = false;
            this.statusStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.status_dateTime,
            this.toolStripStatusLabel2,
            this.status_username,
            this.toolStripStatusLabel3,
            this.status_customer2,
            this.status_Support,
            this.status_Dralelio});
            this.statusStrip1.Location = new System.Drawing.Point(0, 711);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1258, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // status_dateTime
            // 
            this.status_dateTime.Name = "status_dateTime";
            this.status_dateTime.Size = new System.Drawing.Size(49, 17);
            this.status_dateTime.Text = "امروز : _";
            this.status_dateTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // status_username
            // 
            this.status_username.Name = "status_username";
            this.status_username.Size = new System.Drawing.Size(99, 17);
            this.status_username.Text = "کاربر وارد شده : _";
            this.status_username.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(20, 17);
            this.toolStripStatusLabel3.Text = " | ";
            // 
            // status_customer2
            // 
            this.status_customer2.AutoSize = false;
            this.status_customer2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.status_customer2.ForeColor = System.Drawing.Color.DodgerBlue;
            this.status_customer2.Name = "status_customer2";
            this.status_customer2.Size = new System.Drawing.Size(15, 17);
            this.status_customer2.Text = "_";
            this.status_customer2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // status_Support
            // 
            this.status_Support.Name = "status_Support";
            this.status_Support.Size = new System.Drawing.Size(115, 17);
            this.status_Support.Text = "طراحی و پشتیبانی : ";
            // 
            // status_Dralelio
            // 
            this.status_Dralelio.ActiveLinkColor = System.Drawing.Color.Blue;
            this.status_Dralelio.ForeColor = System.Drawing.Color.Blue;
            this.status_Dralelio.IsLink = true;
            this.status_Dralelio.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.status_Dralelio.LinkColor = System.Drawing.Color.Blue;
            this.status_Dralelio.Name = "status_Dralelio";
            this.status_Dralelio.Size = new System.Drawing.Size(107, 17);
            this.status_Dralelio.Text = "گروه طراحی dorrator";
            this.status_Dralelio.VisitedLinkColor = System.Drawing.Color.Red;
            this.status_Dralelio.Click += new System.EventHandler(this.status_Dralelio_Click);
            // 
            // Btn_Login
            // 
            this.Btn_Login.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Login.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Login.Image")));
            this.Btn_Login.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Login.Location = new System.Drawing.Point(154, 463);
            this.Btn_Login.Name = "Btn_Login";
            this.Btn_Login.Size = new System.Drawing.Size(204, 26);
            this.Btn_Login.TabIndex = 4;
            this.Btn_Login.Text = "ورود";
            this.Btn_Login.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Login.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Login.UseVisualStyleBackColor = true;
            this.Btn_Login.Click += new System.EventHandler(this.Btn_Login_Click);
            // 
            // txt_Password
            // 
            this.txt_Password.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Password.Location = new System.Drawing.Point(154, 424);
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.Size = new System.Drawing.Size(139, 23);
            this.txt_Password.TabIndex = 3;
            this.txt_Password.UseSystemPasswordChar = true;
            this.txt_Password.Enter += new System.EventHandler(this.txt_Password_Enter);
            // 
            // txt_Username
            // 
            this.txt_Username.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.txt_Username.Location = new System.Drawing.Point(154, 385);
            this.txt_Username.Name = "txt_Username";
            this.txt_Username.Size = new System.Drawing.Size(139, 23);
            this.txt_Username.TabIndex = 1;
            this.txt_Username.Enter += new System.EventHandler(this.txt_Username_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new System.Drawing.Point(296, 427);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "رمز عبور :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new System.Drawing.Point(296, 389);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "شنـاسـه :";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.Pic_Member);
            this.panel1.Controls.Add(this.Pic_Setting);
            this.panel1.Controls.Add(this.Pic_Report);
            this.panel1.Controls.Add(this.Pic_SMS);
            this.panel1.Controls.Add(this.Pic_Hesabdari);
            this.panel1.Controls.Add(this.Pic_Shahrieh);
            this.panel1.Controls.Add(this.Pic_Student);
            this.panel1.Controls.Add(this.lbl_notfication);
            this.panel1.Controls.Add(this.lbl_Help);
            this.panel1.Controls.Add(this.lbl_CurrentYear);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.Img_Background);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1258, 711);
            this.panel1.TabIndex = 2;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.Gainsboro;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.Btn_HideNotification);
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Location = new System.Drawing.Point(12, 13);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(507, 357);
            this.panel3.TabIndex = 55;
            this.panel3.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(164, 9);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(108, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "کادر یادآوری ها :";
            // 
            // Btn_HideNotification
            // 
            this.Btn_HideNotification.Image = ((System.Drawing.Image)(resources.GetObject("Btn_HideNotification.Image")));
            this.Btn_HideNotification.Location = new System.Drawing.Point(3, 4);
            this.Btn_HideNotification.Name = "Btn_HideNotification";
            this.Btn_HideNotification.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_HideNotification.Size = new System.Drawing.Size(29, 27);
            this.Btn_HideNotification.TabIndex = 1;
            this.Btn_HideNotification.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_HideNotification.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_HideNotification.UseVisualStyleBackColor = true;
            this.Btn_HideNotification.Click += new System.EventHandler(this.Btn_HideNotification_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 37);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(496, 307);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.webBrowser1);
            this.tabPage2.Controls.Add(this.RB_Today1);
            this.tabPage2.Controls.Add(this.RB_Month1);
            this.tabPage2.Controls.Add(this.CLBox_Birthday);
            this.tabPage2.Controls.Add(this.Btn_SendSMS);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(488, 278);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "  متولدین ماه   ";
            this.tabPage2.UseVisualStyleBackColor = true;
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(6, 236);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(20, 20);
            this.webBrowser1.TabIndex = 46;
            this.webBrowser1.TabStop = false;
            // 
            // RB_Today1
            // 
            this.RB_Today1.AutoSize = true;
            this.RB_Today1.Location = new System.Drawing.Point(237, 15);
            this.RB_Today1.Name = "RB_Today1";
            this.RB_Today1.Size = new System.Drawing.Size(51, 20);
            this.RB_Today1.TabIndex = 1;
            this.RB_Today1.Text = "امروز";
            this.RB_Today1.UseVisualStyleBackColor = true;
            this.RB_Today1.CheckedChanged += new System.EventHandler(this.RB_Today1_CheckedChanged);
            // 
            // RB_Month1
            // 
            this.RB_Month1.AutoSize = true;
            this.RB_Month1.Checked = true;
            this.RB_Month1.Location = new System.Drawing.Point(382, 15);
            this.RB_Month1.Name = "RB_Month1";
            this.RB_Month1.Size = new System.Drawing.Size(76, 20);
            this.RB_Month1.TabIndex = 0;
            this.RB_Month1.TabStop = true;
            this.RB_Month1.Text = "ماه جاری";
            this.RB_Month1.UseVisualStyleBackColor = true;
            this.RB_Month1.CheckedChanged += new System.EventHandler(this.RB_Month1_CheckedChanged);
            // 
            // CLBox_Birthday
            // 
            this.CLBox_Birthday.FormattingEnabled = true;
            this.CLBox_Birthday.Location = new System.Drawing.Point(32, 39);
            this.CLBox_Birthday.Name = "CLBox_Birthday";
            this.CLBox_Birthday.Size = new System.Drawing.Size(426, 202);
            this.CLBox_Birthday.TabIndex = 2;
            // 
            // Btn_SendSMS
            // 
            this.Btn_SendSMS.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SendSMS.Image")));
            this.Btn_SendSMS.Location = new System.Drawing.Point(179, 247);
            this.Btn_SendSMS.Name = "Btn_SendSMS";
            this.Btn_SendSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_SendSMS.Size = new System.Drawing.Size(154, 26);
            this.Btn_SendSMS.TabIndex = 3;
            this.Btn_SendSMS.Text = "ارسال پیامک تبریک";
            this.Btn_SendSMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_SendSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_SendSMS.UseVisualStyleBackColor = true;
            this.Btn_SendSMS.Click += new System.EventHandler(this.Btn_SendSMS_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.RB_Week);
            this.tabPage1.Controls.Add(this.Btn_DeSellectAll);
            this.tabPage1.Controls.Add(this.Btn_SellectAll);
            this.tabPage1.Controls.Add(this.CLBox_Ckeks);
            this.tabPage1.Controls.Add(this.RB_Today2);
            this.tabPage1.Controls.Add(this.RB_Month2);
            this.tabPage1.Controls.Add(this.Btn_ChekSMS);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(488, 278);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "      یادآوری چک های دانش آموزان     ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // RB_Week
            // 
            this.RB_Week.AutoSize = true;
            this.RB_Week.Location = new System.Drawing.Point(285, 14);
            this.RB_Week.Name = "RB_Week";
            this.RB_Week.Size = new System.Drawing.Size(87, 20);
            this.RB_Week.TabIndex = 1;
            this.RB_Week.Text = "هفته جاری";
            this.RB_Week.UseVisualStyleBackColor = true;
            this.RB_Week.CheckedChanged += new System.EventHandler(this.RB_Week_CheckedChanged);
            // 
            // Btn_DeSellectAll
            // 
            this.Btn_DeSellectAll.Image = ((System.Drawing.Image)(resources.GetObject("Btn_DeSellectAll.Image")));
            this.Btn_DeSellectAll.Location = new System.Drawing.Point(135, 246);
            this.Btn_DeSellectAll.Name = "Btn_DeSellectAll";
            this.Btn_DeSellectAll.Size = new System.Drawing.Size(30, 25);
            this.Btn_DeSellectAll.TabIndex = 4;
            this.Btn_DeSellectAll.UseVisualStyleBackColor = true;
            this.Btn_DeSellectAll.Click += new System.EventHandler(this.Btn_DeSellectAll_Click);
            // 
            // Btn_SellectAll
            // 
            this.Btn_SellectAll.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SellectAll.Image")));
            this.Btn_SellectAll.Location = new System.Drawing.Point(166, 246);
            this.Btn_SellectAll.Name = "Btn_SellectAll";
            this.Btn_SellectAll.Size = new System.Drawing.Size(30, 25);
            this.Btn_SellectAll.TabIndex = 3;
            this.Btn_SellectAll.UseVisualStyleBackColor = true;
            this.Btn_SellectAll.Click += new System.EventHandler(this.Btn_SellectAll_Click);
            // 
            // CLBox_Ckeks
            // 
            this.CLBox_Ckeks.FormattingEnabled = true;
            this.CLBox_Ckeks.Location = new System.Drawing.Point(34, 39);
            this.CLBox_Ckeks.Name = "CLBox_Ckeks";
            this.CLBox_Ckeks.Size = new System.Drawing.Size(421, 202);
            this.CLBox_Ckeks.TabIndex = 5;
            // 
            // RB_Today2
            // 
            this.RB_Today2.AutoSize = true;
            this.RB_Today2.Location = new System.Drawing.Point(225, 14);
            this.RB_Today2.Name = "RB_Today2";
            this.RB_Today2.Size = new System.Drawing.Size(51, 20);
            this.RB_Today2.TabIndex = 2;
            this.RB_Today2.Text = "امروز";
            this.RB_Today2.UseVisualStyleBackColor = true;
            this.RB_Today2.CheckedChanged += new System.EventHandler(this.RB_Today2_CheckedChanged);
            // 
            // RB_Month2
            // 
            this.RB_Month2.AutoSize = true;
            this.RB_Month2.Checked = true;
            this.RB_Month2.Location = new System.Drawing.Point(382, 14);
            this.RB_Month2.Name = "RB_Month2";
            this.RB_Month2.Size = new System.Drawing.Size(76, 20);
            this.RB_Month2.TabIndex = 0;
            this.RB_Month2.TabStop = true;
            this.RB_Month2.Text = "ماه جاری";
            this.RB_Month2.UseVisualStyleBackColor = true;
            this.RB_Month2.CheckedChanged += new System.EventHandler(this.RB_Month2_CheckedChanged);
            // 
            // Btn_ChekSMS
            // 
            this.Btn_ChekSMS.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ChekSMS.Image")));
            this.Btn_ChekSMS.Location = new System.Drawing.Point(247, 246);
            this.Btn_ChekSMS.Name = "Btn_ChekSMS";
            this.Btn_ChekSMS.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ChekSMS.Size = new System.Drawing.Size(116, 26);
            this.Btn_ChekSMS.TabIndex = 6;
            this.Btn_ChekSMS.Text = "ارسال پیامک";
            this.Btn_ChekSMS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_ChekSMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ChekSMS.UseVisualStyleBackColor = true;
            this.Btn_ChekSMS.Click += new System.EventHandler(this.Btn_ChekSMS_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.DBGrid_chks);
            this.tabPage3.Controls.Add(this.RB_Week3);
            this.tabPage3.Controls.Add(this.RB_Today3);
            this.tabPage3.Controls.Add(this.RB_Month3);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(488, 278);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "    یادآوری چک های هزینه    ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DBGrid_chks
            // 
            this.DBGrid_chks.AllowUserToDeleteRows = false;
            this.DBGrid_chks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.DBGrid_chks.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_chks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_chks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_hazine_id,
            this.check_date,
            this.sanad_number,
            this.Column1});
            this.DBGrid_chks.Location = new System.Drawing.Point(24, 55);
            this.DBGrid_chks.MultiSelect = false;
            this.DBGrid_chks.Name = "DBGrid_chks";
            this.DBGrid_chks.ReadOnly = true;
            this.DBGrid_chks.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_chks.RowHeadersWidth = 25;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_chks.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.DBGrid_chks.RowTemplate.Height = 25;
            this.DBGrid_chks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_chks.Size = new System.Drawing.Size(439, 187);
            this.DBGrid_chks.TabIndex = 50;
            this.DBGrid_chks.TabStop = false;
            this.DBGrid_chks.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_chks_CellContentClick);
            // 
            // Clmn_hazine_id
            // 
            this.Clmn_hazine_id.DataPropertyName = "hazine_id";
            this.Clmn_hazine_id.HeaderText = "payment_id";
            this.Clmn_hazine_id.MinimumWidth = 6;
            this.Clmn_hazine_id.Name = "Clmn_hazine_id";
            this.Clmn_hazine_id.ReadOnly = true;
            this.Clmn_hazine_id.Visible = false;
            this.Clmn_hazine_id.Width = 90;
            // 
            // check_date
            // 
            this.check_date.DataPropertyName = "check_date";
            this.check_date.HeaderText = "تاریخ چک";
            this.check_date.Name = "check_date";
            this.check_date.ReadOnly = true;
            this.check_date.Width = 165;
            // 
            // sanad_number
            // 
            this.sanad_number.DataPropertyName = "sanad_number";
            this.sanad_number.HeaderText = "شماره سند";
            this.sanad_number.Name = "sanad_number";
            this.sanad_number.ReadOnly = true;
            this.sanad_number.Width = 165;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "جزئیات";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Text = "مشاهده";
            this.Column1.UseColumnTextForButtonValue = true;
            this.Column1.Width = 80;
            // 
            // RB_Week3
            // 
            this.RB_Week3.AutoSize = true;
            this.RB_Week3.Location = new System.Drawing.Point(280, 19);
            this.RB_Week3.Name = "RB_Week3";
            this.RB_Week3.Size = new System.Drawing.Size(87, 20);
            this.RB_Week3.TabIndex = 4;
            this.RB_Week3.Text = "هفته جاری";
            this.RB_Week3.UseVisualStyleBackColor = true;
            this.RB_Week3.CheckedChanged += new System.EventHandler(this.RB_Week3_CheckedChanged);
            // 
            // RB_Today3
            // 
            this.RB_Today3.AutoSize = true;
            this.RB_Today3.Location = new System.Drawing.Point(220, 19);
            this.RB_Today3.Name = "RB_Today3";
            this.RB_Today3.Size = new System.Drawing.Size(51, 20);
            this.RB_Today3.TabIndex = 5;
            this.RB_Today3.Text = "امروز";
            this.RB_Today3.UseVisualStyleBackColor = true;
            this.RB_Today3.CheckedChanged += new System.EventHandler(this.RB_Today3_CheckedChanged);
            // 
            // RB_Month3
            // 
            this.RB_Month3.AutoSize = true;
            this.RB_Month3.Checked = true;
            this.RB_Month3.Location = new System.Drawing.Point(377, 19);
            this.RB_Month3.Name = "RB_Month3";
            this.RB_Month3.Size = new System.Drawing.Size(76, 20);
            this.RB_Month3.TabIndex = 3;
            this.RB_Month3.TabStop = true;
            this.RB_Month3.Text = "ماه جاری";
            this.RB_Month3.UseVisualStyleBackColor = true;
            this.RB_Month3.CheckedChanged += new System.EventHandler(this.RB_Month3_CheckedChanged);
            // 
            // Pic_Member
            // 
            this.Pic_Member.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Member.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Member.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Member.Image")));
            this.Pic_Member.Location = new System.Drawing.Point(990, 13);
            this.Pic_Member.Name = "Pic_Member";
            this.Pic_Member.Size = new System.Drawing.Size(250, 65);
            this.Pic_Member.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Member.TabIndex = 16;
            this.Pic_Member.TabStop = false;
            this.Pic_Member.Click += new System.EventHandler(this.Pic_Member_Click);
            // 
            // Pic_Setting
            // 
            this.Pic_Setting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Setting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Setting.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Setting.Image")));
            this.Pic_Setting.Location = new System.Drawing.Point(990, 439);
            this.Pic_Setting.Name = "Pic_Setting";
            this.Pic_Setting.Size = new System.Drawing.Size(250, 65);
            this.Pic_Setting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Setting.TabIndex = 23;
            this.Pic_Setting.TabStop = false;
            this.Pic_Setting.Click += new System.EventHandler(this.Pic_Setting_Click);
            // 
            // Pic_Report
            // 
            this.Pic_Report.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Report.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Report.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Report.Image")));
            this.Pic_Report.Location = new System.Drawing.Point(990, 368);
            this.Pic_Report.Name = "Pic_Report";
            this.Pic_Report.Size = new System.Drawing.Size(250, 65);
            this.Pic_Report.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Report.TabIndex = 22;
            this.Pic_Report.TabStop = false;
            this.Pic_Report.Click += new System.EventHandler(this.Pic_Report_Click);
            // 
            // Pic_SMS
            // 
            this.Pic_SMS.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_SMS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_SMS.Image = ((System.Drawing.Image)(resources.GetObject("Pic_SMS.Image")));
            this.Pic_SMS.Location = new System.Drawing.Point(990, 297);
            this.Pic_SMS.Name = "Pic_SMS";
            this.Pic_SMS.Size = new System.Drawing.Size(250, 65);
            this.Pic_SMS.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_SMS.TabIndex = 21;
            this.Pic_SMS.TabStop = false;
            this.Pic_SMS.Click += new System.EventHandler(this.Pic_SMS_Click);
            // 
            // Pic_Hesabdari
            // 
            this.Pic_Hesabdari.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Hesabdari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Hesabdari.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Hesabdari.Image")));
            this.Pic_Hesabdari.Location = new System.Drawing.Point(990, 226);
            this.Pic_Hesabdari.Name = "Pic_Hesabdari";
            this.Pic_Hesabdari.Size = new System.Drawing.Size(250, 65);
            this.Pic_Hesabdari.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Hesabdari.TabIndex = 20;
            this.Pic_Hesabdari.TabStop = false;
            this.Pic_Hesabdari.Click += new System.EventHandler(this.Pic_Hesabdari_Click);
            // 
            // Pic_Shahrieh
            // 
            this.Pic_Shahrieh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Shahrieh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Shahrieh.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Shahrieh.Image")));
            this.Pic_Shahrieh.Location = new System.Drawing.Point(990, 155);
            this.Pic_Shahrieh.Name = "Pic_Shahrieh";
            this.Pic_Shahrieh.Size = new System.Drawing.Size(250, 65);
            this.Pic_Shahrieh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Shahrieh.TabIndex = 18;
            this.Pic_Shahrieh.TabStop = false;
            this.Pic_Shahrieh.Click += new System.EventHandler(this.Pic_Shahrieh_Click);
            // 
            // Pic_Student
            // 
            this.Pic_Student.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Student.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Pic_Student.Image = ((System.Drawing.Image)(resources.GetObject("Pic_Student.Image")));
            this.Pic_Student.Location = new System.Drawing.Point(990, 84);
            this.Pic_Student.Name = "Pic_Student";
            this.Pic_Student.Size = new System.Drawing.Size(250, 65);
            this.Pic_Student.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic_Student.TabIndex = 17;
            this.Pic_Student.TabStop = false;
            this.Pic_Student.Click += new System.EventHandler(this.Pic_Student_Click);
            // 
            // lbl_notfication
            // 
            this.lbl_notfication.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_notfication.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_notfication.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_notfication.ForeColor = System.Drawing.Color.White;
            this.lbl_notfication.Image = ((System.Drawing.Image)(resources.GetObject("lbl_notfication.Image")));
            this.lbl_notfication.Location = new System.Drawing.Point(430, 10);
            this.lbl_notfication.Name = "lbl_notfication";
            this.lbl_notfication.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_notfication.Size = new System.Drawing.Size(203, 49);
            this.lbl_notfication.TabIndex = 52;
            this.lbl_notfication.Text = "یادآوری ها";
            this.lbl_notfication.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_notfication.Visible = false;
            this.lbl_notfication.Click += new System.EventHandler(this.lbl_notfication_Click);
            // 
            // lbl_Help
            // 
            this.lbl_Help.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_Help.Font = new System.Drawing.Font("B Titr", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Help.ForeColor = System.Drawing.Color.White;
            this.lbl_Help.Image = ((System.Drawing.Image)(resources.GetObject("lbl_Help.Image")));
            this.lbl_Help.Location = new System.Drawing.Point(639, 10);
            this.lbl_Help.Name = "lbl_Help";
            this.lbl_Help.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Help.Size = new System.Drawing.Size(203, 49);
            this.lbl_Help.TabIndex = 51;
            this.lbl_Help.Text = "راهنمای نرم افزار";
            this.lbl_Help.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Help.Visible = false;
            this.lbl_Help.Click += new System.EventHandler(this.lbl_Help_Click_1);
            // 
            // lbl_CurrentYear
            // 
            this.lbl_CurrentYear.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_CurrentYear.BackColor = System.Drawing.Color.Transparent;
            this.lbl_CurrentYear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_CurrentYear.Font = new System.Drawing.Font("B Titr", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_CurrentYear.ForeColor = System.Drawing.Color.Red;
            this.lbl_CurrentYear.Location = new System.Drawing.Point(372, 63);
            this.lbl_CurrentYear.Name = "lbl_CurrentYear";
            this.lbl_CurrentYear.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_CurrentYear.Size = new System.Drawing.Size(514, 49);
            this.lbl_CurrentYear.TabIndex = 47;
            this.lbl_CurrentYear.Text = "سال تحصیلی جاری : __-__ (تغییر)";
            this.lbl_CurrentYear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CurrentYear.Visible = false;
            this.lbl_CurrentYear.Click += new System.EventHandler(this.lbl_CurrentYear_Click);
            // 
            // panel2
            // 
            this.panel2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel2.Controls.Add(this.rememberMe);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.comboBox1);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.Btn_Login);
            this.panel2.Controls.Add(this.txt_Username);
            this.panel2.Controls.Add(this.txt_Password);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Location = new System.Drawing.Point(371, 109);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel2.Size = new System.Drawing.Size(514, 493);
            this.panel2.TabIndex = 0;
            // 
            // rememberMe
            // 
            this.rememberMe.AutoSize = true;
            this.rememberMe.Location = new System.Drawing.Point(24, 424);
            this.rememberMe.Name = "rememberMe";
            this.rememberMe.Size = new System.Drawing.Size(124, 20);
            this.rememberMe.TabIndex = 11;
            this.rememberMe.Text = "مرا به خاطر بسپار";
            this.rememberMe.UseVisualStyleBackColor = true;
            this.rememberMe.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(77, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(325, 94);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(296, 348);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 9;
            this.label3.Text = "مدرسه :";
            this.label3.Visible = false;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "آموزشگاه نمونه یک",
            "آموزشگاه نمونه دو"});
            this.comboBox1.Location = new System.Drawing.Point(19, 343);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox1.Size = new System.Drawing.Size(274, 24);
            this.comboBox1.TabIndex = 8;
            this.comboBox1.Visible = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(150, 159);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(5);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(214, 204);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // Img_Background
            // 
            this.Img_Background.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Img_Background.Image = ((System.Drawing.Image)(resources.GetObject("Img_Background.Image")));
            this.Img_Background.InitialImage = null;
            this.Img_Background.Location = new System.Drawing.Point(0, -1);
            this.Img_Background.Name = "Img_Background";
            this.Img_Background.Size = new System.Drawing.Size(1269, 714);
            this.Img_Background.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Img_Background.TabIndex = 42;
            this.Img_Background.TabStop = false;
            // 
            // Frm_Main
            // 
            this.AcceptButton = this.Btn_Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1258, 733);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(1274, 726);
            this.Name = "Frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "draleLio School Manager";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Main_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_Main_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_Main_KeyDown);
            this.Resize += new System.EventHandler(this.Frm_Main_Resize);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_chks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Member)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Setting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Report)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_SMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Hesabdari)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Shahrieh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Student)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Background)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button Btn_Login;
        private System.Windows.Forms.TextBox txt_Password;
        private System.Windows.Forms.TextBox txt_Username;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripStatusLabel status_Support;
        private System.Windows.Forms.ToolStripStatusLabel status_Dralelio;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripStatusLabel status_customer2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.PictureBox Pic_Member;
        private System.Windows.Forms.PictureBox Pic_Student;
        private System.Windows.Forms.PictureBox Pic_Shahrieh;
        private System.Windows.Forms.PictureBox Pic_Hesabdari;
        private System.Windows.Forms.PictureBox Pic_SMS;
        private System.Windows.Forms.PictureBox Pic_Report;
        private System.Windows.Forms.PictureBox Pic_Setting;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lbl_CurrentYear;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_Help;
        private System.Windows.Forms.Label lbl_notfication;
        internal System.Windows.Forms.PictureBox Img_Background;
        private System.Windows.Forms.CheckBox rememberMe;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label8;
        internal System.Windows.Forms.Button Btn_HideNotification;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.RadioButton RB_Today1;
        private System.Windows.Forms.RadioButton RB_Month1;
        private System.Windows.Forms.CheckedListBox CLBox_Birthday;
        internal System.Windows.Forms.Button Btn_SendSMS;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.RadioButton RB_Week;
        private System.Windows.Forms.Button Btn_DeSellectAll;
        private System.Windows.Forms.Button Btn_SellectAll;
        private System.Windows.Forms.CheckedListBox CLBox_Ckeks;
        private System.Windows.Forms.RadioButton RB_Today2;
        private System.Windows.Forms.RadioButton RB_Month2;
        internal System.Windows.Forms.Button Btn_ChekSMS;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.RadioButton RB_Week3;
        private System.Windows.Forms.RadioButton RB_Today3;
        private System.Windows.Forms.RadioButton RB_Month3;
        public System.Windows.Forms.DataGridView DBGrid_chks;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_hazine_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn check_date;
        private System.Windows.Forms.DataGridViewTextBoxColumn sanad_number;
        private System.Windows.Forms.DataGridViewButtonColumn Column1;
    }
}
