namespace quariVio
{
    public partial class Frm_Report : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Report));
            this.Btn_Print = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Btn_PDF = new System.Windows.Forms.Button();
            this.Btn_Excel = new System.Windows.Forms.Button();
            this.previewControl1 = new FastReport.Preview.PreviewControl();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.Menu_Member = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MemberProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_MemberList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Student = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_RegSanadMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_RegSanadAllStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_RegSanadOneStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_StudentProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_AllStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_StudentTellList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ServiceRequest = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ServiceGharardad = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Shahrieh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SanadShahrieh = new System.Windows.Forms.ToolStripMenuItem();
            this.لیستپرداختهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.براساستاریخپرداختToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ShahriehByStd_A4 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ShahriehByStd_A5 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ShahriehByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ShahriehByDate_All = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_ShahriehByDate_Shahrieh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ShahriehByDate_Service = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.لیستتخفیفاتثبتشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_TakhfifAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_TakhfifShahrieh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_TakhfifService = new System.Windows.Forms.ToolStripMenuItem();
            this.وضعیتمالیدانشآموزانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_AmalkardAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_AmalkardShahrieh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_AmalkardService = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Nahar = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tabestan = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Khadamat = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Nahar_Khadamat = new System.Windows.Forms.ToolStripMenuItem();
            this.Report_GheirFaal = new System.Windows.Forms.ToolStripMenuItem();
            this.لیستشهریههایتسویهشدهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_TasviehAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_TasfiehShahieh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_TasviehService = new System.Windows.Forms.ToolStripMenuItem();
            this.Report_BestankaranList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.صدورنامهتسویهحسابشهریهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_NaamehAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_NaamehShahrieh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_NaamehService = new System.Windows.Forms.ToolStripMenuItem();
            this.صدورقراردادشهریهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Gharardad = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_GharardadStd = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_GharardadKhdTgh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Qest = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_QestList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_QestListClass = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_QestStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Qest2 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Hesabdari = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ManualSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sanads = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SanadPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_GroupSanadPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.حسابهاToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SanadVarizBank = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_HesabDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_BankReport = new System.Windows.Forms.ToolStripMenuItem();
            this.تنخواهدارانToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Sanad_Tankhah = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_TankhahDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Tankhahdaran = new System.Windows.Forms.ToolStripMenuItem();
            this.درآمدToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SanadDaramad = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SanadDaramadPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DaramadList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_DaramadReport = new System.Windows.Forms.ToolStripMenuItem();
            this.هزینهToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SanadHazineh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_HazinehByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_HazinehByVahed = new System.Windows.Forms.ToolStripMenuItem();
            this.حقوقToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SanadHoquq = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_HoquqByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_HoquqByMember = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Zemanat = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ZemanatSanad = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ZemanatList = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Reports = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_TarafHesab = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Cheks = new System.Windows.Forms.ToolStripMenuItem();
            this.چکهایدریافتیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ChekLists = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_ChekMoavaq = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_CheckPayment = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_Kol = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Rooznameh = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_SoodoZiaan = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_TaraznamehExperimental = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Taraznameh = new System.Windows.Forms.ToolStripMenuItem();
            this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Print
            // 
            this.Btn_Print.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Print.Image")));
            this.Btn_Print.Location = new System.Drawing.Point(12, 36);
            this.Btn_Print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_Print.Name = "Btn_Print";
            this.Btn_Print.Size = new System.Drawing.Size(28, 27);
            this.Btn_Print.TabIndex = 5;
            this.Btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Print.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Print.UseVisualStyleBackColor = true;
            this.Btn_Print.Visible = false;
            this.Btn_Print.Click += new System.EventHandler(this.Btn_Print_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.Btn_PDF);
            this.panel2.Controls.Add(this.Btn_Excel);
            this.panel2.Controls.Add(this.Btn_Print);
            this.panel2.Controls.Add(this.previewControl1);
            this.panel2.Controls.Add(this.menuStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1227, 659);
            this.panel2.TabIndex = 4;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(125, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(21, 19);
            this.pictureBox1.TabIndex = 26;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // Btn_PDF
            // 
            this.Btn_PDF.Image = ((System.Drawing.Image)(resources.GetObject("Btn_PDF.Image")));
            this.Btn_PDF.Location = new System.Drawing.Point(46, 36);
            this.Btn_PDF.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_PDF.Name = "Btn_PDF";
            this.Btn_PDF.Size = new System.Drawing.Size(28, 27);
            this.Btn_PDF.TabIndex = 25;
            this.Btn_PDF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_PDF.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_PDF.UseVisualStyleBackColor = true;
            this.Btn_PDF.Visible = false;
            this.Btn_PDF.Click += new System.EventHandler(this.Btn_PDF_Click);
            // 
            // Btn_Excel
            // 
            this.Btn_Excel.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Excel.Image")));
            this.Btn_Excel.Location = new System.Drawing.Point(79, 36);
            this.Btn_Excel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Btn_Excel.Name = "Btn_Excel";
            this.Btn_Excel.Size = new System.Drawing.Size(28, 27);
            this.Btn_Excel.TabIndex = 24;
            this.Btn_Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Excel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Excel.UseVisualStyleBackColor = true;
            this.Btn_Excel.Visible = false;
            // 
            // previewControl1
            // 
            this.previewControl1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.previewControl1.Buttons = ((FastReport.PreviewButtons)((((((((FastReport.PreviewButtons.Print | FastReport.PreviewButtons.Save) 
            | FastReport.PreviewButtons.Find) 
            | FastReport.PreviewButtons.Zoom) 
            | FastReport.PreviewButtons.Outline) 
            | FastReport.PreviewButtons.PageSetup) 
            | FastReport.PreviewButtons.Watermark) 
            | FastReport.PreviewButtons.Navigator)));
            this.previewControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.previewControl1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.previewControl1.Location = new System.Drawing.Point(0, 24);
            this.previewControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.previewControl1.Name = "previewControl1";
            this.previewControl1.PageOffset = new System.Drawing.Point(10, 10);
            this.previewControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.previewControl1.SaveInitialDirectory = null;
            this.previewControl1.Size = new System.Drawing.Size(1227, 635);
            this.previewControl1.TabIndex = 6;
            this.previewControl1.UIStyle = FastReport.Utils.UIStyle.Office2007Black;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Member,
            this.Menu_Student,
            this.Menu_Shahrieh,
            this.Menu_Qest,
            this.Menu_Hesabdari,
            this.Menu_Reports});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1227, 24);
            this.menuStrip1.TabIndex = 27;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // Menu_Member
            // 
            this.Menu_Member.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_MemberProfile,
            this.Menu_MemberList});
            this.Menu_Member.Name = "Menu_Member";
            this.Menu_Member.Size = new System.Drawing.Size(56, 20);
            this.Menu_Member.Text = "پرسنل";
            // 
            // Menu_MemberProfile
            // 
            this.Menu_MemberProfile.Image = ((System.Drawing.Image)(resources.GetObject("Menu_MemberProfile.Image")));
            this.Menu_MemberProfile.Name = "Menu_MemberProfile";
            this.Menu_MemberProfile.Size = new System.Drawing.Size(212, 26);
            this.Menu_MemberProfile.Text = "1. فرم مشخصات پرسنل";
            this.Menu_MemberProfile.Click += new System.EventHandler(this.Menu_MemberProfile_Click);
            // 
            // Menu_MemberList
            // 
            this.Menu_MemberList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_MemberList.Image")));
            this.Menu_MemberList.Name = "Menu_MemberList";
            this.Menu_MemberList.Size = new System.Drawing.Size(212, 26);
            this.Menu_MemberList.Text = "2. چاپ لیست پرسنل";
            this.Menu_MemberList.Click += new System.EventHandler(this.Menu_MemberList_Click);
            // 
            // Menu_Student
            // 
            this.Menu_Student.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_RegSanadMenu,
            this.Menu_StudentProfile,
            this.Menu_AllStudent,
            this.Menu_StudentTellList,
            this.Menu_ServiceRequest,
            this.Menu_ServiceGharardad});
            this.Menu_Student.Name = "Menu_Student";
            this.Menu_Student.Size = new System.Drawing.Size(87, 20);
            this.Menu_Student.Text = "دانش آموزان";
            // 
            // Menu_RegSanadMenu
            // 
            this.Menu_RegSanadMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_RegSanadAllStudent,
            this.Menu_RegSanadOneStudent});
            this.Menu_RegSanadMenu.Image = ((System.Drawing.Image)(resources.GetObject("Menu_RegSanadMenu.Image")));
            this.Menu_RegSanadMenu.Name = "Menu_RegSanadMenu";
            this.Menu_RegSanadMenu.Size = new System.Drawing.Size(295, 26);
            this.Menu_RegSanadMenu.Text = "3. چاپ سند ثبت نام";
            this.Menu_RegSanadMenu.Click += new System.EventHandler(this.Menu_RegSanad_Click);
            // 
            // Menu_RegSanadAllStudent
            // 
            this.Menu_RegSanadAllStudent.Name = "Menu_RegSanadAllStudent";
            this.Menu_RegSanadAllStudent.Size = new System.Drawing.Size(235, 22);
            this.Menu_RegSanadAllStudent.Text = "3,1 . کل دانش آموزان";
            this.Menu_RegSanadAllStudent.Click += new System.EventHandler(this.Menu_RegSanadAllStudent_Click);
            // 
            // Menu_RegSanadOneStudent
            // 
            this.Menu_RegSanadOneStudent.Name = "Menu_RegSanadOneStudent";
            this.Menu_RegSanadOneStudent.Size = new System.Drawing.Size(235, 22);
            this.Menu_RegSanadOneStudent.Text = "3,2 . بر اساس یک دانش آموز";
            this.Menu_RegSanadOneStudent.Click += new System.EventHandler(this.Menu_RegSanadOneStudent_Click);
            // 
            // Menu_StudentProfile
            // 
            this.Menu_StudentProfile.Image = ((System.Drawing.Image)(resources.GetObject("Menu_StudentProfile.Image")));
            this.Menu_StudentProfile.Name = "Menu_StudentProfile";
            this.Menu_StudentProfile.Size = new System.Drawing.Size(295, 26);
            this.Menu_StudentProfile.Text = "4. فرم مشخصات دانش آموز";
            this.Menu_StudentProfile.Click += new System.EventHandler(this.Menu_StudentProfile_Click);
            // 
            // Menu_AllStudent
            // 
            this.Menu_AllStudent.Image = ((System.Drawing.Image)(resources.GetObject("Menu_AllStudent.Image")));
            this.Menu_AllStudent.Name = "Menu_AllStudent";
            this.Menu_AllStudent.Size = new System.Drawing.Size(295, 26);
            this.Menu_AllStudent.Text = "5. لیست دانش آموزان (اطلاعات کامل)";
            this.Menu_AllStudent.Click += new System.EventHandler(this.Menu_AllStudent_Click);
            // 
            // Menu_StudentTellList
            // 
            this.Menu_StudentTellList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_StudentTellList.Image")));
            this.Menu_StudentTellList.Name = "Menu_StudentTellList";
            this.Menu_StudentTellList.Size = new System.Drawing.Size(295, 26);
            this.Menu_StudentTellList.Text = "6. لیست دانش آموزان (اطلاعات تماس)";
            this.Menu_StudentTellList.Click += new System.EventHandler(this.Menu_StudentTellList_Click);
            // 
            // Menu_ServiceRequest
            // 
            this.Menu_ServiceRequest.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ServiceRequest.Image")));
            this.Menu_ServiceRequest.Name = "Menu_ServiceRequest";
            this.Menu_ServiceRequest.Size = new System.Drawing.Size(295, 26);
            this.Menu_ServiceRequest.Text = "فرم درخواست سرویس حمل و نقل";
            this.Menu_ServiceRequest.Click += new System.EventHandler(this.Menu_ServiceRequest_Click);
            // 
            // Menu_ServiceGharardad
            // 
            this.Menu_ServiceGharardad.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ServiceGharardad.Image")));
            this.Menu_ServiceGharardad.Name = "Menu_ServiceGharardad";
            this.Menu_ServiceGharardad.Size = new System.Drawing.Size(295, 26);
            this.Menu_ServiceGharardad.Text = "فرم تعهدنامه سرویس حمل و نقل";
            this.Menu_ServiceGharardad.Click += new System.EventHandler(this.Menu_ServiceGharardad_Click);
            // 
            // Menu_Shahrieh
            // 
            this.Menu_Shahrieh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_SanadShahrieh,
            this.لیستپرداختهاToolStripMenuItem,
            this.toolStripMenuItem1,
            this.لیستتخفیفاتثبتشدهToolStripMenuItem,
            this.وضعیتمالیدانشآموزانToolStripMenuItem,
            this.لیستشهریههایتسویهشدهToolStripMenuItem,
            this.Report_BestankaranList,
            this.toolStripMenuItem4,
            this.صدورنامهتسویهحسابشهریهToolStripMenuItem,
            this.صدورقراردادشهریهToolStripMenuItem});
            this.Menu_Shahrieh.Name = "Menu_Shahrieh";
            this.Menu_Shahrieh.Size = new System.Drawing.Size(56, 20);
            this.Menu_Shahrieh.Text = "شهریه";
            // 
            // Menu_SanadShahrieh
            // 
            this.Menu_SanadShahrieh.ForeColor = System.Drawing.Color.Black;
            this.Menu_SanadShahrieh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SanadShahrieh.Image")));
            this.Menu_SanadShahrieh.Name = "Menu_SanadShahrieh";
            this.Menu_SanadShahrieh.Size = new System.Drawing.Size(276, 26);
            this.Menu_SanadShahrieh.Text = "7. چاپ سند حسابداری";
            this.Menu_SanadShahrieh.Click += new System.EventHandler(this.Menu_SanadShahrieh_Click);
            // 
            // لیستپرداختهاToolStripMenuItem
            // 
            this.لیستپرداختهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.براساستاریخپرداختToolStripMenuItem,
            this.Menu_ShahriehByDate});
            this.لیستپرداختهاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("لیستپرداختهاToolStripMenuItem.Image")));
            this.لیستپرداختهاToolStripMenuItem.Name = "لیستپرداختهاToolStripMenuItem";
            this.لیستپرداختهاToolStripMenuItem.Size = new System.Drawing.Size(276, 26);
            this.لیستپرداختهاToolStripMenuItem.Text = "8. لیست پرداخت ها";
            this.لیستپرداختهاToolStripMenuItem.Click += new System.EventHandler(this.لیستپرداختهاToolStripMenuItem_Click);
            // 
            // براساستاریخپرداختToolStripMenuItem
            // 
            this.براساستاریخپرداختToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ShahriehByStd_A4,
            this.Menu_ShahriehByStd_A5});
            this.براساستاریخپرداختToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("براساستاریخپرداختToolStripMenuItem.Image")));
            this.براساستاریخپرداختToolStripMenuItem.Name = "براساستاریخپرداختToolStripMenuItem";
            this.براساستاریخپرداختToolStripMenuItem.Size = new System.Drawing.Size(232, 26);
            this.براساستاریخپرداختToolStripMenuItem.Text = "8,1 . بر اساس دانش آموز";
            // 
            // Menu_ShahriehByStd_A4
            // 
            this.Menu_ShahriehByStd_A4.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ShahriehByStd_A4.Image")));
            this.Menu_ShahriehByStd_A4.Name = "Menu_ShahriehByStd_A4";
            this.Menu_ShahriehByStd_A4.Size = new System.Drawing.Size(184, 26);
            this.Menu_ShahriehByStd_A4.Text = "چاپ در سایز A4";
            this.Menu_ShahriehByStd_A4.Click += new System.EventHandler(this.Menu_ShahriehByStd_A4_Click);
            // 
            // Menu_ShahriehByStd_A5
            // 
            this.Menu_ShahriehByStd_A5.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ShahriehByStd_A5.Image")));
            this.Menu_ShahriehByStd_A5.Name = "Menu_ShahriehByStd_A5";
            this.Menu_ShahriehByStd_A5.Size = new System.Drawing.Size(184, 26);
            this.Menu_ShahriehByStd_A5.Text = "چاپ در سایز  A5";
            this.Menu_ShahriehByStd_A5.Click += new System.EventHandler(this.Menu_ShahriehByStd_A5_Click);
            // 
            // Menu_ShahriehByDate
            // 
            this.Menu_ShahriehByDate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ShahriehByDate_All,
            this.toolStripMenuItem9,
            this.Menu_ShahriehByDate_Shahrieh,
            this.Menu_ShahriehByDate_Service});
            this.Menu_ShahriehByDate.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ShahriehByDate.Image")));
            this.Menu_ShahriehByDate.Name = "Menu_ShahriehByDate";
            this.Menu_ShahriehByDate.Size = new System.Drawing.Size(232, 26);
            this.Menu_ShahriehByDate.Text = "8,2 . بر اساس تاریخ پرداخت";
            // 
            // Menu_ShahriehByDate_All
            // 
            this.Menu_ShahriehByDate_All.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ShahriehByDate_All.Image")));
            this.Menu_ShahriehByDate_All.Name = "Menu_ShahriehByDate_All";
            this.Menu_ShahriehByDate_All.Size = new System.Drawing.Size(248, 26);
            this.Menu_ShahriehByDate_All.Text = "بر اساس مجموع شهریه ها";
            this.Menu_ShahriehByDate_All.Click += new System.EventHandler(this.Menu_ShahriehByDate_All_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(245, 6);
            // 
            // Menu_ShahriehByDate_Shahrieh
            // 
            this.Menu_ShahriehByDate_Shahrieh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ShahriehByDate_Shahrieh.Image")));
            this.Menu_ShahriehByDate_Shahrieh.Name = "Menu_ShahriehByDate_Shahrieh";
            this.Menu_ShahriehByDate_Shahrieh.Size = new System.Drawing.Size(248, 26);
            this.Menu_ShahriehByDate_Shahrieh.Text = "بر اساس شهریه سال تحصیلی";
            this.Menu_ShahriehByDate_Shahrieh.Click += new System.EventHandler(this.Menu_ShahriehByDate_Shahrieh_Click);
            // 
            // Menu_ShahriehByDate_Service
            // 
            this.Menu_ShahriehByDate_Service.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ShahriehByDate_Service.Image")));
            this.Menu_ShahriehByDate_Service.Name = "Menu_ShahriehByDate_Service";
            this.Menu_ShahriehByDate_Service.Size = new System.Drawing.Size(248, 26);
            this.Menu_ShahriehByDate_Service.Text = "بر اساس شهریه سرویس";
            this.Menu_ShahriehByDate_Service.Click += new System.EventHandler(this.Menu_ShahriehByDate_Service_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(273, 6);
            // 
            // لیستتخفیفاتثبتشدهToolStripMenuItem
            // 
            this.لیستتخفیفاتثبتشدهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_TakhfifAll,
            this.toolStripMenuItem6,
            this.Menu_TakhfifShahrieh,
            this.Menu_TakhfifService});
            this.لیستتخفیفاتثبتشدهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("لیستتخفیفاتثبتشدهToolStripMenuItem.Image")));
            this.لیستتخفیفاتثبتشدهToolStripMenuItem.Name = "لیستتخفیفاتثبتشدهToolStripMenuItem";
            this.لیستتخفیفاتثبتشدهToolStripMenuItem.Size = new System.Drawing.Size(276, 26);
            this.لیستتخفیفاتثبتشدهToolStripMenuItem.Text = "9. لیست تخفیفات ثبت شده";
            // 
            // Menu_TakhfifAll
            // 
            this.Menu_TakhfifAll.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TakhfifAll.Image")));
            this.Menu_TakhfifAll.Name = "Menu_TakhfifAll";
            this.Menu_TakhfifAll.Size = new System.Drawing.Size(245, 26);
            this.Menu_TakhfifAll.Text = "به صورت مجموع تخفیفات";
            this.Menu_TakhfifAll.Click += new System.EventHandler(this.Menu_TakhfifAll_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(242, 6);
            // 
            // Menu_TakhfifShahrieh
            // 
            this.Menu_TakhfifShahrieh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TakhfifShahrieh.Image")));
            this.Menu_TakhfifShahrieh.Name = "Menu_TakhfifShahrieh";
            this.Menu_TakhfifShahrieh.Size = new System.Drawing.Size(245, 26);
            this.Menu_TakhfifShahrieh.Text = "مربوط به شهریه سال تحصیلی";
            this.Menu_TakhfifShahrieh.Click += new System.EventHandler(this.Menu_TakhfifShahrieh_Click);
            // 
            // Menu_TakhfifService
            // 
            this.Menu_TakhfifService.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TakhfifService.Image")));
            this.Menu_TakhfifService.Name = "Menu_TakhfifService";
            this.Menu_TakhfifService.Size = new System.Drawing.Size(245, 26);
            this.Menu_TakhfifService.Text = "مربوط به شهریه سرویس";
            this.Menu_TakhfifService.Click += new System.EventHandler(this.Menu_TakhfifService_Click);
            // 
            // وضعیتمالیدانشآموزانToolStripMenuItem
            // 
            this.وضعیتمالیدانشآموزانToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_AmalkardAll,
            this.toolStripMenuItem3,
            this.Menu_AmalkardShahrieh,
            this.Menu_AmalkardService,
            this.toolStripMenuItem8,
            this.Menu_Nahar,
            this.Menu_Tabestan,
            this.Menu_Khadamat,
            this.Menu_Nahar_Khadamat,
            this.Report_GheirFaal});
            this.وضعیتمالیدانشآموزانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("وضعیتمالیدانشآموزانToolStripMenuItem.Image")));
            this.وضعیتمالیدانشآموزانToolStripMenuItem.Name = "وضعیتمالیدانشآموزانToolStripMenuItem";
            this.وضعیتمالیدانشآموزانToolStripMenuItem.Size = new System.Drawing.Size(276, 26);
            this.وضعیتمالیدانشآموزانToolStripMenuItem.Text = "10. وضعیت مالی دانش آموزان";
            this.وضعیتمالیدانشآموزانToolStripMenuItem.Click += new System.EventHandler(this.وضعیتمالیدانشآموزانToolStripMenuItem_Click);
            // 
            // Menu_AmalkardAll
            // 
            this.Menu_AmalkardAll.Image = ((System.Drawing.Image)(resources.GetObject("Menu_AmalkardAll.Image")));
            this.Menu_AmalkardAll.Name = "Menu_AmalkardAll";
            this.Menu_AmalkardAll.Size = new System.Drawing.Size(278, 26);
            this.Menu_AmalkardAll.Text = "بر اساس مجموع شهریه ها";
            this.Menu_AmalkardAll.Click += new System.EventHandler(this.Menu_AmalkardAll_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(275, 6);
            // 
            // Menu_AmalkardShahrieh
            // 
            this.Menu_AmalkardShahrieh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_AmalkardShahrieh.Image")));
            this.Menu_AmalkardShahrieh.Name = "Menu_AmalkardShahrieh";
            this.Menu_AmalkardShahrieh.Size = new System.Drawing.Size(278, 26);
            this.Menu_AmalkardShahrieh.Text = "بر اساس شهریه سال تحصیلی";
            this.Menu_AmalkardShahrieh.Click += new System.EventHandler(this.Menu_AmalkardShahrieh_Click);
            // 
            // Menu_AmalkardService
            // 
            this.Menu_AmalkardService.Image = ((System.Drawing.Image)(resources.GetObject("Menu_AmalkardService.Image")));
            this.Menu_AmalkardService.Name = "Menu_AmalkardService";
            this.Menu_AmalkardService.Size = new System.Drawing.Size(278, 26);
            this.Menu_AmalkardService.Text = "بر اساس شهریه سرویس";
            this.Menu_AmalkardService.Click += new System.EventHandler(this.Menu_AmalkardService_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(275, 6);
            this.toolStripMenuItem8.Visible = false;
            // 
            // Menu_Nahar
            // 
            this.Menu_Nahar.Name = "Menu_Nahar";
            this.Menu_Nahar.Size = new System.Drawing.Size(278, 26);
            this.Menu_Nahar.Text = "گزارش وضعیت شهریه ناهار";
            this.Menu_Nahar.Visible = false;
            this.Menu_Nahar.Click += new System.EventHandler(this.Menu_Nahar_Click);
            // 
            // Menu_Tabestan
            // 
            this.Menu_Tabestan.Name = "Menu_Tabestan";
            this.Menu_Tabestan.Size = new System.Drawing.Size(278, 26);
            this.Menu_Tabestan.Text = "گزارش وضعیت شهریه تابستان";
            this.Menu_Tabestan.Visible = false;
            this.Menu_Tabestan.Click += new System.EventHandler(this.Menu_Tabestan_Click);
            // 
            // Menu_Khadamat
            // 
            this.Menu_Khadamat.Name = "Menu_Khadamat";
            this.Menu_Khadamat.Size = new System.Drawing.Size(278, 26);
            this.Menu_Khadamat.Text = "گزارش وضعیت شهریه خدمات ویژه";
            this.Menu_Khadamat.Visible = false;
            this.Menu_Khadamat.Click += new System.EventHandler(this.Menu_Khadamat_Click);
            // 
            // Menu_Nahar_Khadamat
            // 
            this.Menu_Nahar_Khadamat.Name = "Menu_Nahar_Khadamat";
            this.Menu_Nahar_Khadamat.Size = new System.Drawing.Size(278, 26);
            this.Menu_Nahar_Khadamat.Text = "گزارش وضعیت شهریه ناهار و خدمات";
            this.Menu_Nahar_Khadamat.Visible = false;
            this.Menu_Nahar_Khadamat.Click += new System.EventHandler(this.Menu_Nahar_Khadamat_Click);
            // 
            // Report_GheirFaal
            // 
            this.Report_GheirFaal.Image = ((System.Drawing.Image)(resources.GetObject("Report_GheirFaal.Image")));
            this.Report_GheirFaal.Name = "Report_GheirFaal";
            this.Report_GheirFaal.Size = new System.Drawing.Size(278, 26);
            this.Report_GheirFaal.Text = "گزارش دانش آموزان غیرفعال";
            this.Report_GheirFaal.Click += new System.EventHandler(this.Report_GheirFaal_Click);
            // 
            // لیستشهریههایتسویهشدهToolStripMenuItem
            // 
            this.لیستشهریههایتسویهشدهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_TasviehAll,
            this.toolStripMenuItem5,
            this.Menu_TasfiehShahieh,
            this.Menu_TasviehService});
            this.لیستشهریههایتسویهشدهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("لیستشهریههایتسویهشدهToolStripMenuItem.Image")));
            this.لیستشهریههایتسویهشدهToolStripMenuItem.Name = "لیستشهریههایتسویهشدهToolStripMenuItem";
            this.لیستشهریههایتسویهشدهToolStripMenuItem.Size = new System.Drawing.Size(276, 26);
            this.لیستشهریههایتسویهشدهToolStripMenuItem.Text = "11. لیست شهریه های تسویه شده";
            // 
            // Menu_TasviehAll
            // 
            this.Menu_TasviehAll.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TasviehAll.Image")));
            this.Menu_TasviehAll.Name = "Menu_TasviehAll";
            this.Menu_TasviehAll.Size = new System.Drawing.Size(248, 26);
            this.Menu_TasviehAll.Text = "بر اساس مجموع شهریه ها";
            this.Menu_TasviehAll.Click += new System.EventHandler(this.Menu_TasfiehAll_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(245, 6);
            // 
            // Menu_TasfiehShahieh
            // 
            this.Menu_TasfiehShahieh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TasfiehShahieh.Image")));
            this.Menu_TasfiehShahieh.Name = "Menu_TasfiehShahieh";
            this.Menu_TasfiehShahieh.Size = new System.Drawing.Size(248, 26);
            this.Menu_TasfiehShahieh.Text = "بر اساس شهریه سال تحصیلی";
            this.Menu_TasfiehShahieh.Click += new System.EventHandler(this.Menu_TasfiehShahieh_Click);
            // 
            // Menu_TasviehService
            // 
            this.Menu_TasviehService.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TasviehService.Image")));
            this.Menu_TasviehService.Name = "Menu_TasviehService";
            this.Menu_TasviehService.Size = new System.Drawing.Size(248, 26);
            this.Menu_TasviehService.Text = "بر اساس شهریه سرویس";
            this.Menu_TasviehService.Click += new System.EventHandler(this.Menu_TasviehService_Click);
            // 
            // Report_BestankaranList
            // 
            this.Report_BestankaranList.Image = ((System.Drawing.Image)(resources.GetObject("Report_BestankaranList.Image")));
            this.Report_BestankaranList.Name = "Report_BestankaranList";
            this.Report_BestankaranList.Size = new System.Drawing.Size(276, 26);
            this.Report_BestankaranList.Text = "12. لیست دانش آموزان بستانکار";
            this.Report_BestankaranList.Click += new System.EventHandler(this.Report_BestankaranList_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(273, 6);
            // 
            // صدورنامهتسویهحسابشهریهToolStripMenuItem
            // 
            this.صدورنامهتسویهحسابشهریهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_NaamehAll,
            this.toolStripMenuItem7,
            this.Menu_NaamehShahrieh,
            this.Menu_NaamehService});
            this.صدورنامهتسویهحسابشهریهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("صدورنامهتسویهحسابشهریهToolStripMenuItem.Image")));
            this.صدورنامهتسویهحسابشهریهToolStripMenuItem.Name = "صدورنامهتسویهحسابشهریهToolStripMenuItem";
            this.صدورنامهتسویهحسابشهریهToolStripMenuItem.Size = new System.Drawing.Size(276, 26);
            this.صدورنامهتسویهحسابشهریهToolStripMenuItem.Text = "13. صدور نامه تسویه حساب شهریه";
            this.صدورنامهتسویهحسابشهریهToolStripMenuItem.Click += new System.EventHandler(this.صدورنامهتسویهحسابشهریهToolStripMenuItem_Click);
            // 
            // Menu_NaamehAll
            // 
            this.Menu_NaamehAll.Image = ((System.Drawing.Image)(resources.GetObject("Menu_NaamehAll.Image")));
            this.Menu_NaamehAll.Name = "Menu_NaamehAll";
            this.Menu_NaamehAll.Size = new System.Drawing.Size(248, 26);
            this.Menu_NaamehAll.Text = "بر اساس مجموع شهریه ها";
            this.Menu_NaamehAll.Click += new System.EventHandler(this.Menu_NaamehAll_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(245, 6);
            // 
            // Menu_NaamehShahrieh
            // 
            this.Menu_NaamehShahrieh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_NaamehShahrieh.Image")));
            this.Menu_NaamehShahrieh.Name = "Menu_NaamehShahrieh";
            this.Menu_NaamehShahrieh.Size = new System.Drawing.Size(248, 26);
            this.Menu_NaamehShahrieh.Text = "بر اساس شهریه سال تحصیلی";
            this.Menu_NaamehShahrieh.Click += new System.EventHandler(this.Menu_NaamehShahrieh_Click);
            // 
            // Menu_NaamehService
            // 
            this.Menu_NaamehService.Image = ((System.Drawing.Image)(resources.GetObject("Menu_NaamehService.Image")));
            this.Menu_NaamehService.Name = "Menu_NaamehService";
            this.Menu_NaamehService.Size = new System.Drawing.Size(248, 26);
            this.Menu_NaamehService.Text = "بر اساس شهریه سرویس";
            this.Menu_NaamehService.Click += new System.EventHandler(this.Menu_NaamehService_Click);
            // 
            // صدورقراردادشهریهToolStripMenuItem
            // 
            this.صدورقراردادشهریهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Gharardad,
            this.Menu_GharardadStd,
            this.Menu_GharardadKhdTgh});
            this.صدورقراردادشهریهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("صدورقراردادشهریهToolStripMenuItem.Image")));
            this.صدورقراردادشهریهToolStripMenuItem.Name = "صدورقراردادشهریهToolStripMenuItem";
            this.صدورقراردادشهریهToolStripMenuItem.Size = new System.Drawing.Size(276, 26);
            this.صدورقراردادشهریهToolStripMenuItem.Text = "14. صدور قرارداد شهریه";
            // 
            // Menu_Gharardad
            // 
            this.Menu_Gharardad.ForeColor = System.Drawing.Color.Black;
            this.Menu_Gharardad.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Gharardad.Image")));
            this.Menu_Gharardad.Name = "Menu_Gharardad";
            this.Menu_Gharardad.Size = new System.Drawing.Size(212, 26);
            this.Menu_Gharardad.Text = "بر اساس کلاس";
            this.Menu_Gharardad.Click += new System.EventHandler(this.Menu_Gharardad_Click);
            // 
            // Menu_GharardadStd
            // 
            this.Menu_GharardadStd.Image = ((System.Drawing.Image)(resources.GetObject("Menu_GharardadStd.Image")));
            this.Menu_GharardadStd.Name = "Menu_GharardadStd";
            this.Menu_GharardadStd.Size = new System.Drawing.Size(212, 26);
            this.Menu_GharardadStd.Text = "بر اساس دانش آموز";
            this.Menu_GharardadStd.Click += new System.EventHandler(this.Menu_GharardadStd_Click);
            // 
            // Menu_GharardadKhdTgh
            // 
            this.Menu_GharardadKhdTgh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_GharardadKhdTgh.Image")));
            this.Menu_GharardadKhdTgh.Name = "Menu_GharardadKhdTgh";
            this.Menu_GharardadKhdTgh.Size = new System.Drawing.Size(212, 26);
            this.Menu_GharardadKhdTgh.Text = "بر اساس خدمات و تغذیه";
            this.Menu_GharardadKhdTgh.Click += new System.EventHandler(this.Menu_GharardadKhdTgh_Click);
            // 
            // Menu_Qest
            // 
            this.Menu_Qest.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_QestList,
            this.Menu_Qest2});
            this.Menu_Qest.Name = "Menu_Qest";
            this.Menu_Qest.Size = new System.Drawing.Size(55, 20);
            this.Menu_Qest.Text = "اقساط";
            // 
            // Menu_QestList
            // 
            this.Menu_QestList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_QestListClass,
            this.Menu_QestStudent});
            this.Menu_QestList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_QestList.Image")));
            this.Menu_QestList.Name = "Menu_QestList";
            this.Menu_QestList.Size = new System.Drawing.Size(261, 26);
            this.Menu_QestList.Text = "15. لیست اقساط ثبت شده";
            // 
            // Menu_QestListClass
            // 
            this.Menu_QestListClass.Image = ((System.Drawing.Image)(resources.GetObject("Menu_QestListClass.Image")));
            this.Menu_QestListClass.Name = "Menu_QestListClass";
            this.Menu_QestListClass.Size = new System.Drawing.Size(225, 26);
            this.Menu_QestListClass.Text = "15,1 . بر اساس کلاس";
            this.Menu_QestListClass.Click += new System.EventHandler(this.Menu_QestListClass_Click);
            // 
            // Menu_QestStudent
            // 
            this.Menu_QestStudent.Image = ((System.Drawing.Image)(resources.GetObject("Menu_QestStudent.Image")));
            this.Menu_QestStudent.Name = "Menu_QestStudent";
            this.Menu_QestStudent.Size = new System.Drawing.Size(225, 26);
            this.Menu_QestStudent.Text = "15,2 . بر اساس دانش آموز";
            this.Menu_QestStudent.Click += new System.EventHandler(this.Menu_QestStudent_Click);
            // 
            // Menu_Qest2
            // 
            this.Menu_Qest2.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Qest2.Image")));
            this.Menu_Qest2.Name = "Menu_Qest2";
            this.Menu_Qest2.Size = new System.Drawing.Size(261, 26);
            this.Menu_Qest2.Text = "16. لیست قسط های عقب افتاده";
            this.Menu_Qest2.Click += new System.EventHandler(this.Menu_Qest2_Click);
            // 
            // Menu_Hesabdari
            // 
            this.Menu_Hesabdari.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ManualSanad,
            this.Menu_Sanads,
            this.حسابهاToolStripMenuItem,
            this.تنخواهدارانToolStripMenuItem,
            this.درآمدToolStripMenuItem,
            this.هزینهToolStripMenuItem,
            this.حقوقToolStripMenuItem,
            this.Menu_Zemanat});
            this.Menu_Hesabdari.Name = "Menu_Hesabdari";
            this.Menu_Hesabdari.Size = new System.Drawing.Size(102, 20);
            this.Menu_Hesabdari.Text = "امور حسابداری";
            // 
            // Menu_ManualSanad
            // 
            this.Menu_ManualSanad.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ManualSanad.Image")));
            this.Menu_ManualSanad.Name = "Menu_ManualSanad";
            this.Menu_ManualSanad.Size = new System.Drawing.Size(194, 26);
            this.Menu_ManualSanad.Text = "17. سند دستی";
            this.Menu_ManualSanad.Click += new System.EventHandler(this.Menu_ManualSanad_Click);
            // 
            // Menu_Sanads
            // 
            this.Menu_Sanads.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_SanadPrint1,
            this.Menu_GroupSanadPrint});
            this.Menu_Sanads.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Sanads.Image")));
            this.Menu_Sanads.Name = "Menu_Sanads";
            this.Menu_Sanads.Size = new System.Drawing.Size(194, 26);
            this.Menu_Sanads.Text = "18. چاپ مجدد اسناد";
            // 
            // Menu_SanadPrint1
            // 
            this.Menu_SanadPrint1.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SanadPrint1.Image")));
            this.Menu_SanadPrint1.Name = "Menu_SanadPrint1";
            this.Menu_SanadPrint1.Size = new System.Drawing.Size(263, 26);
            this.Menu_SanadPrint1.Text = "18,1. چاپ بر اساس شماره سند";
            this.Menu_SanadPrint1.Click += new System.EventHandler(this.Menu_SanadPrint1_Click);
            // 
            // Menu_GroupSanadPrint
            // 
            this.Menu_GroupSanadPrint.ForeColor = System.Drawing.Color.Red;
            this.Menu_GroupSanadPrint.Image = ((System.Drawing.Image)(resources.GetObject("Menu_GroupSanadPrint.Image")));
            this.Menu_GroupSanadPrint.Name = "Menu_GroupSanadPrint";
            this.Menu_GroupSanadPrint.Size = new System.Drawing.Size(263, 26);
            this.Menu_GroupSanadPrint.Text = "18,2 . چاپ گروهی اسناد (بزودی)";
            this.Menu_GroupSanadPrint.Click += new System.EventHandler(this.Menu_GroupSanadPrint_Click);
            // 
            // حسابهاToolStripMenuItem
            // 
            this.حسابهاToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_SanadVarizBank,
            this.Menu_HesabDetails,
            this.Menu_BankReport});
            this.حسابهاToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("حسابهاToolStripMenuItem.Image")));
            this.حسابهاToolStripMenuItem.Name = "حسابهاToolStripMenuItem";
            this.حسابهاToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.حسابهاToolStripMenuItem.Text = "حساب بانک";
            // 
            // Menu_SanadVarizBank
            // 
            this.Menu_SanadVarizBank.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SanadVarizBank.Image")));
            this.Menu_SanadVarizBank.Name = "Menu_SanadVarizBank";
            this.Menu_SanadVarizBank.Size = new System.Drawing.Size(272, 26);
            this.Menu_SanadVarizBank.Text = "19. چاپ سند واریز به حساب";
            this.Menu_SanadVarizBank.Click += new System.EventHandler(this.Menu_SanadVarizBank_Click);
            // 
            // Menu_HesabDetails
            // 
            this.Menu_HesabDetails.ForeColor = System.Drawing.Color.Red;
            this.Menu_HesabDetails.Image = ((System.Drawing.Image)(resources.GetObject("Menu_HesabDetails.Image")));
            this.Menu_HesabDetails.Name = "Menu_HesabDetails";
            this.Menu_HesabDetails.Size = new System.Drawing.Size(272, 26);
            this.Menu_HesabDetails.Text = "20. چاپ مشخصات حساب (بزودی)";
            this.Menu_HesabDetails.Click += new System.EventHandler(this.Menu_HesabDetails_Click);
            // 
            // Menu_BankReport
            // 
            this.Menu_BankReport.Image = ((System.Drawing.Image)(resources.GetObject("Menu_BankReport.Image")));
            this.Menu_BankReport.Name = "Menu_BankReport";
            this.Menu_BankReport.Size = new System.Drawing.Size(272, 26);
            this.Menu_BankReport.Text = "21. گزارش گردش حساب";
            this.Menu_BankReport.Click += new System.EventHandler(this.Menu_BankReport_Click);
            // 
            // تنخواهدارانToolStripMenuItem
            // 
            this.تنخواهدارانToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Sanad_Tankhah,
            this.Menu_TankhahDetails,
            this.Menu_Tankhahdaran});
            this.تنخواهدارانToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("تنخواهدارانToolStripMenuItem.Image")));
            this.تنخواهدارانToolStripMenuItem.Name = "تنخواهدارانToolStripMenuItem";
            this.تنخواهدارانToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.تنخواهدارانToolStripMenuItem.Text = "تنخواه داران";
            // 
            // Menu_Sanad_Tankhah
            // 
            this.Menu_Sanad_Tankhah.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Sanad_Tankhah.Image")));
            this.Menu_Sanad_Tankhah.Name = "Menu_Sanad_Tankhah";
            this.Menu_Sanad_Tankhah.Size = new System.Drawing.Size(267, 26);
            this.Menu_Sanad_Tankhah.Text = "22. چاپ سند واریز به تنخواه";
            this.Menu_Sanad_Tankhah.Click += new System.EventHandler(this.Menu_Sanad_Tankhah_Click);
            // 
            // Menu_TankhahDetails
            // 
            this.Menu_TankhahDetails.ForeColor = System.Drawing.Color.Red;
            this.Menu_TankhahDetails.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TankhahDetails.Image")));
            this.Menu_TankhahDetails.Name = "Menu_TankhahDetails";
            this.Menu_TankhahDetails.Size = new System.Drawing.Size(267, 26);
            this.Menu_TankhahDetails.Text = "23. چاپ مشخصات تنخواه (بزودی)";
            this.Menu_TankhahDetails.Click += new System.EventHandler(this.Menu_TankhahDetails_Click);
            // 
            // Menu_Tankhahdaran
            // 
            this.Menu_Tankhahdaran.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Tankhahdaran.Image")));
            this.Menu_Tankhahdaran.Name = "Menu_Tankhahdaran";
            this.Menu_Tankhahdaran.Size = new System.Drawing.Size(267, 26);
            this.Menu_Tankhahdaran.Text = "24. گزارش تنخواه داران";
            this.Menu_Tankhahdaran.Click += new System.EventHandler(this.Menu_Tankhahdaran_Click);
            // 
            // درآمدToolStripMenuItem
            // 
            this.درآمدToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_SanadDaramad,
            this.Menu_SanadDaramadPayment,
            this.Menu_DaramadList,
            this.Menu_DaramadReport});
            this.درآمدToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("درآمدToolStripMenuItem.Image")));
            this.درآمدToolStripMenuItem.Name = "درآمدToolStripMenuItem";
            this.درآمدToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.درآمدToolStripMenuItem.Text = "سایر درآمدها";
            // 
            // Menu_SanadDaramad
            // 
            this.Menu_SanadDaramad.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SanadDaramad.Image")));
            this.Menu_SanadDaramad.Name = "Menu_SanadDaramad";
            this.Menu_SanadDaramad.Size = new System.Drawing.Size(283, 26);
            this.Menu_SanadDaramad.Text = "25. چاپ سند حسابداری طرح";
            this.Menu_SanadDaramad.Click += new System.EventHandler(this.Menu_SanadDaramad_Click);
            // 
            // Menu_SanadDaramadPayment
            // 
            this.Menu_SanadDaramadPayment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SanadDaramadPayment.Image")));
            this.Menu_SanadDaramadPayment.Name = "Menu_SanadDaramadPayment";
            this.Menu_SanadDaramadPayment.Size = new System.Drawing.Size(283, 26);
            this.Menu_SanadDaramadPayment.Text = "26. چاپ سند حسابداری پرداخت";
            this.Menu_SanadDaramadPayment.Click += new System.EventHandler(this.Menu_SanadDaramadPayment_Click);
            // 
            // Menu_DaramadList
            // 
            this.Menu_DaramadList.ForeColor = System.Drawing.Color.Black;
            this.Menu_DaramadList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_DaramadList.Image")));
            this.Menu_DaramadList.Name = "Menu_DaramadList";
            this.Menu_DaramadList.Size = new System.Drawing.Size(283, 26);
            this.Menu_DaramadList.Text = "27. لیست طرح های ثبت شده";
            this.Menu_DaramadList.Click += new System.EventHandler(this.Menu_DaramadList_Click);
            // 
            // Menu_DaramadReport
            // 
            this.Menu_DaramadReport.ForeColor = System.Drawing.Color.Black;
            this.Menu_DaramadReport.Image = ((System.Drawing.Image)(resources.GetObject("Menu_DaramadReport.Image")));
            this.Menu_DaramadReport.Name = "Menu_DaramadReport";
            this.Menu_DaramadReport.Size = new System.Drawing.Size(283, 26);
            this.Menu_DaramadReport.Text = "28. گزارش عملکرد مالی دانش آموزان";
            this.Menu_DaramadReport.Click += new System.EventHandler(this.Menu_DaramadReport_Click);
            // 
            // هزینهToolStripMenuItem
            // 
            this.هزینهToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_SanadHazineh,
            this.Menu_HazinehByDate,
            this.Menu_HazinehByVahed});
            this.هزینهToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("هزینهToolStripMenuItem.Image")));
            this.هزینهToolStripMenuItem.Name = "هزینهToolStripMenuItem";
            this.هزینهToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.هزینهToolStripMenuItem.Text = "هزینه ها";
            // 
            // Menu_SanadHazineh
            // 
            this.Menu_SanadHazineh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SanadHazineh.Image")));
            this.Menu_SanadHazineh.Name = "Menu_SanadHazineh";
            this.Menu_SanadHazineh.Size = new System.Drawing.Size(293, 26);
            this.Menu_SanadHazineh.Text = "29. چاپ سند حسابداری";
            this.Menu_SanadHazineh.Click += new System.EventHandler(this.Menu_SanadHazineh_Click);
            // 
            // Menu_HazinehByDate
            // 
            this.Menu_HazinehByDate.Image = ((System.Drawing.Image)(resources.GetObject("Menu_HazinehByDate.Image")));
            this.Menu_HazinehByDate.Name = "Menu_HazinehByDate";
            this.Menu_HazinehByDate.Size = new System.Drawing.Size(293, 26);
            this.Menu_HazinehByDate.Text = "30. گزارش هزینه های ثبت شده";
            this.Menu_HazinehByDate.Click += new System.EventHandler(this.Menu_HazinehList_Click);
            // 
            // Menu_HazinehByVahed
            // 
            this.Menu_HazinehByVahed.Image = ((System.Drawing.Image)(resources.GetObject("Menu_HazinehByVahed.Image")));
            this.Menu_HazinehByVahed.Name = "Menu_HazinehByVahed";
            this.Menu_HazinehByVahed.Size = new System.Drawing.Size(293, 26);
            this.Menu_HazinehByVahed.Text = "31. گزارش پرداخت های هزینه غیرنقدی";
            this.Menu_HazinehByVahed.Click += new System.EventHandler(this.Menu_HazinehDetils_Click);
            // 
            // حقوقToolStripMenuItem
            // 
            this.حقوقToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_SanadHoquq,
            this.Menu_HoquqByDate,
            this.Menu_HoquqByMember});
            this.حقوقToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("حقوقToolStripMenuItem.Image")));
            this.حقوقToolStripMenuItem.Name = "حقوقToolStripMenuItem";
            this.حقوقToolStripMenuItem.Size = new System.Drawing.Size(194, 26);
            this.حقوقToolStripMenuItem.Text = "حقوق ها";
            // 
            // Menu_SanadHoquq
            // 
            this.Menu_SanadHoquq.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SanadHoquq.Image")));
            this.Menu_SanadHoquq.Name = "Menu_SanadHoquq";
            this.Menu_SanadHoquq.Size = new System.Drawing.Size(284, 26);
            this.Menu_SanadHoquq.Text = "32. چاپ سند حسابداری";
            this.Menu_SanadHoquq.Click += new System.EventHandler(this.Menu_SanadHoquq_Click);
            // 
            // Menu_HoquqByDate
            // 
            this.Menu_HoquqByDate.Image = ((System.Drawing.Image)(resources.GetObject("Menu_HoquqByDate.Image")));
            this.Menu_HoquqByDate.Name = "Menu_HoquqByDate";
            this.Menu_HoquqByDate.Size = new System.Drawing.Size(284, 26);
            this.Menu_HoquqByDate.Text = "33. لیست حقوق ها بر اساس تاریخ";
            this.Menu_HoquqByDate.Click += new System.EventHandler(this.Menu_HuquqByDate_Click);
            // 
            // Menu_HoquqByMember
            // 
            this.Menu_HoquqByMember.Image = ((System.Drawing.Image)(resources.GetObject("Menu_HoquqByMember.Image")));
            this.Menu_HoquqByMember.Name = "Menu_HoquqByMember";
            this.Menu_HoquqByMember.Size = new System.Drawing.Size(284, 26);
            this.Menu_HoquqByMember.Text = "34. لیست حقوق ها بر اساس پرسنل";
            this.Menu_HoquqByMember.Click += new System.EventHandler(this.Menu_HoquqByMember_Click);
            // 
            // Menu_Zemanat
            // 
            this.Menu_Zemanat.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ZemanatSanad,
            this.Menu_ZemanatList});
            this.Menu_Zemanat.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Zemanat.Image")));
            this.Menu_Zemanat.Name = "Menu_Zemanat";
            this.Menu_Zemanat.Size = new System.Drawing.Size(194, 26);
            this.Menu_Zemanat.Text = "چک ضمانت";
            // 
            // Menu_ZemanatSanad
            // 
            this.Menu_ZemanatSanad.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ZemanatSanad.Image")));
            this.Menu_ZemanatSanad.Name = "Menu_ZemanatSanad";
            this.Menu_ZemanatSanad.Size = new System.Drawing.Size(233, 26);
            this.Menu_ZemanatSanad.Text = "35. چاپ سند حسابداری";
            this.Menu_ZemanatSanad.Click += new System.EventHandler(this.Menu_ZemanatSanad_Click);
            // 
            // Menu_ZemanatList
            // 
            this.Menu_ZemanatList.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ZemanatList.Image")));
            this.Menu_ZemanatList.Name = "Menu_ZemanatList";
            this.Menu_ZemanatList.Size = new System.Drawing.Size(233, 26);
            this.Menu_ZemanatList.Text = "36. لیست چک های ضمانت";
            this.Menu_ZemanatList.Click += new System.EventHandler(this.Menu_ZemanatList_Click);
            // 
            // Menu_Reports
            // 
            this.Menu_Reports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_TarafHesab,
            this.Menu_Cheks,
            this.toolStripMenuItem2,
            this.Menu_Kol,
            this.Menu_Rooznameh,
            this.Menu_SoodoZiaan,
            this.Menu_TaraznamehExperimental,
            this.Menu_Taraznameh});
            this.Menu_Reports.Name = "Menu_Reports";
            this.Menu_Reports.Size = new System.Drawing.Size(101, 20);
            this.Menu_Reports.Text = "گزارشات آماری";
            // 
            // Menu_TarafHesab
            // 
            this.Menu_TarafHesab.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TarafHesab.Image")));
            this.Menu_TarafHesab.Name = "Menu_TarafHesab";
            this.Menu_TarafHesab.Size = new System.Drawing.Size(213, 26);
            this.Menu_TarafHesab.Text = "37. گزارش طرف حساب ";
            this.Menu_TarafHesab.Click += new System.EventHandler(this.Menu_TarafHesab_Click);
            // 
            // Menu_Cheks
            // 
            this.Menu_Cheks.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.چکهایدریافتیToolStripMenuItem,
            this.Menu_CheckPayment});
            this.Menu_Cheks.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Cheks.Image")));
            this.Menu_Cheks.Name = "Menu_Cheks";
            this.Menu_Cheks.Size = new System.Drawing.Size(213, 26);
            this.Menu_Cheks.Text = "38. گزارش چک ها";
            // 
            // چکهایدریافتیToolStripMenuItem
            // 
            this.چکهایدریافتیToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_ChekLists,
            this.Menu_ChekMoavaq});
            this.چکهایدریافتیToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("چکهایدریافتیToolStripMenuItem.Image")));
            this.چکهایدریافتیToolStripMenuItem.Name = "چکهایدریافتیToolStripMenuItem";
            this.چکهایدریافتیToolStripMenuItem.Size = new System.Drawing.Size(233, 26);
            this.چکهایدریافتیToolStripMenuItem.Text = "38,1. چک های دریافت شده";
            // 
            // Menu_ChekLists
            // 
            this.Menu_ChekLists.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ChekLists.Image")));
            this.Menu_ChekLists.Name = "Menu_ChekLists";
            this.Menu_ChekLists.Size = new System.Drawing.Size(185, 26);
            this.Menu_ChekLists.Text = "چک های ثبت شده";
            this.Menu_ChekLists.Click += new System.EventHandler(this.Menu_ChekLists_Click);
            // 
            // Menu_ChekMoavaq
            // 
            this.Menu_ChekMoavaq.Image = ((System.Drawing.Image)(resources.GetObject("Menu_ChekMoavaq.Image")));
            this.Menu_ChekMoavaq.Name = "Menu_ChekMoavaq";
            this.Menu_ChekMoavaq.Size = new System.Drawing.Size(185, 26);
            this.Menu_ChekMoavaq.Text = "چک های معوقه";
            this.Menu_ChekMoavaq.Click += new System.EventHandler(this.Menu_ChekMoavaq_Click);
            // 
            // Menu_CheckPayment
            // 
            this.Menu_CheckPayment.Image = ((System.Drawing.Image)(resources.GetObject("Menu_CheckPayment.Image")));
            this.Menu_CheckPayment.Name = "Menu_CheckPayment";
            this.Menu_CheckPayment.Size = new System.Drawing.Size(233, 26);
            this.Menu_CheckPayment.Text = "38,2. چک های صادر شده";
            this.Menu_CheckPayment.Click += new System.EventHandler(this.Menu_CheckPayment_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(210, 6);
            // 
            // Menu_Kol
            // 
            this.Menu_Kol.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Kol.Image")));
            this.Menu_Kol.Name = "Menu_Kol";
            this.Menu_Kol.Size = new System.Drawing.Size(213, 26);
            this.Menu_Kol.Text = "39. گزارش دفاتر";
            this.Menu_Kol.Click += new System.EventHandler(this.Menu_Kol_Click);
            // 
            // Menu_Rooznameh
            // 
            this.Menu_Rooznameh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Rooznameh.Image")));
            this.Menu_Rooznameh.Name = "Menu_Rooznameh";
            this.Menu_Rooznameh.Size = new System.Drawing.Size(213, 26);
            this.Menu_Rooznameh.Text = "40. گزارش دفتر روزنامه";
            this.Menu_Rooznameh.Click += new System.EventHandler(this.Menu_Rooznameh_Click);
            // 
            // Menu_SoodoZiaan
            // 
            this.Menu_SoodoZiaan.Image = ((System.Drawing.Image)(resources.GetObject("Menu_SoodoZiaan.Image")));
            this.Menu_SoodoZiaan.Name = "Menu_SoodoZiaan";
            this.Menu_SoodoZiaan.Size = new System.Drawing.Size(213, 26);
            this.Menu_SoodoZiaan.Text = "41. گزارش سود و زیان";
            this.Menu_SoodoZiaan.Click += new System.EventHandler(this.Menu_SoodoZyaan_Click);
            // 
            // Menu_TaraznamehExperimental
            // 
            this.Menu_TaraznamehExperimental.Image = ((System.Drawing.Image)(resources.GetObject("Menu_TaraznamehExperimental.Image")));
            this.Menu_TaraznamehExperimental.Name = "Menu_TaraznamehExperimental";
            this.Menu_TaraznamehExperimental.Size = new System.Drawing.Size(213, 26);
            this.Menu_TaraznamehExperimental.Text = "42. چاپ تراز آزمایشی";
            this.Menu_TaraznamehExperimental.Click += new System.EventHandler(this.Menu_TaraznamehExperimental_Click);
            // 
            // Menu_Taraznameh
            // 
            this.Menu_Taraznameh.Image = ((System.Drawing.Image)(resources.GetObject("Menu_Taraznameh.Image")));
            this.Menu_Taraznameh.Name = "Menu_Taraznameh";
            this.Menu_Taraznameh.Size = new System.Drawing.Size(213, 26);
            this.Menu_Taraznameh.Text = "43. چاپ تـرازنـامه مـالـی";
            this.Menu_Taraznameh.Click += new System.EventHandler(this.Menu_Taraznameh_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Location = new System.Drawing.Point(0, 644);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1227, 15);
            this.progressBar1.TabIndex = 31;
            this.progressBar1.Visible = false;
            // 
            // Frm_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.ClientSize = new System.Drawing.Size(1227, 659);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Frm_Report";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پیش نمایش چاپ";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_PrintPreview_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_PrintPreview_FormClosed);
            this.Load += new System.EventHandler(this.Frm_Report_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
