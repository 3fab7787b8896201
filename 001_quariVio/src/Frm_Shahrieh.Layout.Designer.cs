namespace quariVio
{
	partial class Frm_Shahrieh
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Shahrieh));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.DBGrid_Shahrieh = new System.Windows.Forms.DataGridView();
            this.Clmn_ShahriehCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Shahrieh_Add = new System.Windows.Forms.Button();
            this.Btn_Shahrieh_Delete = new System.Windows.Forms.Button();
            this.Btn_Shahrieh_Edit = new System.Windows.Forms.Button();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.DBGrid_Services = new System.Windows.Forms.DataGridView();
            this.Clmn_ServiceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ServiceTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ServiceMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Service_Delete = new System.Windows.Forms.Button();
            this.Btn_Service_Edit = new System.Windows.Forms.Button();
            this.Btn_Service_Add = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.Btn_Shahrieh4Std_Browse = new System.Windows.Forms.Button();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.Btn_Shahrieh4Std_Delete = new System.Windows.Forms.Button();
            this.Btn_Shahrieh4Std_Add = new System.Windows.Forms.Button();
            this.LBox_Shahrieh4Std = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Btn_Shahrieh4Class_Delete = new System.Windows.Forms.Button();
            this.Btn_Shahrieh4Class_Add = new System.Windows.Forms.Button();
            this.LBox_Shahrieh4Class = new System.Windows.Forms.ListBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Shahrieh_Class = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.CBox_Shahrieh_Base = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.CBox_SearchTakhfif = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Btn_RefreshTakhfif = new System.Windows.Forms.Button();
            this.Btn_SearchTakhfif = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_Takhfif_Search = new System.Windows.Forms.ComboBox();
            this.Msk_date = new System.Windows.Forms.MaskedTextBox();
            this.Btn_takhfif_Sabt = new System.Windows.Forms.Button();
            this.Btn_takhfif_Edit = new System.Windows.Forms.Button();
            this.Btn_Takhfif_Delete = new System.Windows.Forms.Button();
            this.DBGrid_Takhfif = new System.Windows.Forms.DataGridView();
            this.Clmn_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_sanad_date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_student_code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.Btn_Qest_Add = new System.Windows.Forms.Button();
            this.DBGrid_Qest = new System.Windows.Forms.DataGridView();
            this.Clmn_Qest_StdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Qest_StdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Qest_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Qest_SDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Qest_value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Qest_Delete = new System.Windows.Forms.Button();
            this.Btn_Qest_Edit = new System.Windows.Forms.Button();
            this.GB_Qest_Search = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.CB_Qest_SearchType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Btn_Qest_Refresh = new System.Windows.Forms.Button();
            this.Btn_Qest_Search = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.GB_Payment_Search = new System.Windows.Forms.GroupBox();
            this.CB_Payment_Search = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.Btn_Payment_Refresh = new System.Windows.Forms.Button();
            this.Btn_Payment_Search = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Payment_Search = new System.Windows.Forms.ComboBox();
            this.Msk_Payment_Search = new System.Windows.Forms.MaskedTextBox();
            this.Btn_Payment_Select = new System.Windows.Forms.Button();
            this.Btn_Payment_Add = new System.Windows.Forms.Button();
            this.DBGrid_Payments = new System.Windows.Forms.DataGridView();
            this.Clmn_Payment_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_StdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Family = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_UserCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Username = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Tozihat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_ChekBank = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_ChekNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_ChekDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_HesabID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_TafsiliID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Payment_Edit = new System.Windows.Forms.Button();
            this.lbl_Payments_Tozihat = new System.Windows.Forms.Label();
            this.Btn_Payment_Delete = new System.Windows.Forms.Button();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CBox_ReturnPayment_SearchType = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.Btn_ReturnPayment_Refresh = new System.Windows.Forms.Button();
            this.Btn_ReturnPayment_Search = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.CBox_ReturnPayment_SearchValue = new System.Windows.Forms.ComboBox();
            this.Msk_ReturnPayment_Search = new System.Windows.Forms.MaskedTextBox();
            this.DBGrid_ReturnPayment = new System.Windows.Forms.DataGridView();
            this.Clmn_ReturnPayment_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_StdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_Family = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_PayType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_Number = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_ChekNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_ChekDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ReturnPayment_Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_ReturnPayment_Delete = new System.Windows.Forms.Button();
            this.Btn_ReturnPayment_Edit = new System.Windows.Forms.Button();
            this.Btn_ReturnPayment_Add = new System.Windows.Forms.Button();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.CB_ShahriehTransfer_Search = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_ShahriehTransfer_Search = new System.Windows.Forms.ComboBox();
            this.Msk_ShahriehTransfer_Search = new System.Windows.Forms.MaskedTextBox();
            this.DBGrid_ShahriehTransfer = new System.Windows.Forms.DataGridView();
            this.Btn_ShahriehTransfer_Delete = new System.Windows.Forms.Button();
            this.Btn_ShahriehTransfer_Edit = new System.Windows.Forms.Button();
            this.Btn_ShahriehTransfer_Add = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Clmn_ShahriehTransfer_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehTransfer_StdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehTransfer_Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehTransfer_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehTransfer_Family = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehTransfer_Type = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehTransfer_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehTransfer_Tozihat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Shahrieh)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Services)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Takhfif)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Qest)).BeginInit();
            this.GB_Qest_Search.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.GB_Payment_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Payments)).BeginInit();
            this.tabPage12.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_ReturnPayment)).BeginInit();
            this.tabPage13.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_ShahriehTransfer)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(940, 457);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            // 
            // Btn_Close
            // 
            this.Btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Close.Location = new System.Drawing.Point(9, 12);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(24, 23);
            this.Btn_Close.TabIndex = 1;
            this.Btn_Close.TabStop = false;
            this.Btn_Close.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("2  Titr", 16F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
            this.label13.Location = new System.Drawing.Point(393, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(83, 39);
            this.label13.TabIndex = 0;
            this.label13.Text = "شهریه ها";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tabControl2);
            this.tabPage3.Location = new System.Drawing.Point(4, 25);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(814, 489);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "                                      تعریف های اولیه                                       ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage4);
            this.tabControl2.Controls.Add(this.tabPage5);
            this.tabControl2.Controls.Add(this.tabPage7);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.RightToLeftLayout = true;
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(808, 483);
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tabControl4);
            this.tabPage4.Location = new System.Drawing.Point(4, 25);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(800, 454);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "            تعرفه های سال تحصیلی             ";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabControl4
            // 
            this.tabControl4.Controls.Add(this.tabPage10);
            this.tabControl4.Controls.Add(this.tabPage11);
            this.tabControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl4.Location = new System.Drawing.Point(3, 3);
            this.tabControl4.Name = "tabControl4";
            this.tabControl4.RightToLeftLayout = true;
            this.tabControl4.SelectedIndex = 0;
            this.tabControl4.Size = new System.Drawing.Size(794, 448);
            this.tabControl4.TabIndex = 55;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.DBGrid_Shahrieh);
            this.tabPage10.Controls.Add(this.Btn_Shahrieh_Add);
            this.tabPage10.Controls.Add(this.Btn_Shahrieh_Delete);
            this.tabPage10.Controls.Add(this.Btn_Shahrieh_Edit);
            this.tabPage10.Location = new System.Drawing.Point(4, 25);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Size = new System.Drawing.Size(786, 419);
            this.tabPage10.TabIndex = 0;
            this.tabPage10.Text = "                                    شهریه سال تحصیلی                                   ";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Shahrieh
            // 
            this.DBGrid_Shahrieh.AllowUserToAddRows = false;
            this.DBGrid_Shahrieh.AllowUserToDeleteRows = false;
            this.DBGrid_Shahrieh.AllowUserToResizeColumns = false;
            this.DBGrid_Shahrieh.AllowUserToResizeRows = false;
            this.DBGrid_Shahrieh.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DBGrid_Shahrieh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Shahrieh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_ShahriehCode,
            this.Clmn_ShahriehTitle,
            this.Clmn_ShahriehValue});
            this.DBGrid_Shahrieh.Location = new System.Drawing.Point(186, 19);
            this.DBGrid_Shahrieh.MultiSelect = false;
            this.DBGrid_Shahrieh.Name = "DBGrid_Shahrieh";
            this.DBGrid_Shahrieh.ReadOnly = true;
            this.DBGrid_Shahrieh.RowHeadersWidth = 25;
            this.DBGrid_Shahrieh.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DBGrid_Shahrieh.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Shahrieh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Shahrieh.Size = new System.Drawing.Size(415, 330);
            this.DBGrid_Shahrieh.TabIndex = 51;
            this.DBGrid_Shahrieh.TabStop = false;
            // 
            // Clmn_ShahriehCode
            // 
            this.Clmn_ShahriehCode.DataPropertyName = "shahrieh_code";
            this.Clmn_ShahriehCode.HeaderText = "کد";
            this.Clmn_ShahriehCode.Name = "Clmn_ShahriehCode";
            this.Clmn_ShahriehCode.ReadOnly = true;
            this.Clmn_ShahriehCode.Width = 80;
            // 
            // Clmn_ShahriehTitle
            // 
            this.Clmn_ShahriehTitle.DataPropertyName = "shahrieh_title";
            this.Clmn_ShahriehTitle.HeaderText = "عنوان";
            this.Clmn_ShahriehTitle.Name = "Clmn_ShahriehTitle";
            this.Clmn_ShahriehTitle.ReadOnly = true;
            this.Clmn_ShahriehTitle.Width = 160;
            // 
            // Clmn_ShahriehValue
            // 
            this.Clmn_ShahriehValue.DataPropertyName = "shahrieh_value";
            this.Clmn_ShahriehValue.HeaderText = "هزینه (ریال)";
            this.Clmn_ShahriehValue.Name = "Clmn_ShahriehValue";
            this.Clmn_ShahriehValue.ReadOnly = true;
            this.Clmn_ShahriehValue.Width = 130;
            // 
            // Btn_Shahrieh_Add
            // 
            this.Btn_Shahrieh_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh_Add.Image")));
            this.Btn_Shahrieh_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Shahrieh_Add.Location = new System.Drawing.Point(464, 369);
            this.Btn_Shahrieh_Add.Name = "Btn_Shahrieh_Add";
            this.Btn_Shahrieh_Add.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Shahrieh_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_Shahrieh_Add.TabIndex = 52;
            this.Btn_Shahrieh_Add.Text = "افزودن";
            this.Btn_Shahrieh_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Shahrieh_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Shahrieh_Add.UseVisualStyleBackColor = true;
            this.Btn_Shahrieh_Add.Click += new System.EventHandler(this.Btn_Shahrieh_Add_Click);
            // 
            // Btn_Shahrieh_Delete
            // 
            this.Btn_Shahrieh_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh_Delete.Image")));
            this.Btn_Shahrieh_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Shahrieh_Delete.Location = new System.Drawing.Point(233, 369);
            this.Btn_Shahrieh_Delete.Name = "Btn_Shahrieh_Delete";
            this.Btn_Shahrieh_Delete.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Shahrieh_Delete.Size = new System.Drawing.Size(90, 30);
            this.Btn_Shahrieh_Delete.TabIndex = 54;
            this.Btn_Shahrieh_Delete.Text = "حذف";
            this.Btn_Shahrieh_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Shahrieh_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Shahrieh_Delete.UseVisualStyleBackColor = true;
            this.Btn_Shahrieh_Delete.Click += new System.EventHandler(this.Btn_Shahrieh_Delete_Click);
            // 
            // Btn_Shahrieh_Edit
            // 
            this.Btn_Shahrieh_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh_Edit.Image")));
            this.Btn_Shahrieh_Edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Shahrieh_Edit.Location = new System.Drawing.Point(347, 369);
            this.Btn_Shahrieh_Edit.Name = "Btn_Shahrieh_Edit";
            this.Btn_Shahrieh_Edit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Shahrieh_Edit.Size = new System.Drawing.Size(90, 30);
            this.Btn_Shahrieh_Edit.TabIndex = 53;
            this.Btn_Shahrieh_Edit.Text = "ویرایش";
            this.Btn_Shahrieh_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Shahrieh_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Shahrieh_Edit.UseVisualStyleBackColor = true;
            this.Btn_Shahrieh_Edit.Click += new System.EventHandler(this.Btn_Shahrieh_Edit_Click);
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.DBGrid_Services);
            this.tabPage11.Controls.Add(this.Btn_Service_Delete);
            this.tabPage11.Controls.Add(this.Btn_Service_Edit);
            this.tabPage11.Controls.Add(this.Btn_Service_Add);
            this.tabPage11.Location = new System.Drawing.Point(4, 25);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(786, 422);
            this.tabPage11.TabIndex = 1;
            this.tabPage11.Text = "                                   شهریه سرویس                                   ";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Services
            // 
            this.DBGrid_Services.AllowUserToAddRows = false;
            this.DBGrid_Services.AllowUserToDeleteRows = false;
            this.DBGrid_Services.AllowUserToResizeColumns = false;
            this.DBGrid_Services.AllowUserToResizeRows = false;
            this.DBGrid_Services.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.DBGrid_Services.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Services.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_ServiceCode,
            this.Clmn_ServiceTitle,
            this.Clmn_ServiceMoney});
            this.DBGrid_Services.Location = new System.Drawing.Point(186, 19);
            this.DBGrid_Services.MultiSelect = false;
            this.DBGrid_Services.Name = "DBGrid_Services";
            this.DBGrid_Services.ReadOnly = true;
            this.DBGrid_Services.RowHeadersWidth = 25;
            this.DBGrid_Services.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.DBGrid_Services.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_Services.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Services.Size = new System.Drawing.Size(415, 330);
            this.DBGrid_Services.TabIndex = 13;
            this.DBGrid_Services.TabStop = false;
            // 
            // Clmn_ServiceCode
            // 
            this.Clmn_ServiceCode.DataPropertyName = "service_code";
            this.Clmn_ServiceCode.HeaderText = "کد";
            this.Clmn_ServiceCode.Name = "Clmn_ServiceCode";
            this.Clmn_ServiceCode.ReadOnly = true;
            this.Clmn_ServiceCode.Width = 80;
            // 
            // Clmn_ServiceTitle
            // 
            this.Clmn_ServiceTitle.DataPropertyName = "title";
            this.Clmn_ServiceTitle.HeaderText = "عنوان";
            this.Clmn_ServiceTitle.Name = "Clmn_ServiceTitle";
            this.Clmn_ServiceTitle.ReadOnly = true;
            this.Clmn_ServiceTitle.Width = 160;
            // 
            // Clmn_ServiceMoney
            // 
            this.Clmn_ServiceMoney.DataPropertyName = "hazineh";
            this.Clmn_ServiceMoney.HeaderText = "هزینه (ریال)";
            this.Clmn_ServiceMoney.Name = "Clmn_ServiceMoney";
            this.Clmn_ServiceMoney.ReadOnly = true;
            this.Clmn_ServiceMoney.Width = 130;
            // 
            // Btn_Service_Delete
            // 
            this.Btn_Service_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Service_Delete.Image")));
            this.Btn_Service_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Service_Delete.Location = new System.Drawing.Point(233, 369);
            this.Btn_Service_Delete.Name = "Btn_Service_Delete";
            this.Btn_Service_Delete.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Service_Delete.Size = new System.Drawing.Size(90, 30);
            this.Btn_Service_Delete.TabIndex = 16;
            this.Btn_Service_Delete.Text = "حذف";
            this.Btn_Service_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Service_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Service_Delete.UseVisualStyleBackColor = true;
            this.Btn_Service_Delete.Click += new System.EventHandler(this.Btn_Service_Delete_Click);
            // 
            // Btn_Service_Edit
            // 
            this.Btn_Service_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Service_Edit.Image")));
            this.Btn_Service_Edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Service_Edit.Location = new System.Drawing.Point(347, 369);
            this.Btn_Service_Edit.Name = "Btn_Service_Edit";
            this.Btn_Service_Edit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Service_Edit.Size = new System.Drawing.Size(90, 30);
            this.Btn_Service_Edit.TabIndex = 15;
            this.Btn_Service_Edit.Text = "ویرایش";
            this.Btn_Service_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Service_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Service_Edit.UseVisualStyleBackColor = true;
            this.Btn_Service_Edit.Click += new System.EventHandler(this.Btn_Service_Edit_Click);
            // 
            // Btn_Service_Add
            // 
            this.Btn_Service_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Service_Add.Image")));
            this.Btn_Service_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Service_Add.Location = new System.Drawing.Point(464, 369);
            this.Btn_Service_Add.Name = "Btn_Service_Add";
            this.Btn_Service_Add.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Btn_Service_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_Service_Add.TabIndex = 14;
            this.Btn_Service_Add.Text = "افزودن";
            this.Btn_Service_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Service_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.Btn_Service_Add.UseVisualStyleBackColor = true;
            this.Btn_Service_Add.Click += new System.EventHandler(this.Btn_Service_Add_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Location = new System.Drawing.Point(4, 25);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(800, 454);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "              تعیین شهریه              ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.Btn_Shahrieh4Std_Browse);
            this.groupBox3.Controls.Add(this.textBox2);
            this.groupBox3.Controls.Add(this.Btn_Shahrieh4Std_Delete);
            this.groupBox3.Controls.Add(this.Btn_Shahrieh4Std_Add);
            this.groupBox3.Controls.Add(this.LBox_Shahrieh4Std);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox3.Location = new System.Drawing.Point(25, 67);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(369, 346);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "  تعیین شهریه بر اساس دانش آموز  ";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(269, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 16);
            this.label8.TabIndex = 0;
            this.label8.Text = "دانش آموز:";
            // 
            // Btn_Shahrieh4Std_Browse
            // 
            this.Btn_Shahrieh4Std_Browse.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Shahrieh4Std_Browse.Location = new System.Drawing.Point(27, 62);
            this.Btn_Shahrieh4Std_Browse.Name = "Btn_Shahrieh4Std_Browse";
            this.Btn_Shahrieh4Std_Browse.Size = new System.Drawing.Size(30, 26);
            this.Btn_Shahrieh4Std_Browse.TabIndex = 2;
            this.Btn_Shahrieh4Std_Browse.Text = "...";
            this.Btn_Shahrieh4Std_Browse.UseVisualStyleBackColor = true;
            this.Btn_Shahrieh4Std_Browse.Click += new System.EventHandler(this.Btn_Shahrieh4Std_Browse_Click);
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.White;
            this.textBox2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox2.Location = new System.Drawing.Point(60, 64);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(205, 23);
            this.textBox2.TabIndex = 1;
            this.textBox2.TabStop = false;
            // 
            // Btn_Shahrieh4Std_Delete
            // 
            this.Btn_Shahrieh4Std_Delete.Enabled = false;
            this.Btn_Shahrieh4Std_Delete.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Shahrieh4Std_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh4Std_Delete.Image")));
            this.Btn_Shahrieh4Std_Delete.Location = new System.Drawing.Point(31, 123);
            this.Btn_Shahrieh4Std_Delete.Name = "Btn_Shahrieh4Std_Delete";
            this.Btn_Shahrieh4Std_Delete.Size = new System.Drawing.Size(30, 26);
            this.Btn_Shahrieh4Std_Delete.TabIndex = 5;
            this.Btn_Shahrieh4Std_Delete.UseVisualStyleBackColor = true;
            this.Btn_Shahrieh4Std_Delete.Click += new System.EventHandler(this.Btn_Shahrieh4Std_Delete_Click);
            // 
            // Btn_Shahrieh4Std_Add
            // 
            this.Btn_Shahrieh4Std_Add.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Shahrieh4Std_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh4Std_Add.Image")));
            this.Btn_Shahrieh4Std_Add.Location = new System.Drawing.Point(63, 123);
            this.Btn_Shahrieh4Std_Add.Name = "Btn_Shahrieh4Std_Add";
            this.Btn_Shahrieh4Std_Add.Size = new System.Drawing.Size(30, 26);
            this.Btn_Shahrieh4Std_Add.TabIndex = 4;
            this.Btn_Shahrieh4Std_Add.UseVisualStyleBackColor = true;
            this.Btn_Shahrieh4Std_Add.Click += new System.EventHandler(this.Btn_Shahrieh4Std_Add_Click);
            // 
            // LBox_Shahrieh4Std
            // 
            this.LBox_Shahrieh4Std.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LBox_Shahrieh4Std.FormattingEnabled = true;
            this.LBox_Shahrieh4Std.ItemHeight = 16;
            this.LBox_Shahrieh4Std.Location = new System.Drawing.Point(31, 155);
            this.LBox_Shahrieh4Std.Name = "LBox_Shahrieh4Std";
            this.LBox_Shahrieh4Std.Size = new System.Drawing.Size(304, 164);
            this.LBox_Shahrieh4Std.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new System.Drawing.Point(271, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 16);
            this.label5.TabIndex = 3;
            this.label5.Text = "شهریه ها :";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Btn_Shahrieh4Class_Delete);
            this.groupBox2.Controls.Add(this.Btn_Shahrieh4Class_Add);
            this.groupBox2.Controls.Add(this.LBox_Shahrieh4Class);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.CBox_Shahrieh_Class);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.CBox_Shahrieh_Base);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox2.Location = new System.Drawing.Point(416, 67);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(357, 346);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "  تعیین شهریه بر اساس کلاس  ";
            // 
            // Btn_Shahrieh4Class_Delete
            // 
            this.Btn_Shahrieh4Class_Delete.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Shahrieh4Class_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh4Class_Delete.Image")));
            this.Btn_Shahrieh4Class_Delete.Location = new System.Drawing.Point(22, 123);
            this.Btn_Shahrieh4Class_Delete.Name = "Btn_Shahrieh4Class_Delete";
            this.Btn_Shahrieh4Class_Delete.Size = new System.Drawing.Size(30, 26);
            this.Btn_Shahrieh4Class_Delete.TabIndex = 6;
            this.Btn_Shahrieh4Class_Delete.UseVisualStyleBackColor = true;
            this.Btn_Shahrieh4Class_Delete.Click += new System.EventHandler(this.Btn_Shahrieh4Class_Delete_Click);
            // 
            // Btn_Shahrieh4Class_Add
            // 
            this.Btn_Shahrieh4Class_Add.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_Shahrieh4Class_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Shahrieh4Class_Add.Image")));
            this.Btn_Shahrieh4Class_Add.Location = new System.Drawing.Point(54, 123);
            this.Btn_Shahrieh4Class_Add.Name = "Btn_Shahrieh4Class_Add";
            this.Btn_Shahrieh4Class_Add.Size = new System.Drawing.Size(30, 26);
            this.Btn_Shahrieh4Class_Add.TabIndex = 5;
            this.Btn_Shahrieh4Class_Add.UseVisualStyleBackColor = true;
            this.Btn_Shahrieh4Class_Add.Click += new System.EventHandler(this.Btn_Shahrieh4Class_Add_Click);
            // 
            // LBox_Shahrieh4Class
            // 
            this.LBox_Shahrieh4Class.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.LBox_Shahrieh4Class.FormattingEnabled = true;
            this.LBox_Shahrieh4Class.ItemHeight = 16;
            this.LBox_Shahrieh4Class.Location = new System.Drawing.Point(22, 155);
            this.LBox_Shahrieh4Class.Name = "LBox_Shahrieh4Class";
            this.LBox_Shahrieh4Class.Size = new System.Drawing.Size(304, 164);
            this.LBox_Shahrieh4Class.TabIndex = 7;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(262, 128);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "شهریه ها :";
            // 
            // CBox_Shahrieh_Class
            // 
            this.CBox_Shahrieh_Class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Shahrieh_Class.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Shahrieh_Class.FormattingEnabled = true;
            this.CBox_Shahrieh_Class.Location = new System.Drawing.Point(144, 83);
            this.CBox_Shahrieh_Class.Name = "CBox_Shahrieh_Class";
            this.CBox_Shahrieh_Class.Size = new System.Drawing.Size(136, 24);
            this.CBox_Shahrieh_Class.TabIndex = 3;
            this.CBox_Shahrieh_Class.SelectedIndexChanged += new System.EventHandler(this.CBox_Shahrieh_Class_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label21.Location = new System.Drawing.Point(284, 88);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 16);
            this.label21.TabIndex = 2;
            this.label21.Text = "کلاس :";
            // 
            // CBox_Shahrieh_Base
            // 
            this.CBox_Shahrieh_Base.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_Shahrieh_Base.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.CBox_Shahrieh_Base.FormattingEnabled = true;
            this.CBox_Shahrieh_Base.Location = new System.Drawing.Point(144, 43);
            this.CBox_Shahrieh_Base.Name = "CBox_Shahrieh_Base";
            this.CBox_Shahrieh_Base.Size = new System.Drawing.Size(136, 24);
            this.CBox_Shahrieh_Base.TabIndex = 1;
            this.CBox_Shahrieh_Base.SelectedIndexChanged += new System.EventHandler(this.CBox_Shahrieh_Base_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(284, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "پــایـه :";
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.groupBox4);
            this.tabPage7.Controls.Add(this.Btn_takhfif_Sabt);
            this.tabPage7.Controls.Add(this.Btn_takhfif_Edit);
            this.tabPage7.Controls.Add(this.Btn_Takhfif_Delete);
            this.tabPage7.Controls.Add(this.DBGrid_Takhfif);
            this.tabPage7.Location = new System.Drawing.Point(4, 25);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(800, 454);
            this.tabPage7.TabIndex = 3;
            this.tabPage7.Text = "              تخفیف ها              ";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.CBox_SearchTakhfif);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.Btn_RefreshTakhfif);
            this.groupBox4.Controls.Add(this.Btn_SearchTakhfif);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.txt_Takhfif_Search);
            this.groupBox4.Controls.Add(this.Msk_date);
            this.groupBox4.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox4.Location = new System.Drawing.Point(19, 26);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox4.Size = new System.Drawing.Size(758, 65);
            this.groupBox4.TabIndex = 11;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "  جستجو  ";
            // 
            // CBox_SearchTakhfif
            // 
            this.CBox_SearchTakhfif.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_SearchTakhfif.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CBox_SearchTakhfif.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CBox_SearchTakhfif.FormattingEnabled = true;
            this.CBox_SearchTakhfif.Items.AddRange(new object[] {
            "کد دانش آموز",
            "نام",
            "نام خانوادگی",
            "تاریخ سند"});
            this.CBox_SearchTakhfif.Location = new System.Drawing.Point(483, 26);
            this.CBox_SearchTakhfif.Name = "CBox_SearchTakhfif";
            this.CBox_SearchTakhfif.Size = new System.Drawing.Size(146, 24);
            this.CBox_SearchTakhfif.TabIndex = 1;
            this.CBox_SearchTakhfif.SelectedIndexChanged += new System.EventHandler(this.CBox_SearchTakhfif_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(632, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 16);
            this.label9.TabIndex = 0;
            this.label9.Text = "بر اساس :";
            // 
            // Btn_RefreshTakhfif
            // 
            this.Btn_RefreshTakhfif.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_RefreshTakhfif.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_RefreshTakhfif.Image = ((System.Drawing.Image)(resources.GetObject("Btn_RefreshTakhfif.Image")));
            this.Btn_RefreshTakhfif.Location = new System.Drawing.Point(72, 25);
            this.Btn_RefreshTakhfif.Name = "Btn_RefreshTakhfif";
            this.Btn_RefreshTakhfif.Size = new System.Drawing.Size(30, 27);
            this.Btn_RefreshTakhfif.TabIndex = 5;
            this.Btn_RefreshTakhfif.UseVisualStyleBackColor = true;
            this.Btn_RefreshTakhfif.Click += new System.EventHandler(this.Btn_RefreshTakhfif_Click);
            // 
            // Btn_SearchTakhfif
            // 
            this.Btn_SearchTakhfif.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_SearchTakhfif.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_SearchTakhfif.Image = ((System.Drawing.Image)(resources.GetObject("Btn_SearchTakhfif.Image")));
            this.Btn_SearchTakhfif.Location = new System.Drawing.Point(108, 25);
            this.Btn_SearchTakhfif.Name = "Btn_SearchTakhfif";
            this.Btn_SearchTakhfif.Size = new System.Drawing.Size(30, 27);
            this.Btn_SearchTakhfif.TabIndex = 4;
            this.Btn_SearchTakhfif.UseVisualStyleBackColor = true;
            this.Btn_SearchTakhfif.Click += new System.EventHandler(this.Btn_SearchTakhfif_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(322, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 16);
            this.label10.TabIndex = 2;
            this.label10.Text = "عبارت مورد نظر :";
            // 
            // txt_Takhfif_Search
            // 
            this.txt_Takhfif_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Takhfif_Search.FormattingEnabled = true;
            this.txt_Takhfif_Search.Location = new System.Drawing.Point(147, 27);
            this.txt_Takhfif_Search.Name = "txt_Takhfif_Search";
            this.txt_Takhfif_Search.Size = new System.Drawing.Size(171, 24);
            this.txt_Takhfif_Search.TabIndex = 3;
            // 
            // Msk_date
            // 
            this.Msk_date.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Msk_date.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Msk_date.Location = new System.Drawing.Point(147, 27);
            this.Msk_date.Mask = "0000/00/00";
            this.Msk_date.Name = "Msk_date";
            this.Msk_date.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_date.Size = new System.Drawing.Size(171, 23);
            this.Msk_date.TabIndex = 3;
            this.Msk_date.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Msk_date.Visible = false;
            // 
            // Btn_takhfif_Sabt
            // 
            this.Btn_takhfif_Sabt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Btn_takhfif_Sabt.Image = ((System.Drawing.Image)(resources.GetObject("Btn_takhfif_Sabt.Image")));
            this.Btn_takhfif_Sabt.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_takhfif_Sabt.Location = new System.Drawing.Point(489, 409);
            this.Btn_takhfif_Sabt.Name = "Btn_takhfif_Sabt";
            this.Btn_takhfif_Sabt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_takhfif_Sabt.Size = new System.Drawing.Size(90, 30);
            this.Btn_takhfif_Sabt.TabIndex = 8;
            this.Btn_takhfif_Sabt.Text = "افزودن";
            this.Btn_takhfif_Sabt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_takhfif_Sabt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_takhfif_Sabt.UseVisualStyleBackColor = true;
            this.Btn_takhfif_Sabt.Click += new System.EventHandler(this.Btn_takhfif_Sabt_Click);
            // 
            // Btn_takhfif_Edit
            // 
            this.Btn_takhfif_Edit.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Btn_takhfif_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_takhfif_Edit.Image")));
            this.Btn_takhfif_Edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_takhfif_Edit.Location = new System.Drawing.Point(352, 409);
            this.Btn_takhfif_Edit.Name = "Btn_takhfif_Edit";
            this.Btn_takhfif_Edit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_takhfif_Edit.Size = new System.Drawing.Size(90, 30);
            this.Btn_takhfif_Edit.TabIndex = 9;
            this.Btn_takhfif_Edit.Text = "ویرایش";
            this.Btn_takhfif_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_takhfif_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_takhfif_Edit.UseVisualStyleBackColor = true;
            this.Btn_takhfif_Edit.Click += new System.EventHandler(this.Btn_takhfif_Edit_Click);
            // 
            // Btn_Takhfif_Delete
            // 
            this.Btn_Takhfif_Delete.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Btn_Takhfif_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Takhfif_Delete.Image")));
            this.Btn_Takhfif_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Takhfif_Delete.Location = new System.Drawing.Point(221, 409);
            this.Btn_Takhfif_Delete.Name = "Btn_Takhfif_Delete";
            this.Btn_Takhfif_Delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Takhfif_Delete.Size = new System.Drawing.Size(90, 30);
            this.Btn_Takhfif_Delete.TabIndex = 10;
            this.Btn_Takhfif_Delete.Text = "حذف";
            this.Btn_Takhfif_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Takhfif_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Takhfif_Delete.UseVisualStyleBackColor = true;
            this.Btn_Takhfif_Delete.Click += new System.EventHandler(this.Btn_Takhfif_Delete_Click);
            // 
            // DBGrid_Takhfif
            // 
            this.DBGrid_Takhfif.AllowUserToAddRows = false;
            this.DBGrid_Takhfif.AllowUserToDeleteRows = false;
            this.DBGrid_Takhfif.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DBGrid_Takhfif.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DBGrid_Takhfif.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Takhfif.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_id,
            this.Clmn_sanad_date,
            this.Clmn_student_code,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn24});
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DBGrid_Takhfif.DefaultCellStyle = dataGridViewCellStyle18;
            this.DBGrid_Takhfif.Location = new System.Drawing.Point(20, 105);
            this.DBGrid_Takhfif.Name = "DBGrid_Takhfif";
            this.DBGrid_Takhfif.ReadOnly = true;
            this.DBGrid_Takhfif.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_Takhfif.RowHeadersWidth = 25;
            this.DBGrid_Takhfif.RowTemplate.Height = 25;
            this.DBGrid_Takhfif.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Takhfif.Size = new System.Drawing.Size(757, 288);
            this.DBGrid_Takhfif.TabIndex = 2;
            this.DBGrid_Takhfif.TabStop = false;
            // 
            // Clmn_id
            // 
            this.Clmn_id.DataPropertyName = "id";
            this.Clmn_id.HeaderText = "شماره";
            this.Clmn_id.Name = "Clmn_id";
            this.Clmn_id.ReadOnly = true;
            this.Clmn_id.Width = 50;
            // 
            // Clmn_sanad_date
            // 
            this.Clmn_sanad_date.DataPropertyName = "sanad_date";
            this.Clmn_sanad_date.HeaderText = "تاریخ سند";
            this.Clmn_sanad_date.Name = "Clmn_sanad_date";
            this.Clmn_sanad_date.ReadOnly = true;
            // 
            // Clmn_student_code
            // 
            this.Clmn_student_code.DataPropertyName = "student_code";
            this.Clmn_student_code.HeaderText = "student_code";
            this.Clmn_student_code.Name = "Clmn_student_code";
            this.Clmn_student_code.ReadOnly = true;
            this.Clmn_student_code.Visible = false;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.DataPropertyName = "name";
            this.dataGridViewTextBoxColumn17.HeaderText = "نام";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "family";
            this.dataGridViewTextBoxColumn18.HeaderText = "نام خانوادگی";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 120;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.DataPropertyName = "takhfif_value";
            this.dataGridViewTextBoxColumn20.HeaderText = "تخفیف شهریه";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 110;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "service_value";
            this.dataGridViewTextBoxColumn21.HeaderText = "تخفیف سرویس";
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            this.dataGridViewTextBoxColumn21.Width = 110;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "tozihat";
            this.dataGridViewTextBoxColumn24.HeaderText = "توضیحات";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.Width = 140;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.Btn_Qest_Add);
            this.tabPage2.Controls.Add(this.DBGrid_Qest);
            this.tabPage2.Controls.Add(this.Btn_Qest_Delete);
            this.tabPage2.Controls.Add(this.Btn_Qest_Edit);
            this.tabPage2.Controls.Add(this.GB_Qest_Search);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(800, 454);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Text = "         قسط بندی شهریه          ";
            // 
            // Btn_Qest_Add
            // 
            this.Btn_Qest_Add.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Btn_Qest_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qest_Add.Image")));
            this.Btn_Qest_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Qest_Add.Location = new System.Drawing.Point(472, 417);
            this.Btn_Qest_Add.Name = "Btn_Qest_Add";
            this.Btn_Qest_Add.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Qest_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_Qest_Add.TabIndex = 7;
            this.Btn_Qest_Add.Text = "افزودن";
            this.Btn_Qest_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Qest_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Qest_Add.UseVisualStyleBackColor = true;
            this.Btn_Qest_Add.Click += new System.EventHandler(this.Btn_Qest_Add_Click);
            // 
            // DBGrid_Qest
            // 
            this.DBGrid_Qest.AllowUserToAddRows = false;
            this.DBGrid_Qest.AllowUserToDeleteRows = false;
            this.DBGrid_Qest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.DBGrid_Qest.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DBGrid_Qest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Qest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Qest_StdCode,
            this.Clmn_Qest_StdName,
            this.Clmn_Qest_Count,
            this.Clmn_Qest_SDate,
            this.Clmn_Qest_value});
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DBGrid_Qest.DefaultCellStyle = dataGridViewCellStyle19;
            this.DBGrid_Qest.Location = new System.Drawing.Point(36, 97);
            this.DBGrid_Qest.Name = "DBGrid_Qest";
            this.DBGrid_Qest.ReadOnly = true;
            this.DBGrid_Qest.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_Qest.RowHeadersWidth = 25;
            this.DBGrid_Qest.RowTemplate.Height = 25;
            this.DBGrid_Qest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Qest.Size = new System.Drawing.Size(728, 310);
            this.DBGrid_Qest.TabIndex = 6;
            this.DBGrid_Qest.TabStop = false;
            // 
            // Clmn_Qest_StdCode
            // 
            this.Clmn_Qest_StdCode.DataPropertyName = "student_code";
            this.Clmn_Qest_StdCode.HeaderText = "کد دانش آموز";
            this.Clmn_Qest_StdCode.Name = "Clmn_Qest_StdCode";
            this.Clmn_Qest_StdCode.ReadOnly = true;
            this.Clmn_Qest_StdCode.Width = 160;
            // 
            // Clmn_Qest_StdName
            // 
            this.Clmn_Qest_StdName.DataPropertyName = "name";
            this.Clmn_Qest_StdName.HeaderText = "نام و نام خانوادگی";
            this.Clmn_Qest_StdName.Name = "Clmn_Qest_StdName";
            this.Clmn_Qest_StdName.ReadOnly = true;
            this.Clmn_Qest_StdName.Width = 250;
            // 
            // Clmn_Qest_Count
            // 
            this.Clmn_Qest_Count.DataPropertyName = "q_count";
            this.Clmn_Qest_Count.HeaderText = "تعداد (ماه)";
            this.Clmn_Qest_Count.Name = "Clmn_Qest_Count";
            this.Clmn_Qest_Count.ReadOnly = true;
            this.Clmn_Qest_Count.Width = 120;
            // 
            // Clmn_Qest_SDate
            // 
            this.Clmn_Qest_SDate.DataPropertyName = "q_startDate";
            this.Clmn_Qest_SDate.HeaderText = "شروع اقساط";
            this.Clmn_Qest_SDate.Name = "Clmn_Qest_SDate";
            this.Clmn_Qest_SDate.ReadOnly = true;
            this.Clmn_Qest_SDate.Width = 150;
            // 
            // Clmn_Qest_value
            // 
            this.Clmn_Qest_value.DataPropertyName = "q_value";
            this.Clmn_Qest_value.HeaderText = "value";
            this.Clmn_Qest_value.Name = "Clmn_Qest_value";
            this.Clmn_Qest_value.ReadOnly = true;
            this.Clmn_Qest_value.Visible = false;
            // 
            // Btn_Qest_Delete
            // 
            this.Btn_Qest_Delete.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Btn_Qest_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qest_Delete.Image")));
            this.Btn_Qest_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Qest_Delete.Location = new System.Drawing.Point(238, 417);
            this.Btn_Qest_Delete.Name = "Btn_Qest_Delete";
            this.Btn_Qest_Delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Qest_Delete.Size = new System.Drawing.Size(90, 30);
            this.Btn_Qest_Delete.TabIndex = 9;
            this.Btn_Qest_Delete.Text = "حذف";
            this.Btn_Qest_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Qest_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Qest_Delete.UseVisualStyleBackColor = true;
            this.Btn_Qest_Delete.Click += new System.EventHandler(this.Btn_Qest_Delete_Click);
            // 
            // Btn_Qest_Edit
            // 
            this.Btn_Qest_Edit.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.Btn_Qest_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qest_Edit.Image")));
            this.Btn_Qest_Edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Qest_Edit.Location = new System.Drawing.Point(355, 417);
            this.Btn_Qest_Edit.Name = "Btn_Qest_Edit";
            this.Btn_Qest_Edit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Qest_Edit.Size = new System.Drawing.Size(90, 30);
            this.Btn_Qest_Edit.TabIndex = 8;
            this.Btn_Qest_Edit.Text = "ویرایش";
            this.Btn_Qest_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Qest_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Qest_Edit.UseVisualStyleBackColor = true;
            this.Btn_Qest_Edit.Click += new System.EventHandler(this.Btn_Qest_Edit_Click);
            // 
            // GB_Qest_Search
            // 
            this.GB_Qest_Search.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GB_Qest_Search.BackColor = System.Drawing.Color.Transparent;
            this.GB_Qest_Search.Controls.Add(this.textBox1);
            this.GB_Qest_Search.Controls.Add(this.CB_Qest_SearchType);
            this.GB_Qest_Search.Controls.Add(this.label1);
            this.GB_Qest_Search.Controls.Add(this.Btn_Qest_Refresh);
            this.GB_Qest_Search.Controls.Add(this.Btn_Qest_Search);
            this.GB_Qest_Search.Controls.Add(this.label2);
            this.GB_Qest_Search.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.GB_Qest_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GB_Qest_Search.Location = new System.Drawing.Point(36, 21);
            this.GB_Qest_Search.Name = "GB_Qest_Search";
            this.GB_Qest_Search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GB_Qest_Search.Size = new System.Drawing.Size(728, 65);
            this.GB_Qest_Search.TabIndex = 5;
            this.GB_Qest_Search.TabStop = false;
            this.GB_Qest_Search.Text = "  جستجو  ";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.textBox1.Location = new System.Drawing.Point(112, 26);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(171, 23);
            this.textBox1.TabIndex = 3;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // CB_Qest_SearchType
            // 
            this.CB_Qest_SearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Qest_SearchType.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CB_Qest_SearchType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CB_Qest_SearchType.FormattingEnabled = true;
            this.CB_Qest_SearchType.Items.AddRange(new object[] {
            "کد دانش آموز",
            "نام دانش آموز"});
            this.CB_Qest_SearchType.Location = new System.Drawing.Point(488, 26);
            this.CB_Qest_SearchType.Name = "CB_Qest_SearchType";
            this.CB_Qest_SearchType.Size = new System.Drawing.Size(146, 24);
            this.CB_Qest_SearchType.TabIndex = 1;
            this.CB_Qest_SearchType.SelectedIndexChanged += new System.EventHandler(this.CB_Qest_SearchType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(637, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "بر اساس :";
            // 
            // Btn_Qest_Refresh
            // 
            this.Btn_Qest_Refresh.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_Qest_Refresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Qest_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qest_Refresh.Image")));
            this.Btn_Qest_Refresh.Location = new System.Drawing.Point(44, 25);
            this.Btn_Qest_Refresh.Name = "Btn_Qest_Refresh";
            this.Btn_Qest_Refresh.Size = new System.Drawing.Size(30, 27);
            this.Btn_Qest_Refresh.TabIndex = 5;
            this.Btn_Qest_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Qest_Refresh.Click += new System.EventHandler(this.Btn_Qest_Refresh_Click);
            // 
            // Btn_Qest_Search
            // 
            this.Btn_Qest_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_Qest_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Qest_Search.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Qest_Search.Image")));
            this.Btn_Qest_Search.Location = new System.Drawing.Point(75, 25);
            this.Btn_Qest_Search.Name = "Btn_Qest_Search";
            this.Btn_Qest_Search.Size = new System.Drawing.Size(30, 27);
            this.Btn_Qest_Search.TabIndex = 4;
            this.Btn_Qest_Search.UseVisualStyleBackColor = true;
            this.Btn_Qest_Search.Click += new System.EventHandler(this.Btn_Qest_Search_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(289, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "عبارت مورد نظر :";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tabControl3);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(814, 489);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "                                          تراکنش ها                                          ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabControl3
            // 
            this.tabControl3.Controls.Add(this.tabPage8);
            this.tabControl3.Controls.Add(this.tabPage12);
            this.tabControl3.Controls.Add(this.tabPage13);
            this.tabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl3.Location = new System.Drawing.Point(3, 3);
            this.tabControl3.Name = "tabControl3";
            this.tabControl3.RightToLeftLayout = true;
            this.tabControl3.SelectedIndex = 0;
            this.tabControl3.Size = new System.Drawing.Size(808, 483);
            this.tabControl3.TabIndex = 7;
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.GB_Payment_Search);
            this.tabPage8.Controls.Add(this.Btn_Payment_Select);
            this.tabPage8.Controls.Add(this.Btn_Payment_Add);
            this.tabPage8.Controls.Add(this.DBGrid_Payments);
            this.tabPage8.Controls.Add(this.Btn_Payment_Edit);
            this.tabPage8.Controls.Add(this.lbl_Payments_Tozihat);
            this.tabPage8.Controls.Add(this.Btn_Payment_Delete);
            this.tabPage8.Location = new System.Drawing.Point(4, 25);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(800, 454);
            this.tabPage8.TabIndex = 0;
            this.tabPage8.Text = "                  واریز دانش آموزان                  ";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // GB_Payment_Search
            // 
            this.GB_Payment_Search.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.GB_Payment_Search.BackColor = System.Drawing.Color.Transparent;
            this.GB_Payment_Search.Controls.Add(this.CB_Payment_Search);
            this.GB_Payment_Search.Controls.Add(this.label6);
            this.GB_Payment_Search.Controls.Add(this.Btn_Payment_Refresh);
            this.GB_Payment_Search.Controls.Add(this.Btn_Payment_Search);
            this.GB_Payment_Search.Controls.Add(this.label7);
            this.GB_Payment_Search.Controls.Add(this.txt_Payment_Search);
            this.GB_Payment_Search.Controls.Add(this.Msk_Payment_Search);
            this.GB_Payment_Search.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.GB_Payment_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.GB_Payment_Search.Location = new System.Drawing.Point(21, 10);
            this.GB_Payment_Search.Name = "GB_Payment_Search";
            this.GB_Payment_Search.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.GB_Payment_Search.Size = new System.Drawing.Size(758, 65);
            this.GB_Payment_Search.TabIndex = 0;
            this.GB_Payment_Search.TabStop = false;
            this.GB_Payment_Search.Text = "  جستجو  ";
            // 
            // CB_Payment_Search
            // 
            this.CB_Payment_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Payment_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CB_Payment_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CB_Payment_Search.FormattingEnabled = true;
            this.CB_Payment_Search.Items.AddRange(new object[] {
            "تاریخ پرداخت",
            "نام",
            "نام خانوادگی",
            "نوع پرداخت",
            "کد پیگیری",
            "شماره چک",
            "تاریخ وصول چک",
            "توضیحات"});
            this.CB_Payment_Search.Location = new System.Drawing.Point(483, 26);
            this.CB_Payment_Search.Name = "CB_Payment_Search";
            this.CB_Payment_Search.Size = new System.Drawing.Size(146, 24);
            this.CB_Payment_Search.TabIndex = 1;
            this.CB_Payment_Search.SelectedIndexChanged += new System.EventHandler(this.CB_Payment_Search_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(632, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 16);
            this.label6.TabIndex = 0;
            this.label6.Text = "بر اساس :";
            // 
            // Btn_Payment_Refresh
            // 
            this.Btn_Payment_Refresh.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_Payment_Refresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Payment_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Payment_Refresh.Image")));
            this.Btn_Payment_Refresh.Location = new System.Drawing.Point(72, 25);
            this.Btn_Payment_Refresh.Name = "Btn_Payment_Refresh";
            this.Btn_Payment_Refresh.Size = new System.Drawing.Size(30, 27);
            this.Btn_Payment_Refresh.TabIndex = 5;
            this.Btn_Payment_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Payment_Refresh.Click += new System.EventHandler(this.Btn_Payment_Refresh_Click);
            // 
            // Btn_Payment_Search
            // 
            this.Btn_Payment_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_Payment_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_Payment_Search.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Payment_Search.Image")));
            this.Btn_Payment_Search.Location = new System.Drawing.Point(108, 25);
            this.Btn_Payment_Search.Name = "Btn_Payment_Search";
            this.Btn_Payment_Search.Size = new System.Drawing.Size(30, 27);
            this.Btn_Payment_Search.TabIndex = 4;
            this.Btn_Payment_Search.UseVisualStyleBackColor = true;
            this.Btn_Payment_Search.Click += new System.EventHandler(this.Btn_Payment_Search_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(322, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 16);
            this.label7.TabIndex = 2;
            this.label7.Text = "عبارت مورد نظر :";
            // 
            // txt_Payment_Search
            // 
            this.txt_Payment_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_Payment_Search.FormattingEnabled = true;
            this.txt_Payment_Search.Location = new System.Drawing.Point(147, 26);
            this.txt_Payment_Search.Name = "txt_Payment_Search";
            this.txt_Payment_Search.Size = new System.Drawing.Size(171, 24);
            this.txt_Payment_Search.TabIndex = 3;
            this.txt_Payment_Search.Visible = false;
            this.txt_Payment_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Payment_Search_KeyPress);
            // 
            // Msk_Payment_Search
            // 
            this.Msk_Payment_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Msk_Payment_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Msk_Payment_Search.Location = new System.Drawing.Point(147, 27);
            this.Msk_Payment_Search.Mask = "0000/00/00";
            this.Msk_Payment_Search.Name = "Msk_Payment_Search";
            this.Msk_Payment_Search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_Payment_Search.Size = new System.Drawing.Size(171, 23);
            this.Msk_Payment_Search.TabIndex = 3;
            this.Msk_Payment_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // Btn_Payment_Select
            // 
            this.Btn_Payment_Select.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Payment_Select.Image")));
            this.Btn_Payment_Select.Location = new System.Drawing.Point(160, 409);
            this.Btn_Payment_Select.Name = "Btn_Payment_Select";
            this.Btn_Payment_Select.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Payment_Select.Size = new System.Drawing.Size(90, 30);
            this.Btn_Payment_Select.TabIndex = 6;
            this.Btn_Payment_Select.Text = "انتخاب";
            this.Btn_Payment_Select.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Payment_Select.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Payment_Select.UseVisualStyleBackColor = true;
            this.Btn_Payment_Select.Visible = false;
            this.Btn_Payment_Select.Click += new System.EventHandler(this.Btn_Payment_Select_Click);
            // 
            // Btn_Payment_Add
            // 
            this.Btn_Payment_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Payment_Add.Image")));
            this.Btn_Payment_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Payment_Add.Location = new System.Drawing.Point(480, 409);
            this.Btn_Payment_Add.Name = "Btn_Payment_Add";
            this.Btn_Payment_Add.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Payment_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_Payment_Add.TabIndex = 3;
            this.Btn_Payment_Add.Text = "افزودن";
            this.Btn_Payment_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Payment_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Payment_Add.UseVisualStyleBackColor = true;
            this.Btn_Payment_Add.Click += new System.EventHandler(this.Btn_Payment_Add_Click);
            // 
            // DBGrid_Payments
            // 
            this.DBGrid_Payments.AllowUserToAddRows = false;
            this.DBGrid_Payments.AllowUserToDeleteRows = false;
            this.DBGrid_Payments.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DBGrid_Payments.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.DBGrid_Payments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Payments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Payment_Code,
            this.Clmn_Payment_Date,
            this.Clmn_Payment_StdCode,
            this.Clmn_Payment_Name,
            this.Clmn_Payment_Family,
            this.Clmn_Payment_Type,
            this.Clmn_Payment_Value,
            this.Clmn_Payment_Number,
            this.Clmn_Payment_UserCode,
            this.Clmn_Payment_Username,
            this.Clmn_Payment_Tozihat,
            this.Clmn_Payment_ChekBank,
            this.Clmn_Payment_ChekNumber,
            this.Clmn_Payment_ChekDate,
            this.Clmn_Payment_HesabID,
            this.Clmn_Payment_TafsiliID});
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.Desktop;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DBGrid_Payments.DefaultCellStyle = dataGridViewCellStyle20;
            this.DBGrid_Payments.Location = new System.Drawing.Point(21, 86);
            this.DBGrid_Payments.Name = "DBGrid_Payments";
            this.DBGrid_Payments.ReadOnly = true;
            this.DBGrid_Payments.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_Payments.RowHeadersWidth = 25;
            this.DBGrid_Payments.RowTemplate.Height = 25;
            this.DBGrid_Payments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Payments.Size = new System.Drawing.Size(758, 288);
            this.DBGrid_Payments.TabIndex = 1;
            this.DBGrid_Payments.TabStop = false;
            this.DBGrid_Payments.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DBGrid_Payments_CellDoubleClick);
            this.DBGrid_Payments.SelectionChanged += new System.EventHandler(this.DBGrid_Payments_SelectionChanged);
            // 
            // Clmn_Payment_Code
            // 
            this.Clmn_Payment_Code.DataPropertyName = "shahrieh_code";
            this.Clmn_Payment_Code.HeaderText = "کد ثبت";
            this.Clmn_Payment_Code.Name = "Clmn_Payment_Code";
            this.Clmn_Payment_Code.ReadOnly = true;
            this.Clmn_Payment_Code.Visible = false;
            this.Clmn_Payment_Code.Width = 80;
            // 
            // Clmn_Payment_Date
            // 
            this.Clmn_Payment_Date.DataPropertyName = "pay_date";
            this.Clmn_Payment_Date.HeaderText = "تاریخ پرداخت";
            this.Clmn_Payment_Date.Name = "Clmn_Payment_Date";
            this.Clmn_Payment_Date.ReadOnly = true;
            // 
            // Clmn_Payment_StdCode
            // 
            this.Clmn_Payment_StdCode.DataPropertyName = "student_code";
            this.Clmn_Payment_StdCode.HeaderText = "student_code";
            this.Clmn_Payment_StdCode.Name = "Clmn_Payment_StdCode";
            this.Clmn_Payment_StdCode.ReadOnly = true;
            this.Clmn_Payment_StdCode.Visible = false;
            // 
            // Clmn_Payment_Name
            // 
            this.Clmn_Payment_Name.DataPropertyName = "name";
            this.Clmn_Payment_Name.HeaderText = "نام";
            this.Clmn_Payment_Name.Name = "Clmn_Payment_Name";
            this.Clmn_Payment_Name.ReadOnly = true;
            // 
            // Clmn_Payment_Family
            // 
            this.Clmn_Payment_Family.DataPropertyName = "family";
            this.Clmn_Payment_Family.HeaderText = "نام خانوادگی";
            this.Clmn_Payment_Family.Name = "Clmn_Payment_Family";
            this.Clmn_Payment_Family.ReadOnly = true;
            this.Clmn_Payment_Family.Width = 150;
            // 
            // Clmn_Payment_Type
            // 
            this.Clmn_Payment_Type.DataPropertyName = "pay_type";
            this.Clmn_Payment_Type.HeaderText = "نوع پرداخت";
            this.Clmn_Payment_Type.Name = "Clmn_Payment_Type";
            this.Clmn_Payment_Type.ReadOnly = true;
            this.Clmn_Payment_Type.Width = 110;
            // 
            // Clmn_Payment_Value
            // 
            this.Clmn_Payment_Value.DataPropertyName = "pay_value";
            this.Clmn_Payment_Value.HeaderText = "مبلغ (ریال)";
            this.Clmn_Payment_Value.Name = "Clmn_Payment_Value";
            this.Clmn_Payment_Value.ReadOnly = true;
            this.Clmn_Payment_Value.Width = 120;
            // 
            // Clmn_Payment_Number
            // 
            this.Clmn_Payment_Number.DataPropertyName = "pay_number";
            this.Clmn_Payment_Number.HeaderText = "کد پیگیری";
            this.Clmn_Payment_Number.Name = "Clmn_Payment_Number";
            this.Clmn_Payment_Number.ReadOnly = true;
            this.Clmn_Payment_Number.Width = 130;
            // 
            // Clmn_Payment_UserCode
            // 
            this.Clmn_Payment_UserCode.DataPropertyName = "user_code";
            this.Clmn_Payment_UserCode.HeaderText = "user_code";
            this.Clmn_Payment_UserCode.Name = "Clmn_Payment_UserCode";
            this.Clmn_Payment_UserCode.ReadOnly = true;
            this.Clmn_Payment_UserCode.Visible = false;
            this.Clmn_Payment_UserCode.Width = 120;
            // 
            // Clmn_Payment_Username
            // 
            this.Clmn_Payment_Username.DataPropertyName = "username";
            this.Clmn_Payment_Username.HeaderText = "username";
            this.Clmn_Payment_Username.Name = "Clmn_Payment_Username";
            this.Clmn_Payment_Username.ReadOnly = true;
            this.Clmn_Payment_Username.Visible = false;
            this.Clmn_Payment_Username.Width = 115;
            // 
            // Clmn_Payment_Tozihat
            // 
            this.Clmn_Payment_Tozihat.DataPropertyName = "tozihat";
            this.Clmn_Payment_Tozihat.HeaderText = "tozihat";
            this.Clmn_Payment_Tozihat.Name = "Clmn_Payment_Tozihat";
            this.Clmn_Payment_Tozihat.ReadOnly = true;
            this.Clmn_Payment_Tozihat.Visible = false;
            // 
            // Clmn_Payment_ChekBank
            // 
            this.Clmn_Payment_ChekBank.DataPropertyName = "chek_bank";
            this.Clmn_Payment_ChekBank.HeaderText = "chek_bank";
            this.Clmn_Payment_ChekBank.Name = "Clmn_Payment_ChekBank";
            this.Clmn_Payment_ChekBank.ReadOnly = true;
            this.Clmn_Payment_ChekBank.Visible = false;
            // 
            // Clmn_Payment_ChekNumber
            // 
            this.Clmn_Payment_ChekNumber.DataPropertyName = "chek_number";
            this.Clmn_Payment_ChekNumber.HeaderText = "chek_number";
            this.Clmn_Payment_ChekNumber.Name = "Clmn_Payment_ChekNumber";
            this.Clmn_Payment_ChekNumber.ReadOnly = true;
            this.Clmn_Payment_ChekNumber.Visible = false;
            // 
            // Clmn_Payment_ChekDate
            // 
            this.Clmn_Payment_ChekDate.DataPropertyName = "chek_date";
            this.Clmn_Payment_ChekDate.HeaderText = "chek_date";
            this.Clmn_Payment_ChekDate.Name = "Clmn_Payment_ChekDate";
            this.Clmn_Payment_ChekDate.ReadOnly = true;
            this.Clmn_Payment_ChekDate.Visible = false;
            // 
            // Clmn_Payment_HesabID
            // 
            this.Clmn_Payment_HesabID.DataPropertyName = "hesab_id";
            this.Clmn_Payment_HesabID.HeaderText = "hesab_id";
            this.Clmn_Payment_HesabID.Name = "Clmn_Payment_HesabID";
            this.Clmn_Payment_HesabID.ReadOnly = true;
            this.Clmn_Payment_HesabID.Visible = false;
            // 
            // Clmn_Payment_TafsiliID
            // 
            this.Clmn_Payment_TafsiliID.DataPropertyName = "tafsili_id";
            this.Clmn_Payment_TafsiliID.HeaderText = "tafsili_id";
            this.Clmn_Payment_TafsiliID.Name = "Clmn_Payment_TafsiliID";
            this.Clmn_Payment_TafsiliID.ReadOnly = true;
            this.Clmn_Payment_TafsiliID.Visible = false;
            // 
            // Btn_Payment_Edit
            // 
            this.Btn_Payment_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Payment_Edit.Image")));
            this.Btn_Payment_Edit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Payment_Edit.Location = new System.Drawing.Point(368, 409);
            this.Btn_Payment_Edit.Name = "Btn_Payment_Edit";
            this.Btn_Payment_Edit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Payment_Edit.Size = new System.Drawing.Size(90, 30);
            this.Btn_Payment_Edit.TabIndex = 4;
            this.Btn_Payment_Edit.Text = "ویرایش";
            this.Btn_Payment_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Payment_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Payment_Edit.UseVisualStyleBackColor = true;
            this.Btn_Payment_Edit.Click += new System.EventHandler(this.Btn_Payment_Edit_Click);
            // 
            // lbl_Payments_Tozihat
            // 
            this.lbl_Payments_Tozihat.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_Payments_Tozihat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_Payments_Tozihat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Payments_Tozihat.Location = new System.Drawing.Point(21, 373);
            this.lbl_Payments_Tozihat.Name = "lbl_Payments_Tozihat";
            this.lbl_Payments_Tozihat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Payments_Tozihat.Size = new System.Drawing.Size(758, 25);
            this.lbl_Payments_Tozihat.TabIndex = 2;
            this.lbl_Payments_Tozihat.Text = "توضیحات : _";
            // 
            // Btn_Payment_Delete
            // 
            this.Btn_Payment_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Payment_Delete.Image")));
            this.Btn_Payment_Delete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_Payment_Delete.Location = new System.Drawing.Point(256, 409);
            this.Btn_Payment_Delete.Name = "Btn_Payment_Delete";
            this.Btn_Payment_Delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Payment_Delete.Size = new System.Drawing.Size(90, 30);
            this.Btn_Payment_Delete.TabIndex = 5;
            this.Btn_Payment_Delete.Text = "حذف";
            this.Btn_Payment_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Payment_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_Payment_Delete.UseVisualStyleBackColor = true;
            this.Btn_Payment_Delete.Click += new System.EventHandler(this.Btn_Payment_Delete_Click);
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.groupBox1);
            this.tabPage12.Controls.Add(this.DBGrid_ReturnPayment);
            this.tabPage12.Controls.Add(this.Btn_ReturnPayment_Delete);
            this.tabPage12.Controls.Add(this.Btn_ReturnPayment_Edit);
            this.tabPage12.Controls.Add(this.Btn_ReturnPayment_Add);
            this.tabPage12.Location = new System.Drawing.Point(4, 25);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(800, 454);
            this.tabPage12.TabIndex = 2;
            this.tabPage12.Text = "               بازگشت وجه به دانش آموزان                ";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.CBox_ReturnPayment_SearchType);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.Btn_ReturnPayment_Refresh);
            this.groupBox1.Controls.Add(this.Btn_ReturnPayment_Search);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.CBox_ReturnPayment_SearchValue);
            this.groupBox1.Controls.Add(this.Msk_ReturnPayment_Search);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(21, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox1.Size = new System.Drawing.Size(758, 65);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "  جستجو  ";
            // 
            // CBox_ReturnPayment_SearchType
            // 
            this.CBox_ReturnPayment_SearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBox_ReturnPayment_SearchType.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CBox_ReturnPayment_SearchType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CBox_ReturnPayment_SearchType.FormattingEnabled = true;
            this.CBox_ReturnPayment_SearchType.Items.AddRange(new object[] {
            "تاریخ تراکنش",
            "نام",
            "نام خانوادگی",
            "نوع پرداخت",
            "کد پیگیری",
            "شماره چک",
            "تاریخ وصول چک",
            "توضیحات"});
            this.CBox_ReturnPayment_SearchType.Location = new System.Drawing.Point(483, 26);
            this.CBox_ReturnPayment_SearchType.Name = "CBox_ReturnPayment_SearchType";
            this.CBox_ReturnPayment_SearchType.Size = new System.Drawing.Size(146, 24);
            this.CBox_ReturnPayment_SearchType.TabIndex = 1;
            this.CBox_ReturnPayment_SearchType.SelectedIndexChanged += new System.EventHandler(this.CBox_ReturnPayment_SearchType_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(632, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 16);
            this.label11.TabIndex = 0;
            this.label11.Text = "بر اساس :";
            // 
            // Btn_ReturnPayment_Refresh
            // 
            this.Btn_ReturnPayment_Refresh.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_ReturnPayment_Refresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_ReturnPayment_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ReturnPayment_Refresh.Image")));
            this.Btn_ReturnPayment_Refresh.Location = new System.Drawing.Point(72, 25);
            this.Btn_ReturnPayment_Refresh.Name = "Btn_ReturnPayment_Refresh";
            this.Btn_ReturnPayment_Refresh.Size = new System.Drawing.Size(30, 27);
            this.Btn_ReturnPayment_Refresh.TabIndex = 5;
            this.Btn_ReturnPayment_Refresh.UseVisualStyleBackColor = true;
            this.Btn_ReturnPayment_Refresh.Click += new System.EventHandler(this.Btn_ReturnPayment_Refresh_Click);
            // 
            // Btn_ReturnPayment_Search
            // 
            this.Btn_ReturnPayment_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Btn_ReturnPayment_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Btn_ReturnPayment_Search.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ReturnPayment_Search.Image")));
            this.Btn_ReturnPayment_Search.Location = new System.Drawing.Point(108, 25);
            this.Btn_ReturnPayment_Search.Name = "Btn_ReturnPayment_Search";
            this.Btn_ReturnPayment_Search.Size = new System.Drawing.Size(30, 27);
            this.Btn_ReturnPayment_Search.TabIndex = 4;
            this.Btn_ReturnPayment_Search.UseVisualStyleBackColor = true;
            this.Btn_ReturnPayment_Search.Click += new System.EventHandler(this.Btn_ReturnPayment_Search_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(322, 31);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 16);
            this.label12.TabIndex = 2;
            this.label12.Text = "عبارت مورد نظر :";
            // 
            // CBox_ReturnPayment_SearchValue
            // 
            this.CBox_ReturnPayment_SearchValue.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CBox_ReturnPayment_SearchValue.FormattingEnabled = true;
            this.CBox_ReturnPayment_SearchValue.Location = new System.Drawing.Point(147, 27);
            this.CBox_ReturnPayment_SearchValue.Name = "CBox_ReturnPayment_SearchValue";
            this.CBox_ReturnPayment_SearchValue.Size = new System.Drawing.Size(171, 24);
            this.CBox_ReturnPayment_SearchValue.TabIndex = 3;
            this.CBox_ReturnPayment_SearchValue.Visible = false;
            // 
            // Msk_ReturnPayment_Search
            // 
            this.Msk_ReturnPayment_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Msk_ReturnPayment_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Msk_ReturnPayment_Search.Location = new System.Drawing.Point(147, 27);
            this.Msk_ReturnPayment_Search.Mask = "0000/00/00";
            this.Msk_ReturnPayment_Search.Name = "Msk_ReturnPayment_Search";
            this.Msk_ReturnPayment_Search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_ReturnPayment_Search.Size = new System.Drawing.Size(171, 23);
            this.Msk_ReturnPayment_Search.TabIndex = 3;
            this.Msk_ReturnPayment_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DBGrid_ReturnPayment
            // 
            this.DBGrid_ReturnPayment.AllowUserToAddRows = false;
            this.DBGrid_ReturnPayment.AllowUserToDeleteRows = false;
            dataGridViewCellStyle21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DBGrid_ReturnPayment.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
            this.DBGrid_ReturnPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.DBGrid_ReturnPayment.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_ReturnPayment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_ReturnPayment.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_ReturnPayment_ID,
            this.Clmn_ReturnPayment_StdCode,
            this.Clmn_ReturnPayment_Date,
            this.Clmn_ReturnPayment_Name,
            this.Clmn_ReturnPayment_Family,
            this.Clmn_ReturnPayment_Value,
            this.Clmn_ReturnPayment_PayType,
            this.Clmn_ReturnPayment_Number,
            this.Clmn_ReturnPayment_ChekNumber,
            this.Clmn_ReturnPayment_ChekDate,
            this.Clmn_ReturnPayment_Desc});
            this.DBGrid_ReturnPayment.Location = new System.Drawing.Point(21, 91);
            this.DBGrid_ReturnPayment.MultiSelect = false;
            this.DBGrid_ReturnPayment.Name = "DBGrid_ReturnPayment";
            this.DBGrid_ReturnPayment.ReadOnly = true;
            this.DBGrid_ReturnPayment.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_ReturnPayment.RowHeadersWidth = 25;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_ReturnPayment.RowsDefaultCellStyle = dataGridViewCellStyle22;
            this.DBGrid_ReturnPayment.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DBGrid_ReturnPayment.RowTemplate.Height = 25;
            this.DBGrid_ReturnPayment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_ReturnPayment.Size = new System.Drawing.Size(758, 315);
            this.DBGrid_ReturnPayment.TabIndex = 10;
            this.DBGrid_ReturnPayment.TabStop = false;
            // 
            // Clmn_ReturnPayment_ID
            // 
            this.Clmn_ReturnPayment_ID.DataPropertyName = "Return_Payment_ID";
            this.Clmn_ReturnPayment_ID.HeaderText = "Clmn_ReturnPayment_ID";
            this.Clmn_ReturnPayment_ID.Name = "Clmn_ReturnPayment_ID";
            this.Clmn_ReturnPayment_ID.ReadOnly = true;
            this.Clmn_ReturnPayment_ID.Visible = false;
            this.Clmn_ReturnPayment_ID.Width = 80;
            // 
            // Clmn_ReturnPayment_StdCode
            // 
            this.Clmn_ReturnPayment_StdCode.DataPropertyName = "student_code";
            this.Clmn_ReturnPayment_StdCode.HeaderText = "Clmn_ReturnPayment_StdCode";
            this.Clmn_ReturnPayment_StdCode.Name = "Clmn_ReturnPayment_StdCode";
            this.Clmn_ReturnPayment_StdCode.ReadOnly = true;
            this.Clmn_ReturnPayment_StdCode.Visible = false;
            // 
            // Clmn_ReturnPayment_Date
            // 
            this.Clmn_ReturnPayment_Date.DataPropertyName = "pay_date";
            this.Clmn_ReturnPayment_Date.HeaderText = "تاریخ پرداخت";
            this.Clmn_ReturnPayment_Date.Name = "Clmn_ReturnPayment_Date";
            this.Clmn_ReturnPayment_Date.ReadOnly = true;
            // 
            // Clmn_ReturnPayment_Name
            // 
            this.Clmn_ReturnPayment_Name.DataPropertyName = "name";
            this.Clmn_ReturnPayment_Name.HeaderText = "نام";
            this.Clmn_ReturnPayment_Name.Name = "Clmn_ReturnPayment_Name";
            this.Clmn_ReturnPayment_Name.ReadOnly = true;
            this.Clmn_ReturnPayment_Name.Width = 120;
            // 
            // Clmn_ReturnPayment_Family
            // 
            this.Clmn_ReturnPayment_Family.DataPropertyName = "family";
            this.Clmn_ReturnPayment_Family.HeaderText = "نام خانوادگی";
            this.Clmn_ReturnPayment_Family.Name = "Clmn_ReturnPayment_Family";
            this.Clmn_ReturnPayment_Family.ReadOnly = true;
            this.Clmn_ReturnPayment_Family.Width = 150;
            // 
            // Clmn_ReturnPayment_Value
            // 
            this.Clmn_ReturnPayment_Value.DataPropertyName = "pay_value";
            this.Clmn_ReturnPayment_Value.HeaderText = "مبلغ";
            this.Clmn_ReturnPayment_Value.Name = "Clmn_ReturnPayment_Value";
            this.Clmn_ReturnPayment_Value.ReadOnly = true;
            // 
            // Clmn_ReturnPayment_PayType
            // 
            this.Clmn_ReturnPayment_PayType.DataPropertyName = "pay_type";
            this.Clmn_ReturnPayment_PayType.HeaderText = "روش پرداخت";
            this.Clmn_ReturnPayment_PayType.Name = "Clmn_ReturnPayment_PayType";
            this.Clmn_ReturnPayment_PayType.ReadOnly = true;
            this.Clmn_ReturnPayment_PayType.Width = 110;
            // 
            // Clmn_ReturnPayment_Number
            // 
            this.Clmn_ReturnPayment_Number.DataPropertyName = "pay_number";
            this.Clmn_ReturnPayment_Number.HeaderText = "کد پیگیری ";
            this.Clmn_ReturnPayment_Number.Name = "Clmn_ReturnPayment_Number";
            this.Clmn_ReturnPayment_Number.ReadOnly = true;
            this.Clmn_ReturnPayment_Number.Width = 130;
            // 
            // Clmn_ReturnPayment_ChekNumber
            // 
            this.Clmn_ReturnPayment_ChekNumber.DataPropertyName = "chek_number";
            this.Clmn_ReturnPayment_ChekNumber.HeaderText = "شماره چک";
            this.Clmn_ReturnPayment_ChekNumber.Name = "Clmn_ReturnPayment_ChekNumber";
            this.Clmn_ReturnPayment_ChekNumber.ReadOnly = true;
            // 
            // Clmn_ReturnPayment_ChekDate
            // 
            this.Clmn_ReturnPayment_ChekDate.DataPropertyName = "chek_date";
            this.Clmn_ReturnPayment_ChekDate.HeaderText = "تاریخ چک";
            this.Clmn_ReturnPayment_ChekDate.Name = "Clmn_ReturnPayment_ChekDate";
            this.Clmn_ReturnPayment_ChekDate.ReadOnly = true;
            // 
            // Clmn_ReturnPayment_Desc
            // 
            this.Clmn_ReturnPayment_Desc.DataPropertyName = "tozihat";
            this.Clmn_ReturnPayment_Desc.HeaderText = "توضیحات";
            this.Clmn_ReturnPayment_Desc.Name = "Clmn_ReturnPayment_Desc";
            this.Clmn_ReturnPayment_Desc.ReadOnly = true;
            // 
            // Btn_ReturnPayment_Delete
            // 
            this.Btn_ReturnPayment_Delete.Enabled = false;
            this.Btn_ReturnPayment_Delete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_ReturnPayment_Delete.ForeColor = System.Drawing.Color.Black;
            this.Btn_ReturnPayment_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ReturnPayment_Delete.Image")));
            this.Btn_ReturnPayment_Delete.Location = new System.Drawing.Point(244, 413);
            this.Btn_ReturnPayment_Delete.Name = "Btn_ReturnPayment_Delete";
            this.Btn_ReturnPayment_Delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ReturnPayment_Delete.Size = new System.Drawing.Size(90, 30);
            this.Btn_ReturnPayment_Delete.TabIndex = 13;
            this.Btn_ReturnPayment_Delete.Text = "حذف";
            this.Btn_ReturnPayment_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_ReturnPayment_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ReturnPayment_Delete.UseVisualStyleBackColor = true;
            this.Btn_ReturnPayment_Delete.Click += new System.EventHandler(this.Btn_ReturnPayment_Delete_Click);
            // 
            // Btn_ReturnPayment_Edit
            // 
            this.Btn_ReturnPayment_Edit.Enabled = false;
            this.Btn_ReturnPayment_Edit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_ReturnPayment_Edit.ForeColor = System.Drawing.Color.Black;
            this.Btn_ReturnPayment_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ReturnPayment_Edit.Image")));
            this.Btn_ReturnPayment_Edit.Location = new System.Drawing.Point(355, 413);
            this.Btn_ReturnPayment_Edit.Name = "Btn_ReturnPayment_Edit";
            this.Btn_ReturnPayment_Edit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ReturnPayment_Edit.Size = new System.Drawing.Size(90, 30);
            this.Btn_ReturnPayment_Edit.TabIndex = 12;
            this.Btn_ReturnPayment_Edit.Text = "ویرایش";
            this.Btn_ReturnPayment_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_ReturnPayment_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ReturnPayment_Edit.UseVisualStyleBackColor = true;
            this.Btn_ReturnPayment_Edit.Click += new System.EventHandler(this.Btn_ReturnPayment_Edit_Click);
            // 
            // Btn_ReturnPayment_Add
            // 
            this.Btn_ReturnPayment_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ReturnPayment_Add.Image")));
            this.Btn_ReturnPayment_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_ReturnPayment_Add.Location = new System.Drawing.Point(466, 413);
            this.Btn_ReturnPayment_Add.Name = "Btn_ReturnPayment_Add";
            this.Btn_ReturnPayment_Add.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ReturnPayment_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_ReturnPayment_Add.TabIndex = 11;
            this.Btn_ReturnPayment_Add.Text = "جدید ";
            this.Btn_ReturnPayment_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_ReturnPayment_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ReturnPayment_Add.UseVisualStyleBackColor = true;
            this.Btn_ReturnPayment_Add.Click += new System.EventHandler(this.Btn_ReturnPayment_Add_Click);
            // 
            // tabPage13
            // 
            this.tabPage13.Controls.Add(this.groupBox5);
            this.tabPage13.Controls.Add(this.DBGrid_ShahriehTransfer);
            this.tabPage13.Controls.Add(this.Btn_ShahriehTransfer_Delete);
            this.tabPage13.Controls.Add(this.Btn_ShahriehTransfer_Edit);
            this.tabPage13.Controls.Add(this.Btn_ShahriehTransfer_Add);
            this.tabPage13.Location = new System.Drawing.Point(4, 25);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage13.Size = new System.Drawing.Size(800, 454);
            this.tabPage13.TabIndex = 3;
            this.tabPage13.Text = "                  انتقال به سال بعد                    ";
            this.tabPage13.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.CB_ShahriehTransfer_Search);
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.button1);
            this.groupBox5.Controls.Add(this.button2);
            this.groupBox5.Controls.Add(this.label15);
            this.groupBox5.Controls.Add(this.txt_ShahriehTransfer_Search);
            this.groupBox5.Controls.Add(this.Msk_ShahriehTransfer_Search);
            this.groupBox5.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold);
            this.groupBox5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox5.Location = new System.Drawing.Point(21, 14);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox5.Size = new System.Drawing.Size(758, 65);
            this.groupBox5.TabIndex = 19;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "  جستجو  ";
            // 
            // CB_ShahriehTransfer_Search
            // 
            this.CB_ShahriehTransfer_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ShahriehTransfer_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.CB_ShahriehTransfer_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CB_ShahriehTransfer_Search.FormattingEnabled = true;
            this.CB_ShahriehTransfer_Search.Items.AddRange(new object[] {
            "کد دانش آموز",
            "نام یا نام خانوادگی",
            "تاریخ ثبت"});
            this.CB_ShahriehTransfer_Search.Location = new System.Drawing.Point(483, 26);
            this.CB_ShahriehTransfer_Search.Name = "CB_ShahriehTransfer_Search";
            this.CB_ShahriehTransfer_Search.Size = new System.Drawing.Size(146, 24);
            this.CB_ShahriehTransfer_Search.TabIndex = 1;
            this.CB_ShahriehTransfer_Search.SelectedIndexChanged += new System.EventHandler(this.CB_ShahriehTransfer_Search_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label14.Location = new System.Drawing.Point(632, 31);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 16);
            this.label14.TabIndex = 0;
            this.label14.Text = "بر اساس :";
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(72, 25);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(30, 27);
            this.button1.TabIndex = 5;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button2.Image = ((System.Drawing.Image)(resources.GetObject("button2.Image")));
            this.button2.Location = new System.Drawing.Point(108, 25);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(30, 27);
            this.button2.TabIndex = 4;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label15.Location = new System.Drawing.Point(322, 31);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 16);
            this.label15.TabIndex = 2;
            this.label15.Text = "عبارت مورد نظر :";
            // 
            // txt_ShahriehTransfer_Search
            // 
            this.txt_ShahriehTransfer_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.txt_ShahriehTransfer_Search.FormattingEnabled = true;
            this.txt_ShahriehTransfer_Search.Location = new System.Drawing.Point(147, 27);
            this.txt_ShahriehTransfer_Search.Name = "txt_ShahriehTransfer_Search";
            this.txt_ShahriehTransfer_Search.Size = new System.Drawing.Size(171, 24);
            this.txt_ShahriehTransfer_Search.TabIndex = 3;
            this.txt_ShahriehTransfer_Search.Visible = false;
            // 
            // Msk_ShahriehTransfer_Search
            // 
            this.Msk_ShahriehTransfer_Search.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.Msk_ShahriehTransfer_Search.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Msk_ShahriehTransfer_Search.Location = new System.Drawing.Point(147, 27);
            this.Msk_ShahriehTransfer_Search.Mask = "0000/00/00";
            this.Msk_ShahriehTransfer_Search.Name = "Msk_ShahriehTransfer_Search";
            this.Msk_ShahriehTransfer_Search.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Msk_ShahriehTransfer_Search.Size = new System.Drawing.Size(171, 23);
            this.Msk_ShahriehTransfer_Search.TabIndex = 3;
            this.Msk_ShahriehTransfer_Search.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // DBGrid_ShahriehTransfer
            // 
            this.DBGrid_ShahriehTransfer.AllowUserToAddRows = false;
            this.DBGrid_ShahriehTransfer.AllowUserToDeleteRows = false;
            dataGridViewCellStyle23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DBGrid_ShahriehTransfer.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle23;
            this.DBGrid_ShahriehTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.DBGrid_ShahriehTransfer.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.DBGrid_ShahriehTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_ShahriehTransfer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_ShahriehTransfer_ID,
            this.Clmn_ShahriehTransfer_StdCode,
            this.Clmn_ShahriehTransfer_Date,
            this.Clmn_ShahriehTransfer_Name,
            this.Clmn_ShahriehTransfer_Family,
            this.Clmn_ShahriehTransfer_Type,
            this.Clmn_ShahriehTransfer_Value,
            this.Clmn_ShahriehTransfer_Tozihat});
            this.DBGrid_ShahriehTransfer.Location = new System.Drawing.Point(21, 92);
            this.DBGrid_ShahriehTransfer.MultiSelect = false;
            this.DBGrid_ShahriehTransfer.Name = "DBGrid_ShahriehTransfer";
            this.DBGrid_ShahriehTransfer.ReadOnly = true;
            this.DBGrid_ShahriehTransfer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DBGrid_ShahriehTransfer.RowHeadersWidth = 25;
            dataGridViewCellStyle24.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle24.SelectionBackColor = System.Drawing.SystemColors.Info;
            dataGridViewCellStyle24.SelectionForeColor = System.Drawing.Color.Black;
            this.DBGrid_ShahriehTransfer.RowsDefaultCellStyle = dataGridViewCellStyle24;
            this.DBGrid_ShahriehTransfer.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.DBGrid_ShahriehTransfer.RowTemplate.Height = 25;
            this.DBGrid_ShahriehTransfer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_ShahriehTransfer.Size = new System.Drawing.Size(758, 315);
            this.DBGrid_ShahriehTransfer.TabIndex = 15;
            this.DBGrid_ShahriehTransfer.TabStop = false;
            // 
            // Btn_ShahriehTransfer_Delete
            // 
            this.Btn_ShahriehTransfer_Delete.Enabled = false;
            this.Btn_ShahriehTransfer_Delete.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_ShahriehTransfer_Delete.ForeColor = System.Drawing.Color.Black;
            this.Btn_ShahriehTransfer_Delete.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ShahriehTransfer_Delete.Image")));
            this.Btn_ShahriehTransfer_Delete.Location = new System.Drawing.Point(244, 414);
            this.Btn_ShahriehTransfer_Delete.Name = "Btn_ShahriehTransfer_Delete";
            this.Btn_ShahriehTransfer_Delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ShahriehTransfer_Delete.Size = new System.Drawing.Size(90, 30);
            this.Btn_ShahriehTransfer_Delete.TabIndex = 18;
            this.Btn_ShahriehTransfer_Delete.Text = "حذف";
            this.Btn_ShahriehTransfer_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_ShahriehTransfer_Delete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ShahriehTransfer_Delete.UseVisualStyleBackColor = true;
            this.Btn_ShahriehTransfer_Delete.Click += new System.EventHandler(this.Btn_ShahriehTransfer_Delete_Click);
            // 
            // Btn_ShahriehTransfer_Edit
            // 
            this.Btn_ShahriehTransfer_Edit.Enabled = false;
            this.Btn_ShahriehTransfer_Edit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Btn_ShahriehTransfer_Edit.ForeColor = System.Drawing.Color.Black;
            this.Btn_ShahriehTransfer_Edit.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ShahriehTransfer_Edit.Image")));
            this.Btn_ShahriehTransfer_Edit.Location = new System.Drawing.Point(355, 414);
            this.Btn_ShahriehTransfer_Edit.Name = "Btn_ShahriehTransfer_Edit";
            this.Btn_ShahriehTransfer_Edit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ShahriehTransfer_Edit.Size = new System.Drawing.Size(90, 30);
            this.Btn_ShahriehTransfer_Edit.TabIndex = 17;
            this.Btn_ShahriehTransfer_Edit.Text = "ویرایش";
            this.Btn_ShahriehTransfer_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_ShahriehTransfer_Edit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ShahriehTransfer_Edit.UseVisualStyleBackColor = true;
            this.Btn_ShahriehTransfer_Edit.Click += new System.EventHandler(this.Btn_ShahriehTransfer_Edit_Click);
            // 
            // Btn_ShahriehTransfer_Add
            // 
            this.Btn_ShahriehTransfer_Add.Image = ((System.Drawing.Image)(resources.GetObject("Btn_ShahriehTransfer_Add.Image")));
            this.Btn_ShahriehTransfer_Add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_ShahriehTransfer_Add.Location = new System.Drawing.Point(466, 414);
            this.Btn_ShahriehTransfer_Add.Name = "Btn_ShahriehTransfer_Add";
            this.Btn_ShahriehTransfer_Add.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ShahriehTransfer_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_ShahriehTransfer_Add.TabIndex = 16;
            this.Btn_ShahriehTransfer_Add.Text = "جدید ";
            this.Btn_ShahriehTransfer_Add.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_ShahriehTransfer_Add.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Btn_ShahriehTransfer_Add.UseVisualStyleBackColor = true;
            this.Btn_ShahriehTransfer_Add.Click += new System.EventHandler(this.Btn_ShahriehTransfer_Add_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(23, 69);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(822, 518);
            this.tabControl1.TabIndex = 33;
            // 
            // Clmn_ShahriehTransfer_ID
            // 
            this.Clmn_ShahriehTransfer_ID.DataPropertyName = "shahrieh_transfer_id";
            this.Clmn_ShahriehTransfer_ID.HeaderText = "Clmn_ShahriehTransfer_ID";
            this.Clmn_ShahriehTransfer_ID.Name = "Clmn_ShahriehTransfer_ID";
            this.Clmn_ShahriehTransfer_ID.ReadOnly = true;
            this.Clmn_ShahriehTransfer_ID.Visible = false;
            this.Clmn_ShahriehTransfer_ID.Width = 80;
            // 
            // Clmn_ShahriehTransfer_StdCode
            // 
            this.Clmn_ShahriehTransfer_StdCode.DataPropertyName = "student_code";
            this.Clmn_ShahriehTransfer_StdCode.HeaderText = "Clmn_ShahriehTransfer_StdCode";
            this.Clmn_ShahriehTransfer_StdCode.Name = "Clmn_ShahriehTransfer_StdCode";
            this.Clmn_ShahriehTransfer_StdCode.ReadOnly = true;
            this.Clmn_ShahriehTransfer_StdCode.Visible = false;
            // 
            // Clmn_ShahriehTransfer_Date
            // 
            this.Clmn_ShahriehTransfer_Date.DataPropertyName = "shahrieh_transfer_date";
            this.Clmn_ShahriehTransfer_Date.HeaderText = "تاریخ ثبت";
            this.Clmn_ShahriehTransfer_Date.Name = "Clmn_ShahriehTransfer_Date";
            this.Clmn_ShahriehTransfer_Date.ReadOnly = true;
            // 
            // Clmn_ShahriehTransfer_Name
            // 
            this.Clmn_ShahriehTransfer_Name.DataPropertyName = "name";
            this.Clmn_ShahriehTransfer_Name.HeaderText = "نام";
            this.Clmn_ShahriehTransfer_Name.Name = "Clmn_ShahriehTransfer_Name";
            this.Clmn_ShahriehTransfer_Name.ReadOnly = true;
            this.Clmn_ShahriehTransfer_Name.Width = 120;
            // 
            // Clmn_ShahriehTransfer_Family
            // 
            this.Clmn_ShahriehTransfer_Family.DataPropertyName = "family";
            this.Clmn_ShahriehTransfer_Family.HeaderText = "نام خانوادگی";
            this.Clmn_ShahriehTransfer_Family.Name = "Clmn_ShahriehTransfer_Family";
            this.Clmn_ShahriehTransfer_Family.ReadOnly = true;
            this.Clmn_ShahriehTransfer_Family.Width = 150;
            // 
            // Clmn_ShahriehTransfer_Type
            // 
            this.Clmn_ShahriehTransfer_Type.DataPropertyName = "shahrieh_transfer_type";
            this.Clmn_ShahriehTransfer_Type.HeaderText = "نوع";
            this.Clmn_ShahriehTransfer_Type.Name = "Clmn_ShahriehTransfer_Type";
            this.Clmn_ShahriehTransfer_Type.ReadOnly = true;
            // 
            // Clmn_ShahriehTransfer_Value
            // 
            this.Clmn_ShahriehTransfer_Value.DataPropertyName = "shahrieh_transfer_value";
            this.Clmn_ShahriehTransfer_Value.HeaderText = "مبلغ (ریال)";
            this.Clmn_ShahriehTransfer_Value.Name = "Clmn_ShahriehTransfer_Value";
            this.Clmn_ShahriehTransfer_Value.ReadOnly = true;
            this.Clmn_ShahriehTransfer_Value.Width = 150;
            // 
            // Clmn_ShahriehTransfer_Tozihat
            // 
            this.Clmn_ShahriehTransfer_Tozihat.DataPropertyName = "shahrieh_transfer_desc";
            this.Clmn_ShahriehTransfer_Tozihat.HeaderText = "توضیحات";
            this.Clmn_ShahriehTransfer_Tozihat.Name = "Clmn_ShahriehTransfer_Tozihat";
            this.Clmn_ShahriehTransfer_Tozihat.ReadOnly = true;
            this.Clmn_ShahriehTransfer_Tozihat.Width = 250;
            // 
            // Frm_Shahrieh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.CancelButton = this.Btn_Close;
            this.ClientSize = new System.Drawing.Size(869, 610);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Shahrieh";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "draleLio School Manager";
            this.Load += new System.EventHandler(this.Frm_Payments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabControl4.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Shahrieh)).EndInit();
            this.tabPage11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Services)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Takhfif)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Qest)).EndInit();
            this.GB_Qest_Search.ResumeLayout(false);
            this.GB_Qest_Search.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabControl3.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.GB_Payment_Search.ResumeLayout(false);
            this.GB_Payment_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Payments)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_ReturnPayment)).EndInit();
            this.tabPage13.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_ShahriehTransfer)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
