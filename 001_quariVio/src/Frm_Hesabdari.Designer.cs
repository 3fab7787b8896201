namespace quariVio
{
    public partial class Frm_Hesabdari
    {
        private void InitializeComponent()
        {
            this.Btn_Close = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Hoquq = new System.Windows.Forms.TabPage();
            this.DBgrid_Hoquq = new System.Windows.Forms.DataGridView();
            this.hoquq_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.member_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sabt_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pay_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pay_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HesabID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_HoquqTafsiliID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lbl_HoquqDesc = new System.Windows.Forms.Label();
            this.GBox_Hoquq_Search = new System.Windows.Forms.GroupBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.CBox_Hoquq_Search = new System.Windows.Forms.ComboBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.Txt_Hoquq_Search = new System.Windows.Forms.TextBox();
            this.Msk_Hoquq_Search = new System.Windows.Forms.MaskedTextBox();
            this.Btn_Search_Hoquq = new System.Windows.Forms.Button();
            this.Btn_Refresh_Hoquq = new System.Windows.Forms.Button();
            this.Btn_Insert_Hoquq = new System.Windows.Forms.Button();
            this.Btn_Edit_Hoquq = new System.Windows.Forms.Button();
            this.Btn_Delete_Hoquq = new System.Windows.Forms.Button();
            this.Btn_Hoquq_Select = new System.Windows.Forms.Button();
            this.tabPage_Hazineh = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage_SanadHazineh = new System.Windows.Forms.TabPage();
            this.DBGrid_Hazineh = new System.Windows.Forms.DataGridView();
            this.Clmn_Sanad_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.GBox_Sanad_Search = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.CBox_Sanad_Search = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.Btn_Hazineh_Search = new System.Windows.Forms.Button();
            this.Btn_Hazineh_Refresh = new System.Windows.Forms.Button();
            this.Btn_Hazineh_Add = new System.Windows.Forms.Button();
            this.Btn_Hazineh_Edit = new System.Windows.Forms.Button();
            this.Btn_Hazineh_Delete = new System.Windows.Forms.Button();
            this.Btn_Hazineh_Select = new System.Windows.Forms.Button();
            this.tabPage_Marakez = new System.Windows.Forms.TabPage();
            this.DBGrid_Vahed = new System.Windows.Forms.DataGridView();
            this.Clmn_VahedCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_VahedTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Vahed_Add = new System.Windows.Forms.Button();
            this.Btn_Vahed_Edit = new System.Windows.Forms.Button();
            this.Btn_Vahed_Delete = new System.Windows.Forms.Button();
            this.tabPage_TarafHesab = new System.Windows.Forms.TabPage();
            this.DBGrid_Contacts = new System.Windows.Forms.DataGridView();
            this.Clmn_ContactID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ContactDetails = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Btn_Contact_Add = new System.Windows.Forms.Button();
            this.Btn_Contact_Edit = new System.Windows.Forms.Button();
            this.Btn_Contact_Delete = new System.Windows.Forms.Button();
            this.tabPage_Daramad = new System.Windows.Forms.TabPage();
            this.DBGrid_daramad = new System.Windows.Forms.DataGridView();
            this.Clmn_Daramad_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Daramad_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Daramad_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_daramad_Add = new System.Windows.Forms.Button();
            this.Btn_daramad_Edit = new System.Windows.Forms.Button();
            this.Btn_daramad_Delete = new System.Windows.Forms.Button();
            this.Btn_daramad_Variz = new System.Windows.Forms.Button();
            this.Btn_Daramad_Select = new System.Windows.Forms.Button();
            this.tabPage_ManualSanad = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage_ManualSanad1 = new System.Windows.Forms.TabPage();
            this.DBGrid_ManunalSanad = new System.Windows.Forms.DataGridView();
            this.Clmn_ManualSanad_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ManualSanad_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ManualSanad_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ManualSanad_BedCoumt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ManualSanad_BesCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ManualSanad_Tozihat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ManualSanad_Details = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Btn_ManualSanad_Add = new System.Windows.Forms.Button();
            this.Btn_ManualSanad_Edit = new System.Windows.Forms.Button();
            this.Btn_ManualSanad_Delete = new System.Windows.Forms.Button();
            this.Btn_ManualSanad_Select = new System.Windows.Forms.Button();
            this.tabPage_SReg = new System.Windows.Forms.TabPage();
            this.DBGrid_RegSanad = new System.Windows.Forms.DataGridView();
            this.Clmn_RegSanad_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_RegSanad_SCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_RegSanad_Student = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_RegSanad_Bed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_RegSanad_Bes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_RegSanad_Add = new System.Windows.Forms.Button();
            this.Btn_RegSanad_Edit = new System.Windows.Forms.Button();
            this.Btn_RegSanad_Delete = new System.Windows.Forms.Button();
            this.Btn_RegSanad_Select = new System.Windows.Forms.Button();
            this.tabPage_Zemanat = new System.Windows.Forms.TabPage();
            this.DBGrid_Zemanat = new System.Windows.Forms.DataGridView();
            this.Clmn_Zemanat_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Zemanat_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Zemanat_family = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Zemanat_number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Zemanat_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Zemanat_bank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GBox_ZemanatSearch = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Zemanat_Search = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Zemanat_Search = new System.Windows.Forms.TextBox();
            this.Btn_Zemanat_Search = new System.Windows.Forms.Button();
            this.Btn_Zemanat_Refresh = new System.Windows.Forms.Button();
            this.Btn_Zemanat_Add = new System.Windows.Forms.Button();
            this.Btn_Zemanat_Edit = new System.Windows.Forms.Button();
            this.Btn_Zemanat_Delete = new System.Windows.Forms.Button();
            this.Btn_Zemanat_Select = new System.Windows.Forms.Button();
            this.tabPage_Bank = new System.Windows.Forms.TabPage();
            this.DBGrid_Bank = new System.Windows.Forms.DataGridView();
            this.ClmnHesab_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmnHesab_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ClmnHesab_Detail = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Btn_Bank_Add = new System.Windows.Forms.Button();
            this.Btn_Bank_Edit = new System.Windows.Forms.Button();
            this.Btn_Bank_Delete = new System.Windows.Forms.Button();
            this.Btn_Bank_Variz = new System.Windows.Forms.Button();
            this.Btn_Bank_Select = new System.Windows.Forms.Button();
            this.tabPage_Tankhah = new System.Windows.Forms.TabPage();
            this.DBGrid_Tankhah = new System.Windows.Forms.DataGridView();
            this.Clmn_Tankhah_HesabID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Tankhah_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Tankhah_Details = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Btn_Tankhah_Add = new System.Windows.Forms.Button();
            this.Btn_Tankhah_Edit = new System.Windows.Forms.Button();
            this.Btn_Tankhah_Delete = new System.Windows.Forms.Button();
            this.Btn_Tankhah_Variz = new System.Windows.Forms.Button();
            this.Btn_Tankhah_Select = new System.Windows.Forms.Button();
            this.tabPage_Sarfasl = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage_Kol = new System.Windows.Forms.TabPage();
            this.DBGrid_Kol = new System.Windows.Forms.DataGridView();
            this.Clmn_Kol_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Kol_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Kol_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Kol_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Kol_subtype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Kol_Add = new System.Windows.Forms.Button();
            this.Btn_Kol_Edit = new System.Windows.Forms.Button();
            this.Btn_Kol_Delete = new System.Windows.Forms.Button();
            this.tabPage_Moein = new System.Windows.Forms.TabPage();
            this.DBGrid_Moein = new System.Windows.Forms.DataGridView();
            this.Clmn_Moein_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Moein_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Moein_Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Moein_KolTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Modein_Add = new System.Windows.Forms.Button();
            this.Btn_Modein_Edit = new System.Windows.Forms.Button();
            this.Btn_Modein_Delete = new System.Windows.Forms.Button();
            this.tabPage_Tafsili = new System.Windows.Forms.TabPage();
            this.DBGrid_Tafsili = new System.Windows.Forms.DataGridView();
            this.Clmn_Tafsili_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Tafsili_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Tafsili_title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Tafsili_moein = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Tafsili_Add = new System.Windows.Forms.Button();
            this.Btn_Tafsili_Edit = new System.Windows.Forms.Button();
            this.Btn_Tafsili_Delete = new System.Windows.Forms.Button();
            this.tabPage_EditSanadNum = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.LBox_Sanad = new System.Windows.Forms.ListBox();
            this.GBox_EditSanazNum = new System.Windows.Forms.GroupBox();
            this.lbl_oldnum = new System.Windows.Forms.Label();
            this.lbl_oldSanadNumber = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbl_SanadType = new System.Windows.Forms.Label();
            this.lbl_newNum = new System.Windows.Forms.Label();
            this.txt_newNum = new System.Windows.Forms.NumericUpDown();
            this.Btn_EditSanadNum = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.tabPage_Cheks = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.DBGrid_Cheks = new System.Windows.Forms.DataGridView();
            this.Clmn_Chek_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Chek_PayDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Chek_StdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.CBoX_Search_Chek = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_Search_Chek = new System.Windows.Forms.MaskedTextBox();
            this.Btn_Search_Chek = new System.Windows.Forms.Button();
            this.Btn_Refresh_Chek = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.RB_Chek_All = new System.Windows.Forms.RadioButton();
            this.RB_Chek_Today = new System.Windows.Forms.RadioButton();
            this.RB_Chek_Week = new System.Windows.Forms.RadioButton();
            this.RB_Chek_Month = new System.Windows.Forms.RadioButton();
            this.Btn_ChangeChekStatus = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage_Hoquq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBgrid_Hoquq)).BeginInit();
            this.GBox_Hoquq_Search.SuspendLayout();
            this.tabPage_Hazineh.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage_SanadHazineh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Hazineh)).BeginInit();
            this.GBox_Sanad_Search.SuspendLayout();
            this.tabPage_Marakez.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Vahed)).BeginInit();
            this.tabPage_TarafHesab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Contacts)).BeginInit();
            this.tabPage_Daramad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_daramad)).BeginInit();
            this.tabPage_ManualSanad.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage_ManualSanad1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_ManunalSanad)).BeginInit();
            this.tabPage_SReg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_RegSanad)).BeginInit();
            this.tabPage_Zemanat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Zemanat)).BeginInit();
            this.GBox_ZemanatSearch.SuspendLayout();
            this.tabPage_Bank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Bank)).BeginInit();
            this.tabPage_Tankhah.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Tankhah)).BeginInit();
            this.tabPage_Sarfasl.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage_Kol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Kol)).BeginInit();
            this.tabPage_Moein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Moein)).BeginInit();
            this.tabPage_Tafsili.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Tafsili)).BeginInit();
            this.tabPage_EditSanadNum.SuspendLayout();
            this.GBox_EditSanazNum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_newNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabPage_Cheks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Cheks)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(12, 3);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(23, 19);
            this.Btn_Close.TabIndex = 0;
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.TabStop = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Hoquq);
            this.tabControl1.Controls.Add(this.tabPage_Hazineh);
            this.tabControl1.Controls.Add(this.tabPage_Daramad);
            this.tabControl1.Controls.Add(this.tabPage_ManualSanad);
            this.tabControl1.Controls.Add(this.tabPage_Bank);
            this.tabControl1.Controls.Add(this.tabPage_Tankhah);
            this.tabControl1.Controls.Add(this.tabPage_Sarfasl);
            this.tabControl1.Controls.Add(this.tabPage_EditSanadNum);
            this.tabControl1.Controls.Add(this.tabPage_Cheks);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Size = new System.Drawing.Size(900, 600);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage_Hoquq
            // 
            this.tabPage_Hoquq.Controls.Add(this.DBgrid_Hoquq);
            this.tabPage_Hoquq.Controls.Add(this.lbl_HoquqDesc);
            this.tabPage_Hoquq.Controls.Add(this.GBox_Hoquq_Search);
            this.tabPage_Hoquq.Controls.Add(this.Btn_Insert_Hoquq);
            this.tabPage_Hoquq.Controls.Add(this.Btn_Edit_Hoquq);
            this.tabPage_Hoquq.Controls.Add(this.Btn_Delete_Hoquq);
            this.tabPage_Hoquq.Controls.Add(this.Btn_Hoquq_Select);
            this.tabPage_Hoquq.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Hoquq.Name = "tabPage_Hoquq";
            this.tabPage_Hoquq.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Hoquq.Size = new System.Drawing.Size(892, 571);
            this.tabPage_Hoquq.TabIndex = 2;
            this.tabPage_Hoquq.Text = "حقوق ها";
            this.tabPage_Hoquq.UseVisualStyleBackColor = true;
            // 
            // DBgrid_Hoquq
            // 
            this.DBgrid_Hoquq.AllowUserToAddRows = false;
            this.DBgrid_Hoquq.AllowUserToDeleteRows = false;
            this.DBgrid_Hoquq.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBgrid_Hoquq.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBgrid_Hoquq.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.hoquq_code,
            this.member_code,
            this.name,
            this.Column2,
            this.sabt_date,
            this.pay_date,
            this.pay_value,
            this.Column4,
            this.description,
            this.Clmn_HesabID,
            this.Clmn_HoquqTafsiliID});
            this.DBgrid_Hoquq.Location = new System.Drawing.Point(6, 6);
            this.DBgrid_Hoquq.MultiSelect = false;
            this.DBgrid_Hoquq.Name = "DBgrid_Hoquq";
            this.DBgrid_Hoquq.ReadOnly = true;
            this.DBgrid_Hoquq.RowHeadersWidth = 25;
            this.DBgrid_Hoquq.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBgrid_Hoquq.Size = new System.Drawing.Size(760, 400);
            this.DBgrid_Hoquq.TabIndex = 3;
            this.DBgrid_Hoquq.SelectionChanged += new System.EventHandler(this.DBgrid_Hoquq_SelectionChanged);
            this.DBgrid_Hoquq.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBgrid_Hoquq_CellDoubleClick);
            // 
            // hoquq_code
            // 
            this.hoquq_code.DataPropertyName = "hoquq_code";
            this.hoquq_code.HeaderText = "کد";
            this.hoquq_code.Name = "hoquq_code";
            this.hoquq_code.ReadOnly = true;
            this.hoquq_code.Width = 60;
            // 
            // member_code
            // 
            this.member_code.DataPropertyName = "member_code";
            this.member_code.HeaderText = "کد پرسنلی";
            this.member_code.Name = "member_code";
            this.member_code.ReadOnly = true;
            this.member_code.Width = 80;
            // 
            // name
            // 
            this.name.DataPropertyName = "name";
            this.name.HeaderText = "نام";
            this.name.Name = "name";
            this.name.ReadOnly = true;
            this.name.Width = 100;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "family";
            this.Column2.HeaderText = "نام خانوادگی";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 120;
            // 
            // sabt_date
            // 
            this.sabt_date.DataPropertyName = "sabt_date";
            this.sabt_date.HeaderText = "تاریخ ثبت";
            this.sabt_date.Name = "sabt_date";
            this.sabt_date.ReadOnly = true;
            this.sabt_date.Width = 90;
            // 
            // pay_date
            // 
            this.pay_date.DataPropertyName = "pay_date";
            this.pay_date.HeaderText = "تاریخ پرداخت";
            this.pay_date.Name = "pay_date";
            this.pay_date.ReadOnly = true;
            this.pay_date.Width = 90;
            // 
            // pay_value
            // 
            this.pay_value.DataPropertyName = "pay_value";
            this.pay_value.HeaderText = "مبلغ";
            this.pay_value.Name = "pay_value";
            this.pay_value.ReadOnly = true;
            this.pay_value.Width = 100;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "payment_status";
            this.Column4.HeaderText = "وضعیت";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Width = 90;
            // 
            // description
            // 
            this.description.DataPropertyName = "description";
            this.description.HeaderText = "توضیحات";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            this.description.Visible = false;
            this.description.Width = 100;
            // 
            // Clmn_HesabID
            // 
            this.Clmn_HesabID.DataPropertyName = "hesab_id";
            this.Clmn_HesabID.HeaderText = "hesab_id";
            this.Clmn_HesabID.Name = "Clmn_HesabID";
            this.Clmn_HesabID.ReadOnly = true;
            this.Clmn_HesabID.Visible = false;
            this.Clmn_HesabID.Width = 60;
            // 
            // Clmn_HoquqTafsiliID
            // 
            this.Clmn_HoquqTafsiliID.DataPropertyName = "tafsili_id";
            this.Clmn_HoquqTafsiliID.HeaderText = "tafsili_id";
            this.Clmn_HoquqTafsiliID.Name = "Clmn_HoquqTafsiliID";
            this.Clmn_HoquqTafsiliID.ReadOnly = true;
            this.Clmn_HoquqTafsiliID.Visible = false;
            this.Clmn_HoquqTafsiliID.Width = 60;
            // 
            // lbl_HoquqDesc
            // 
            this.lbl_HoquqDesc.AutoSize = true;
            this.lbl_HoquqDesc.Location = new System.Drawing.Point(6, 412);
            this.lbl_HoquqDesc.Name = "lbl_HoquqDesc";
            this.lbl_HoquqDesc.TabIndex = 4;
            this.lbl_HoquqDesc.Text = "توضیحات : _";
            // 
            // GBox_Hoquq_Search
            // 
            this.GBox_Hoquq_Search.Controls.Add(this.Label4);
            this.GBox_Hoquq_Search.Controls.Add(this.CBox_Hoquq_Search);
            this.GBox_Hoquq_Search.Controls.Add(this.Label5);
            this.GBox_Hoquq_Search.Controls.Add(this.Txt_Hoquq_Search);
            this.GBox_Hoquq_Search.Controls.Add(this.Msk_Hoquq_Search);
            this.GBox_Hoquq_Search.Controls.Add(this.Btn_Search_Hoquq);
            this.GBox_Hoquq_Search.Controls.Add(this.Btn_Refresh_Hoquq);
            this.GBox_Hoquq_Search.Location = new System.Drawing.Point(6, 440);
            this.GBox_Hoquq_Search.Name = "GBox_Hoquq_Search";
            this.GBox_Hoquq_Search.Size = new System.Drawing.Size(760, 70);
            this.GBox_Hoquq_Search.TabIndex = 5;
            this.GBox_Hoquq_Search.TabStop = false;
            this.GBox_Hoquq_Search.Text = "جستجو";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(650, 30);
            this.Label4.Name = "Label4";
            this.Label4.TabIndex = 6;
            this.Label4.Text = "جستجو بر اساس :";
            // 
            // CBox_Hoquq_Search
            // 
            this.CBox_Hoquq_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Hoquq_Search.FormattingEnabled = true;
            this.CBox_Hoquq_Search.Items.AddRange(new object[] {
            "کد پرسنلی",
            "نام یا نام خانوادگی",
            "تاریخ پرداخت"});
            this.CBox_Hoquq_Search.Location = new System.Drawing.Point(500, 27);
            this.CBox_Hoquq_Search.Name = "CBox_Hoquq_Search";
            this.CBox_Hoquq_Search.Size = new System.Drawing.Size(140, 22);
            this.CBox_Hoquq_Search.TabIndex = 7;
            this.CBox_Hoquq_Search.SelectedIndexChanged += new System.EventHandler(this.CBox_Hoquq_Search_SelectedIndexChanged);
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(440, 30);
            this.Label5.Name = "Label5";
            this.Label5.TabIndex = 8;
            this.Label5.Text = "عبارت :";
            // 
            // Txt_Hoquq_Search
            // 
            this.Txt_Hoquq_Search.Location = new System.Drawing.Point(270, 27);
            this.Txt_Hoquq_Search.Name = "Txt_Hoquq_Search";
            this.Txt_Hoquq_Search.Size = new System.Drawing.Size(160, 22);
            this.Txt_Hoquq_Search.TabIndex = 9;
            this.Txt_Hoquq_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Msk_Hoquq_Search_KeyPress);
            // 
            // Msk_Hoquq_Search
            // 
            this.Msk_Hoquq_Search.Location = new System.Drawing.Point(270, 27);
            this.Msk_Hoquq_Search.Name = "Msk_Hoquq_Search";
            this.Msk_Hoquq_Search.Size = new System.Drawing.Size(160, 22);
            this.Msk_Hoquq_Search.TabIndex = 10;
            this.Msk_Hoquq_Search.Mask = "0000/00/00";
            this.Msk_Hoquq_Search.Visible = false;
            // 
            // Btn_Search_Hoquq
            // 
            this.Btn_Search_Hoquq.Location = new System.Drawing.Point(150, 24);
            this.Btn_Search_Hoquq.Name = "Btn_Search_Hoquq";
            this.Btn_Search_Hoquq.Size = new System.Drawing.Size(100, 30);
            this.Btn_Search_Hoquq.TabIndex = 11;
            this.Btn_Search_Hoquq.Text = "جستجو";
            this.Btn_Search_Hoquq.UseVisualStyleBackColor = true;
            this.Btn_Search_Hoquq.Click += new System.EventHandler(this.Btn_Search_Hoquq_Click);
            // 
            // Btn_Refresh_Hoquq
            // 
            this.Btn_Refresh_Hoquq.Location = new System.Drawing.Point(30, 24);
            this.Btn_Refresh_Hoquq.Name = "Btn_Refresh_Hoquq";
            this.Btn_Refresh_Hoquq.Size = new System.Drawing.Size(100, 30);
            this.Btn_Refresh_Hoquq.TabIndex = 12;
            this.Btn_Refresh_Hoquq.Text = "نمایش همه";
            this.Btn_Refresh_Hoquq.UseVisualStyleBackColor = true;
            this.Btn_Refresh_Hoquq.Click += new System.EventHandler(this.Btn_Refresh_Hoquq_Click);
            // 
            // Btn_Insert_Hoquq
            // 
            this.Btn_Insert_Hoquq.Location = new System.Drawing.Point(778, 6);
            this.Btn_Insert_Hoquq.Name = "Btn_Insert_Hoquq";
            this.Btn_Insert_Hoquq.Size = new System.Drawing.Size(105, 30);
            this.Btn_Insert_Hoquq.TabIndex = 13;
            this.Btn_Insert_Hoquq.Text = "جدید";
            this.Btn_Insert_Hoquq.UseVisualStyleBackColor = true;
            this.Btn_Insert_Hoquq.Click += new System.EventHandler(this.Btn_Insert_Hoquq_Click);
            // 
            // Btn_Edit_Hoquq
            // 
            this.Btn_Edit_Hoquq.Location = new System.Drawing.Point(778, 42);
            this.Btn_Edit_Hoquq.Name = "Btn_Edit_Hoquq";
            this.Btn_Edit_Hoquq.Size = new System.Drawing.Size(105, 30);
            this.Btn_Edit_Hoquq.TabIndex = 14;
            this.Btn_Edit_Hoquq.Text = "ویرایش";
            this.Btn_Edit_Hoquq.UseVisualStyleBackColor = true;
            this.Btn_Edit_Hoquq.Click += new System.EventHandler(this.Btn_Edit_Hoquq_Click);
            // 
            // Btn_Delete_Hoquq
            // 
            this.Btn_Delete_Hoquq.Location = new System.Drawing.Point(778, 78);
            this.Btn_Delete_Hoquq.Name = "Btn_Delete_Hoquq";
            this.Btn_Delete_Hoquq.Size = new System.Drawing.Size(105, 30);
            this.Btn_Delete_Hoquq.TabIndex = 15;
            this.Btn_Delete_Hoquq.Text = "حذف";
            this.Btn_Delete_Hoquq.UseVisualStyleBackColor = true;
            this.Btn_Delete_Hoquq.Click += new System.EventHandler(this.Btn_Delete_Hoquq_Click);
            // 
            // Btn_Hoquq_Select
            // 
            this.Btn_Hoquq_Select.Location = new System.Drawing.Point(778, 114);
            this.Btn_Hoquq_Select.Name = "Btn_Hoquq_Select";
            this.Btn_Hoquq_Select.Size = new System.Drawing.Size(105, 30);
            this.Btn_Hoquq_Select.TabIndex = 16;
            this.Btn_Hoquq_Select.Text = "انتخاب";
            this.Btn_Hoquq_Select.UseVisualStyleBackColor = true;
            this.Btn_Hoquq_Select.Click += new System.EventHandler(this.Btn_Hoquq_Select_Click);
            // 
            // tabPage_Hazineh
            // 
            this.tabPage_Hazineh.Controls.Add(this.tabControl4);
            this.tabPage_Hazineh.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Hazineh.Name = "tabPage_Hazineh";
            this.tabPage_Hazineh.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Hazineh.Size = new System.Drawing.Size(892, 571);
            this.tabPage_Hazineh.TabIndex = 17;
            this.tabPage_Hazineh.Text = "هزینه ها";
            this.tabPage_Hazineh.UseVisualStyleBackColor = true;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage_SanadHazineh);
            this.tabControl4.Controls.Add(this.tabPage_Marakez);
            this.tabControl4.Controls.Add(this.tabPage_TarafHesab);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(0, 0);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.Size = new System.Drawing.Size(900, 600);
            this.tabControl4.TabIndex = 18;
            this.tabControl4.SelectedIndex = 0;
            // 
            // tabPage_SanadHazineh
            // 
            this.tabPage_SanadHazineh.Controls.Add(this.DBGrid_Hazineh);
            this.tabPage_SanadHazineh.Controls.Add(this.GBox_Sanad_Search);
            this.tabPage_SanadHazineh.Controls.Add(this.Btn_Hazineh_Add);
            this.tabPage_SanadHazineh.Controls.Add(this.Btn_Hazineh_Edit);
            this.tabPage_SanadHazineh.Controls.Add(this.Btn_Hazineh_Delete);
            this.tabPage_SanadHazineh.Controls.Add(this.Btn_Hazineh_Select);
            this.tabPage_SanadHazineh.Location = new System.Drawing.Point(4, 25);
            this.tabPage_SanadHazineh.Name = "tabPage_SanadHazineh";
            this.tabPage_SanadHazineh.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SanadHazineh.Size = new System.Drawing.Size(884, 542);
            this.tabPage_SanadHazineh.TabIndex = 19;
            this.tabPage_SanadHazineh.Text = "اسناد هزینه";
            this.tabPage_SanadHazineh.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Hazineh
            // 
            this.DBGrid_Hazineh.AllowUserToAddRows = false;
            this.DBGrid_Hazineh.AllowUserToDeleteRows = false;
            this.DBGrid_Hazineh.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Hazineh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Hazineh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Sanad_Code,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn1,
            this.Column3,
            this.Column1});
            this.DBGrid_Hazineh.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_Hazineh.MultiSelect = false;
            this.DBGrid_Hazineh.Name = "DBGrid_Hazineh";
            this.DBGrid_Hazineh.ReadOnly = true;
            this.DBGrid_Hazineh.RowHeadersWidth = 25;
            this.DBGrid_Hazineh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Hazineh.Size = new System.Drawing.Size(750, 440);
            this.DBGrid_Hazineh.TabIndex = 20;
            this.DBGrid_Hazineh.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Hazineh_CellContentClick);
            this.DBGrid_Hazineh.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Hazineh_CellDoubleClick);
            // 
            // Clmn_Sanad_Code
            // 
            this.Clmn_Sanad_Code.DataPropertyName = "sanad_code";
            this.Clmn_Sanad_Code.HeaderText = "کد سند";
            this.Clmn_Sanad_Code.Name = "Clmn_Sanad_Code";
            this.Clmn_Sanad_Code.ReadOnly = true;
            this.Clmn_Sanad_Code.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "sanad_date";
            this.dataGridViewTextBoxColumn2.HeaderText = "تاریخ";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "pay_type";
            this.dataGridViewTextBoxColumn3.HeaderText = "نوع پرداخت";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 80;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "attach_count";
            this.dataGridViewTextBoxColumn5.HeaderText = "پیوست";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 60;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "money";
            this.dataGridViewTextBoxColumn1.HeaderText = "مبلغ";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 110;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "tozihat";
            this.Column3.HeaderText = "توضیحات";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 200;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "جزئیات";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Text = "مشاهده";
            this.Column1.UseColumnTextForButtonValue = true;
            this.Column1.Width = 70;
            // 
            // GBox_Sanad_Search
            // 
            this.GBox_Sanad_Search.Controls.Add(this.label1);
            this.GBox_Sanad_Search.Controls.Add(this.CBox_Sanad_Search);
            this.GBox_Sanad_Search.Controls.Add(this.label2);
            this.GBox_Sanad_Search.Controls.Add(this.maskedTextBox1);
            this.GBox_Sanad_Search.Controls.Add(this.comboBox1);
            this.GBox_Sanad_Search.Controls.Add(this.Btn_Hazineh_Search);
            this.GBox_Sanad_Search.Controls.Add(this.Btn_Hazineh_Refresh);
            this.GBox_Sanad_Search.Location = new System.Drawing.Point(6, 452);
            this.GBox_Sanad_Search.Name = "GBox_Sanad_Search";
            this.GBox_Sanad_Search.Size = new System.Drawing.Size(750, 70);
            this.GBox_Sanad_Search.TabIndex = 21;
            this.GBox_Sanad_Search.TabStop = false;
            this.GBox_Sanad_Search.Text = "جستجو";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(640, 30);
            this.label1.Name = "label1";
            this.label1.TabIndex = 22;
            this.label1.Text = "جستجو بر اساس :";
            // 
            // CBox_Sanad_Search
            // 
            this.CBox_Sanad_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Sanad_Search.FormattingEnabled = true;
            this.CBox_Sanad_Search.Items.AddRange(new object[] {
            "تاریخ",
            "نوع پرداخت",
            "توضیحات"});
            this.CBox_Sanad_Search.Location = new System.Drawing.Point(490, 27);
            this.CBox_Sanad_Search.Name = "CBox_Sanad_Search";
            this.CBox_Sanad_Search.Size = new System.Drawing.Size(140, 22);
            this.CBox_Sanad_Search.TabIndex = 23;
            this.CBox_Sanad_Search.SelectedIndexChanged += new System.EventHandler(this.CBox_Sanad_Search_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(430, 30);
            this.label2.Name = "label2";
            this.label2.TabIndex = 24;
            this.label2.Text = "عبارت :";
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Location = new System.Drawing.Point(260, 27);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(160, 22);
            this.maskedTextBox1.TabIndex = 25;
            this.maskedTextBox1.Mask = "0000/00/00";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(260, 27);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(160, 22);
            this.comboBox1.TabIndex = 26;
            this.comboBox1.Visible = false;
            // 
            // Btn_Hazineh_Search
            // 
            this.Btn_Hazineh_Search.Location = new System.Drawing.Point(140, 24);
            this.Btn_Hazineh_Search.Name = "Btn_Hazineh_Search";
            this.Btn_Hazineh_Search.Size = new System.Drawing.Size(100, 30);
            this.Btn_Hazineh_Search.TabIndex = 27;
            this.Btn_Hazineh_Search.Text = "جستجو";
            this.Btn_Hazineh_Search.UseVisualStyleBackColor = true;
            this.Btn_Hazineh_Search.Click += new System.EventHandler(this.Btn_Sanad_Search_Click);
            // 
            // Btn_Hazineh_Refresh
            // 
            this.Btn_Hazineh_Refresh.Location = new System.Drawing.Point(20, 24);
            this.Btn_Hazineh_Refresh.Name = "Btn_Hazineh_Refresh";
            this.Btn_Hazineh_Refresh.Size = new System.Drawing.Size(100, 30);
            this.Btn_Hazineh_Refresh.TabIndex = 28;
            this.Btn_Hazineh_Refresh.Text = "نمایش همه";
            this.Btn_Hazineh_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Hazineh_Refresh.Click += new System.EventHandler(this.Btn_Hazineh_Refresh_Click);
            // 
            // Btn_Hazineh_Add
            // 
            this.Btn_Hazineh_Add.Location = new System.Drawing.Point(766, 6);
            this.Btn_Hazineh_Add.Name = "Btn_Hazineh_Add";
            this.Btn_Hazineh_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_Hazineh_Add.TabIndex = 29;
            this.Btn_Hazineh_Add.Text = "جدید";
            this.Btn_Hazineh_Add.UseVisualStyleBackColor = true;
            this.Btn_Hazineh_Add.Click += new System.EventHandler(this.Btn_Hazineh_Add_Click);
            // 
            // Btn_Hazineh_Edit
            // 
            this.Btn_Hazineh_Edit.Location = new System.Drawing.Point(766, 42);
            this.Btn_Hazineh_Edit.Name = "Btn_Hazineh_Edit";
            this.Btn_Hazineh_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_Hazineh_Edit.TabIndex = 30;
            this.Btn_Hazineh_Edit.Text = "ویرایش";
            this.Btn_Hazineh_Edit.UseVisualStyleBackColor = true;
            this.Btn_Hazineh_Edit.Click += new System.EventHandler(this.Btn_Hazineh_Edit_Click);
            // 
            // Btn_Hazineh_Delete
            // 
            this.Btn_Hazineh_Delete.Location = new System.Drawing.Point(766, 78);
            this.Btn_Hazineh_Delete.Name = "Btn_Hazineh_Delete";
            this.Btn_Hazineh_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_Hazineh_Delete.TabIndex = 31;
            this.Btn_Hazineh_Delete.Text = "حذف";
            this.Btn_Hazineh_Delete.UseVisualStyleBackColor = true;
            this.Btn_Hazineh_Delete.Click += new System.EventHandler(this.Btn_Hazineh_Delete_Click);
            // 
            // Btn_Hazineh_Select
            // 
            this.Btn_Hazineh_Select.Location = new System.Drawing.Point(766, 114);
            this.Btn_Hazineh_Select.Name = "Btn_Hazineh_Select";
            this.Btn_Hazineh_Select.Size = new System.Drawing.Size(105, 30);
            this.Btn_Hazineh_Select.TabIndex = 32;
            this.Btn_Hazineh_Select.Text = "انتخاب";
            this.Btn_Hazineh_Select.UseVisualStyleBackColor = true;
            this.Btn_Hazineh_Select.Click += new System.EventHandler(this.Btn_Sanad_Select_Click);
            // 
            // tabPage_Marakez
            // 
            this.tabPage_Marakez.Controls.Add(this.DBGrid_Vahed);
            this.tabPage_Marakez.Controls.Add(this.Btn_Vahed_Add);
            this.tabPage_Marakez.Controls.Add(this.Btn_Vahed_Edit);
            this.tabPage_Marakez.Controls.Add(this.Btn_Vahed_Delete);
            this.tabPage_Marakez.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Marakez.Name = "tabPage_Marakez";
            this.tabPage_Marakez.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Marakez.Size = new System.Drawing.Size(884, 542);
            this.tabPage_Marakez.TabIndex = 33;
            this.tabPage_Marakez.Text = "واحدها";
            this.tabPage_Marakez.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Vahed
            // 
            this.DBGrid_Vahed.AllowUserToAddRows = false;
            this.DBGrid_Vahed.AllowUserToDeleteRows = false;
            this.DBGrid_Vahed.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Vahed.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Vahed.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_VahedCode,
            this.Clmn_VahedTitle});
            this.DBGrid_Vahed.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_Vahed.MultiSelect = false;
            this.DBGrid_Vahed.Name = "DBGrid_Vahed";
            this.DBGrid_Vahed.ReadOnly = true;
            this.DBGrid_Vahed.RowHeadersWidth = 25;
            this.DBGrid_Vahed.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Vahed.Size = new System.Drawing.Size(750, 516);
            this.DBGrid_Vahed.TabIndex = 34;
            // 
            // Clmn_VahedCode
            // 
            this.Clmn_VahedCode.DataPropertyName = "vahed_code";
            this.Clmn_VahedCode.HeaderText = "کد";
            this.Clmn_VahedCode.Name = "Clmn_VahedCode";
            this.Clmn_VahedCode.ReadOnly = true;
            this.Clmn_VahedCode.Width = 80;
            // 
            // Clmn_VahedTitle
            // 
            this.Clmn_VahedTitle.DataPropertyName = "title";
            this.Clmn_VahedTitle.HeaderText = "عنوان";
            this.Clmn_VahedTitle.Name = "Clmn_VahedTitle";
            this.Clmn_VahedTitle.ReadOnly = true;
            this.Clmn_VahedTitle.Width = 300;
            // 
            // Btn_Vahed_Add
            // 
            this.Btn_Vahed_Add.Location = new System.Drawing.Point(766, 6);
            this.Btn_Vahed_Add.Name = "Btn_Vahed_Add";
            this.Btn_Vahed_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_Vahed_Add.TabIndex = 35;
            this.Btn_Vahed_Add.Text = "جدید";
            this.Btn_Vahed_Add.UseVisualStyleBackColor = true;
            this.Btn_Vahed_Add.Click += new System.EventHandler(this.Btn_Vahed_Add_Click);
            // 
            // Btn_Vahed_Edit
            // 
            this.Btn_Vahed_Edit.Location = new System.Drawing.Point(766, 42);
            this.Btn_Vahed_Edit.Name = "Btn_Vahed_Edit";
            this.Btn_Vahed_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_Vahed_Edit.TabIndex = 36;
            this.Btn_Vahed_Edit.Text = "ویرایش";
            this.Btn_Vahed_Edit.UseVisualStyleBackColor = true;
            this.Btn_Vahed_Edit.Click += new System.EventHandler(this.Btn_Vahed_Edit_Click);
            // 
            // Btn_Vahed_Delete
            // 
            this.Btn_Vahed_Delete.Location = new System.Drawing.Point(766, 78);
            this.Btn_Vahed_Delete.Name = "Btn_Vahed_Delete";
            this.Btn_Vahed_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_Vahed_Delete.TabIndex = 37;
            this.Btn_Vahed_Delete.Text = "حذف";
            this.Btn_Vahed_Delete.UseVisualStyleBackColor = true;
            this.Btn_Vahed_Delete.Click += new System.EventHandler(this.Btn_Vahed_Delete_Click);
            // 
            // tabPage_TarafHesab
            // 
            this.tabPage_TarafHesab.Controls.Add(this.DBGrid_Contacts);
            this.tabPage_TarafHesab.Controls.Add(this.Btn_Contact_Add);
            this.tabPage_TarafHesab.Controls.Add(this.Btn_Contact_Edit);
            this.tabPage_TarafHesab.Controls.Add(this.Btn_Contact_Delete);
            this.tabPage_TarafHesab.Location = new System.Drawing.Point(4, 25);
            this.tabPage_TarafHesab.Name = "tabPage_TarafHesab";
            this.tabPage_TarafHesab.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_TarafHesab.Size = new System.Drawing.Size(884, 542);
            this.tabPage_TarafHesab.TabIndex = 38;
            this.tabPage_TarafHesab.Text = "طرف حساب ها";
            this.tabPage_TarafHesab.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Contacts
            // 
            this.DBGrid_Contacts.AllowUserToAddRows = false;
            this.DBGrid_Contacts.AllowUserToDeleteRows = false;
            this.DBGrid_Contacts.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Contacts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Contacts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_ContactID,
            this.Clmn_ContactName,
            this.Clmn_ContactDetails});
            this.DBGrid_Contacts.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_Contacts.MultiSelect = false;
            this.DBGrid_Contacts.Name = "DBGrid_Contacts";
            this.DBGrid_Contacts.ReadOnly = true;
            this.DBGrid_Contacts.RowHeadersWidth = 25;
            this.DBGrid_Contacts.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Contacts.Size = new System.Drawing.Size(750, 516);
            this.DBGrid_Contacts.TabIndex = 39;
            this.DBGrid_Contacts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Contacts_CellContentClick);
            // 
            // Clmn_ContactID
            // 
            this.Clmn_ContactID.DataPropertyName = "contact_id";
            this.Clmn_ContactID.HeaderText = "کد";
            this.Clmn_ContactID.Name = "Clmn_ContactID";
            this.Clmn_ContactID.ReadOnly = true;
            this.Clmn_ContactID.Width = 80;
            // 
            // Clmn_ContactName
            // 
            this.Clmn_ContactName.DataPropertyName = "contact_name";
            this.Clmn_ContactName.HeaderText = "نام طرف حساب";
            this.Clmn_ContactName.Name = "Clmn_ContactName";
            this.Clmn_ContactName.ReadOnly = true;
            this.Clmn_ContactName.Width = 300;
            // 
            // Clmn_ContactDetails
            // 
            this.Clmn_ContactDetails.HeaderText = "جزئیات";
            this.Clmn_ContactDetails.Name = "Clmn_ContactDetails";
            this.Clmn_ContactDetails.ReadOnly = true;
            this.Clmn_ContactDetails.Text = "مشاهده";
            this.Clmn_ContactDetails.UseColumnTextForButtonValue = true;
            this.Clmn_ContactDetails.Width = 80;
            // 
            // Btn_Contact_Add
            // 
            this.Btn_Contact_Add.Location = new System.Drawing.Point(766, 6);
            this.Btn_Contact_Add.Name = "Btn_Contact_Add";
            this.Btn_Contact_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_Contact_Add.TabIndex = 40;
            this.Btn_Contact_Add.Text = "جدید";
            this.Btn_Contact_Add.UseVisualStyleBackColor = true;
            this.Btn_Contact_Add.Click += new System.EventHandler(this.Btn_Contact_Add_Click);
            // 
            // Btn_Contact_Edit
            // 
            this.Btn_Contact_Edit.Location = new System.Drawing.Point(766, 42);
            this.Btn_Contact_Edit.Name = "Btn_Contact_Edit";
            this.Btn_Contact_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_Contact_Edit.TabIndex = 41;
            this.Btn_Contact_Edit.Text = "ویرایش";
            this.Btn_Contact_Edit.UseVisualStyleBackColor = true;
            this.Btn_Contact_Edit.Click += new System.EventHandler(this.Btn_Contact_Edit_Click);
            // 
            // Btn_Contact_Delete
            // 
            this.Btn_Contact_Delete.Location = new System.Drawing.Point(766, 78);
            this.Btn_Contact_Delete.Name = "Btn_Contact_Delete";
            this.Btn_Contact_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_Contact_Delete.TabIndex = 42;
            this.Btn_Contact_Delete.Text = "حذف";
            this.Btn_Contact_Delete.UseVisualStyleBackColor = true;
            this.Btn_Contact_Delete.Click += new System.EventHandler(this.Btn_Contact_Delete_Click);
            // 
            // tabPage_Daramad
            // 
            this.tabPage_Daramad.Controls.Add(this.DBGrid_daramad);
            this.tabPage_Daramad.Controls.Add(this.Btn_daramad_Add);
            this.tabPage_Daramad.Controls.Add(this.Btn_daramad_Edit);
            this.tabPage_Daramad.Controls.Add(this.Btn_daramad_Delete);
            this.tabPage_Daramad.Controls.Add(this.Btn_daramad_Variz);
            this.tabPage_Daramad.Controls.Add(this.Btn_Daramad_Select);
            this.tabPage_Daramad.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Daramad.Name = "tabPage_Daramad";
            this.tabPage_Daramad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Daramad.Size = new System.Drawing.Size(892, 571);
            this.tabPage_Daramad.TabIndex = 43;
            this.tabPage_Daramad.Text = "سایر درآمدها";
            this.tabPage_Daramad.UseVisualStyleBackColor = true;
            // 
            // DBGrid_daramad
            // 
            this.DBGrid_daramad.AllowUserToAddRows = false;
            this.DBGrid_daramad.AllowUserToDeleteRows = false;
            this.DBGrid_daramad.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_daramad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_daramad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Daramad_ID,
            this.Clmn_Daramad_Title,
            this.Clmn_Daramad_Value});
            this.DBGrid_daramad.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_daramad.MultiSelect = false;
            this.DBGrid_daramad.Name = "DBGrid_daramad";
            this.DBGrid_daramad.ReadOnly = true;
            this.DBGrid_daramad.RowHeadersWidth = 25;
            this.DBGrid_daramad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_daramad.Size = new System.Drawing.Size(760, 540);
            this.DBGrid_daramad.TabIndex = 44;
            this.DBGrid_daramad.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_daramad_CellDoubleClick);
            // 
            // Clmn_Daramad_ID
            // 
            this.Clmn_Daramad_ID.DataPropertyName = "daramad_id";
            this.Clmn_Daramad_ID.HeaderText = "کد";
            this.Clmn_Daramad_ID.Name = "Clmn_Daramad_ID";
            this.Clmn_Daramad_ID.ReadOnly = true;
            this.Clmn_Daramad_ID.Width = 60;
            // 
            // Clmn_Daramad_Title
            // 
            this.Clmn_Daramad_Title.DataPropertyName = "daramad_title";
            this.Clmn_Daramad_Title.HeaderText = "عنوان";
            this.Clmn_Daramad_Title.Name = "Clmn_Daramad_Title";
            this.Clmn_Daramad_Title.ReadOnly = true;
            this.Clmn_Daramad_Title.Width = 300;
            // 
            // Clmn_Daramad_Value
            // 
            this.Clmn_Daramad_Value.DataPropertyName = "daramad_value";
            this.Clmn_Daramad_Value.HeaderText = "مبلغ";
            this.Clmn_Daramad_Value.Name = "Clmn_Daramad_Value";
            this.Clmn_Daramad_Value.ReadOnly = true;
            this.Clmn_Daramad_Value.Width = 120;
            // 
            // Btn_daramad_Add
            // 
            this.Btn_daramad_Add.Location = new System.Drawing.Point(778, 6);
            this.Btn_daramad_Add.Name = "Btn_daramad_Add";
            this.Btn_daramad_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_daramad_Add.TabIndex = 45;
            this.Btn_daramad_Add.Text = "جدید";
            this.Btn_daramad_Add.UseVisualStyleBackColor = true;
            this.Btn_daramad_Add.Click += new System.EventHandler(this.Btn_daramad_Add_Click);
            // 
            // Btn_daramad_Edit
            // 
            this.Btn_daramad_Edit.Location = new System.Drawing.Point(778, 42);
            this.Btn_daramad_Edit.Name = "Btn_daramad_Edit";
            this.Btn_daramad_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_daramad_Edit.TabIndex = 46;
            this.Btn_daramad_Edit.Text = "ویرایش";
            this.Btn_daramad_Edit.UseVisualStyleBackColor = true;
            this.Btn_daramad_Edit.Click += new System.EventHandler(this.Btn_daramad_Edit_Click);
            // 
            // Btn_daramad_Delete
            // 
            this.Btn_daramad_Delete.Location = new System.Drawing.Point(778, 78);
            this.Btn_daramad_Delete.Name = "Btn_daramad_Delete";
            this.Btn_daramad_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_daramad_Delete.TabIndex = 47;
            this.Btn_daramad_Delete.Text = "حذف";
            this.Btn_daramad_Delete.UseVisualStyleBackColor = true;
            this.Btn_daramad_Delete.Click += new System.EventHandler(this.Btn_daramad_Delete_Click);
            // 
            // Btn_daramad_Variz
            // 
            this.Btn_daramad_Variz.Location = new System.Drawing.Point(778, 114);
            this.Btn_daramad_Variz.Name = "Btn_daramad_Variz";
            this.Btn_daramad_Variz.Size = new System.Drawing.Size(105, 30);
            this.Btn_daramad_Variz.TabIndex = 48;
            this.Btn_daramad_Variz.Text = "پرداخت ها";
            this.Btn_daramad_Variz.UseVisualStyleBackColor = true;
            this.Btn_daramad_Variz.Click += new System.EventHandler(this.Btn_daramad_Variz_Click);
            // 
            // Btn_Daramad_Select
            // 
            this.Btn_Daramad_Select.Location = new System.Drawing.Point(778, 150);
            this.Btn_Daramad_Select.Name = "Btn_Daramad_Select";
            this.Btn_Daramad_Select.Size = new System.Drawing.Size(105, 30);
            this.Btn_Daramad_Select.TabIndex = 49;
            this.Btn_Daramad_Select.Text = "انتخاب";
            this.Btn_Daramad_Select.UseVisualStyleBackColor = true;
            this.Btn_Daramad_Select.Click += new System.EventHandler(this.Btn_Daramad_Select_Click);
            // 
            // tabPage_ManualSanad
            // 
            this.tabPage_ManualSanad.Controls.Add(this.tabControl3);
            this.tabPage_ManualSanad.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ManualSanad.Name = "tabPage_ManualSanad";
            this.tabPage_ManualSanad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ManualSanad.Size = new System.Drawing.Size(892, 571);
            this.tabPage_ManualSanad.TabIndex = 50;
            this.tabPage_ManualSanad.Text = "اسناد";
            this.tabPage_ManualSanad.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage_ManualSanad1);
            this.tabControl3.Controls.Add(this.tabPage_SReg);
            this.tabControl3.Controls.Add(this.tabPage_Zemanat);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(0, 0);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.Size = new System.Drawing.Size(900, 600);
            this.tabControl3.TabIndex = 51;
            this.tabControl3.SelectedIndex = 0;
            // 
            // tabPage_ManualSanad1
            // 
            this.tabPage_ManualSanad1.Controls.Add(this.DBGrid_ManunalSanad);
            this.tabPage_ManualSanad1.Controls.Add(this.Btn_ManualSanad_Add);
            this.tabPage_ManualSanad1.Controls.Add(this.Btn_ManualSanad_Edit);
            this.tabPage_ManualSanad1.Controls.Add(this.Btn_ManualSanad_Delete);
            this.tabPage_ManualSanad1.Controls.Add(this.Btn_ManualSanad_Select);
            this.tabPage_ManualSanad1.Location = new System.Drawing.Point(4, 25);
            this.tabPage_ManualSanad1.Name = "tabPage_ManualSanad1";
            this.tabPage_ManualSanad1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_ManualSanad1.Size = new System.Drawing.Size(884, 542);
            this.tabPage_ManualSanad1.TabIndex = 52;
            this.tabPage_ManualSanad1.Text = "سند دستی";
            this.tabPage_ManualSanad1.UseVisualStyleBackColor = true;
            // 
            // DBGrid_ManunalSanad
            // 
            this.DBGrid_ManunalSanad.AllowUserToAddRows = false;
            this.DBGrid_ManunalSanad.AllowUserToDeleteRows = false;
            this.DBGrid_ManunalSanad.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_ManunalSanad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_ManunalSanad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_ManualSanad_ID,
            this.Clmn_ManualSanad_Number,
            this.Clmn_ManualSanad_Date,
            this.Clmn_ManualSanad_BedCoumt,
            this.Clmn_ManualSanad_BesCount,
            this.Clmn_ManualSanad_Tozihat,
            this.Clmn_ManualSanad_Details});
            this.DBGrid_ManunalSanad.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_ManunalSanad.MultiSelect = false;
            this.DBGrid_ManunalSanad.Name = "DBGrid_ManunalSanad";
            this.DBGrid_ManunalSanad.ReadOnly = true;
            this.DBGrid_ManunalSanad.RowHeadersWidth = 25;
            this.DBGrid_ManunalSanad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_ManunalSanad.Size = new System.Drawing.Size(750, 516);
            this.DBGrid_ManunalSanad.TabIndex = 53;
            this.DBGrid_ManunalSanad.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_ManunalSanad_CellContentClick);
            this.DBGrid_ManunalSanad.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_ManunalSanad_CellDoubleClick);
            // 
            // Clmn_ManualSanad_ID
            // 
            this.Clmn_ManualSanad_ID.DataPropertyName = "manualsanad_id";
            this.Clmn_ManualSanad_ID.HeaderText = "manualsanad_id";
            this.Clmn_ManualSanad_ID.Name = "Clmn_ManualSanad_ID";
            this.Clmn_ManualSanad_ID.ReadOnly = true;
            this.Clmn_ManualSanad_ID.Visible = false;
            this.Clmn_ManualSanad_ID.Width = 60;
            // 
            // Clmn_ManualSanad_Number
            // 
            this.Clmn_ManualSanad_Number.DataPropertyName = "sanad_number";
            this.Clmn_ManualSanad_Number.HeaderText = "شماره سند";
            this.Clmn_ManualSanad_Number.Name = "Clmn_ManualSanad_Number";
            this.Clmn_ManualSanad_Number.ReadOnly = true;
            this.Clmn_ManualSanad_Number.Width = 80;
            // 
            // Clmn_ManualSanad_Date
            // 
            this.Clmn_ManualSanad_Date.DataPropertyName = "sanad_date";
            this.Clmn_ManualSanad_Date.HeaderText = "تاریخ";
            this.Clmn_ManualSanad_Date.Name = "Clmn_ManualSanad_Date";
            this.Clmn_ManualSanad_Date.ReadOnly = true;
            this.Clmn_ManualSanad_Date.Width = 90;
            // 
            // Clmn_ManualSanad_BedCoumt
            // 
            this.Clmn_ManualSanad_BedCoumt.DataPropertyName = "bedehkar_count";
            this.Clmn_ManualSanad_BedCoumt.HeaderText = "ردیف بدهکار";
            this.Clmn_ManualSanad_BedCoumt.Name = "Clmn_ManualSanad_BedCoumt";
            this.Clmn_ManualSanad_BedCoumt.ReadOnly = true;
            this.Clmn_ManualSanad_BedCoumt.Width = 90;
            // 
            // Clmn_ManualSanad_BesCount
            // 
            this.Clmn_ManualSanad_BesCount.DataPropertyName = "bestankar_count";
            this.Clmn_ManualSanad_BesCount.HeaderText = "ردیف بستانکار";
            this.Clmn_ManualSanad_BesCount.Name = "Clmn_ManualSanad_BesCount";
            this.Clmn_ManualSanad_BesCount.ReadOnly = true;
            this.Clmn_ManualSanad_BesCount.Width = 90;
            // 
            // Clmn_ManualSanad_Tozihat
            // 
            this.Clmn_ManualSanad_Tozihat.DataPropertyName = "tozihat";
            this.Clmn_ManualSanad_Tozihat.HeaderText = "توضیحات";
            this.Clmn_ManualSanad_Tozihat.Name = "Clmn_ManualSanad_Tozihat";
            this.Clmn_ManualSanad_Tozihat.ReadOnly = true;
            this.Clmn_ManualSanad_Tozihat.Width = 220;
            // 
            // Clmn_ManualSanad_Details
            // 
            this.Clmn_ManualSanad_Details.HeaderText = "جزئیات";
            this.Clmn_ManualSanad_Details.Name = "Clmn_ManualSanad_Details";
            this.Clmn_ManualSanad_Details.ReadOnly = true;
            this.Clmn_ManualSanad_Details.Text = "مشاهده";
            this.Clmn_ManualSanad_Details.UseColumnTextForButtonValue = true;
            this.Clmn_ManualSanad_Details.Width = 70;
            // 
            // Btn_ManualSanad_Add
            // 
            this.Btn_ManualSanad_Add.Location = new System.Drawing.Point(766, 6);
            this.Btn_ManualSanad_Add.Name = "Btn_ManualSanad_Add";
            this.Btn_ManualSanad_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_ManualSanad_Add.TabIndex = 54;
            this.Btn_ManualSanad_Add.Text = "جدید";
            this.Btn_ManualSanad_Add.UseVisualStyleBackColor = true;
            this.Btn_ManualSanad_Add.Click += new System.EventHandler(this.Btn_ManualSanad_Add_Click);
            // 
            // Btn_ManualSanad_Edit
            // 
            this.Btn_ManualSanad_Edit.Location = new System.Drawing.Point(766, 42);
            this.Btn_ManualSanad_Edit.Name = "Btn_ManualSanad_Edit";
            this.Btn_ManualSanad_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_ManualSanad_Edit.TabIndex = 55;
            this.Btn_ManualSanad_Edit.Text = "ویرایش";
            this.Btn_ManualSanad_Edit.UseVisualStyleBackColor = true;
            this.Btn_ManualSanad_Edit.Click += new System.EventHandler(this.Btn_ManualSanad_Edit_Click);
            // 
            // Btn_ManualSanad_Delete
            // 
            this.Btn_ManualSanad_Delete.Location = new System.Drawing.Point(766, 78);
            this.Btn_ManualSanad_Delete.Name = "Btn_ManualSanad_Delete";
            this.Btn_ManualSanad_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_ManualSanad_Delete.TabIndex = 56;
            this.Btn_ManualSanad_Delete.Text = "حذف";
            this.Btn_ManualSanad_Delete.UseVisualStyleBackColor = true;
            this.Btn_ManualSanad_Delete.Click += new System.EventHandler(this.Btn_ManualSanad_Delete_Click);
            // 
            // Btn_ManualSanad_Select
            // 
            this.Btn_ManualSanad_Select.Location = new System.Drawing.Point(766, 114);
            this.Btn_ManualSanad_Select.Name = "Btn_ManualSanad_Select";
            this.Btn_ManualSanad_Select.Size = new System.Drawing.Size(105, 30);
            this.Btn_ManualSanad_Select.TabIndex = 57;
            this.Btn_ManualSanad_Select.Text = "انتخاب";
            this.Btn_ManualSanad_Select.UseVisualStyleBackColor = true;
            this.Btn_ManualSanad_Select.Click += new System.EventHandler(this.Btn_ManualSanad_Select_Click);
            // 
            // tabPage_SReg
            // 
            this.tabPage_SReg.Controls.Add(this.DBGrid_RegSanad);
            this.tabPage_SReg.Controls.Add(this.Btn_RegSanad_Add);
            this.tabPage_SReg.Controls.Add(this.Btn_RegSanad_Edit);
            this.tabPage_SReg.Controls.Add(this.Btn_RegSanad_Delete);
            this.tabPage_SReg.Controls.Add(this.Btn_RegSanad_Select);
            this.tabPage_SReg.Location = new System.Drawing.Point(4, 25);
            this.tabPage_SReg.Name = "tabPage_SReg";
            this.tabPage_SReg.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SReg.Size = new System.Drawing.Size(884, 542);
            this.tabPage_SReg.TabIndex = 58;
            this.tabPage_SReg.Text = "سند ثبت نام";
            this.tabPage_SReg.UseVisualStyleBackColor = true;
            // 
            // DBGrid_RegSanad
            // 
            this.DBGrid_RegSanad.AllowUserToAddRows = false;
            this.DBGrid_RegSanad.AllowUserToDeleteRows = false;
            this.DBGrid_RegSanad.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_RegSanad.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_RegSanad.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_RegSanad_id,
            this.Clmn_RegSanad_SCode,
            this.Clmn_RegSanad_Student,
            this.Clmn_RegSanad_Bed,
            this.Clmn_RegSanad_Bes});
            this.DBGrid_RegSanad.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_RegSanad.MultiSelect = false;
            this.DBGrid_RegSanad.Name = "DBGrid_RegSanad";
            this.DBGrid_RegSanad.ReadOnly = true;
            this.DBGrid_RegSanad.RowHeadersWidth = 25;
            this.DBGrid_RegSanad.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_RegSanad.Size = new System.Drawing.Size(750, 516);
            this.DBGrid_RegSanad.TabIndex = 59;
            this.DBGrid_RegSanad.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_RegSanad_CellDoubleClick);
            // 
            // Clmn_RegSanad_id
            // 
            this.Clmn_RegSanad_id.DataPropertyName = "regsanad_id";
            this.Clmn_RegSanad_id.HeaderText = "regsanad_id";
            this.Clmn_RegSanad_id.Name = "Clmn_RegSanad_id";
            this.Clmn_RegSanad_id.ReadOnly = true;
            this.Clmn_RegSanad_id.Visible = false;
            this.Clmn_RegSanad_id.Width = 60;
            // 
            // Clmn_RegSanad_SCode
            // 
            this.Clmn_RegSanad_SCode.DataPropertyName = "sanad_code";
            this.Clmn_RegSanad_SCode.HeaderText = "شماره سند";
            this.Clmn_RegSanad_SCode.Name = "Clmn_RegSanad_SCode";
            this.Clmn_RegSanad_SCode.ReadOnly = true;
            this.Clmn_RegSanad_SCode.Width = 80;
            // 
            // Clmn_RegSanad_Student
            // 
            this.Clmn_RegSanad_Student.DataPropertyName = "student_name";
            this.Clmn_RegSanad_Student.HeaderText = "دانش آموز";
            this.Clmn_RegSanad_Student.Name = "Clmn_RegSanad_Student";
            this.Clmn_RegSanad_Student.ReadOnly = true;
            this.Clmn_RegSanad_Student.Width = 200;
            // 
            // Clmn_RegSanad_Bed
            // 
            this.Clmn_RegSanad_Bed.DataPropertyName = "bedehkar_id";
            this.Clmn_RegSanad_Bed.HeaderText = "بدهکار";
            this.Clmn_RegSanad_Bed.Name = "Clmn_RegSanad_Bed";
            this.Clmn_RegSanad_Bed.ReadOnly = true;
            this.Clmn_RegSanad_Bed.Width = 100;
            // 
            // Clmn_RegSanad_Bes
            // 
            this.Clmn_RegSanad_Bes.DataPropertyName = "bestankar_id";
            this.Clmn_RegSanad_Bes.HeaderText = "بستانکار";
            this.Clmn_RegSanad_Bes.Name = "Clmn_RegSanad_Bes";
            this.Clmn_RegSanad_Bes.ReadOnly = true;
            this.Clmn_RegSanad_Bes.Width = 100;
            // 
            // Btn_RegSanad_Add
            // 
            this.Btn_RegSanad_Add.Location = new System.Drawing.Point(766, 6);
            this.Btn_RegSanad_Add.Name = "Btn_RegSanad_Add";
            this.Btn_RegSanad_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_RegSanad_Add.TabIndex = 60;
            this.Btn_RegSanad_Add.Text = "جدید";
            this.Btn_RegSanad_Add.UseVisualStyleBackColor = true;
            this.Btn_RegSanad_Add.Click += new System.EventHandler(this.Btn_RegSanad_Add_Click);
            // 
            // Btn_RegSanad_Edit
            // 
            this.Btn_RegSanad_Edit.Location = new System.Drawing.Point(766, 42);
            this.Btn_RegSanad_Edit.Name = "Btn_RegSanad_Edit";
            this.Btn_RegSanad_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_RegSanad_Edit.TabIndex = 61;
            this.Btn_RegSanad_Edit.Text = "ویرایش";
            this.Btn_RegSanad_Edit.UseVisualStyleBackColor = true;
            this.Btn_RegSanad_Edit.Click += new System.EventHandler(this.Btn_RegSanad_Edit_Click);
            // 
            // Btn_RegSanad_Delete
            // 
            this.Btn_RegSanad_Delete.Location = new System.Drawing.Point(766, 78);
            this.Btn_RegSanad_Delete.Name = "Btn_RegSanad_Delete";
            this.Btn_RegSanad_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_RegSanad_Delete.TabIndex = 62;
            this.Btn_RegSanad_Delete.Text = "حذف";
            this.Btn_RegSanad_Delete.UseVisualStyleBackColor = true;
            this.Btn_RegSanad_Delete.Click += new System.EventHandler(this.Btn_RegSanad_Delete_Click);
            // 
            // Btn_RegSanad_Select
            // 
            this.Btn_RegSanad_Select.Location = new System.Drawing.Point(766, 114);
            this.Btn_RegSanad_Select.Name = "Btn_RegSanad_Select";
            this.Btn_RegSanad_Select.Size = new System.Drawing.Size(105, 30);
            this.Btn_RegSanad_Select.TabIndex = 63;
            this.Btn_RegSanad_Select.Text = "انتخاب";
            this.Btn_RegSanad_Select.UseVisualStyleBackColor = true;
            this.Btn_RegSanad_Select.Click += new System.EventHandler(this.Btn_RegSanad_Select_Click);
            // 
            // tabPage_Zemanat
            // 
            this.tabPage_Zemanat.Controls.Add(this.DBGrid_Zemanat);
            this.tabPage_Zemanat.Controls.Add(this.GBox_ZemanatSearch);
            this.tabPage_Zemanat.Controls.Add(this.Btn_Zemanat_Add);
            this.tabPage_Zemanat.Controls.Add(this.Btn_Zemanat_Edit);
            this.tabPage_Zemanat.Controls.Add(this.Btn_Zemanat_Delete);
            this.tabPage_Zemanat.Controls.Add(this.Btn_Zemanat_Select);
            this.tabPage_Zemanat.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Zemanat.Name = "tabPage_Zemanat";
            this.tabPage_Zemanat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Zemanat.Size = new System.Drawing.Size(884, 542);
            this.tabPage_Zemanat.TabIndex = 64;
            this.tabPage_Zemanat.Text = "ضمانت";
            this.tabPage_Zemanat.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Zemanat
            // 
            this.DBGrid_Zemanat.AllowUserToAddRows = false;
            this.DBGrid_Zemanat.AllowUserToDeleteRows = false;
            this.DBGrid_Zemanat.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Zemanat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Zemanat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Zemanat_id,
            this.Clmn_Zemanat_name,
            this.Clmn_Zemanat_family,
            this.Clmn_Zemanat_number,
            this.Clmn_Zemanat_value,
            this.Clmn_Zemanat_bank});
            this.DBGrid_Zemanat.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_Zemanat.MultiSelect = false;
            this.DBGrid_Zemanat.Name = "DBGrid_Zemanat";
            this.DBGrid_Zemanat.ReadOnly = true;
            this.DBGrid_Zemanat.RowHeadersWidth = 25;
            this.DBGrid_Zemanat.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Zemanat.Size = new System.Drawing.Size(750, 440);
            this.DBGrid_Zemanat.TabIndex = 65;
            this.DBGrid_Zemanat.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Zemanat_CellDoubleClick);
            // 
            // Clmn_Zemanat_id
            // 
            this.Clmn_Zemanat_id.DataPropertyName = "zemanat_id";
            this.Clmn_Zemanat_id.HeaderText = "zemanat_id";
            this.Clmn_Zemanat_id.Name = "Clmn_Zemanat_id";
            this.Clmn_Zemanat_id.ReadOnly = true;
            this.Clmn_Zemanat_id.Visible = false;
            this.Clmn_Zemanat_id.Width = 60;
            // 
            // Clmn_Zemanat_name
            // 
            this.Clmn_Zemanat_name.DataPropertyName = "name";
            this.Clmn_Zemanat_name.HeaderText = "نام";
            this.Clmn_Zemanat_name.Name = "Clmn_Zemanat_name";
            this.Clmn_Zemanat_name.ReadOnly = true;
            this.Clmn_Zemanat_name.Width = 120;
            // 
            // Clmn_Zemanat_family
            // 
            this.Clmn_Zemanat_family.DataPropertyName = "family";
            this.Clmn_Zemanat_family.HeaderText = "نام خانوادگی";
            this.Clmn_Zemanat_family.Name = "Clmn_Zemanat_family";
            this.Clmn_Zemanat_family.ReadOnly = true;
            this.Clmn_Zemanat_family.Width = 140;
            // 
            // Clmn_Zemanat_number
            // 
            this.Clmn_Zemanat_number.DataPropertyName = "chek_number";
            this.Clmn_Zemanat_number.HeaderText = "شماره چک";
            this.Clmn_Zemanat_number.Name = "Clmn_Zemanat_number";
            this.Clmn_Zemanat_number.ReadOnly = true;
            this.Clmn_Zemanat_number.Width = 110;
            // 
            // Clmn_Zemanat_value
            // 
            this.Clmn_Zemanat_value.DataPropertyName = "chek_value";
            this.Clmn_Zemanat_value.HeaderText = "مبلغ";
            this.Clmn_Zemanat_value.Name = "Clmn_Zemanat_value";
            this.Clmn_Zemanat_value.ReadOnly = true;
            this.Clmn_Zemanat_value.Width = 110;
            // 
            // Clmn_Zemanat_bank
            // 
            this.Clmn_Zemanat_bank.DataPropertyName = "bank_name";
            this.Clmn_Zemanat_bank.HeaderText = "بانک";
            this.Clmn_Zemanat_bank.Name = "Clmn_Zemanat_bank";
            this.Clmn_Zemanat_bank.ReadOnly = true;
            this.Clmn_Zemanat_bank.Width = 120;
            // 
            // GBox_ZemanatSearch
            // 
            this.GBox_ZemanatSearch.Controls.Add(this.label3);
            this.GBox_ZemanatSearch.Controls.Add(this.CBox_Zemanat_Search);
            this.GBox_ZemanatSearch.Controls.Add(this.label6);
            this.GBox_ZemanatSearch.Controls.Add(this.txt_Zemanat_Search);
            this.GBox_ZemanatSearch.Controls.Add(this.Btn_Zemanat_Search);
            this.GBox_ZemanatSearch.Controls.Add(this.Btn_Zemanat_Refresh);
            this.GBox_ZemanatSearch.Location = new System.Drawing.Point(6, 452);
            this.GBox_ZemanatSearch.Name = "GBox_ZemanatSearch";
            this.GBox_ZemanatSearch.Size = new System.Drawing.Size(750, 70);
            this.GBox_ZemanatSearch.TabIndex = 66;
            this.GBox_ZemanatSearch.TabStop = false;
            this.GBox_ZemanatSearch.Text = "جستجو";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(640, 30);
            this.label3.Name = "label3";
            this.label3.TabIndex = 67;
            this.label3.Text = "جستجو بر اساس :";
            // 
            // CBox_Zemanat_Search
            // 
            this.CBox_Zemanat_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Zemanat_Search.FormattingEnabled = true;
            this.CBox_Zemanat_Search.Items.AddRange(new object[] {
            "نام یا نام خانوادگی",
            "شماره چک",
            "نام بانک",
            "مبلغ"});
            this.CBox_Zemanat_Search.Location = new System.Drawing.Point(490, 27);
            this.CBox_Zemanat_Search.Name = "CBox_Zemanat_Search";
            this.CBox_Zemanat_Search.Size = new System.Drawing.Size(140, 22);
            this.CBox_Zemanat_Search.TabIndex = 68;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(430, 30);
            this.label6.Name = "label6";
            this.label6.TabIndex = 69;
            this.label6.Text = "عبارت :";
            // 
            // txt_Zemanat_Search
            // 
            this.txt_Zemanat_Search.Location = new System.Drawing.Point(260, 27);
            this.txt_Zemanat_Search.Name = "txt_Zemanat_Search";
            this.txt_Zemanat_Search.Size = new System.Drawing.Size(160, 22);
            this.txt_Zemanat_Search.TabIndex = 70;
            this.txt_Zemanat_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Zemanat_Search_KeyPress);
            // 
            // Btn_Zemanat_Search
            // 
            this.Btn_Zemanat_Search.Location = new System.Drawing.Point(140, 24);
            this.Btn_Zemanat_Search.Name = "Btn_Zemanat_Search";
            this.Btn_Zemanat_Search.Size = new System.Drawing.Size(100, 30);
            this.Btn_Zemanat_Search.TabIndex = 71;
            this.Btn_Zemanat_Search.Text = "جستجو";
            this.Btn_Zemanat_Search.UseVisualStyleBackColor = true;
            this.Btn_Zemanat_Search.Click += new System.EventHandler(this.Btn_Zemanat_Search_Click);
            // 
            // Btn_Zemanat_Refresh
            // 
            this.Btn_Zemanat_Refresh.Location = new System.Drawing.Point(20, 24);
            this.Btn_Zemanat_Refresh.Name = "Btn_Zemanat_Refresh";
            this.Btn_Zemanat_Refresh.Size = new System.Drawing.Size(100, 30);
            this.Btn_Zemanat_Refresh.TabIndex = 72;
            this.Btn_Zemanat_Refresh.Text = "نمایش همه";
            this.Btn_Zemanat_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Zemanat_Refresh.Click += new System.EventHandler(this.Btn_Zemanat_Refresh_Click);
            // 
            // Btn_Zemanat_Add
            // 
            this.Btn_Zemanat_Add.Location = new System.Drawing.Point(766, 6);
            this.Btn_Zemanat_Add.Name = "Btn_Zemanat_Add";
            this.Btn_Zemanat_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_Zemanat_Add.TabIndex = 73;
            this.Btn_Zemanat_Add.Text = "جدید";
            this.Btn_Zemanat_Add.UseVisualStyleBackColor = true;
            this.Btn_Zemanat_Add.Click += new System.EventHandler(this.Btn_Zemanat_Add_Click);
            // 
            // Btn_Zemanat_Edit
            // 
            this.Btn_Zemanat_Edit.Location = new System.Drawing.Point(766, 42);
            this.Btn_Zemanat_Edit.Name = "Btn_Zemanat_Edit";
            this.Btn_Zemanat_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_Zemanat_Edit.TabIndex = 74;
            this.Btn_Zemanat_Edit.Text = "ویرایش";
            this.Btn_Zemanat_Edit.UseVisualStyleBackColor = true;
            this.Btn_Zemanat_Edit.Click += new System.EventHandler(this.Btn_Zemanat_Edit_Click);
            // 
            // Btn_Zemanat_Delete
            // 
            this.Btn_Zemanat_Delete.Location = new System.Drawing.Point(766, 78);
            this.Btn_Zemanat_Delete.Name = "Btn_Zemanat_Delete";
            this.Btn_Zemanat_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_Zemanat_Delete.TabIndex = 75;
            this.Btn_Zemanat_Delete.Text = "حذف";
            this.Btn_Zemanat_Delete.UseVisualStyleBackColor = true;
            this.Btn_Zemanat_Delete.Click += new System.EventHandler(this.Btn_Zemanat_Delete_Click);
            // 
            // Btn_Zemanat_Select
            // 
            this.Btn_Zemanat_Select.Location = new System.Drawing.Point(766, 114);
            this.Btn_Zemanat_Select.Name = "Btn_Zemanat_Select";
            this.Btn_Zemanat_Select.Size = new System.Drawing.Size(105, 30);
            this.Btn_Zemanat_Select.TabIndex = 76;
            this.Btn_Zemanat_Select.Text = "انتخاب";
            this.Btn_Zemanat_Select.UseVisualStyleBackColor = true;
            this.Btn_Zemanat_Select.Click += new System.EventHandler(this.Btn_Zemanat_Select_Click);
            // 
            // tabPage_Bank
            // 
            this.tabPage_Bank.Controls.Add(this.DBGrid_Bank);
            this.tabPage_Bank.Controls.Add(this.Btn_Bank_Add);
            this.tabPage_Bank.Controls.Add(this.Btn_Bank_Edit);
            this.tabPage_Bank.Controls.Add(this.Btn_Bank_Delete);
            this.tabPage_Bank.Controls.Add(this.Btn_Bank_Variz);
            this.tabPage_Bank.Controls.Add(this.Btn_Bank_Select);
            this.tabPage_Bank.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Bank.Name = "tabPage_Bank";
            this.tabPage_Bank.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Bank.Size = new System.Drawing.Size(892, 571);
            this.tabPage_Bank.TabIndex = 77;
            this.tabPage_Bank.Text = "حساب های بانکی";
            this.tabPage_Bank.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Bank
            // 
            this.DBGrid_Bank.AllowUserToAddRows = false;
            this.DBGrid_Bank.AllowUserToDeleteRows = false;
            this.DBGrid_Bank.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Bank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Bank.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ClmnHesab_Code,
            this.ClmnHesab_Title,
            this.ClmnHesab_Detail});
            this.DBGrid_Bank.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_Bank.MultiSelect = false;
            this.DBGrid_Bank.Name = "DBGrid_Bank";
            this.DBGrid_Bank.ReadOnly = true;
            this.DBGrid_Bank.RowHeadersWidth = 25;
            this.DBGrid_Bank.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Bank.Size = new System.Drawing.Size(760, 540);
            this.DBGrid_Bank.TabIndex = 78;
            this.DBGrid_Bank.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Bank_CellContentClick);
            this.DBGrid_Bank.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Bank_CellDoubleClick);
            // 
            // ClmnHesab_Code
            // 
            this.ClmnHesab_Code.DataPropertyName = "hesab_id";
            this.ClmnHesab_Code.HeaderText = "کد";
            this.ClmnHesab_Code.Name = "ClmnHesab_Code";
            this.ClmnHesab_Code.ReadOnly = true;
            this.ClmnHesab_Code.Width = 60;
            // 
            // ClmnHesab_Title
            // 
            this.ClmnHesab_Title.DataPropertyName = "hesab_title";
            this.ClmnHesab_Title.HeaderText = "عنوان حساب";
            this.ClmnHesab_Title.Name = "ClmnHesab_Title";
            this.ClmnHesab_Title.ReadOnly = true;
            this.ClmnHesab_Title.Width = 300;
            // 
            // ClmnHesab_Detail
            // 
            this.ClmnHesab_Detail.HeaderText = "جزئیات";
            this.ClmnHesab_Detail.Name = "ClmnHesab_Detail";
            this.ClmnHesab_Detail.ReadOnly = true;
            this.ClmnHesab_Detail.Text = "مشاهده";
            this.ClmnHesab_Detail.UseColumnTextForButtonValue = true;
            this.ClmnHesab_Detail.Width = 80;
            // 
            // Btn_Bank_Add
            // 
            this.Btn_Bank_Add.Location = new System.Drawing.Point(778, 6);
            this.Btn_Bank_Add.Name = "Btn_Bank_Add";
            this.Btn_Bank_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_Bank_Add.TabIndex = 79;
            this.Btn_Bank_Add.Text = "جدید";
            this.Btn_Bank_Add.UseVisualStyleBackColor = true;
            this.Btn_Bank_Add.Click += new System.EventHandler(this.Btn_Bank_Add_Click);
            // 
            // Btn_Bank_Edit
            // 
            this.Btn_Bank_Edit.Location = new System.Drawing.Point(778, 42);
            this.Btn_Bank_Edit.Name = "Btn_Bank_Edit";
            this.Btn_Bank_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_Bank_Edit.TabIndex = 80;
            this.Btn_Bank_Edit.Text = "ویرایش";
            this.Btn_Bank_Edit.UseVisualStyleBackColor = true;
            this.Btn_Bank_Edit.Click += new System.EventHandler(this.Btn_Bank_Edit_Click);
            // 
            // Btn_Bank_Delete
            // 
            this.Btn_Bank_Delete.Location = new System.Drawing.Point(778, 78);
            this.Btn_Bank_Delete.Name = "Btn_Bank_Delete";
            this.Btn_Bank_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_Bank_Delete.TabIndex = 81;
            this.Btn_Bank_Delete.Text = "حذف";
            this.Btn_Bank_Delete.UseVisualStyleBackColor = true;
            this.Btn_Bank_Delete.Click += new System.EventHandler(this.Btn_Bank_Delete_Click);
            // 
            // Btn_Bank_Variz
            // 
            this.Btn_Bank_Variz.Location = new System.Drawing.Point(778, 114);
            this.Btn_Bank_Variz.Name = "Btn_Bank_Variz";
            this.Btn_Bank_Variz.Size = new System.Drawing.Size(105, 30);
            this.Btn_Bank_Variz.TabIndex = 82;
            this.Btn_Bank_Variz.Text = "واریز به حساب";
            this.Btn_Bank_Variz.UseVisualStyleBackColor = true;
            this.Btn_Bank_Variz.Click += new System.EventHandler(this.Btn_Bank_Variz_Click);
            // 
            // Btn_Bank_Select
            // 
            this.Btn_Bank_Select.Location = new System.Drawing.Point(778, 150);
            this.Btn_Bank_Select.Name = "Btn_Bank_Select";
            this.Btn_Bank_Select.Size = new System.Drawing.Size(105, 30);
            this.Btn_Bank_Select.TabIndex = 83;
            this.Btn_Bank_Select.Text = "انتخاب";
            this.Btn_Bank_Select.UseVisualStyleBackColor = true;
            this.Btn_Bank_Select.Click += new System.EventHandler(this.Btn_Bank_Select_Click);
            // 
            // tabPage_Tankhah
            // 
            this.tabPage_Tankhah.Controls.Add(this.DBGrid_Tankhah);
            this.tabPage_Tankhah.Controls.Add(this.Btn_Tankhah_Add);
            this.tabPage_Tankhah.Controls.Add(this.Btn_Tankhah_Edit);
            this.tabPage_Tankhah.Controls.Add(this.Btn_Tankhah_Delete);
            this.tabPage_Tankhah.Controls.Add(this.Btn_Tankhah_Variz);
            this.tabPage_Tankhah.Controls.Add(this.Btn_Tankhah_Select);
            this.tabPage_Tankhah.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Tankhah.Name = "tabPage_Tankhah";
            this.tabPage_Tankhah.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Tankhah.Size = new System.Drawing.Size(892, 571);
            this.tabPage_Tankhah.TabIndex = 84;
            this.tabPage_Tankhah.Text = "تنخواه";
            this.tabPage_Tankhah.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Tankhah
            // 
            this.DBGrid_Tankhah.AllowUserToAddRows = false;
            this.DBGrid_Tankhah.AllowUserToDeleteRows = false;
            this.DBGrid_Tankhah.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Tankhah.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Tankhah.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Tankhah_HesabID,
            this.Clmn_Tankhah_Title,
            this.Clmn_Tankhah_Details});
            this.DBGrid_Tankhah.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_Tankhah.MultiSelect = false;
            this.DBGrid_Tankhah.Name = "DBGrid_Tankhah";
            this.DBGrid_Tankhah.ReadOnly = true;
            this.DBGrid_Tankhah.RowHeadersWidth = 25;
            this.DBGrid_Tankhah.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Tankhah.Size = new System.Drawing.Size(760, 540);
            this.DBGrid_Tankhah.TabIndex = 85;
            this.DBGrid_Tankhah.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Tankhah_CellContentClick);
            this.DBGrid_Tankhah.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Tankhah_CellDoubleClick);
            // 
            // Clmn_Tankhah_HesabID
            // 
            this.Clmn_Tankhah_HesabID.DataPropertyName = "hesab_id";
            this.Clmn_Tankhah_HesabID.HeaderText = "کد";
            this.Clmn_Tankhah_HesabID.Name = "Clmn_Tankhah_HesabID";
            this.Clmn_Tankhah_HesabID.ReadOnly = true;
            this.Clmn_Tankhah_HesabID.Width = 60;
            // 
            // Clmn_Tankhah_Title
            // 
            this.Clmn_Tankhah_Title.DataPropertyName = "hesab_title";
            this.Clmn_Tankhah_Title.HeaderText = "عنوان تنخواه";
            this.Clmn_Tankhah_Title.Name = "Clmn_Tankhah_Title";
            this.Clmn_Tankhah_Title.ReadOnly = true;
            this.Clmn_Tankhah_Title.Width = 300;
            // 
            // Clmn_Tankhah_Details
            // 
            this.Clmn_Tankhah_Details.HeaderText = "جزئیات";
            this.Clmn_Tankhah_Details.Name = "Clmn_Tankhah_Details";
            this.Clmn_Tankhah_Details.ReadOnly = true;
            this.Clmn_Tankhah_Details.Text = "مشاهده";
            this.Clmn_Tankhah_Details.UseColumnTextForButtonValue = true;
            this.Clmn_Tankhah_Details.Width = 80;
            // 
            // Btn_Tankhah_Add
            // 
            this.Btn_Tankhah_Add.Location = new System.Drawing.Point(778, 6);
            this.Btn_Tankhah_Add.Name = "Btn_Tankhah_Add";
            this.Btn_Tankhah_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_Tankhah_Add.TabIndex = 86;
            this.Btn_Tankhah_Add.Text = "جدید";
            this.Btn_Tankhah_Add.UseVisualStyleBackColor = true;
            this.Btn_Tankhah_Add.Click += new System.EventHandler(this.Btn_Tankhah_Add_Click);
            // 
            // Btn_Tankhah_Edit
            // 
            this.Btn_Tankhah_Edit.Location = new System.Drawing.Point(778, 42);
            this.Btn_Tankhah_Edit.Name = "Btn_Tankhah_Edit";
            this.Btn_Tankhah_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_Tankhah_Edit.TabIndex = 87;
            this.Btn_Tankhah_Edit.Text = "ویرایش";
            this.Btn_Tankhah_Edit.UseVisualStyleBackColor = true;
            this.Btn_Tankhah_Edit.Click += new System.EventHandler(this.Btn_Tankhah_Edit_Click);
            // 
            // Btn_Tankhah_Delete
            // 
            this.Btn_Tankhah_Delete.Location = new System.Drawing.Point(778, 78);
            this.Btn_Tankhah_Delete.Name = "Btn_Tankhah_Delete";
            this.Btn_Tankhah_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_Tankhah_Delete.TabIndex = 88;
            this.Btn_Tankhah_Delete.Text = "حذف";
            this.Btn_Tankhah_Delete.UseVisualStyleBackColor = true;
            this.Btn_Tankhah_Delete.Click += new System.EventHandler(this.Btn_Tankhah_Delete_Click);
            // 
            // Btn_Tankhah_Variz
            // 
            this.Btn_Tankhah_Variz.Location = new System.Drawing.Point(778, 114);
            this.Btn_Tankhah_Variz.Name = "Btn_Tankhah_Variz";
            this.Btn_Tankhah_Variz.Size = new System.Drawing.Size(105, 30);
            this.Btn_Tankhah_Variz.TabIndex = 89;
            this.Btn_Tankhah_Variz.Text = "واریز به تنخواه";
            this.Btn_Tankhah_Variz.UseVisualStyleBackColor = true;
            this.Btn_Tankhah_Variz.Click += new System.EventHandler(this.Btn_Tankhah_Variz_Click);
            // 
            // Btn_Tankhah_Select
            // 
            this.Btn_Tankhah_Select.Location = new System.Drawing.Point(778, 150);
            this.Btn_Tankhah_Select.Name = "Btn_Tankhah_Select";
            this.Btn_Tankhah_Select.Size = new System.Drawing.Size(105, 30);
            this.Btn_Tankhah_Select.TabIndex = 90;
            this.Btn_Tankhah_Select.Text = "انتخاب";
            this.Btn_Tankhah_Select.UseVisualStyleBackColor = true;
            this.Btn_Tankhah_Select.Click += new System.EventHandler(this.Btn_Tankhah_Select_Click);
            // 
            // tabPage_Sarfasl
            // 
            this.tabPage_Sarfasl.Controls.Add(this.tabControl2);
            this.tabPage_Sarfasl.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Sarfasl.Name = "tabPage_Sarfasl";
            this.tabPage_Sarfasl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Sarfasl.Size = new System.Drawing.Size(892, 571);
            this.tabPage_Sarfasl.TabIndex = 91;
            this.tabPage_Sarfasl.Text = "سرفصل حساب ها";
            this.tabPage_Sarfasl.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage_Kol);
            this.tabControl2.Controls.Add(this.tabPage_Moein);
            this.tabControl2.Controls.Add(this.tabPage_Tafsili);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(0, 0);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.Size = new System.Drawing.Size(900, 600);
            this.tabControl2.TabIndex = 92;
            this.tabControl2.SelectedIndex = 0;
            // 
            // tabPage_Kol
            // 
            this.tabPage_Kol.Controls.Add(this.DBGrid_Kol);
            this.tabPage_Kol.Controls.Add(this.Btn_Kol_Add);
            this.tabPage_Kol.Controls.Add(this.Btn_Kol_Edit);
            this.tabPage_Kol.Controls.Add(this.Btn_Kol_Delete);
            this.tabPage_Kol.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Kol.Name = "tabPage_Kol";
            this.tabPage_Kol.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Kol.Size = new System.Drawing.Size(884, 542);
            this.tabPage_Kol.TabIndex = 93;
            this.tabPage_Kol.Text = "حساب کل";
            this.tabPage_Kol.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Kol
            // 
            this.DBGrid_Kol.AllowUserToAddRows = false;
            this.DBGrid_Kol.AllowUserToDeleteRows = false;
            this.DBGrid_Kol.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Kol.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Kol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Kol_id,
            this.Clmn_Kol_code,
            this.Clmn_Kol_title,
            this.Clmn_Kol_Type,
            this.Clmn_Kol_subtype});
            this.DBGrid_Kol.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_Kol.MultiSelect = false;
            this.DBGrid_Kol.Name = "DBGrid_Kol";
            this.DBGrid_Kol.ReadOnly = true;
            this.DBGrid_Kol.RowHeadersWidth = 25;
            this.DBGrid_Kol.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Kol.Size = new System.Drawing.Size(750, 516);
            this.DBGrid_Kol.TabIndex = 94;
            // 
            // Clmn_Kol_id
            // 
            this.Clmn_Kol_id.DataPropertyName = "kol_id";
            this.Clmn_Kol_id.HeaderText = "kol_id";
            this.Clmn_Kol_id.Name = "Clmn_Kol_id";
            this.Clmn_Kol_id.ReadOnly = true;
            this.Clmn_Kol_id.Visible = false;
            this.Clmn_Kol_id.Width = 60;
            // 
            // Clmn_Kol_code
            // 
            this.Clmn_Kol_code.DataPropertyName = "kol_code";
            this.Clmn_Kol_code.HeaderText = "کد";
            this.Clmn_Kol_code.Name = "Clmn_Kol_code";
            this.Clmn_Kol_code.ReadOnly = true;
            this.Clmn_Kol_code.Width = 70;
            // 
            // Clmn_Kol_title
            // 
            this.Clmn_Kol_title.DataPropertyName = "kol_title";
            this.Clmn_Kol_title.HeaderText = "عنوان";
            this.Clmn_Kol_title.Name = "Clmn_Kol_title";
            this.Clmn_Kol_title.ReadOnly = true;
            this.Clmn_Kol_title.Width = 250;
            // 
            // Clmn_Kol_Type
            // 
            this.Clmn_Kol_Type.DataPropertyName = "kol_type";
            this.Clmn_Kol_Type.HeaderText = "نوع";
            this.Clmn_Kol_Type.Name = "Clmn_Kol_Type";
            this.Clmn_Kol_Type.ReadOnly = true;
            this.Clmn_Kol_Type.Width = 120;
            // 
            // Clmn_Kol_subtype
            // 
            this.Clmn_Kol_subtype.DataPropertyName = "kol_subtype";
            this.Clmn_Kol_subtype.HeaderText = "ماهیت";
            this.Clmn_Kol_subtype.Name = "Clmn_Kol_subtype";
            this.Clmn_Kol_subtype.ReadOnly = true;
            this.Clmn_Kol_subtype.Width = 90;
            // 
            // Btn_Kol_Add
            // 
            this.Btn_Kol_Add.Location = new System.Drawing.Point(766, 6);
            this.Btn_Kol_Add.Name = "Btn_Kol_Add";
            this.Btn_Kol_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_Kol_Add.TabIndex = 95;
            this.Btn_Kol_Add.Text = "جدید";
            this.Btn_Kol_Add.UseVisualStyleBackColor = true;
            this.Btn_Kol_Add.Click += new System.EventHandler(this.Btn_Kol_Add_Click);
            // 
            // Btn_Kol_Edit
            // 
            this.Btn_Kol_Edit.Location = new System.Drawing.Point(766, 42);
            this.Btn_Kol_Edit.Name = "Btn_Kol_Edit";
            this.Btn_Kol_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_Kol_Edit.TabIndex = 96;
            this.Btn_Kol_Edit.Text = "ویرایش";
            this.Btn_Kol_Edit.UseVisualStyleBackColor = true;
            this.Btn_Kol_Edit.Click += new System.EventHandler(this.Btn_Kol_Edit_Click);
            // 
            // Btn_Kol_Delete
            // 
            this.Btn_Kol_Delete.Location = new System.Drawing.Point(766, 78);
            this.Btn_Kol_Delete.Name = "Btn_Kol_Delete";
            this.Btn_Kol_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_Kol_Delete.TabIndex = 97;
            this.Btn_Kol_Delete.Text = "حذف";
            this.Btn_Kol_Delete.UseVisualStyleBackColor = true;
            this.Btn_Kol_Delete.Click += new System.EventHandler(this.Btn_Kol_Delete_Click);
            // 
            // tabPage_Moein
            // 
            this.tabPage_Moein.Controls.Add(this.DBGrid_Moein);
            this.tabPage_Moein.Controls.Add(this.Btn_Modein_Add);
            this.tabPage_Moein.Controls.Add(this.Btn_Modein_Edit);
            this.tabPage_Moein.Controls.Add(this.Btn_Modein_Delete);
            this.tabPage_Moein.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Moein.Name = "tabPage_Moein";
            this.tabPage_Moein.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Moein.Size = new System.Drawing.Size(884, 542);
            this.tabPage_Moein.TabIndex = 98;
            this.tabPage_Moein.Text = "حساب معین";
            this.tabPage_Moein.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Moein
            // 
            this.DBGrid_Moein.AllowUserToAddRows = false;
            this.DBGrid_Moein.AllowUserToDeleteRows = false;
            this.DBGrid_Moein.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Moein.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Moein.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Moein_id,
            this.Clmn_Moein_Code,
            this.Clmn_Moein_Title,
            this.Clmn_Moein_KolTitle});
            this.DBGrid_Moein.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_Moein.MultiSelect = false;
            this.DBGrid_Moein.Name = "DBGrid_Moein";
            this.DBGrid_Moein.ReadOnly = true;
            this.DBGrid_Moein.RowHeadersWidth = 25;
            this.DBGrid_Moein.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Moein.Size = new System.Drawing.Size(750, 516);
            this.DBGrid_Moein.TabIndex = 99;
            // 
            // Clmn_Moein_id
            // 
            this.Clmn_Moein_id.DataPropertyName = "moein_id";
            this.Clmn_Moein_id.HeaderText = "moein_id";
            this.Clmn_Moein_id.Name = "Clmn_Moein_id";
            this.Clmn_Moein_id.ReadOnly = true;
            this.Clmn_Moein_id.Visible = false;
            this.Clmn_Moein_id.Width = 60;
            // 
            // Clmn_Moein_Code
            // 
            this.Clmn_Moein_Code.DataPropertyName = "moein_code";
            this.Clmn_Moein_Code.HeaderText = "کد";
            this.Clmn_Moein_Code.Name = "Clmn_Moein_Code";
            this.Clmn_Moein_Code.ReadOnly = true;
            this.Clmn_Moein_Code.Width = 80;
            // 
            // Clmn_Moein_Title
            // 
            this.Clmn_Moein_Title.DataPropertyName = "moein_title";
            this.Clmn_Moein_Title.HeaderText = "عنوان";
            this.Clmn_Moein_Title.Name = "Clmn_Moein_Title";
            this.Clmn_Moein_Title.ReadOnly = true;
            this.Clmn_Moein_Title.Width = 250;
            // 
            // Clmn_Moein_KolTitle
            // 
            this.Clmn_Moein_KolTitle.DataPropertyName = "kol_title";
            this.Clmn_Moein_KolTitle.HeaderText = "حساب کل";
            this.Clmn_Moein_KolTitle.Name = "Clmn_Moein_KolTitle";
            this.Clmn_Moein_KolTitle.ReadOnly = true;
            this.Clmn_Moein_KolTitle.Width = 200;
            // 
            // Btn_Modein_Add
            // 
            this.Btn_Modein_Add.Location = new System.Drawing.Point(766, 6);
            this.Btn_Modein_Add.Name = "Btn_Modein_Add";
            this.Btn_Modein_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_Modein_Add.TabIndex = 100;
            this.Btn_Modein_Add.Text = "جدید";
            this.Btn_Modein_Add.UseVisualStyleBackColor = true;
            this.Btn_Modein_Add.Click += new System.EventHandler(this.button3_Click);
            // 
            // Btn_Modein_Edit
            // 
            this.Btn_Modein_Edit.Location = new System.Drawing.Point(766, 42);
            this.Btn_Modein_Edit.Name = "Btn_Modein_Edit";
            this.Btn_Modein_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_Modein_Edit.TabIndex = 101;
            this.Btn_Modein_Edit.Text = "ویرایش";
            this.Btn_Modein_Edit.UseVisualStyleBackColor = true;
            this.Btn_Modein_Edit.Click += new System.EventHandler(this.Btn_Moein_Edit_Click);
            // 
            // Btn_Modein_Delete
            // 
            this.Btn_Modein_Delete.Location = new System.Drawing.Point(766, 78);
            this.Btn_Modein_Delete.Name = "Btn_Modein_Delete";
            this.Btn_Modein_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_Modein_Delete.TabIndex = 102;
            this.Btn_Modein_Delete.Text = "حذف";
            this.Btn_Modein_Delete.UseVisualStyleBackColor = true;
            this.Btn_Modein_Delete.Click += new System.EventHandler(this.Btn_Moein_Delete_Click);
            // 
            // tabPage_Tafsili
            // 
            this.tabPage_Tafsili.Controls.Add(this.DBGrid_Tafsili);
            this.tabPage_Tafsili.Controls.Add(this.Btn_Tafsili_Add);
            this.tabPage_Tafsili.Controls.Add(this.Btn_Tafsili_Edit);
            this.tabPage_Tafsili.Controls.Add(this.Btn_Tafsili_Delete);
            this.tabPage_Tafsili.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Tafsili.Name = "tabPage_Tafsili";
            this.tabPage_Tafsili.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Tafsili.Size = new System.Drawing.Size(884, 542);
            this.tabPage_Tafsili.TabIndex = 103;
            this.tabPage_Tafsili.Text = "حساب تفصیلی";
            this.tabPage_Tafsili.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Tafsili
            // 
            this.DBGrid_Tafsili.AllowUserToAddRows = false;
            this.DBGrid_Tafsili.AllowUserToDeleteRows = false;
            this.DBGrid_Tafsili.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Tafsili.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Tafsili.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Tafsili_ID,
            this.Clmn_Tafsili_code,
            this.Clmn_Tafsili_title,
            this.Clmn_Tafsili_moein});
            this.DBGrid_Tafsili.Location = new System.Drawing.Point(6, 6);
            this.DBGrid_Tafsili.MultiSelect = false;
            this.DBGrid_Tafsili.Name = "DBGrid_Tafsili";
            this.DBGrid_Tafsili.ReadOnly = true;
            this.DBGrid_Tafsili.RowHeadersWidth = 25;
            this.DBGrid_Tafsili.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Tafsili.Size = new System.Drawing.Size(750, 516);
            this.DBGrid_Tafsili.TabIndex = 104;
            // 
            // Clmn_Tafsili_ID
            // 
            this.Clmn_Tafsili_ID.DataPropertyName = "tafsili_id";
            this.Clmn_Tafsili_ID.HeaderText = "tafsili_id";
            this.Clmn_Tafsili_ID.Name = "Clmn_Tafsili_ID";
            this.Clmn_Tafsili_ID.ReadOnly = true;
            this.Clmn_Tafsili_ID.Visible = false;
            this.Clmn_Tafsili_ID.Width = 60;
            // 
            // Clmn_Tafsili_code
            // 
            this.Clmn_Tafsili_code.DataPropertyName = "tafsili_code";
            this.Clmn_Tafsili_code.HeaderText = "کد";
            this.Clmn_Tafsili_code.Name = "Clmn_Tafsili_code";
            this.Clmn_Tafsili_code.ReadOnly = true;
            this.Clmn_Tafsili_code.Width = 90;
            // 
            // Clmn_Tafsili_title
            // 
            this.Clmn_Tafsili_title.DataPropertyName = "tafsili_title";
            this.Clmn_Tafsili_title.HeaderText = "عنوان";
            this.Clmn_Tafsili_title.Name = "Clmn_Tafsili_title";
            this.Clmn_Tafsili_title.ReadOnly = true;
            this.Clmn_Tafsili_title.Width = 250;
            // 
            // Clmn_Tafsili_moein
            // 
            this.Clmn_Tafsili_moein.DataPropertyName = "moein_title";
            this.Clmn_Tafsili_moein.HeaderText = "حساب معین";
            this.Clmn_Tafsili_moein.Name = "Clmn_Tafsili_moein";
            this.Clmn_Tafsili_moein.ReadOnly = true;
            this.Clmn_Tafsili_moein.Width = 200;
            // 
            // Btn_Tafsili_Add
            // 
            this.Btn_Tafsili_Add.Location = new System.Drawing.Point(766, 6);
            this.Btn_Tafsili_Add.Name = "Btn_Tafsili_Add";
            this.Btn_Tafsili_Add.Size = new System.Drawing.Size(105, 30);
            this.Btn_Tafsili_Add.TabIndex = 105;
            this.Btn_Tafsili_Add.Text = "جدید";
            this.Btn_Tafsili_Add.UseVisualStyleBackColor = true;
            this.Btn_Tafsili_Add.Click += new System.EventHandler(this.Btn_Tafsili_Add_Click);
            // 
            // Btn_Tafsili_Edit
            // 
            this.Btn_Tafsili_Edit.Location = new System.Drawing.Point(766, 42);
            this.Btn_Tafsili_Edit.Name = "Btn_Tafsili_Edit";
            this.Btn_Tafsili_Edit.Size = new System.Drawing.Size(105, 30);
            this.Btn_Tafsili_Edit.TabIndex = 106;
            this.Btn_Tafsili_Edit.Text = "ویرایش";
            this.Btn_Tafsili_Edit.UseVisualStyleBackColor = true;
            this.Btn_Tafsili_Edit.Click += new System.EventHandler(this.Btn_Tafsili_Edit_Click);
            // 
            // Btn_Tafsili_Delete
            // 
            this.Btn_Tafsili_Delete.Location = new System.Drawing.Point(766, 78);
            this.Btn_Tafsili_Delete.Name = "Btn_Tafsili_Delete";
            this.Btn_Tafsili_Delete.Size = new System.Drawing.Size(105, 30);
            this.Btn_Tafsili_Delete.TabIndex = 107;
            this.Btn_Tafsili_Delete.Text = "حذف";
            this.Btn_Tafsili_Delete.UseVisualStyleBackColor = true;
            this.Btn_Tafsili_Delete.Click += new System.EventHandler(this.Btn_Tafsili_Delete_Click);
            // 
            // tabPage_EditSanadNum
            // 
            this.tabPage_EditSanadNum.Controls.Add(this.label13);
            this.tabPage_EditSanadNum.Controls.Add(this.LBox_Sanad);
            this.tabPage_EditSanadNum.Controls.Add(this.GBox_EditSanazNum);
            this.tabPage_EditSanadNum.Controls.Add(this.pictureBox2);
            this.tabPage_EditSanadNum.Location = new System.Drawing.Point(4, 25);
            this.tabPage_EditSanadNum.Name = "tabPage_EditSanadNum";
            this.tabPage_EditSanadNum.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_EditSanadNum.Size = new System.Drawing.Size(892, 571);
            this.tabPage_EditSanadNum.TabIndex = 108;
            this.tabPage_EditSanadNum.Text = "ویرایش شماره سند";
            this.tabPage_EditSanadNum.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(640, 10);
            this.label13.Name = "label13";
            this.label13.TabIndex = 109;
            this.label13.Text = "اسناد سال جاری :";
            // 
            // LBox_Sanad
            // 
            this.LBox_Sanad.Location = new System.Drawing.Point(640, 32);
            this.LBox_Sanad.Name = "LBox_Sanad";
            this.LBox_Sanad.Size = new System.Drawing.Size(240, 520);
            this.LBox_Sanad.ItemHeight = 14;
            this.LBox_Sanad.TabIndex = 110;
            this.LBox_Sanad.FormattingEnabled = true;
            this.LBox_Sanad.SelectedIndexChanged += new System.EventHandler(this.LBox_Sanad_SelectedIndexChanged);
            // 
            // GBox_EditSanazNum
            // 
            this.GBox_EditSanazNum.Controls.Add(this.lbl_oldnum);
            this.GBox_EditSanazNum.Controls.Add(this.lbl_oldSanadNumber);
            this.GBox_EditSanazNum.Controls.Add(this.label7);
            this.GBox_EditSanazNum.Controls.Add(this.lbl_SanadType);
            this.GBox_EditSanazNum.Controls.Add(this.lbl_newNum);
            this.GBox_EditSanazNum.Controls.Add(this.txt_newNum);
            this.GBox_EditSanazNum.Controls.Add(this.Btn_EditSanadNum);
            this.GBox_EditSanazNum.Controls.Add(this.button1);
            this.GBox_EditSanazNum.Location = new System.Drawing.Point(230, 26);
            this.GBox_EditSanazNum.Name = "GBox_EditSanazNum";
            this.GBox_EditSanazNum.Size = new System.Drawing.Size(400, 200);
            this.GBox_EditSanazNum.TabIndex = 111;
            this.GBox_EditSanazNum.TabStop = false;
            this.GBox_EditSanazNum.Text = "ویرایش شماره سند";
            // 
            // lbl_oldnum
            // 
            this.lbl_oldnum.AutoSize = true;
            this.lbl_oldnum.Location = new System.Drawing.Point(290, 30);
            this.lbl_oldnum.Name = "lbl_oldnum";
            this.lbl_oldnum.TabIndex = 112;
            this.lbl_oldnum.Text = "شماره فعلی :";
            // 
            // lbl_oldSanadNumber
            // 
            this.lbl_oldSanadNumber.AutoSize = true;
            this.lbl_oldSanadNumber.Location = new System.Drawing.Point(200, 30);
            this.lbl_oldSanadNumber.Name = "lbl_oldSanadNumber";
            this.lbl_oldSanadNumber.TabIndex = 113;
            this.lbl_oldSanadNumber.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(290, 60);
            this.label7.Name = "label7";
            this.label7.TabIndex = 114;
            this.label7.Text = "نوع سند :";
            // 
            // lbl_SanadType
            // 
            this.lbl_SanadType.AutoSize = true;
            this.lbl_SanadType.Location = new System.Drawing.Point(20, 60);
            this.lbl_SanadType.Name = "lbl_SanadType";
            this.lbl_SanadType.TabIndex = 115;
            this.lbl_SanadType.Text = "-";
            // 
            // lbl_newNum
            // 
            this.lbl_newNum.AutoSize = true;
            this.lbl_newNum.Location = new System.Drawing.Point(290, 92);
            this.lbl_newNum.Name = "lbl_newNum";
            this.lbl_newNum.TabIndex = 116;
            this.lbl_newNum.Text = "شماره جدید :";
            // 
            // txt_newNum
            // 
            this.txt_newNum.Location = new System.Drawing.Point(160, 90);
            this.txt_newNum.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txt_newNum.Name = "txt_newNum";
            this.txt_newNum.Size = new System.Drawing.Size(120, 22);
            this.txt_newNum.TabIndex = 117;
            this.txt_newNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_newNum_KeyPress);
            // 
            // Btn_EditSanadNum
            // 
            this.Btn_EditSanadNum.Location = new System.Drawing.Point(20, 140);
            this.Btn_EditSanadNum.Name = "Btn_EditSanadNum";
            this.Btn_EditSanadNum.Size = new System.Drawing.Size(130, 30);
            this.Btn_EditSanadNum.TabIndex = 118;
            this.Btn_EditSanadNum.Text = "ثبت شماره جدید";
            this.Btn_EditSanadNum.UseVisualStyleBackColor = true;
            this.Btn_EditSanadNum.Click += new System.EventHandler(this.Btn_EditSanadNum_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(160, 140);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(100, 30);
            this.button1.TabIndex = 119;
            this.button1.Text = "چاپ سند";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(230, 240);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(400, 1);
            this.pictureBox2.TabIndex = 120;
            this.pictureBox2.TabStop = false;
            // 
            // tabPage_Cheks
            // 
            this.tabPage_Cheks.Controls.Add(this.label11);
            this.tabPage_Cheks.Controls.Add(this.DBGrid_Cheks);
            this.tabPage_Cheks.Controls.Add(this.groupBox2);
            this.tabPage_Cheks.Controls.Add(this.groupBox1);
            this.tabPage_Cheks.Controls.Add(this.Btn_ChangeChekStatus);
            this.tabPage_Cheks.Location = new System.Drawing.Point(4, 25);
            this.tabPage_Cheks.Name = "tabPage_Cheks";
            this.tabPage_Cheks.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Cheks.Size = new System.Drawing.Size(892, 571);
            this.tabPage_Cheks.TabIndex = 121;
            this.tabPage_Cheks.Text = "چک های دریافتی";
            this.tabPage_Cheks.UseVisualStyleBackColor = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(560, 8);
            this.label11.Name = "label11";
            this.label11.TabIndex = 122;
            this.label11.Text = "چک های در جریان وصول دانش آموزان";
            // 
            // DBGrid_Cheks
            // 
            this.DBGrid_Cheks.AllowUserToAddRows = false;
            this.DBGrid_Cheks.AllowUserToDeleteRows = false;
            this.DBGrid_Cheks.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_Cheks.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Cheks.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Chek_Code,
            this.Clmn_Chek_PayDate,
            this.Clmn_Chek_StdCode,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12,
            this.dataGridViewTextBoxColumn13,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17});
            this.DBGrid_Cheks.Location = new System.Drawing.Point(6, 30);
            this.DBGrid_Cheks.MultiSelect = false;
            this.DBGrid_Cheks.Name = "DBGrid_Cheks";
            this.DBGrid_Cheks.ReadOnly = true;
            this.DBGrid_Cheks.RowHeadersWidth = 25;
            this.DBGrid_Cheks.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Cheks.Size = new System.Drawing.Size(760, 400);
            this.DBGrid_Cheks.TabIndex = 123;
            // 
            // Clmn_Chek_Code
            // 
            this.Clmn_Chek_Code.DataPropertyName = "shahrieh_code";
            this.Clmn_Chek_Code.HeaderText = "کد پرداخت";
            this.Clmn_Chek_Code.Name = "Clmn_Chek_Code";
            this.Clmn_Chek_Code.ReadOnly = true;
            this.Clmn_Chek_Code.Width = 70;
            // 
            // Clmn_Chek_PayDate
            // 
            this.Clmn_Chek_PayDate.DataPropertyName = "pay_date";
            this.Clmn_Chek_PayDate.HeaderText = "تاریخ پرداخت";
            this.Clmn_Chek_PayDate.Name = "Clmn_Chek_PayDate";
            this.Clmn_Chek_PayDate.ReadOnly = true;
            this.Clmn_Chek_PayDate.Width = 90;
            // 
            // Clmn_Chek_StdCode
            // 
            this.Clmn_Chek_StdCode.DataPropertyName = "student_code";
            this.Clmn_Chek_StdCode.HeaderText = "کد دانش آموز";
            this.Clmn_Chek_StdCode.Name = "Clmn_Chek_StdCode";
            this.Clmn_Chek_StdCode.ReadOnly = true;
            this.Clmn_Chek_StdCode.Width = 90;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "name";
            this.dataGridViewTextBoxColumn4.HeaderText = "نام";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 90;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "family";
            this.dataGridViewTextBoxColumn6.HeaderText = "نام خانوادگی";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 110;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "pay_value";
            this.dataGridViewTextBoxColumn7.HeaderText = "مبلغ";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 100;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "chek_number";
            this.dataGridViewTextBoxColumn8.HeaderText = "شماره چک";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 90;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "chek_date";
            this.dataGridViewTextBoxColumn9.HeaderText = "تاریخ چک";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 90;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "chek_bank";
            this.dataGridViewTextBoxColumn10.HeaderText = "بانک";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 90;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "pay_type";
            this.dataGridViewTextBoxColumn11.HeaderText = "وضعیت";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.Width = 110;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.DataPropertyName = "reason";
            this.dataGridViewTextBoxColumn12.HeaderText = "بابت";
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.ReadOnly = true;
            this.dataGridViewTextBoxColumn12.Width = 100;
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.DataPropertyName = "tozihat";
            this.dataGridViewTextBoxColumn13.HeaderText = "توضیحات";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            this.dataGridViewTextBoxColumn13.Width = 150;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.DataPropertyName = "pay_number";
            this.dataGridViewTextBoxColumn14.HeaderText = "pay_number";
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            this.dataGridViewTextBoxColumn14.Visible = false;
            this.dataGridViewTextBoxColumn14.Width = 60;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "hesab_id";
            this.dataGridViewTextBoxColumn15.HeaderText = "hesab_id";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.Visible = false;
            this.dataGridViewTextBoxColumn15.Width = 60;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.DataPropertyName = "tafsili_id";
            this.dataGridViewTextBoxColumn16.HeaderText = "tafsili_id";
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            this.dataGridViewTextBoxColumn16.Visible = false;
            this.dataGridViewTextBoxColumn16.Width = 60;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "chek_tafsili_id";
            this.dataGridViewTextBoxColumn17.HeaderText = "chek_tafsili_id";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Visible = false;
            this.dataGridViewTextBoxColumn17.Width = 60;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.CBoX_Search_Chek);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.txt_Search_Chek);
            this.groupBox2.Controls.Add(this.Btn_Search_Chek);
            this.groupBox2.Controls.Add(this.Btn_Refresh_Chek);
            this.groupBox2.Location = new System.Drawing.Point(6, 440);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(560, 100);
            this.groupBox2.TabIndex = 124;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "جستجو";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(450, 30);
            this.label14.Name = "label14";
            this.label14.TabIndex = 125;
            this.label14.Text = "جستجو بر اساس :";
            // 
            // CBoX_Search_Chek
            // 
            this.CBoX_Search_Chek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBoX_Search_Chek.FormattingEnabled = true;
            this.CBoX_Search_Chek.Items.AddRange(new object[] {
            "کد دانش آموز",
            "تاریخ چک"});
            this.CBoX_Search_Chek.Location = new System.Drawing.Point(300, 27);
            this.CBoX_Search_Chek.Name = "CBoX_Search_Chek";
            this.CBoX_Search_Chek.Size = new System.Drawing.Size(140, 22);
            this.CBoX_Search_Chek.TabIndex = 126;
            this.CBoX_Search_Chek.SelectedIndexChanged += new System.EventHandler(this.CBoX_Search_Chek_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(450, 62);
            this.label15.Name = "label15";
            this.label15.TabIndex = 127;
            this.label15.Text = "عبارت :";
            // 
            // txt_Search_Chek
            // 
            this.txt_Search_Chek.Location = new System.Drawing.Point(300, 59);
            this.txt_Search_Chek.Name = "txt_Search_Chek";
            this.txt_Search_Chek.Size = new System.Drawing.Size(140, 22);
            this.txt_Search_Chek.TabIndex = 128;
            this.txt_Search_Chek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Search_Chek_KeyPress);
            // 
            // Btn_Search_Chek
            // 
            this.Btn_Search_Chek.Location = new System.Drawing.Point(140, 24);
            this.Btn_Search_Chek.Name = "Btn_Search_Chek";
            this.Btn_Search_Chek.Size = new System.Drawing.Size(100, 30);
            this.Btn_Search_Chek.TabIndex = 129;
            this.Btn_Search_Chek.Text = "جستجو";
            this.Btn_Search_Chek.UseVisualStyleBackColor = true;
            this.Btn_Search_Chek.Click += new System.EventHandler(this.Btn_Search_Chek_Click);
            // 
            // Btn_Refresh_Chek
            // 
            this.Btn_Refresh_Chek.Location = new System.Drawing.Point(140, 58);
            this.Btn_Refresh_Chek.Name = "Btn_Refresh_Chek";
            this.Btn_Refresh_Chek.Size = new System.Drawing.Size(100, 30);
            this.Btn_Refresh_Chek.TabIndex = 130;
            this.Btn_Refresh_Chek.Text = "نمایش همه";
            this.Btn_Refresh_Chek.UseVisualStyleBackColor = true;
            this.Btn_Refresh_Chek.Click += new System.EventHandler(this.Btn_Refresh_Chek_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.RB_Chek_All);
            this.groupBox1.Controls.Add(this.RB_Chek_Today);
            this.groupBox1.Controls.Add(this.RB_Chek_Week);
            this.groupBox1.Controls.Add(this.RB_Chek_Month);
            this.groupBox1.Location = new System.Drawing.Point(576, 440);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(190, 100);
            this.groupBox1.TabIndex = 131;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "سررسید";
            // 
            // RB_Chek_All
            // 
            this.RB_Chek_All.AutoSize = true;
            this.RB_Chek_All.Checked = true;
            this.RB_Chek_All.Location = new System.Drawing.Point(100, 24);
            this.RB_Chek_All.Name = "RB_Chek_All";
            this.RB_Chek_All.TabIndex = 132;
            this.RB_Chek_All.TabStop = true;
            this.RB_Chek_All.Text = "همه";
            this.RB_Chek_All.UseVisualStyleBackColor = true;
            this.RB_Chek_All.CheckedChanged += new System.EventHandler(this.RB_Chek_Month_CheckedChanged);
            // 
            // RB_Chek_Today
            // 
            this.RB_Chek_Today.AutoSize = true;
            this.RB_Chek_Today.Location = new System.Drawing.Point(20, 24);
            this.RB_Chek_Today.Name = "RB_Chek_Today";
            this.RB_Chek_Today.TabIndex = 133;
            this.RB_Chek_Today.Text = "امروز";
            this.RB_Chek_Today.UseVisualStyleBackColor = true;
            this.RB_Chek_Today.CheckedChanged += new System.EventHandler(this.RB_Chek_Month_CheckedChanged);
            // 
            // RB_Chek_Week
            // 
            this.RB_Chek_Week.AutoSize = true;
            this.RB_Chek_Week.Location = new System.Drawing.Point(100, 58);
            this.RB_Chek_Week.Name = "RB_Chek_Week";
            this.RB_Chek_Week.TabIndex = 134;
            this.RB_Chek_Week.Text = "هفته جاری";
            this.RB_Chek_Week.UseVisualStyleBackColor = true;
            this.RB_Chek_Week.CheckedChanged += new System.EventHandler(this.RB_Chek_Month_CheckedChanged);
            // 
            // RB_Chek_Month
            // 
            this.RB_Chek_Month.AutoSize = true;
            this.RB_Chek_Month.Location = new System.Drawing.Point(20, 58);
            this.RB_Chek_Month.Name = "RB_Chek_Month";
            this.RB_Chek_Month.TabIndex = 135;
            this.RB_Chek_Month.Text = "ماه جاری";
            this.RB_Chek_Month.UseVisualStyleBackColor = true;
            this.RB_Chek_Month.CheckedChanged += new System.EventHandler(this.RB_Chek_Month_CheckedChanged);
            // 
            // Btn_ChangeChekStatus
            // 
            this.Btn_ChangeChekStatus.Location = new System.Drawing.Point(778, 30);
            this.Btn_ChangeChekStatus.Name = "Btn_ChangeChekStatus";
            this.Btn_ChangeChekStatus.Size = new System.Drawing.Size(105, 30);
            this.Btn_ChangeChekStatus.TabIndex = 136;
            this.Btn_ChangeChekStatus.Text = "تغییر وضعیت";
            this.Btn_ChangeChekStatus.UseVisualStyleBackColor = true;
            this.Btn_ChangeChekStatus.Click += new System.EventHandler(this.Btn_ChangeChekStatus_Click);
            // 
            // Frm_Hesabdari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Btn_Close);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Hesabdari";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "حسابداری";
            this.Load += new System.EventHandler(this.Frm_Hesabdari_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Cheks)).EndInit();
            this.tabPage_Cheks.ResumeLayout(false);
            this.tabPage_Cheks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_newNum)).EndInit();
            this.GBox_EditSanazNum.ResumeLayout(false);
            this.GBox_EditSanazNum.PerformLayout();
            this.tabPage_EditSanadNum.ResumeLayout(false);
            this.tabPage_EditSanadNum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Tafsili)).EndInit();
            this.tabPage_Tafsili.ResumeLayout(false);
            this.tabPage_Tafsili.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Moein)).EndInit();
            this.tabPage_Moein.ResumeLayout(false);
            this.tabPage_Moein.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Kol)).EndInit();
            this.tabPage_Kol.ResumeLayout(false);
            this.tabPage_Kol.PerformLayout();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_Sarfasl.ResumeLayout(false);
            this.tabPage_Sarfasl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Tankhah)).EndInit();
            this.tabPage_Tankhah.ResumeLayout(false);
            this.tabPage_Tankhah.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Bank)).EndInit();
            this.tabPage_Bank.ResumeLayout(false);
            this.tabPage_Bank.PerformLayout();
            this.GBox_ZemanatSearch.ResumeLayout(false);
            this.GBox_ZemanatSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Zemanat)).EndInit();
            this.tabPage_Zemanat.ResumeLayout(false);
            this.tabPage_Zemanat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_RegSanad)).EndInit();
            this.tabPage_SReg.ResumeLayout(false);
            this.tabPage_SReg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_ManunalSanad)).EndInit();
            this.tabPage_ManualSanad1.ResumeLayout(false);
            this.tabPage_ManualSanad1.PerformLayout();
            this.tabControl3.ResumeLayout(false);
            this.tabPage_ManualSanad.ResumeLayout(false);
            this.tabPage_ManualSanad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_daramad)).EndInit();
            this.tabPage_Daramad.ResumeLayout(false);
            this.tabPage_Daramad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Contacts)).EndInit();
            this.tabPage_TarafHesab.ResumeLayout(false);
            this.tabPage_TarafHesab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Vahed)).EndInit();
            this.tabPage_Marakez.ResumeLayout(false);
            this.tabPage_Marakez.PerformLayout();
            this.GBox_Sanad_Search.ResumeLayout(false);
            this.GBox_Sanad_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Hazineh)).EndInit();
            this.tabPage_SanadHazineh.ResumeLayout(false);
            this.tabPage_SanadHazineh.PerformLayout();
            this.tabControl4.ResumeLayout(false);
            this.tabPage_Hazineh.ResumeLayout(false);
            this.tabPage_Hazineh.PerformLayout();
            this.GBox_Hoquq_Search.ResumeLayout(false);
            this.GBox_Hoquq_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBgrid_Hoquq)).EndInit();
            this.tabPage_Hoquq.ResumeLayout(false);
            this.tabPage_Hoquq.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
