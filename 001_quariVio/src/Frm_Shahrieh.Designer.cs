namespace quariVio
{
    partial class Frm_Shahrieh
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label13 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DBGrid_Shahrieh = new System.Windows.Forms.DataGridView();
            this.Clmn_ShahriehCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ShahriehValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_ServiceMoney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CBox_Shahrieh_Class = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.CB_Payment_Search = new System.Windows.Forms.ComboBox();
            this.txt_Payment_Search = new System.Windows.Forms.ComboBox();
            this.Msk_Payment_Search = new System.Windows.Forms.MaskedTextBox();
            this.Btn_Payment_Select = new System.Windows.Forms.Button();
            this.Btn_Payment_Add = new System.Windows.Forms.Button();
            this.DBGrid_Payments = new System.Windows.Forms.DataGridView();
            this.Clmn_Payment_Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_StdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Family = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Payment_Tozihat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Btn_Payment_Edit = new System.Windows.Forms.Button();
            this.lbl_Payments_Tozihat = new System.Windows.Forms.Label();
            this.Btn_Payment_Delete = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DBGrid_Qest = new System.Windows.Forms.DataGridView();
            this.Clmn_Qest_StdCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Clmn_Qest_StdName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.CB_Qest_SearchType = new System.Windows.Forms.ComboBox();
            this.CB_ShahriehTransfer_Search = new System.Windows.Forms.ComboBox();
            this.txt_ShahriehTransfer_Search = new System.Windows.Forms.ComboBox();
            this.Msk_ShahriehTransfer_Search = new System.Windows.Forms.MaskedTextBox();
            this.DBGrid_ShahriehTransfer = new System.Windows.Forms.DataGridView();
            this.Btn_ShahriehTransfer_Delete = new System.Windows.Forms.Button();
            this.Btn_ShahriehTransfer_Edit = new System.Windows.Forms.Button();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Shahrieh)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Payments)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Qest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_ShahriehTransfer)).BeginInit();
            this.SuspendLayout();
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label13.Font = new System.Drawing.Font("B Titr", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label13.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.label13.Location = new System.Drawing.Point(0, 429);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(1064, 41);
            this.label13.TabIndex = 151;
            this.label13.Text = "شهریه ها";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.MistyRose;
            this.tabPage3.BackgroundImage = global::quariVio.Properties.Resources.OrangeLine_Back1;
            this.tabPage3.Controls.Add(this.DBGrid_Shahrieh);
            this.tabPage3.Location = new System.Drawing.Point(4, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1064, 428);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "             شهریه های مجزا              ";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Shahrieh
            // 
            this.DBGrid_Shahrieh.AllowUserToAddRows = false;
            this.DBGrid_Shahrieh.AllowUserToDeleteRows = false;
            this.DBGrid_Shahrieh.AllowUserToOrderColumns = true;
            this.DBGrid_Shahrieh.BackgroundColor = System.Drawing.Color.White;
            this.DBGrid_Shahrieh.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DBGrid_Shahrieh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Shahrieh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_ShahriehCode,
            this.Clmn_ShahriehTitle,
            this.Clmn_ShahriehValue,
            this.Clmn_ServiceMoney});
            this.DBGrid_Shahrieh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBGrid_Shahrieh.Location = new System.Drawing.Point(3, 3);
            this.DBGrid_Shahrieh.MultiSelect = false;
            this.DBGrid_Shahrieh.Name = "DBGrid_Shahrieh";
            this.DBGrid_Shahrieh.ReadOnly = true;
            this.DBGrid_Shahrieh.RowHeadersVisible = false;
            this.DBGrid_Shahrieh.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DBGrid_Shahrieh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Shahrieh.Size = new System.Drawing.Size(1058, 422);
            this.DBGrid_Shahrieh.TabIndex = 144;
            // 
            // Clmn_ShahriehCode
            // 
            this.Clmn_ShahriehCode.DataPropertyName = "shahrieh_code";
            this.Clmn_ShahriehCode.HeaderText = "کد";
            this.Clmn_ShahriehCode.Name = "Clmn_ShahriehCode";
            this.Clmn_ShahriehCode.ReadOnly = true;
            this.Clmn_ShahriehCode.Width = 150;
            // 
            // Clmn_ShahriehTitle
            // 
            this.Clmn_ShahriehTitle.DataPropertyName = "shahrieh_title";
            this.Clmn_ShahriehTitle.HeaderText = "عنوان";
            this.Clmn_ShahriehTitle.Name = "Clmn_ShahriehTitle";
            this.Clmn_ShahriehTitle.ReadOnly = true;
            this.Clmn_ShahriehTitle.Width = 300;
            // 
            // Clmn_ShahriehValue
            // 
            this.Clmn_ShahriehValue.DataPropertyName = "shahrieh_value";
            this.Clmn_ShahriehValue.HeaderText = "مبلغ شهریه (تومان)";
            this.Clmn_ShahriehValue.Name = "Clmn_ShahriehValue";
            this.Clmn_ShahriehValue.ReadOnly = true;
            this.Clmn_ShahriehValue.Width = 200;
            // 
            // Clmn_ServiceMoney
            // 
            this.Clmn_ServiceMoney.DataPropertyName = "service_money";
            this.Clmn_ServiceMoney.HeaderText = "هزینه متفرقه (تومان)";
            this.Clmn_ServiceMoney.Name = "Clmn_ServiceMoney";
            this.Clmn_ServiceMoney.ReadOnly = true;
            this.Clmn_ServiceMoney.Width = 200;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.MistyRose;
            this.tabPage5.BackgroundImage = global::quariVio.Properties.Resources.OrangeLine_Back1;
            this.tabPage5.Controls.Add(this.groupBox3);
            this.tabPage5.Controls.Add(this.groupBox2);
            this.tabPage5.Location = new System.Drawing.Point(4, 28);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(1064, 428);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "              تعیین شهریه              ";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Msk_ShahriehTransfer_Search);
            this.groupBox3.Controls.Add(this.txt_ShahriehTransfer_Search);
            this.groupBox3.Controls.Add(this.CB_ShahriehTransfer_Search);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.DBGrid_ShahriehTransfer);
            this.groupBox3.Controls.Add(this.Btn_ShahriehTransfer_Edit);
            this.groupBox3.Controls.Add(this.Btn_ShahriehTransfer_Delete);
            this.groupBox3.Location = new System.Drawing.Point(572, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(489, 419);
            this.groupBox3.TabIndex = 95;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "تعیین شهریه بر اساس دانش آموز";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.ForeColor = System.Drawing.Color.SteelBlue;
            this.label8.Location = new System.Drawing.Point(10, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(143, 18);
            this.label8.TabIndex = 69;
            this.label8.Text = "دانش آموز";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label5.ForeColor = System.Drawing.Color.SteelBlue;
            this.label5.Location = new System.Drawing.Point(10, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(143, 18);
            this.label5.TabIndex = 68;
            this.label5.Text = "شهریه";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.DBGrid_Payments);
            this.groupBox2.Controls.Add(this.lbl_Payments_Tozihat);
            this.groupBox2.Controls.Add(this.Btn_Payment_Edit);
            this.groupBox2.Controls.Add(this.Btn_Payment_Add);
            this.groupBox2.Controls.Add(this.Btn_Payment_Select);
            this.groupBox2.Controls.Add(this.Msk_Payment_Search);
            this.groupBox2.Controls.Add(this.txt_Payment_Search);
            this.groupBox2.Controls.Add(this.CB_Payment_Search);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.CBox_Shahrieh_Class);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.Btn_Payment_Delete);
            this.groupBox2.Location = new System.Drawing.Point(9, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(557, 419);
            this.groupBox2.TabIndex = 151;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "تعیین شهریه بر اساس کلاس";
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.ForeColor = System.Drawing.Color.SteelBlue;
            this.label3.Location = new System.Drawing.Point(12, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 18);
            this.label3.TabIndex = 51;
            this.label3.Text = "کلاس";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CBox_Shahrieh_Class
            // 
            this.CBox_Shahrieh_Class.FormattingEnabled = true;
            this.CBox_Shahrieh_Class.Location = new System.Drawing.Point(118, 26);
            this.CBox_Shahrieh_Class.Name = "CBox_Shahrieh_Class";
            this.CBox_Shahrieh_Class.Size = new System.Drawing.Size(222, 21);
            this.CBox_Shahrieh_Class.TabIndex = 50;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label21.ForeColor = System.Drawing.Color.SteelBlue;
            this.label21.Location = new System.Drawing.Point(12, 53);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 18);
            this.label21.TabIndex = 52;
            this.label21.Text = "نوع پرداخت";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.ForeColor = System.Drawing.Color.SteelBlue;
            this.label4.Location = new System.Drawing.Point(12, 80);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 18);
            this.label4.TabIndex = 69;
            this.label4.Text = "جستجو بر اساس";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CB_Payment_Search
            // 
            this.CB_Payment_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Payment_Search.FormattingEnabled = true;
            this.CB_Payment_Search.Items.AddRange(new object[] {
            "کد",
            "نام پدر",
            "نام خانوادگی پدر",
            "نوع پرداخت",
            "تاریخ",
            "میزان پرداخت (تومان)"});
            this.CB_Payment_Search.Location = new System.Drawing.Point(118, 80);
            this.CB_Payment_Search.Name = "CB_Payment_Search";
            this.CB_Payment_Search.Size = new System.Drawing.Size(224, 21);
            this.CB_Payment_Search.TabIndex = 68;
            this.CB_Payment_Search.SelectedIndexChanged += new System.EventHandler(this.CB_Payment_Search_SelectedIndexChanged);
            // 
            // txt_Payment_Search
            // 
            this.txt_Payment_Search.FormattingEnabled = true;
            this.txt_Payment_Search.Location = new System.Drawing.Point(118, 107);
            this.txt_Payment_Search.Name = "txt_Payment_Search";
            this.txt_Payment_Search.Size = new System.Drawing.Size(224, 21);
            this.txt_Payment_Search.TabIndex = 70;
            this.txt_Payment_Search.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Payment_Search_KeyPress);
            // 
            // Msk_Payment_Search
            // 
            this.Msk_Payment_Search.Culture = new System.Globalization.CultureInfo("en-US");
            this.Msk_Payment_Search.Location = new System.Drawing.Point(228, 107);
            this.Msk_Payment_Search.Mask = "0000/00/00";
            this.Msk_Payment_Search.Name = "Msk_Payment_Search";
            this.Msk_Payment_Search.Size = new System.Drawing.Size(114, 21);
            this.Msk_Payment_Search.TabIndex = 153;
            this.Msk_Payment_Search.Visible = false;
            // 
            // Btn_Payment_Select
            // 
            this.Btn_Payment_Select.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Btn_Payment_Select.FlatAppearance.BorderSize = 0;
            this.Btn_Payment_Select.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Btn_Payment_Select.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Btn_Payment_Select.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Payment_Select.Image = global::quariVio.Properties.Resources.Check1_16x16;
            this.Btn_Payment_Select.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Payment_Select.Location = new System.Drawing.Point(254, 384);
            this.Btn_Payment_Select.Name = "Btn_Payment_Select";
            this.Btn_Payment_Select.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Payment_Select.Size = new System.Drawing.Size(86, 30);
            this.Btn_Payment_Select.TabIndex = 158;
            this.Btn_Payment_Select.Text = "انتخاب     ";
            this.Btn_Payment_Select.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Payment_Select.UseVisualStyleBackColor = true;
            // 
            // Btn_Payment_Add
            // 
            this.Btn_Payment_Add.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Btn_Payment_Add.FlatAppearance.BorderSize = 0;
            this.Btn_Payment_Add.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Btn_Payment_Add.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Btn_Payment_Add.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Payment_Add.Image = global::quariVio.Properties.Resources.GreenPlus_24;
            this.Btn_Payment_Add.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Payment_Add.Location = new System.Drawing.Point(118, 134);
            this.Btn_Payment_Add.Name = "Btn_Payment_Add";
            this.Btn_Payment_Add.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Payment_Add.Size = new System.Drawing.Size(116, 34);
            this.Btn_Payment_Add.TabIndex = 69;
            this.Btn_Payment_Add.Text = "          جدید     ";
            this.Btn_Payment_Add.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Payment_Add.UseVisualStyleBackColor = true;
            this.Btn_Payment_Add.Click += new System.EventHandler(this.Btn_Payment_Add_Click);
            // 
            // DBGrid_Payments
            // 
            this.DBGrid_Payments.AllowUserToAddRows = false;
            this.DBGrid_Payments.AllowUserToDeleteRows = false;
            this.DBGrid_Payments.AllowUserToOrderColumns = true;
            this.DBGrid_Payments.AllowUserToResizeRows = false;
            this.DBGrid_Payments.BackgroundColor = System.Drawing.Color.White;
            this.DBGrid_Payments.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DBGrid_Payments.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Payments.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Payment_Code,
            this.Clmn_Payment_StdCode,
            this.Clmn_Payment_Name,
            this.Clmn_Payment_Family,
            this.Clmn_Payment_Value,
            this.Clmn_Payment_Tozihat});
            this.DBGrid_Payments.Location = new System.Drawing.Point(17, 171);
            this.DBGrid_Payments.MultiSelect = false;
            this.DBGrid_Payments.Name = "DBGrid_Payments";
            this.DBGrid_Payments.ReadOnly = true;
            this.DBGrid_Payments.RowHeadersVisible = false;
            this.DBGrid_Payments.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DBGrid_Payments.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Payments.Size = new System.Drawing.Size(522, 207);
            this.DBGrid_Payments.TabIndex = 71;
            this.DBGrid_Payments.SelectionChanged += new System.EventHandler(this.DBGrid_Payments_SelectionChanged);
            // 
            // Clmn_Payment_Code
            // 
            this.Clmn_Payment_Code.DataPropertyName = "payment_code";
            this.Clmn_Payment_Code.HeaderText = "کد";
            this.Clmn_Payment_Code.Name = "Clmn_Payment_Code";
            this.Clmn_Payment_Code.ReadOnly = true;
            this.Clmn_Payment_Code.Width = 70;
            // 
            // Clmn_Payment_StdCode
            // 
            this.Clmn_Payment_StdCode.DataPropertyName = "student_code";
            this.Clmn_Payment_StdCode.HeaderText = "Clmn_Payment_StdCode";
            this.Clmn_Payment_StdCode.Name = "Clmn_Payment_StdCode";
            this.Clmn_Payment_StdCode.ReadOnly = true;
            this.Clmn_Payment_StdCode.Visible = false;
            // 
            // Clmn_Payment_Name
            // 
            this.Clmn_Payment_Name.DataPropertyName = "std_name";
            this.Clmn_Payment_Name.HeaderText = "نام";
            this.Clmn_Payment_Name.Name = "Clmn_Payment_Name";
            this.Clmn_Payment_Name.ReadOnly = true;
            // 
            // Clmn_Payment_Family
            // 
            this.Clmn_Payment_Family.DataPropertyName = "std_family";
            this.Clmn_Payment_Family.HeaderText = "نام خانوادگی";
            this.Clmn_Payment_Family.Name = "Clmn_Payment_Family";
            this.Clmn_Payment_Family.ReadOnly = true;
            this.Clmn_Payment_Family.Width = 155;
            // 
            // Clmn_Payment_Value
            // 
            this.Clmn_Payment_Value.DataPropertyName = "shahrieh_pay";
            this.Clmn_Payment_Value.HeaderText = "مبلغ پرداخت (تومان)";
            this.Clmn_Payment_Value.Name = "Clmn_Payment_Value";
            this.Clmn_Payment_Value.ReadOnly = true;
            this.Clmn_Payment_Value.Width = 120;
            // 
            // Clmn_Payment_Tozihat
            // 
            this.Clmn_Payment_Tozihat.DataPropertyName = "Clmn_Payment_Tozihat";
            this.Clmn_Payment_Tozihat.HeaderText = "Clmn_Payment_Tozihat";
            this.Clmn_Payment_Tozihat.Name = "Clmn_Payment_Tozihat";
            this.Clmn_Payment_Tozihat.ReadOnly = true;
            this.Clmn_Payment_Tozihat.Visible = false;
            // 
            // Btn_Payment_Edit
            // 
            this.Btn_Payment_Edit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Btn_Payment_Edit.FlatAppearance.BorderSize = 0;
            this.Btn_Payment_Edit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Btn_Payment_Edit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Btn_Payment_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Payment_Edit.Image = global::quariVio.Properties.Resources.details_24;
            this.Btn_Payment_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Payment_Edit.Location = new System.Drawing.Point(254, 134);
            this.Btn_Payment_Edit.Name = "Btn_Payment_Edit";
            this.Btn_Payment_Edit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Payment_Edit.Size = new System.Drawing.Size(88, 34);
            this.Btn_Payment_Edit.TabIndex = 71;
            this.Btn_Payment_Edit.Text = "           ویرایش";
            this.Btn_Payment_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Payment_Edit.UseVisualStyleBackColor = true;
            this.Btn_Payment_Edit.Click += new System.EventHandler(this.Btn_Payment_Edit_Click);
            // 
            // lbl_Payments_Tozihat
            // 
            this.lbl_Payments_Tozihat.AutoEllipsis = true;
            this.lbl_Payments_Tozihat.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Payments_Tozihat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_Payments_Tozihat.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.lbl_Payments_Tozihat.ForeColor = System.Drawing.Color.DimGray;
            this.lbl_Payments_Tozihat.Location = new System.Drawing.Point(17, 384);
            this.lbl_Payments_Tozihat.Name = "lbl_Payments_Tozihat";
            this.lbl_Payments_Tozihat.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbl_Payments_Tozihat.Size = new System.Drawing.Size(521, 30);
            this.lbl_Payments_Tozihat.TabIndex = 72;
            this.lbl_Payments_Tozihat.Text = "توضیحات :";
            this.lbl_Payments_Tozihat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_Payment_Delete
            // 
            this.Btn_Payment_Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Btn_Payment_Delete.FlatAppearance.BorderSize = 0;
            this.Btn_Payment_Delete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Btn_Payment_Delete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Btn_Payment_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Payment_Delete.Image = global::quariVio.Properties.Resources.RedClose_24;
            this.Btn_Payment_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Payment_Delete.Location = new System.Drawing.Point(348, 134);
            this.Btn_Payment_Delete.Name = "Btn_Payment_Delete";
            this.Btn_Payment_Delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_Payment_Delete.Size = new System.Drawing.Size(86, 34);
            this.Btn_Payment_Delete.TabIndex = 73;
            this.Btn_Payment_Delete.Text = "          حذف     ";
            this.Btn_Payment_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_Payment_Delete.UseVisualStyleBackColor = true;
            this.Btn_Payment_Delete.Click += new System.EventHandler(this.Btn_Payment_Delete_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabControl1.Font = new System.Drawing.Font("B Titr", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(10, 3);
            this.tabControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.ShowToolTips = true;
            this.tabControl1.Size = new System.Drawing.Size(1072, 460);
            this.tabControl1.TabIndex = 155;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.MistyRose;
            this.tabPage2.BackgroundImage = global::quariVio.Properties.Resources.OrangeLine_Back1;
            this.tabPage2.Controls.Add(this.DBGrid_Qest);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1064, 428);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "             وضعیت قسط ها              ";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DBGrid_Qest
            // 
            this.DBGrid_Qest.AllowUserToAddRows = false;
            this.DBGrid_Qest.AllowUserToDeleteRows = false;
            this.DBGrid_Qest.AllowUserToOrderColumns = true;
            this.DBGrid_Qest.BackgroundColor = System.Drawing.Color.White;
            this.DBGrid_Qest.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DBGrid_Qest.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_Qest.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Clmn_Qest_StdCode,
            this.Clmn_Qest_StdName});
            this.DBGrid_Qest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DBGrid_Qest.Location = new System.Drawing.Point(3, 3);
            this.DBGrid_Qest.MultiSelect = false;
            this.DBGrid_Qest.Name = "DBGrid_Qest";
            this.DBGrid_Qest.ReadOnly = true;
            this.DBGrid_Qest.RowHeadersVisible = false;
            this.DBGrid_Qest.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DBGrid_Qest.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_Qest.Size = new System.Drawing.Size(1058, 422);
            this.DBGrid_Qest.TabIndex = 145;
            // 
            // Clmn_Qest_StdCode
            // 
            this.Clmn_Qest_StdCode.DataPropertyName = "student_code";
            this.Clmn_Qest_StdCode.HeaderText = "کد";
            this.Clmn_Qest_StdCode.Name = "Clmn_Qest_StdCode";
            this.Clmn_Qest_StdCode.ReadOnly = true;
            this.Clmn_Qest_StdCode.Width = 200;
            // 
            // Clmn_Qest_StdName
            // 
            this.Clmn_Qest_StdName.DataPropertyName = "std_name";
            this.Clmn_Qest_StdName.HeaderText = "نام و نام خانوادگی";
            this.Clmn_Qest_StdName.Name = "Clmn_Qest_StdName";
            this.Clmn_Qest_StdName.ReadOnly = true;
            this.Clmn_Qest_StdName.Width = 400;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(229, 103);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(114, 21);
            this.textBox1.TabIndex = 154;
            this.textBox1.Visible = false;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // CB_Qest_SearchType
            // 
            this.CB_Qest_SearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_Qest_SearchType.FormattingEnabled = true;
            this.CB_Qest_SearchType.Items.AddRange(new object[] {
            "کد",
            "نام و نام خانوادگی"});
            this.CB_Qest_SearchType.Location = new System.Drawing.Point(119, 80);
            this.CB_Qest_SearchType.Name = "CB_Qest_SearchType";
            this.CB_Qest_SearchType.Size = new System.Drawing.Size(224, 21);
            this.CB_Qest_SearchType.TabIndex = 152;
            this.CB_Qest_SearchType.SelectedIndexChanged += new System.EventHandler(this.CB_Qest_SearchType_SelectedIndexChanged);
            // 
            // CB_ShahriehTransfer_Search
            // 
            this.CB_ShahriehTransfer_Search.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CB_ShahriehTransfer_Search.FormattingEnabled = true;
            this.CB_ShahriehTransfer_Search.Items.AddRange(new object[] {
            "نام",
            "نام خانوادگی",
            "تاریخ"});
            this.CB_ShahriehTransfer_Search.Location = new System.Drawing.Point(153, 53);
            this.CB_ShahriehTransfer_Search.Name = "CB_ShahriehTransfer_Search";
            this.CB_ShahriehTransfer_Search.Size = new System.Drawing.Size(175, 21);
            this.CB_ShahriehTransfer_Search.TabIndex = 70;
            this.CB_ShahriehTransfer_Search.SelectedIndexChanged += new System.EventHandler(this.CB_Payment_Search_SelectedIndexChanged);
            // 
            // txt_ShahriehTransfer_Search
            // 
            this.txt_ShahriehTransfer_Search.FormattingEnabled = true;
            this.txt_ShahriehTransfer_Search.Location = new System.Drawing.Point(153, 80);
            this.txt_ShahriehTransfer_Search.Name = "txt_ShahriehTransfer_Search";
            this.txt_ShahriehTransfer_Search.Size = new System.Drawing.Size(175, 21);
            this.txt_ShahriehTransfer_Search.TabIndex = 153;
            // 
            // Msk_ShahriehTransfer_Search
            // 
            this.Msk_ShahriehTransfer_Search.Culture = new System.Globalization.CultureInfo("en-US");
            this.Msk_ShahriehTransfer_Search.Location = new System.Drawing.Point(326, 80);
            this.Msk_ShahriehTransfer_Search.Mask = "0000/00/00";
            this.Msk_ShahriehTransfer_Search.Name = "Msk_ShahriehTransfer_Search";
            this.Msk_ShahriehTransfer_Search.Size = new System.Drawing.Size(150, 21);
            this.Msk_ShahriehTransfer_Search.TabIndex = 154;
            this.Msk_ShahriehTransfer_Search.Visible = false;
            // 
            // DBGrid_ShahriehTransfer
            // 
            this.DBGrid_ShahriehTransfer.AllowUserToAddRows = false;
            this.DBGrid_ShahriehTransfer.AllowUserToDeleteRows = false;
            this.DBGrid_ShahriehTransfer.AllowUserToOrderColumns = true;
            this.DBGrid_ShahriehTransfer.AllowUserToResizeRows = false;
            this.DBGrid_ShahriehTransfer.BackgroundColor = System.Drawing.Color.White;
            this.DBGrid_ShahriehTransfer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DBGrid_ShahriehTransfer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DBGrid_ShahriehTransfer.Location = new System.Drawing.Point(10, 122);
            this.DBGrid_ShahriehTransfer.MultiSelect = false;
            this.DBGrid_ShahriehTransfer.Name = "DBGrid_ShahriehTransfer";
            this.DBGrid_ShahriehTransfer.ReadOnly = true;
            this.DBGrid_ShahriehTransfer.RowHeadersVisible = false;
            this.DBGrid_ShahriehTransfer.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DBGrid_ShahriehTransfer.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DBGrid_ShahriehTransfer.Size = new System.Drawing.Size(466, 245);
            this.DBGrid_ShahriehTransfer.TabIndex = 71;
            // 
            // Btn_ShahriehTransfer_Delete
            // 
            this.Btn_ShahriehTransfer_Delete.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Btn_ShahriehTransfer_Delete.FlatAppearance.BorderSize = 0;
            this.Btn_ShahriehTransfer_Delete.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Btn_ShahriehTransfer_Delete.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Btn_ShahriehTransfer_Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_ShahriehTransfer_Delete.Image = global::quariVio.Properties.Resources.RedClose_24;
            this.Btn_ShahriehTransfer_Delete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_ShahriehTransfer_Delete.Location = new System.Drawing.Point(286, 369);
            this.Btn_ShahriehTransfer_Delete.Name = "Btn_ShahriehTransfer_Delete";
            this.Btn_ShahriehTransfer_Delete.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ShahriehTransfer_Delete.Size = new System.Drawing.Size(86, 26);
            this.Btn_ShahriehTransfer_Delete.TabIndex = 73;
            this.Btn_ShahriehTransfer_Delete.Text = "          حذف     ";
            this.Btn_ShahriehTransfer_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_ShahriehTransfer_Delete.UseVisualStyleBackColor = true;
            this.Btn_ShahriehTransfer_Delete.Click += new System.EventHandler(this.Btn_ShahriehTransfer_Delete_Click);
            // 
            // Btn_ShahriehTransfer_Edit
            // 
            this.Btn_ShahriehTransfer_Edit.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.Btn_ShahriehTransfer_Edit.FlatAppearance.BorderSize = 0;
            this.Btn_ShahriehTransfer_Edit.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.Btn_ShahriehTransfer_Edit.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.Btn_ShahriehTransfer_Edit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_ShahriehTransfer_Edit.Image = global::quariVio.Properties.Resources.details_24;
            this.Btn_ShahriehTransfer_Edit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_ShahriehTransfer_Edit.Location = new System.Drawing.Point(385, 369);
            this.Btn_ShahriehTransfer_Edit.Name = "Btn_ShahriehTransfer_Edit";
            this.Btn_ShahriehTransfer_Edit.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Btn_ShahriehTransfer_Edit.Size = new System.Drawing.Size(76, 26);
            this.Btn_ShahriehTransfer_Edit.TabIndex = 72;
            this.Btn_ShahriehTransfer_Edit.Text = "        ویرایش";
            this.Btn_ShahriehTransfer_Edit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_ShahriehTransfer_Edit.UseVisualStyleBackColor = true;
            this.Btn_ShahriehTransfer_Edit.Click += new System.EventHandler(this.Btn_ShahriehTransfer_Edit_Click);
            // 
            // Frm_Shahrieh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.LightSeaGreen;
            this.ClientSize = new System.Drawing.Size(1072, 470);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = global::quariVio.Properties.Resources._16_currency;
            this.KeyPreview = true;
            this.Name = "Frm_Shahrieh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "شهریه ها";
            this.Load += new System.EventHandler(this.Frm_Payments_Load);
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Shahrieh)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Payments)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_Qest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DBGrid_ShahriehTransfer)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Label label13;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.DataGridView DBGrid_Shahrieh;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_ShahriehCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_ShahriehTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_ShahriehValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_ServiceMoney;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox CBox_Shahrieh_Class;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox CB_Payment_Search;
        private System.Windows.Forms.ComboBox txt_Payment_Search;
        private System.Windows.Forms.MaskedTextBox Msk_Payment_Search;
        private System.Windows.Forms.Button Btn_Payment_Select;
        private System.Windows.Forms.Button Btn_Payment_Add;
        private System.Windows.Forms.DataGridView DBGrid_Payments;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Payment_Code;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Payment_StdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Payment_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Payment_Family;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Payment_Value;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Payment_Tozihat;
        private System.Windows.Forms.Button Btn_Payment_Edit;
        private System.Windows.Forms.Label lbl_Payments_Tozihat;
        private System.Windows.Forms.Button Btn_Payment_Delete;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView DBGrid_Qest;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Qest_StdCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Clmn_Qest_StdName;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ComboBox CB_Qest_SearchType;
        private System.Windows.Forms.ComboBox CB_ShahriehTransfer_Search;
        private System.Windows.Forms.ComboBox txt_ShahriehTransfer_Search;
        private System.Windows.Forms.MaskedTextBox Msk_ShahriehTransfer_Search;
        public System.Windows.Forms.DataGridView DBGrid_ShahriehTransfer;
        private System.Windows.Forms.Button Btn_ShahriehTransfer_Delete;
        private System.Windows.Forms.Button Btn_ShahriehTransfer_Edit;



    }
}
