namespace quariVio {
  public partial class Frm_Students : System.Windows.Forms.Form {
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Students));
      txt_Search = new System.Windows.Forms.TextBox();
      LBox_Students = new System.Windows.Forms.ListBox();
      TabPages = new System.Windows.Forms.TabControl();
      Tab_Info = new System.Windows.Forms.TabPage();
      groupBox1 = new System.Windows.Forms.GroupBox();
      lbl_Shift2 = new System.Windows.Forms.Label();
      lbl_Shift1 = new System.Windows.Forms.Label();
      txt_Shift = new System.Windows.Forms.TextBox();
      label20 = new System.Windows.Forms.Label();
      label19 = new System.Windows.Forms.Label();
      label18 = new System.Windows.Forms.Label();
      CBox_Class = new System.Windows.Forms.ComboBox();
      CBox_Base = new System.Windows.Forms.ComboBox();
      CBox_Service = new System.Windows.Forms.ComboBox();
      txt_PostalCode = new System.Windows.Forms.TextBox();
      label12 = new System.Windows.Forms.Label();
      label10 = new System.Windows.Forms.Label();
      label9 = new System.Windows.Forms.Label();
      txt_Address = new System.Windows.Forms.TextBox();
      label8 = new System.Windows.Forms.Label();
      label7 = new System.Windows.Forms.Label();
      GBox_Personal = new System.Windows.Forms.GroupBox();
      label21 = new System.Windows.Forms.Label();
      txt_BirthdayCity = new System.Windows.Forms.TextBox();
      CBox_Status = new System.Windows.Forms.ComboBox();
      label14 = new System.Windows.Forms.Label();
      lbl_StdMobile = new System.Windows.Forms.Label();
      txt_StdMobile = new System.Windows.Forms.TextBox();
      label17 = new System.Windows.Forms.Label();
      label16 = new System.Windows.Forms.Label();
      label15 = new System.Windows.Forms.Label();
      label11 = new System.Windows.Forms.Label();
      txt_city = new System.Windows.Forms.TextBox();
      txt_Birthday = new System.Windows.Forms.MaskedTextBox();
      txt_Code = new System.Windows.Forms.TextBox();
      label1 = new System.Windows.Forms.Label();
      txt_Family = new System.Windows.Forms.TextBox();
      txt_Name = new System.Windows.Forms.TextBox();
      txt_MCode = new System.Windows.Forms.TextBox();
      label6 = new System.Windows.Forms.Label();
      label3 = new System.Windows.Forms.Label();
      CBox_Sex = new System.Windows.Forms.ComboBox();
      label2 = new System.Windows.Forms.Label();
      label4 = new System.Windows.Forms.Label();
      label5 = new System.Windows.Forms.Label();
      Tab_Parents = new System.Windows.Forms.TabPage();
      groupBox2 = new System.Windows.Forms.GroupBox();
      lbl_JobTell = new System.Windows.Forms.Label();
      lbl_Mobile = new System.Windows.Forms.Label();
      lbl_HomeTell = new System.Windows.Forms.Label();
      lbl_JobAddress = new System.Windows.Forms.Label();
      Btn_Parent_Delete = new System.Windows.Forms.Button();
      Btn_Parent_Add = new System.Windows.Forms.Button();
      Btn_Parent_Edit = new System.Windows.Forms.Button();
      DBGrid_Parent = new System.Windows.Forms.DataGridView();
      Clmn_ParentCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ChildCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_Relation = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_Educated = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_Reshteh = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_Job = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_Address = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_HomeTell = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_JobTell = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_Mobile = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Tab_Maali = new System.Windows.Forms.TabPage();
      lbl_ShowDetails = new System.Windows.Forms.Label();
      lbl_SumPays = new System.Windows.Forms.Label();
      lbl_SumShahrieh = new System.Windows.Forms.Label();
      Btn_Shahrieh_Delete = new System.Windows.Forms.Button();
      lbl_ShahriehRemin = new System.Windows.Forms.Label();
      Btn_Shahrieh_Add = new System.Windows.Forms.Button();
      Btn_Shahrieh_Edit = new System.Windows.Forms.Button();
      DBGrid_Shahrieh = new System.Windows.Forms.DataGridView();
      Clmn_ShahriehCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehPayDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehPayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehPayValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehReason = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehPayNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehBankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehChekDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehChekNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehChekBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehTozihat = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehHesabID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      Clmn_ShahriehTafsiliID = new System.Windows.Forms.DataGridViewTextBoxColumn();
      lbl_status = new System.Windows.Forms.Label();
      Btn_Cancel = new System.Windows.Forms.Button();
      Btn_Save = new System.Windows.Forms.Button();
      Btn_SDelete = new System.Windows.Forms.Button();
      Btn_SEdit = new System.Windows.Forms.Button();
      Btn_SAdd = new System.Windows.Forms.Button();
      Btn_Close = new System.Windows.Forms.Button();
      pictureBox1 = new System.Windows.Forms.PictureBox();
      label13 = new System.Windows.Forms.Label();
      lbl_help = new System.Windows.Forms.Label();
      Btn_Refresh = new System.Windows.Forms.Button();
      Btn_Search = new System.Windows.Forms.Button();
      lbl_help_parent2 = new System.Windows.Forms.Label();
      lbl_StdCount = new System.Windows.Forms.Label();
      Btn_Import = new System.Windows.Forms.Button();
      ChBox_ShowCanceled = new System.Windows.Forms.CheckBox();
      Btn_SelectAll = new System.Windows.Forms.Button();
      Btn_Select_student = new System.Windows.Forms.Button();
      toolTip1 = new System.Windows.Forms.ToolTip(components);
      TabPages.SuspendLayout();
      Tab_Info.SuspendLayout();
      groupBox1.SuspendLayout();
      GBox_Personal.SuspendLayout();
      Tab_Parents.SuspendLayout();
      groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(DBGrid_Parent)).BeginInit();
      Tab_Maali.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(DBGrid_Shahrieh)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
      SuspendLayout();
      // 
      // txt_Search
      // 
      txt_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      txt_Search.Font = new System.Drawing.Font("Tahoma", 9F);
      txt_Search.ForeColor = System.Drawing.SystemColors.GrayText;
      txt_Search.Location = new System.Drawing.Point(770, 92);
      txt_Search.Name = "txt_Search";
      txt_Search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      txt_Search.Size = new System.Drawing.Size(198, 22);
      txt_Search.TabIndex = 1;
      txt_Search.Text = "برای جستجو اینجا کلیک کنید";
      txt_Search.TextChanged += new System.EventHandler(txt_Search_TextChanged);
      txt_Search.Enter += new System.EventHandler(txt_Search_Enter);
      txt_Search.Leave += new System.EventHandler(txt_Search_Leave);
      txt_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_Search_KeyPress);
      // 
      // LBox_Students
      // 
      LBox_Students.FormattingEnabled = true;
      LBox_Students.ItemHeight = 16;
      LBox_Students.Location = new System.Drawing.Point(770, 116);
      LBox_Students.Name = "LBox_Students";
      LBox_Students.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      LBox_Students.Size = new System.Drawing.Size(198, 420);
      LBox_Students.TabIndex = 0;
      LBox_Students.SelectedIndexChanged += new System.EventHandler(LBox_Students_SelectedIndexChanged);
      LBox_Students.DoubleClick += new System.EventHandler(LBox_Students_DoubleClick);
      // 
      // TabPages
      // 
      TabPages.Controls.Add(Tab_Info);
      TabPages.Controls.Add(Tab_Parents);
      TabPages.Controls.Add(Tab_Maali);
      TabPages.Enabled = false;
      TabPages.Location = new System.Drawing.Point(10, 63);
      TabPages.Name = "TabPages";
      TabPages.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      TabPages.RightToLeftLayout = true;
      TabPages.SelectedIndex = 0;
      TabPages.Size = new System.Drawing.Size(753, 477);
      TabPages.TabIndex = 8;
      // 
      // Tab_Info
      // 
      Tab_Info.Controls.Add(groupBox1);
      Tab_Info.Controls.Add(GBox_Personal);
      Tab_Info.Location = new System.Drawing.Point(4, 25);
      Tab_Info.Name = "Tab_Info";
      Tab_Info.Padding = new System.Windows.Forms.Padding(3);
      Tab_Info.RightToLeft = System.Windows.Forms.RightToLeft.No;
      Tab_Info.Size = new System.Drawing.Size(745, 448);
      Tab_Info.TabIndex = 0;
      Tab_Info.Text = "             اطلاعات دانش آموزان                    ";
      Tab_Info.UseVisualStyleBackColor = true;
      // 
      // groupBox1
      // 
      groupBox1.Controls.Add(lbl_Shift2);
      groupBox1.Controls.Add(lbl_Shift1);
      groupBox1.Controls.Add(txt_Shift);
      groupBox1.Controls.Add(label20);
      groupBox1.Controls.Add(label19);
      groupBox1.Controls.Add(label18);
      groupBox1.Controls.Add(CBox_Class);
      groupBox1.Controls.Add(CBox_Base);
      groupBox1.Controls.Add(CBox_Service);
      groupBox1.Controls.Add(txt_PostalCode);
      groupBox1.Controls.Add(label12);
      groupBox1.Controls.Add(label10);
      groupBox1.Controls.Add(label9);
      groupBox1.Controls.Add(txt_Address);
      groupBox1.Controls.Add(label8);
      groupBox1.Controls.Add(label7);
      groupBox1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
      groupBox1.Location = new System.Drawing.Point(46, 245);
      groupBox1.Name = "groupBox1";
      groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      groupBox1.Size = new System.Drawing.Size(652, 177);
      groupBox1.TabIndex = 1;
      groupBox1.TabStop = false;
      groupBox1.Text = "  اطلاعات تکمیلی  ";
      // 
      // lbl_Shift2
      // 
      lbl_Shift2.Font = new System.Drawing.Font("Tahoma", 9F);
      lbl_Shift2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
      lbl_Shift2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      lbl_Shift2.Location = new System.Drawing.Point(0, 72);
      lbl_Shift2.Name = "lbl_Shift2";
      lbl_Shift2.Size = new System.Drawing.Size(30, 14);
      lbl_Shift2.TabIndex = 11;
      lbl_Shift2.Text = "ریال";
      lbl_Shift2.Visible = false;
      // 
      // lbl_Shift1
      // 
      lbl_Shift1.AutoSize = true;
      lbl_Shift1.Font = new System.Drawing.Font("Tahoma", 9F);
      lbl_Shift1.Location = new System.Drawing.Point(193, 72);
      lbl_Shift1.Name = "lbl_Shift1";
      lbl_Shift1.Size = new System.Drawing.Size(48, 14);
      lbl_Shift1.TabIndex = 9;
      lbl_Shift1.Text = "شیفت :";
      lbl_Shift1.Visible = false;
      // 
      // txt_Shift
      // 
      txt_Shift.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_Shift.Location = new System.Drawing.Point(30, 68);
      txt_Shift.Name = "txt_Shift";
      txt_Shift.Size = new System.Drawing.Size(160, 23);
      txt_Shift.TabIndex = 10;
      txt_Shift.Text = "0";
      txt_Shift.Visible = false;
      txt_Shift.TextChanged += new System.EventHandler(txt_Shift_TextChanged);
      txt_Shift.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_Shift_KeyPress);
      // 
      // label20
      // 
      label20.AutoSize = true;
      label20.ForeColor = System.Drawing.Color.Red;
      label20.Location = new System.Drawing.Point(359, 73);
      label20.Name = "label20";
      label20.Size = new System.Drawing.Size(16, 16);
      label20.TabIndex = 8;
      label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label20.Text = "*";
      label20.Visible = false;
      // 
      // label19
      // 
      label19.AutoSize = true;
      label19.ForeColor = System.Drawing.Color.Red;
      label19.Location = new System.Drawing.Point(11, 34);
      label19.Name = "label19";
      label19.Size = new System.Drawing.Size(16, 16);
      label19.TabIndex = 5;
      label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label19.Text = "*";
      label19.Visible = false;
      // 
      // label18
      // 
      label18.AutoSize = true;
      label18.ForeColor = System.Drawing.Color.Red;
      label18.Location = new System.Drawing.Point(359, 34);
      label18.Name = "label18";
      label18.Size = new System.Drawing.Size(16, 16);
      label18.TabIndex = 2;
      label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label18.Text = "*";
      label18.Visible = false;
      // 
      // CBox_Class
      // 
      CBox_Class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      CBox_Class.Font = new System.Drawing.Font("Tahoma", 9.5F);
      CBox_Class.FormattingEnabled = true;
      CBox_Class.Location = new System.Drawing.Point(30, 26);
      CBox_Class.Name = "CBox_Class";
      CBox_Class.Size = new System.Drawing.Size(160, 24);
      CBox_Class.TabIndex = 4;
      // 
      // CBox_Base
      // 
      CBox_Base.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      CBox_Base.Font = new System.Drawing.Font("Tahoma", 9.5F);
      CBox_Base.FormattingEnabled = true;
      CBox_Base.Location = new System.Drawing.Point(378, 27);
      CBox_Base.Name = "CBox_Base";
      CBox_Base.Size = new System.Drawing.Size(160, 24);
      CBox_Base.TabIndex = 1;
      CBox_Base.SelectedIndexChanged += new System.EventHandler(CBox_Base_SelectedIndexChanged);
      // 
      // CBox_Service
      // 
      CBox_Service.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      CBox_Service.Font = new System.Drawing.Font("Tahoma", 9.5F);
      CBox_Service.FormattingEnabled = true;
      CBox_Service.Location = new System.Drawing.Point(378, 66);
      CBox_Service.Name = "CBox_Service";
      CBox_Service.Size = new System.Drawing.Size(160, 24);
      CBox_Service.TabIndex = 7;
      CBox_Service.TextChanged += new System.EventHandler(CBox_Service_TextChanged);
      CBox_Service.KeyPress += new System.Windows.Forms.KeyPressEventHandler(CBox_Service_KeyPress);
      // 
      // txt_PostalCode
      // 
      txt_PostalCode.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_PostalCode.Location = new System.Drawing.Point(378, 105);
      txt_PostalCode.MaxLength = 10;
      txt_PostalCode.Name = "txt_PostalCode";
      txt_PostalCode.Size = new System.Drawing.Size(160, 23);
      txt_PostalCode.TabIndex = 13;
      // 
      // label12
      // 
      label12.AutoSize = true;
      label12.Font = new System.Drawing.Font("Tahoma", 9.5F);
      label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label12.Location = new System.Drawing.Point(543, 108);
      label12.Name = "label12";
      label12.Size = new System.Drawing.Size(73, 16);
      label12.TabIndex = 12;
      label12.Text = "کـد پستی :";
      // 
      // label10
      // 
      label10.Font = new System.Drawing.Font("Tahoma", 9F);
      label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label10.Location = new System.Drawing.Point(193, 31);
      label10.Name = "label10";
      label10.Size = new System.Drawing.Size(67, 14);
      label10.TabIndex = 3;
      label10.Text = "کلاس :";
      label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // label9
      // 
      label9.AutoSize = true;
      label9.Font = new System.Drawing.Font("Tahoma", 9F);
      label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label9.Location = new System.Drawing.Point(541, 33);
      label9.Name = "label9";
      label9.Size = new System.Drawing.Size(48, 14);
      label9.TabIndex = 0;
      label9.Text = "پــایــه : ";
      // 
      // txt_Address
      // 
      txt_Address.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_Address.Location = new System.Drawing.Point(30, 144);
      txt_Address.Name = "txt_Address";
      txt_Address.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      txt_Address.Size = new System.Drawing.Size(508, 23);
      txt_Address.TabIndex = 18;
      // 
      // label8
      // 
      label8.AutoSize = true;
      label8.Font = new System.Drawing.Font("Tahoma", 9F);
      label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label8.Location = new System.Drawing.Point(540, 72);
      label8.Name = "label8";
      label8.Size = new System.Drawing.Size(56, 14);
      label8.TabIndex = 6;
      label8.Text = "سرویس :";
      // 
      // label7
      // 
      label7.AutoSize = true;
      label7.Font = new System.Drawing.Font("Tahoma", 9.5F);
      label7.Location = new System.Drawing.Point(542, 148);
      label7.Name = "label7";
      label7.Size = new System.Drawing.Size(76, 16);
      label7.TabIndex = 17;
      label7.Text = "آدرس منزل :";
      // 
      // GBox_Personal
      // 
      GBox_Personal.Controls.Add(label21);
      GBox_Personal.Controls.Add(txt_BirthdayCity);
      GBox_Personal.Controls.Add(CBox_Status);
      GBox_Personal.Controls.Add(label14);
      GBox_Personal.Controls.Add(lbl_StdMobile);
      GBox_Personal.Controls.Add(txt_StdMobile);
      GBox_Personal.Controls.Add(label17);
      GBox_Personal.Controls.Add(label16);
      GBox_Personal.Controls.Add(label15);
      GBox_Personal.Controls.Add(label11);
      GBox_Personal.Controls.Add(txt_city);
      GBox_Personal.Controls.Add(txt_Birthday);
      GBox_Personal.Controls.Add(txt_Code);
      GBox_Personal.Controls.Add(label1);
      GBox_Personal.Controls.Add(txt_Family);
      GBox_Personal.Controls.Add(txt_Name);
      GBox_Personal.Controls.Add(txt_MCode);
      GBox_Personal.Controls.Add(label6);
      GBox_Personal.Controls.Add(label3);
      GBox_Personal.Controls.Add(CBox_Sex);
      GBox_Personal.Controls.Add(label2);
      GBox_Personal.Controls.Add(label4);
      GBox_Personal.Controls.Add(label5);
      GBox_Personal.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
      GBox_Personal.Location = new System.Drawing.Point(46, 15);
      GBox_Personal.Name = "GBox_Personal";
      GBox_Personal.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      GBox_Personal.Size = new System.Drawing.Size(652, 223);
      GBox_Personal.TabIndex = 0;
      GBox_Personal.TabStop = false;
      GBox_Personal.Text = "  اطلاعات فردی  ";
      // 
      // label21
      // 
      label21.AutoSize = true;
      label21.Font = new System.Drawing.Font("Tahoma", 9.5F);
      label21.Location = new System.Drawing.Point(194, 153);
      label21.Name = "label21";
      label21.Size = new System.Drawing.Size(67, 16);
      label21.TabIndex = 17;
      label21.Text = "محل تولد :";
      // 
      // txt_BirthdayCity
      // 
      txt_BirthdayCity.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_BirthdayCity.Location = new System.Drawing.Point(31, 149);
      txt_BirthdayCity.Name = "txt_BirthdayCity";
      txt_BirthdayCity.Size = new System.Drawing.Size(160, 23);
      txt_BirthdayCity.TabIndex = 18;
      txt_BirthdayCity.Enter += new System.EventHandler(txt_BirthdayCity_Enter);
      // 
      // CBox_Status
      // 
      CBox_Status.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      CBox_Status.Font = new System.Drawing.Font("Tahoma", 9.5F);
      CBox_Status.FormattingEnabled = true;
      CBox_Status.Items.AddRange(new object[] {
            "غیرفعال",
            "فعال"});
      CBox_Status.Location = new System.Drawing.Point(378, 186);
      CBox_Status.Name = "CBox_Status";
      CBox_Status.Size = new System.Drawing.Size(160, 24);
      CBox_Status.TabIndex = 20;
      // 
      // label14
      // 
      label14.AutoSize = true;
      label14.Font = new System.Drawing.Font("Tahoma", 9.5F);
      label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label14.Location = new System.Drawing.Point(541, 191);
      label14.Name = "label14";
      label14.Size = new System.Drawing.Size(64, 16);
      label14.TabIndex = 19;
      label14.Text = "وضـعـیـت :";
      // 
      // lbl_StdMobile
      // 
      lbl_StdMobile.AutoSize = true;
      lbl_StdMobile.Font = new System.Drawing.Font("Tahoma", 9.5F);
      lbl_StdMobile.Location = new System.Drawing.Point(193, 190);
      lbl_StdMobile.Name = "lbl_StdMobile";
      lbl_StdMobile.Size = new System.Drawing.Size(91, 16);
      lbl_StdMobile.TabIndex = 21;
      lbl_StdMobile.Text = "شماره موبایل :";
      // 
      // txt_StdMobile
      // 
      txt_StdMobile.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_StdMobile.Location = new System.Drawing.Point(30, 186);
      txt_StdMobile.MaxLength = 11;
      txt_StdMobile.Name = "txt_StdMobile";
      txt_StdMobile.Size = new System.Drawing.Size(160, 23);
      txt_StdMobile.TabIndex = 22;
      txt_StdMobile.Enter += new System.EventHandler(txt_StdMobile_Enter);
      txt_StdMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_StdMobile_KeyPress);
      // 
      // label17
      // 
      label17.AutoSize = true;
      label17.ForeColor = System.Drawing.Color.Red;
      label17.Location = new System.Drawing.Point(12, 77);
      label17.Name = "label17";
      label17.Size = new System.Drawing.Size(16, 16);
      label17.TabIndex = 10;
      label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label17.Text = "*";
      label17.Visible = false;
      // 
      // label16
      // 
      label16.AutoSize = true;
      label16.ForeColor = System.Drawing.Color.Red;
      label16.Location = new System.Drawing.Point(359, 77);
      label16.Name = "label16";
      label16.Size = new System.Drawing.Size(16, 16);
      label16.TabIndex = 7;
      label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label16.Text = "*";
      label16.Visible = false;
      // 
      // label15
      // 
      label15.AutoSize = true;
      label15.ForeColor = System.Drawing.Color.Red;
      label15.Location = new System.Drawing.Point(359, 40);
      label15.Name = "label15";
      label15.Size = new System.Drawing.Size(16, 16);
      label15.TabIndex = 2;
      label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      label15.Text = "*";
      label15.Visible = false;
      // 
      // label11
      // 
      label11.AutoSize = true;
      label11.Font = new System.Drawing.Font("Tahoma", 9.5F);
      label11.Location = new System.Drawing.Point(541, 153);
      label11.Name = "label11";
      label11.Size = new System.Drawing.Size(73, 16);
      label11.TabIndex = 15;
      label11.Text = "محل صدور :";
      // 
      // txt_city
      // 
      txt_city.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_city.Location = new System.Drawing.Point(378, 149);
      txt_city.Name = "txt_city";
      txt_city.Size = new System.Drawing.Size(160, 23);
      txt_city.TabIndex = 16;
      txt_city.Enter += new System.EventHandler(txt_city_Enter);
      txt_city.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_Search_KeyPress);
      // 
      // txt_Birthday
      // 
      txt_Birthday.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_Birthday.Location = new System.Drawing.Point(30, 111);
      txt_Birthday.Mask = "0000/00/00";
      txt_Birthday.Name = "txt_Birthday";
      txt_Birthday.RightToLeft = System.Windows.Forms.RightToLeft.No;
      txt_Birthday.Size = new System.Drawing.Size(160, 23);
      txt_Birthday.TabIndex = 14;
      txt_Birthday.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      txt_Birthday.Enter += new System.EventHandler(txt_Birthday_Enter);
      // 
      // txt_Code
      // 
      txt_Code.BackColor = System.Drawing.SystemColors.Info;
      txt_Code.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_Code.Location = new System.Drawing.Point(378, 33);
      txt_Code.MaxLength = 10;
      txt_Code.Name = "txt_Code";
      txt_Code.ReadOnly = true;
      txt_Code.Size = new System.Drawing.Size(160, 23);
      txt_Code.TabIndex = 1;
      txt_Code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_Code_KeyPress);
      // 
      // label1
      // 
      label1.AutoSize = true;
      label1.Font = new System.Drawing.Font("Tahoma", 9F);
      label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label1.Location = new System.Drawing.Point(540, 37);
      label1.Name = "label1";
      label1.Size = new System.Drawing.Size(92, 14);
      label1.TabIndex = 0;
      label1.Text = "کد دانش آموزی :";
      // 
      // txt_Family
      // 
      txt_Family.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_Family.Location = new System.Drawing.Point(31, 71);
      txt_Family.MaxLength = 20;
      txt_Family.Name = "txt_Family";
      txt_Family.Size = new System.Drawing.Size(160, 23);
      txt_Family.TabIndex = 9;
      txt_Family.Enter += new System.EventHandler(txt_Family_Enter);
      txt_Family.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_Search_KeyPress);
      // 
      // txt_Name
      // 
      txt_Name.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_Name.Location = new System.Drawing.Point(378, 71);
      txt_Name.MaxLength = 15;
      txt_Name.Name = "txt_Name";
      txt_Name.Size = new System.Drawing.Size(160, 23);
      txt_Name.TabIndex = 6;
      txt_Name.Enter += new System.EventHandler(txt_Name_Enter);
      txt_Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_Search_KeyPress);
      // 
      // txt_MCode
      // 
      txt_MCode.Font = new System.Drawing.Font("Tahoma", 9.5F);
      txt_MCode.Location = new System.Drawing.Point(30, 33);
      txt_MCode.MaxLength = 10;
      txt_MCode.Name = "txt_MCode";
      txt_MCode.Size = new System.Drawing.Size(160, 23);
      txt_MCode.TabIndex = 4;
      txt_MCode.Enter += new System.EventHandler(txt_MCode_Enter);
      txt_MCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txt_MCode_KeyPress);
      // 
      // label6
      // 
      label6.AutoSize = true;
      label6.Font = new System.Drawing.Font("Tahoma", 9.5F);
      label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label6.Location = new System.Drawing.Point(195, 38);
      label6.Name = "label6";
      label6.Size = new System.Drawing.Size(68, 16);
      label6.TabIndex = 3;
      label6.Text = "کـد مـلـی :";
      // 
      // label3
      // 
      label3.AutoSize = true;
      label3.Font = new System.Drawing.Font("Tahoma", 9F);
      label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label3.Location = new System.Drawing.Point(195, 76);
      label3.Name = "label3";
      label3.Size = new System.Drawing.Size(80, 14);
      label3.TabIndex = 8;
      label3.Text = "نام خانوادگی :";
      // 
      // CBox_Sex
      // 
      CBox_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      CBox_Sex.Font = new System.Drawing.Font("Tahoma", 9.5F);
      CBox_Sex.FormattingEnabled = true;
      CBox_Sex.Items.AddRange(new object[] {
            "مذکر",
            "مونث"});
      CBox_Sex.Location = new System.Drawing.Point(378, 109);
      CBox_Sex.Name = "CBox_Sex";
      CBox_Sex.Size = new System.Drawing.Size(160, 24);
      CBox_Sex.TabIndex = 12;
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Font = new System.Drawing.Font("Tahoma", 9.5F);
      label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label2.Location = new System.Drawing.Point(541, 75);
      label2.Name = "label2";
      label2.Size = new System.Drawing.Size(72, 16);
      label2.TabIndex = 5;
      label2.Text = "نـــــــــــــام :";
      // 
      // label4
      // 
      label4.AutoSize = true;
      label4.Font = new System.Drawing.Font("Tahoma", 9.5F);
      label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label4.Location = new System.Drawing.Point(541, 114);
      label4.Name = "label4";
      label4.Size = new System.Drawing.Size(71, 16);
      label4.TabIndex = 11;
      label4.Text = "جنـسـیـت :";
      // 
      // label5
      // 
      label5.AutoSize = true;
      label5.Font = new System.Drawing.Font("Tahoma", 9.5F);
      label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      label5.Location = new System.Drawing.Point(194, 115);
      label5.Name = "label5";
      label5.Size = new System.Drawing.Size(68, 16);
      label5.TabIndex = 13;
      label5.Text = "تاریخ تولد :";
      // 
      // Tab_Parents
      // 
      Tab_Parents.Controls.Add(groupBox2);
      Tab_Parents.Controls.Add(Btn_Parent_Delete);
      Tab_Parents.Controls.Add(Btn_Parent_Add);
      Tab_Parents.Controls.Add(Btn_Parent_Edit);
      Tab_Parents.Controls.Add(DBGrid_Parent);
      Tab_Parents.Location = new System.Drawing.Point(4, 25);
      Tab_Parents.Name = "Tab_Parents";
      Tab_Parents.Padding = new System.Windows.Forms.Padding(3);
      Tab_Parents.Size = new System.Drawing.Size(745, 448);
      Tab_Parents.TabIndex = 2;
      Tab_Parents.Text = "                      اطلاعات والدین                  ";
      Tab_Parents.UseVisualStyleBackColor = true;
      // 
      // groupBox2
      // 
      groupBox2.Controls.Add(lbl_JobTell);
      groupBox2.Controls.Add(lbl_Mobile);
      groupBox2.Controls.Add(lbl_HomeTell);
      groupBox2.Controls.Add(lbl_JobAddress);
      groupBox2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      groupBox2.Location = new System.Drawing.Point(23, 322);
      groupBox2.Name = "groupBox2";
      groupBox2.Size = new System.Drawing.Size(699, 103);
      groupBox2.TabIndex = 8;
      groupBox2.TabStop = false;
      groupBox2.Text = " اطلاعات تکمیلی ";
      // 
      // lbl_JobTell
      // 
      lbl_JobTell.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_JobTell.Location = new System.Drawing.Point(28, 35);
      lbl_JobTell.Name = "lbl_JobTell";
      lbl_JobTell.Size = new System.Drawing.Size(187, 18);
      lbl_JobTell.TabIndex = 10;
      lbl_JobTell.Text = "تلفن محل کار : _";
      // 
      // lbl_Mobile
      // 
      lbl_Mobile.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_Mobile.Location = new System.Drawing.Point(243, 34);
      lbl_Mobile.Name = "lbl_Mobile";
      lbl_Mobile.Size = new System.Drawing.Size(204, 18);
      lbl_Mobile.TabIndex = 9;
      lbl_Mobile.Text = "تلفن همراه : _";
      // 
      // lbl_HomeTell
      // 
      lbl_HomeTell.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_HomeTell.Location = new System.Drawing.Point(467, 34);
      lbl_HomeTell.Name = "lbl_HomeTell";
      lbl_HomeTell.Size = new System.Drawing.Size(206, 18);
      lbl_HomeTell.TabIndex = 8;
      lbl_HomeTell.Text = "تلفن ثابت : _";
      // 
      // lbl_JobAddress
      // 
      lbl_JobAddress.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_JobAddress.Location = new System.Drawing.Point(42, 68);
      lbl_JobAddress.Name = "lbl_JobAddress";
      lbl_JobAddress.Size = new System.Drawing.Size(629, 19);
      lbl_JobAddress.TabIndex = 7;
      lbl_JobAddress.Text = "آدرس محل کار : _";
      // 
      // Btn_Parent_Delete
      // 
      Btn_Parent_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Parent_Delete.Image")));
      Btn_Parent_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Parent_Delete.Location = new System.Drawing.Point(636, 16);
      Btn_Parent_Delete.Name = "Btn_Parent_Delete";
      Btn_Parent_Delete.Size = new System.Drawing.Size(28, 27);
      Btn_Parent_Delete.TabIndex = 5;
      Btn_Parent_Delete.UseVisualStyleBackColor = true;
      Btn_Parent_Delete.Click += new System.EventHandler(Btn_Parent_Delete_Click);
      // 
      // Btn_Parent_Add
      // 
      Btn_Parent_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Parent_Add.Image")));
      Btn_Parent_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Parent_Add.Location = new System.Drawing.Point(694, 16);
      Btn_Parent_Add.Name = "Btn_Parent_Add";
      Btn_Parent_Add.Size = new System.Drawing.Size(28, 27);
      Btn_Parent_Add.TabIndex = 3;
      Btn_Parent_Add.UseVisualStyleBackColor = true;
      Btn_Parent_Add.Click += new System.EventHandler(Btn_Parent_Add_Click);
      // 
      // Btn_Parent_Edit
      // 
      Btn_Parent_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Parent_Edit.Image")));
      Btn_Parent_Edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Parent_Edit.Location = new System.Drawing.Point(665, 16);
      Btn_Parent_Edit.Name = "Btn_Parent_Edit";
      Btn_Parent_Edit.Size = new System.Drawing.Size(28, 27);
      Btn_Parent_Edit.TabIndex = 4;
      Btn_Parent_Edit.UseVisualStyleBackColor = true;
      Btn_Parent_Edit.Click += new System.EventHandler(Btn_Parent_Edit_Click);
      // 
      // DBGrid_Parent
      // 
      DBGrid_Parent.AllowUserToAddRows = false;
      DBGrid_Parent.AllowUserToDeleteRows = false;
      DBGrid_Parent.AllowUserToResizeColumns = false;
      DBGrid_Parent.AllowUserToResizeRows = false;
      DBGrid_Parent.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
      DBGrid_Parent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      DBGrid_Parent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Clmn_ParentCode,
            Clmn_ChildCode,
            Clmn_Name,
            Clmn_Relation,
            Clmn_Educated,
            Clmn_Reshteh,
            Clmn_Job,
            Clmn_Address,
            Clmn_HomeTell,
            Clmn_JobTell,
            Clmn_Mobile});
      DBGrid_Parent.Location = new System.Drawing.Point(23, 46);
      DBGrid_Parent.MultiSelect = false;
      DBGrid_Parent.Name = "DBGrid_Parent";
      DBGrid_Parent.ReadOnly = true;
      DBGrid_Parent.RowHeadersWidth = 25;
      DBGrid_Parent.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      DBGrid_Parent.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
      DBGrid_Parent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      DBGrid_Parent.Size = new System.Drawing.Size(699, 263);
      DBGrid_Parent.TabIndex = 2;
      DBGrid_Parent.TabStop = false;
      DBGrid_Parent.SelectionChanged += new System.EventHandler(DBGrid_Parent_SelectionChanged);
      DBGrid_Parent.DoubleClick += new System.EventHandler(DBGrid_Parent_DoubleClick);
      // 
      // Clmn_ParentCode
      // 
      Clmn_ParentCode.DataPropertyName = "parent_code";
      Clmn_ParentCode.HeaderText = "parent_code";
      Clmn_ParentCode.MinimumWidth = 6;
      Clmn_ParentCode.Name = "Clmn_ParentCode";
      Clmn_ParentCode.ReadOnly = true;
      Clmn_ParentCode.Visible = false;
      Clmn_ParentCode.Width = 125;
      // 
      // Clmn_ChildCode
      // 
      Clmn_ChildCode.DataPropertyName = "student_code";
      Clmn_ChildCode.HeaderText = "student_code";
      Clmn_ChildCode.MinimumWidth = 6;
      Clmn_ChildCode.Name = "Clmn_ChildCode";
      Clmn_ChildCode.ReadOnly = true;
      Clmn_ChildCode.Visible = false;
      Clmn_ChildCode.Width = 125;
      // 
      // Clmn_Name
      // 
      Clmn_Name.DataPropertyName = "parent_name";
      Clmn_Name.HeaderText = "نام";
      Clmn_Name.MinimumWidth = 6;
      Clmn_Name.Name = "Clmn_Name";
      Clmn_Name.ReadOnly = true;
      Clmn_Name.Width = 150;
      // 
      // Clmn_Relation
      // 
      Clmn_Relation.DataPropertyName = "relation";
      Clmn_Relation.HeaderText = "نسبت";
      Clmn_Relation.MinimumWidth = 6;
      Clmn_Relation.Name = "Clmn_Relation";
      Clmn_Relation.ReadOnly = true;
      Clmn_Relation.Width = 125;
      // 
      // Clmn_Educated
      // 
      Clmn_Educated.DataPropertyName = "educated";
      Clmn_Educated.HeaderText = "میزان تحصیلات";
      Clmn_Educated.MinimumWidth = 6;
      Clmn_Educated.Name = "Clmn_Educated";
      Clmn_Educated.ReadOnly = true;
      Clmn_Educated.Width = 150;
      // 
      // Clmn_Reshteh
      // 
      Clmn_Reshteh.DataPropertyName = "reshteh";
      Clmn_Reshteh.HeaderText = "رشته";
      Clmn_Reshteh.MinimumWidth = 6;
      Clmn_Reshteh.Name = "Clmn_Reshteh";
      Clmn_Reshteh.ReadOnly = true;
      Clmn_Reshteh.Width = 125;
      // 
      // Clmn_Job
      // 
      Clmn_Job.DataPropertyName = "job";
      Clmn_Job.HeaderText = "شغل";
      Clmn_Job.MinimumWidth = 6;
      Clmn_Job.Name = "Clmn_Job";
      Clmn_Job.ReadOnly = true;
      Clmn_Job.Width = 150;
      // 
      // Clmn_Address
      // 
      Clmn_Address.DataPropertyName = "job_address";
      Clmn_Address.HeaderText = "job_address";
      Clmn_Address.MinimumWidth = 6;
      Clmn_Address.Name = "Clmn_Address";
      Clmn_Address.ReadOnly = true;
      Clmn_Address.Visible = false;
      Clmn_Address.Width = 125;
      // 
      // Clmn_HomeTell
      // 
      Clmn_HomeTell.DataPropertyName = "home_tell";
      Clmn_HomeTell.HeaderText = "home_tell";
      Clmn_HomeTell.MinimumWidth = 6;
      Clmn_HomeTell.Name = "Clmn_HomeTell";
      Clmn_HomeTell.ReadOnly = true;
      Clmn_HomeTell.Visible = false;
      Clmn_HomeTell.Width = 125;
      // 
      // Clmn_JobTell
      // 
      Clmn_JobTell.DataPropertyName = "job_tell";
      Clmn_JobTell.HeaderText = "job_tell";
      Clmn_JobTell.MinimumWidth = 6;
      Clmn_JobTell.Name = "Clmn_JobTell";
      Clmn_JobTell.ReadOnly = true;
      Clmn_JobTell.Visible = false;
      Clmn_JobTell.Width = 125;
      // 
      // Clmn_Mobile
      // 
      Clmn_Mobile.DataPropertyName = "mobile";
      Clmn_Mobile.HeaderText = "mobile";
      Clmn_Mobile.MinimumWidth = 6;
      Clmn_Mobile.Name = "Clmn_Mobile";
      Clmn_Mobile.ReadOnly = true;
      Clmn_Mobile.Visible = false;
      Clmn_Mobile.Width = 125;
      // 
      // Tab_Maali
      // 
      Tab_Maali.Controls.Add(lbl_ShowDetails);
      Tab_Maali.Controls.Add(lbl_SumPays);
      Tab_Maali.Controls.Add(lbl_SumShahrieh);
      Tab_Maali.Controls.Add(Btn_Shahrieh_Delete);
      Tab_Maali.Controls.Add(lbl_ShahriehRemin);
      Tab_Maali.Controls.Add(Btn_Shahrieh_Add);
      Tab_Maali.Controls.Add(Btn_Shahrieh_Edit);
      Tab_Maali.Controls.Add(DBGrid_Shahrieh);
      Tab_Maali.Controls.Add(lbl_status);
      Tab_Maali.Location = new System.Drawing.Point(4, 25);
      Tab_Maali.Name = "Tab_Maali";
      Tab_Maali.Padding = new System.Windows.Forms.Padding(3);
      Tab_Maali.Size = new System.Drawing.Size(745, 448);
      Tab_Maali.TabIndex = 3;
      Tab_Maali.Text = "                    اطلاعات مالی                 ";
      Tab_Maali.UseVisualStyleBackColor = true;
      // 
      // lbl_ShowDetails
      // 
      lbl_ShowDetails.Cursor = System.Windows.Forms.Cursors.Hand;
      lbl_ShowDetails.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_ShowDetails.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
      lbl_ShowDetails.Location = new System.Drawing.Point(459, 413);
      lbl_ShowDetails.Name = "lbl_ShowDetails";
      lbl_ShowDetails.Size = new System.Drawing.Size(222, 22);
      lbl_ShowDetails.TabIndex = 11;
      lbl_ShowDetails.Text = "(مشاهده جزئیات شهریه)";
      lbl_ShowDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbl_ShowDetails.Click += new System.EventHandler(lbl_ShowDetails_Click);
      // 
      // lbl_SumPays
      // 
      lbl_SumPays.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_SumPays.ForeColor = System.Drawing.Color.Black;
      lbl_SumPays.Location = new System.Drawing.Point(52, 387);
      lbl_SumPays.Name = "lbl_SumPays";
      lbl_SumPays.Size = new System.Drawing.Size(325, 22);
      lbl_SumPays.TabIndex = 10;
      lbl_SumPays.Text = "مـبـلـغ پرداخت شده : _";
      lbl_SumPays.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbl_SumPays.Visible = false;
      // 
      // lbl_SumShahrieh
      // 
      lbl_SumShahrieh.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_SumShahrieh.ForeColor = System.Drawing.Color.Black;
      lbl_SumShahrieh.Location = new System.Drawing.Point(383, 387);
      lbl_SumShahrieh.Name = "lbl_SumShahrieh";
      lbl_SumShahrieh.Size = new System.Drawing.Size(298, 22);
      lbl_SumShahrieh.TabIndex = 9;
      lbl_SumShahrieh.Text = "شهریه پرداختی : _";
      lbl_SumShahrieh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      lbl_SumShahrieh.Visible = false;
      // 
      // Btn_Shahrieh_Delete
      // 
      Btn_Shahrieh_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh_Delete.Image")));
      Btn_Shahrieh_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Shahrieh_Delete.Location = new System.Drawing.Point(602, 16);
      Btn_Shahrieh_Delete.Name = "Btn_Shahrieh_Delete";
      Btn_Shahrieh_Delete.Size = new System.Drawing.Size(28, 27);
      Btn_Shahrieh_Delete.TabIndex = 2;
      Btn_Shahrieh_Delete.UseVisualStyleBackColor = true;
      Btn_Shahrieh_Delete.Click += new System.EventHandler(Btn_Shahrieh_Delete_Click);
      // 
      // lbl_ShahriehRemin
      // 
      lbl_ShahriehRemin.Font = new System.Drawing.Font("B Yekan", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_ShahriehRemin.ForeColor = System.Drawing.Color.Red;
      lbl_ShahriehRemin.Location = new System.Drawing.Point(52, 413);
      lbl_ShahriehRemin.Name = "lbl_ShahriehRemin";
      lbl_ShahriehRemin.Size = new System.Drawing.Size(325, 22);
      lbl_ShahriehRemin.TabIndex = 7;
      lbl_ShahriehRemin.Text = "مـانده بــدهی نهایی : _";
      lbl_ShahriehRemin.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Btn_Shahrieh_Add
      // 
      Btn_Shahrieh_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh_Add.Image")));
      Btn_Shahrieh_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Shahrieh_Add.Location = new System.Drawing.Point(660, 16);
      Btn_Shahrieh_Add.Name = "Btn_Shahrieh_Add";
      Btn_Shahrieh_Add.Size = new System.Drawing.Size(28, 27);
      Btn_Shahrieh_Add.TabIndex = 0;
      Btn_Shahrieh_Add.UseVisualStyleBackColor = true;
      Btn_Shahrieh_Add.Click += new System.EventHandler(Btn_Shahrieh_Add_Click);
      // 
      // Btn_Shahrieh_Edit
      // 
      Btn_Shahrieh_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh_Edit.Image")));
      Btn_Shahrieh_Edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Shahrieh_Edit.Location = new System.Drawing.Point(631, 16);
      Btn_Shahrieh_Edit.Name = "Btn_Shahrieh_Edit";
      Btn_Shahrieh_Edit.Size = new System.Drawing.Size(28, 27);
      Btn_Shahrieh_Edit.TabIndex = 1;
      Btn_Shahrieh_Edit.UseVisualStyleBackColor = true;
      Btn_Shahrieh_Edit.Click += new System.EventHandler(Btn_Shahrieh_Edit_Click);
      // 
      // DBGrid_Shahrieh
      // 
      DBGrid_Shahrieh.AllowUserToAddRows = false;
      DBGrid_Shahrieh.AllowUserToDeleteRows = false;
      DBGrid_Shahrieh.AllowUserToResizeColumns = false;
      DBGrid_Shahrieh.AllowUserToResizeRows = false;
      DBGrid_Shahrieh.BackgroundColor = System.Drawing.Color.FromArgb(224, 224, 224);
      DBGrid_Shahrieh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      DBGrid_Shahrieh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            Clmn_ShahriehCode,
            Clmn_ShahriehPayDate,
            Clmn_ShahriehPayType,
            Clmn_ShahriehPayValue,
            Clmn_ShahriehReason,
            Clmn_ShahriehPayNumber,
            Clmn_ShahriehBankName,
            Clmn_ShahriehChekDate,
            Clmn_ShahriehChekNumber,
            Clmn_ShahriehChekBank,
            Clmn_ShahriehTozihat,
            Clmn_ShahriehHesabID,
            Clmn_ShahriehTafsiliID});
      DBGrid_Shahrieh.Location = new System.Drawing.Point(52, 47);
      DBGrid_Shahrieh.MultiSelect = false;
      DBGrid_Shahrieh.Name = "DBGrid_Shahrieh";
      DBGrid_Shahrieh.ReadOnly = true;
      DBGrid_Shahrieh.RowHeadersWidth = 25;
      DBGrid_Shahrieh.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
      DBGrid_Shahrieh.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
      DBGrid_Shahrieh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      DBGrid_Shahrieh.Size = new System.Drawing.Size(636, 362);
      DBGrid_Shahrieh.TabIndex = 3;
      DBGrid_Shahrieh.TabStop = false;
      // 
      // Clmn_ShahriehCode
      // 
      Clmn_ShahriehCode.DataPropertyName = "shahrieh_code";
      Clmn_ShahriehCode.HeaderText = "shahrieh_code";
      Clmn_ShahriehCode.MinimumWidth = 6;
      Clmn_ShahriehCode.Name = "Clmn_ShahriehCode";
      Clmn_ShahriehCode.ReadOnly = true;
      Clmn_ShahriehCode.Visible = false;
      Clmn_ShahriehCode.Width = 125;
      // 
      // Clmn_ShahriehPayDate
      // 
      Clmn_ShahriehPayDate.DataPropertyName = "pay_date";
      Clmn_ShahriehPayDate.HeaderText = "تاریخ";
      Clmn_ShahriehPayDate.MinimumWidth = 6;
      Clmn_ShahriehPayDate.Name = "Clmn_ShahriehPayDate";
      Clmn_ShahriehPayDate.ReadOnly = true;
      Clmn_ShahriehPayDate.Width = 80;
      // 
      // Clmn_ShahriehPayType
      // 
      Clmn_ShahriehPayType.DataPropertyName = "pay_type";
      Clmn_ShahriehPayType.HeaderText = "نوع پرداخت";
      Clmn_ShahriehPayType.MinimumWidth = 6;
      Clmn_ShahriehPayType.Name = "Clmn_ShahriehPayType";
      Clmn_ShahriehPayType.ReadOnly = true;
      Clmn_ShahriehPayType.Width = 110;
      // 
      // Clmn_ShahriehPayValue
      // 
      Clmn_ShahriehPayValue.DataPropertyName = "pay_value";
      Clmn_ShahriehPayValue.HeaderText = "مبلغ (ریال)";
      Clmn_ShahriehPayValue.MinimumWidth = 6;
      Clmn_ShahriehPayValue.Name = "Clmn_ShahriehPayValue";
      Clmn_ShahriehPayValue.ReadOnly = true;
      Clmn_ShahriehPayValue.Width = 110;
      // 
      // Clmn_ShahriehReason
      // 
      Clmn_ShahriehReason.DataPropertyName = "reason";
      Clmn_ShahriehReason.HeaderText = "بابت";
      Clmn_ShahriehReason.MinimumWidth = 6;
      Clmn_ShahriehReason.Name = "Clmn_ShahriehReason";
      Clmn_ShahriehReason.ReadOnly = true;
      Clmn_ShahriehReason.Width = 140;
      // 
      // Clmn_ShahriehPayNumber
      // 
      Clmn_ShahriehPayNumber.DataPropertyName = "pay_number";
      Clmn_ShahriehPayNumber.HeaderText = "کد پیگیری";
      Clmn_ShahriehPayNumber.MinimumWidth = 6;
      Clmn_ShahriehPayNumber.Name = "Clmn_ShahriehPayNumber";
      Clmn_ShahriehPayNumber.ReadOnly = true;
      Clmn_ShahriehPayNumber.Width = 125;
      // 
      // Clmn_ShahriehBankName
      // 
      Clmn_ShahriehBankName.DataPropertyName = "hesab_title";
      Clmn_ShahriehBankName.HeaderText = "واریز به بانک";
      Clmn_ShahriehBankName.MinimumWidth = 6;
      Clmn_ShahriehBankName.Name = "Clmn_ShahriehBankName";
      Clmn_ShahriehBankName.ReadOnly = true;
      Clmn_ShahriehBankName.Width = 130;
      // 
      // Clmn_ShahriehChekDate
      // 
      Clmn_ShahriehChekDate.DataPropertyName = "chek_date";
      Clmn_ShahriehChekDate.HeaderText = "تاریخ چک";
      Clmn_ShahriehChekDate.MinimumWidth = 6;
      Clmn_ShahriehChekDate.Name = "Clmn_ShahriehChekDate";
      Clmn_ShahriehChekDate.ReadOnly = true;
      Clmn_ShahriehChekDate.Width = 125;
      // 
      // Clmn_ShahriehChekNumber
      // 
      Clmn_ShahriehChekNumber.DataPropertyName = "chek_number";
      Clmn_ShahriehChekNumber.HeaderText = "شماره چک";
      Clmn_ShahriehChekNumber.MinimumWidth = 6;
      Clmn_ShahriehChekNumber.Name = "Clmn_ShahriehChekNumber";
      Clmn_ShahriehChekNumber.ReadOnly = true;
      Clmn_ShahriehChekNumber.Width = 125;
      // 
      // Clmn_ShahriehChekBank
      // 
      Clmn_ShahriehChekBank.DataPropertyName = "chek_bank";
      Clmn_ShahriehChekBank.HeaderText = "بانک صادر کننده چک";
      Clmn_ShahriehChekBank.MinimumWidth = 6;
      Clmn_ShahriehChekBank.Name = "Clmn_ShahriehChekBank";
      Clmn_ShahriehChekBank.ReadOnly = true;
      Clmn_ShahriehChekBank.Width = 150;
      // 
      // Clmn_ShahriehTozihat
      // 
      Clmn_ShahriehTozihat.DataPropertyName = "tozihat";
      Clmn_ShahriehTozihat.HeaderText = "توضیحات";
      Clmn_ShahriehTozihat.MinimumWidth = 6;
      Clmn_ShahriehTozihat.Name = "Clmn_ShahriehTozihat";
      Clmn_ShahriehTozihat.ReadOnly = true;
      Clmn_ShahriehTozihat.Width = 150;
      // 
      // Clmn_ShahriehHesabID
      // 
      Clmn_ShahriehHesabID.DataPropertyName = "hesab_id";
      Clmn_ShahriehHesabID.HeaderText = "hesab_id";
      Clmn_ShahriehHesabID.MinimumWidth = 6;
      Clmn_ShahriehHesabID.Name = "Clmn_ShahriehHesabID";
      Clmn_ShahriehHesabID.ReadOnly = true;
      Clmn_ShahriehHesabID.Visible = false;
      Clmn_ShahriehHesabID.Width = 125;
      // 
      // Clmn_ShahriehTafsiliID
      // 
      Clmn_ShahriehTafsiliID.DataPropertyName = "tafsili_id";
      Clmn_ShahriehTafsiliID.HeaderText = "tafsili_id";
      Clmn_ShahriehTafsiliID.MinimumWidth = 6;
      Clmn_ShahriehTafsiliID.Name = "Clmn_ShahriehTafsiliID";
      Clmn_ShahriehTafsiliID.ReadOnly = true;
      Clmn_ShahriehTafsiliID.Visible = false;
      Clmn_ShahriehTafsiliID.Width = 125;
      // 
      // lbl_status
      // 
      lbl_status.AutoSize = true;
      lbl_status.Font = new System.Drawing.Font("B Yekan", 11F);
      lbl_status.ForeColor = System.Drawing.Color.Red;
      lbl_status.Location = new System.Drawing.Point(266, 421);
      lbl_status.Name = "lbl_status";
      lbl_status.Size = new System.Drawing.Size(58, 23);
      lbl_status.TabIndex = 12;
      lbl_status.Text = "______";
      lbl_status.Visible = false;
      // 
      // Btn_Cancel
      // 
      Btn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cancel.Image")));
      Btn_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Cancel.Location = new System.Drawing.Point(397, 545);
      Btn_Cancel.Name = "Btn_Cancel";
      Btn_Cancel.RightToLeft = System.Windows.Forms.RightToLeft.No;
      Btn_Cancel.Size = new System.Drawing.Size(90, 30);
      Btn_Cancel.TabIndex = 10;
      Btn_Cancel.Text = "انصراف";
      Btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      Btn_Cancel.UseVisualStyleBackColor = true;
      Btn_Cancel.Visible = false;
      Btn_Cancel.Click += new System.EventHandler(Btn_Cancel_Click);
      // 
      // Btn_Save
      // 
      Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
      Btn_Save.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Save.Location = new System.Drawing.Point(280, 545);
      Btn_Save.Name = "Btn_Save";
      Btn_Save.RightToLeft = System.Windows.Forms.RightToLeft.No;
      Btn_Save.Size = new System.Drawing.Size(90, 30);
      Btn_Save.TabIndex = 9;
      Btn_Save.Text = "ثبت";
      Btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      Btn_Save.UseVisualStyleBackColor = true;
      Btn_Save.Visible = false;
      Btn_Save.Click += new System.EventHandler(Btn_Save_Click);
      // 
      // Btn_SDelete
      // 
      Btn_SDelete.Enabled = false;
      Btn_SDelete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SDelete.Image")));
      Btn_SDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_SDelete.Location = new System.Drawing.Point(853, 545);
      Btn_SDelete.Name = "Btn_SDelete";
      Btn_SDelete.Size = new System.Drawing.Size(28, 27);
      Btn_SDelete.TabIndex = 4;
      Btn_SDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Btn_SDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      Btn_SDelete.UseVisualStyleBackColor = true;
      Btn_SDelete.Click += new System.EventHandler(Btn_SDelete_Click);
      // 
      // Btn_SEdit
      // 
      Btn_SEdit.Enabled = false;
      Btn_SEdit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SEdit.Image")));
      Btn_SEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_SEdit.Location = new System.Drawing.Point(882, 545);
      Btn_SEdit.Name = "Btn_SEdit";
      Btn_SEdit.Size = new System.Drawing.Size(28, 27);
      Btn_SEdit.TabIndex = 3;
      Btn_SEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Btn_SEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      Btn_SEdit.UseVisualStyleBackColor = true;
      Btn_SEdit.Click += new System.EventHandler(Btn_SEdit_Click);
      // 
      // Btn_SAdd
      // 
      Btn_SAdd.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SAdd.Image")));
      Btn_SAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_SAdd.Location = new System.Drawing.Point(911, 545);
      Btn_SAdd.Name = "Btn_SAdd";
      Btn_SAdd.Size = new System.Drawing.Size(28, 27);
      Btn_SAdd.TabIndex = 2;
      Btn_SAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Btn_SAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      toolTip1.SetToolTip(Btn_SAdd, "افزودن دانش آموز");
      Btn_SAdd.UseVisualStyleBackColor = true;
      Btn_SAdd.Click += new System.EventHandler(Btn_SAdd_Click);
      // 
      // Btn_Close
      // 
      Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      Btn_Close.Location = new System.Drawing.Point(10, 8);
      Btn_Close.Name = "Btn_Close";
      Btn_Close.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      Btn_Close.Size = new System.Drawing.Size(21, 19);
      Btn_Close.TabIndex = 55;
      Btn_Close.TabStop = false;
      Btn_Close.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      Btn_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      Btn_Close.UseVisualStyleBackColor = true;
      Btn_Close.Click += new System.EventHandler(Btn_Close_Click);
      // 
      // pictureBox1
      // 
      pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
      pictureBox1.Location = new System.Drawing.Point(-8, -3);
      pictureBox1.Margin = new System.Windows.Forms.Padding(0);
      pictureBox1.Name = "pictureBox1";
      pictureBox1.Size = new System.Drawing.Size(1098, 514);
      pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      pictureBox1.TabIndex = 56;
      pictureBox1.TabStop = false;
      // 
      // label13
      // 
      label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
      label13.BackColor = System.Drawing.Color.Silver;
      label13.Font = new System.Drawing.Font("2  Titr", 16F, System.Drawing.FontStyle.Bold);
      label13.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
      label13.Location = new System.Drawing.Point(272, 10);
      label13.Name = "label13";
      label13.Size = new System.Drawing.Size(440, 39);
      label13.TabIndex = 57;
      label13.Text = "دانش آموزان";
      label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbl_help
      // 
      lbl_help.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_help.ForeColor = System.Drawing.Color.Blue;
      lbl_help.Image = ((System.Drawing.Image)(resources.GetObject("lbl_help.Image")));
      lbl_help.Location = new System.Drawing.Point(700, 36);
      lbl_help.Name = "lbl_help";
      lbl_help.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      lbl_help.Size = new System.Drawing.Size(268, 21);
      lbl_help.TabIndex = 58;
      lbl_help.Text = "برای انتخاب روی نام دوبار کلیک کنید.";
      lbl_help.Visible = false;
      // 
      // Btn_Refresh
      // 
      Btn_Refresh.Enabled = false;
      Btn_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Refresh.Image")));
      Btn_Refresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Refresh.Location = new System.Drawing.Point(770, 545);
      Btn_Refresh.Name = "Btn_Refresh";
      Btn_Refresh.Size = new System.Drawing.Size(28, 27);
      Btn_Refresh.TabIndex = 6;
      Btn_Refresh.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Btn_Refresh.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      toolTip1.SetToolTip(Btn_Refresh, "حذف جستجو");
      Btn_Refresh.UseVisualStyleBackColor = true;
      Btn_Refresh.Click += new System.EventHandler(Btn_Refresh_Click);
      // 
      // Btn_Search
      // 
      Btn_Search.Enabled = false;
      Btn_Search.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Search.Image")));
      Btn_Search.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Search.Location = new System.Drawing.Point(799, 545);
      Btn_Search.Name = "Btn_Search";
      Btn_Search.Size = new System.Drawing.Size(28, 27);
      Btn_Search.TabIndex = 5;
      Btn_Search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Btn_Search.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      toolTip1.SetToolTip(Btn_Search, "جستجوی دانش آموزان");
      Btn_Search.UseVisualStyleBackColor = true;
      Btn_Search.Click += new System.EventHandler(Btn_Search_Click);
      // 
      // lbl_help_parent2
      // 
      lbl_help_parent2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      lbl_help_parent2.ForeColor = System.Drawing.Color.Blue;
      lbl_help_parent2.Location = new System.Drawing.Point(14, 548);
      lbl_help_parent2.Name = "lbl_help_parent2";
      lbl_help_parent2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      lbl_help_parent2.Size = new System.Drawing.Size(745, 27);
      lbl_help_parent2.TabIndex = 61;
      lbl_help_parent2.Text = "برای انتخاب دانش آموز ، در لیست دانش آموزان و برای انتخاب اولیا در قسمت اطلاعات والدین روی نام مورد نظر دابل کلیک کنید.";
      lbl_help_parent2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      lbl_help_parent2.Visible = false;
      // 
      // lbl_StdCount
      // 
      lbl_StdCount.Image = ((System.Drawing.Image)(resources.GetObject("lbl_StdCount.Image")));
      lbl_StdCount.Location = new System.Drawing.Point(769, 39);
      lbl_StdCount.Name = "lbl_StdCount";
      lbl_StdCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      lbl_StdCount.Size = new System.Drawing.Size(199, 23);
      lbl_StdCount.TabIndex = 62;
      lbl_StdCount.Text = "_";
      lbl_StdCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // Btn_Import
      // 
      Btn_Import.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Import.Image")));
      Btn_Import.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Import.Location = new System.Drawing.Point(940, 545);
      Btn_Import.Name = "Btn_Import";
      Btn_Import.Size = new System.Drawing.Size(28, 27);
      Btn_Import.TabIndex = 63;
      Btn_Import.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Btn_Import.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      toolTip1.SetToolTip(Btn_Import, "ورود اطلاعات دانش آموزان");
      Btn_Import.UseVisualStyleBackColor = true;
      Btn_Import.Click += new System.EventHandler(Btn_Import_Click);
      // 
      // ChBox_ShowCanceled
      // 
      ChBox_ShowCanceled.AutoSize = true;
      ChBox_ShowCanceled.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ChBox_ShowCanceled.BackgroundImage")));
      ChBox_ShowCanceled.Location = new System.Drawing.Point(787, 68);
      ChBox_ShowCanceled.Name = "ChBox_ShowCanceled";
      ChBox_ShowCanceled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
      ChBox_ShowCanceled.Size = new System.Drawing.Size(180, 20);
      ChBox_ShowCanceled.TabIndex = 64;
      ChBox_ShowCanceled.Text = "نمایش دانش آموزان غیرفعال";
      ChBox_ShowCanceled.UseVisualStyleBackColor = true;
      ChBox_ShowCanceled.CheckedChanged += new System.EventHandler(ChBox_ShowCanceled_CheckedChanged);
      // 
      // Btn_SelectAll
      // 
      Btn_SelectAll.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SelectAll.Image")));
      Btn_SelectAll.Location = new System.Drawing.Point(882, 545);
      Btn_SelectAll.Name = "Btn_SelectAll";
      Btn_SelectAll.Size = new System.Drawing.Size(30, 27);
      Btn_SelectAll.TabIndex = 5;
      toolTip1.SetToolTip(Btn_SelectAll, "افزودن همه دانش آموزان");
      Btn_SelectAll.UseVisualStyleBackColor = true;
      Btn_SelectAll.Visible = false;
      Btn_SelectAll.Click += new System.EventHandler(Btn_SelectAll_Click);
      // 
      // Btn_Select_student
      // 
      Btn_Select_student.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Select_student.Image")));
      Btn_Select_student.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      Btn_Select_student.Location = new System.Drawing.Point(853, 545);
      Btn_Select_student.Name = "Btn_Select_student";
      Btn_Select_student.Size = new System.Drawing.Size(28, 27);
      Btn_Select_student.TabIndex = 6;
      Btn_Select_student.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      Btn_Select_student.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
      toolTip1.SetToolTip(Btn_Select_student, "افزودن  دانش آموز انتخاب شده");
      Btn_Select_student.UseVisualStyleBackColor = true;
      Btn_Select_student.Visible = false;
      Btn_Select_student.Click += new System.EventHandler(Btn_Select_student_Click);
      // 
      // toolTip1
      // 
      toolTip1.ToolTipTitle = "راهنما:";
      // 
      // Frm_Students
      // 
      AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
      CancelButton = Btn_Close;
      ClientSize = new System.Drawing.Size(985, 581);
      Controls.Add(Btn_SelectAll);
      Controls.Add(Btn_Select_student);
      Controls.Add(ChBox_ShowCanceled);
      Controls.Add(lbl_StdCount);
      Controls.Add(Btn_Refresh);
      Controls.Add(Btn_Search);
      Controls.Add(Btn_SDelete);
      Controls.Add(Btn_SEdit);
      Controls.Add(Btn_SAdd);
      Controls.Add(lbl_help);
      Controls.Add(label13);
      Controls.Add(Btn_Close);
      Controls.Add(TabPages);
      Controls.Add(txt_Search);
      Controls.Add(LBox_Students);
      Controls.Add(pictureBox1);
      Controls.Add(Btn_Cancel);
      Controls.Add(Btn_Save);
      Controls.Add(lbl_help_parent2);
      Controls.Add(Btn_Import);
      Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
      FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
      MaximizeBox = false;
      MinimizeBox = false;
      Name = "Frm_Students";
      ShowInTaskbar = false;
      StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      Text = "draleLio School Manager";
      Load += new System.EventHandler(Frm_Students_Load);
      KeyDown += new System.Windows.Forms.KeyEventHandler(Frm_Students_KeyDown);
      TabPages.ResumeLayout(false);
      Tab_Info.ResumeLayout(false);
      groupBox1.ResumeLayout(false);
      groupBox1.PerformLayout();
      GBox_Personal.ResumeLayout(false);
      GBox_Personal.PerformLayout();
      Tab_Parents.ResumeLayout(false);
      groupBox2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(DBGrid_Parent)).EndInit();
      Tab_Maali.ResumeLayout(false);
      Tab_Maali.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(DBGrid_Shahrieh)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }

    #endregion

  }
}
