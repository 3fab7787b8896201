namespace quariVio
{
    partial class Frm_Settings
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LBox_Base = new System.Windows.Forms.ListBox();
            this.LBox_Class = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Maghta = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_BaseName = new System.Windows.Forms.TextBox();
            this.Btn_Base_Add = new System.Windows.Forms.Button();
            this.Btn_Base_Edit = new System.Windows.Forms.Button();
            this.Btn_Base_Delete = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_ClassName = new System.Windows.Forms.TextBox();
            this.Btn_Class_Add = new System.Windows.Forms.Button();
            this.Btn_Class_Edit = new System.Windows.Forms.Button();
            this.Btn_Class_Delete = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.LBox_Users = new System.Windows.Forms.ListBox();
            this.Btn_User_Add = new System.Windows.Forms.Button();
            this.Btn_User_Edit = new System.Windows.Forms.Button();
            this.Btn_User_View = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.RB_Local = new System.Windows.Forms.RadioButton();
            this.RB_Network = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_IPAddress = new System.Windows.Forms.TextBox();
            this.Btn_SaveDB = new System.Windows.Forms.Button();
            this.Btn_Backup = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.LBox_Semat = new System.Windows.Forms.ListBox();
            this.Btn_Semat_Add = new System.Windows.Forms.Button();
            this.Btn_Semat_Edit = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(584, 340);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Selecting);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LBox_Base);
            this.tabPage1.Controls.Add(this.LBox_Class);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.txt_Maghta);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.txt_BaseName);
            this.tabPage1.Controls.Add(this.Btn_Base_Add);
            this.tabPage1.Controls.Add(this.Btn_Base_Edit);
            this.tabPage1.Controls.Add(this.Btn_Base_Delete);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.txt_ClassName);
            this.tabPage1.Controls.Add(this.Btn_Class_Add);
            this.tabPage1.Controls.Add(this.Btn_Class_Edit);
            this.tabPage1.Controls.Add(this.Btn_Class_Delete);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(576, 311);
            this.tabPage1.Text = "کلاس بندی ها";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LBox_Base
            // 
            this.LBox_Base.ItemHeight = 14;
            this.LBox_Base.Location = new System.Drawing.Point(300, 10);
            this.LBox_Base.Name = "LBox_Base";
            this.LBox_Base.Size = new System.Drawing.Size(260, 180);
            this.LBox_Base.TabIndex = 0;
            this.LBox_Base.SelectedIndexChanged += new System.EventHandler(this.LBox_Base_SelectedIndexChanged);
            // 
            // LBox_Class
            // 
            this.LBox_Class.ItemHeight = 14;
            this.LBox_Class.Location = new System.Drawing.Point(15, 10);
            this.LBox_Class.Name = "LBox_Class";
            this.LBox_Class.Size = new System.Drawing.Size(260, 180);
            this.LBox_Class.TabIndex = 1;
            this.LBox_Class.SelectedIndexChanged += new System.EventHandler(this.LBox_Class_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(490, 200);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 16);
            this.label1.Text = "مقطع :";
            // 
            // txt_Maghta
            // 
            this.txt_Maghta.Location = new System.Drawing.Point(300, 197);
            this.txt_Maghta.Name = "txt_Maghta";
            this.txt_Maghta.Size = new System.Drawing.Size(180, 23);
            this.txt_Maghta.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(490, 230);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.Text = "نام پایه :";
            // 
            // txt_BaseName
            // 
            this.txt_BaseName.Location = new System.Drawing.Point(300, 227);
            this.txt_BaseName.Name = "txt_BaseName";
            this.txt_BaseName.Size = new System.Drawing.Size(180, 23);
            this.txt_BaseName.TabIndex = 5;
            // 
            // Btn_Base_Add
            // 
            this.Btn_Base_Add.Location = new System.Drawing.Point(470, 265);
            this.Btn_Base_Add.Name = "Btn_Base_Add";
            this.Btn_Base_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_Base_Add.TabIndex = 6;
            this.Btn_Base_Add.Text = "افزودن پایه";
            this.Btn_Base_Add.UseVisualStyleBackColor = true;
            this.Btn_Base_Add.Click += new System.EventHandler(this.Btn_Base_Add_Click);
            // 
            // Btn_Base_Edit
            // 
            this.Btn_Base_Edit.Location = new System.Drawing.Point(385, 265);
            this.Btn_Base_Edit.Name = "Btn_Base_Edit";
            this.Btn_Base_Edit.Size = new System.Drawing.Size(80, 30);
            this.Btn_Base_Edit.TabIndex = 7;
            this.Btn_Base_Edit.Text = "ویرایش";
            this.Btn_Base_Edit.UseVisualStyleBackColor = true;
            this.Btn_Base_Edit.Click += new System.EventHandler(this.Btn_Base_Edit_Click);
            // 
            // Btn_Base_Delete
            // 
            this.Btn_Base_Delete.Location = new System.Drawing.Point(300, 265);
            this.Btn_Base_Delete.Name = "Btn_Base_Delete";
            this.Btn_Base_Delete.Size = new System.Drawing.Size(80, 30);
            this.Btn_Base_Delete.TabIndex = 8;
            this.Btn_Base_Delete.Text = "حذف";
            this.Btn_Base_Delete.UseVisualStyleBackColor = true;
            this.Btn_Base_Delete.Click += new System.EventHandler(this.Btn_Base_Delete_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(200, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 16);
            this.label3.Text = "نام کلاس :";
            // 
            // txt_ClassName
            // 
            this.txt_ClassName.Location = new System.Drawing.Point(15, 197);
            this.txt_ClassName.Name = "txt_ClassName";
            this.txt_ClassName.Size = new System.Drawing.Size(180, 23);
            this.txt_ClassName.TabIndex = 10;
            // 
            // Btn_Class_Add
            // 
            this.Btn_Class_Add.Location = new System.Drawing.Point(185, 265);
            this.Btn_Class_Add.Name = "Btn_Class_Add";
            this.Btn_Class_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_Class_Add.TabIndex = 11;
            this.Btn_Class_Add.Text = "افزودن کلاس";
            this.Btn_Class_Add.UseVisualStyleBackColor = true;
            this.Btn_Class_Add.Click += new System.EventHandler(this.Btn_Class_Add_Click);
            // 
            // Btn_Class_Edit
            // 
            this.Btn_Class_Edit.Location = new System.Drawing.Point(100, 265);
            this.Btn_Class_Edit.Name = "Btn_Class_Edit";
            this.Btn_Class_Edit.Size = new System.Drawing.Size(80, 30);
            this.Btn_Class_Edit.TabIndex = 12;
            this.Btn_Class_Edit.Text = "ویرایش";
            this.Btn_Class_Edit.UseVisualStyleBackColor = true;
            this.Btn_Class_Edit.Click += new System.EventHandler(this.Btn_Class_Edit_Click);
            // 
            // Btn_Class_Delete
            // 
            this.Btn_Class_Delete.Location = new System.Drawing.Point(15, 265);
            this.Btn_Class_Delete.Name = "Btn_Class_Delete";
            this.Btn_Class_Delete.Size = new System.Drawing.Size(80, 30);
            this.Btn_Class_Delete.TabIndex = 13;
            this.Btn_Class_Delete.Text = "حذف";
            this.Btn_Class_Delete.UseVisualStyleBackColor = true;
            this.Btn_Class_Delete.Click += new System.EventHandler(this.Btn_Class_Delete_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.LBox_Users);
            this.tabPage2.Controls.Add(this.Btn_User_Add);
            this.tabPage2.Controls.Add(this.Btn_User_Edit);
            this.tabPage2.Controls.Add(this.Btn_User_View);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(576, 311);
            this.tabPage2.Text = "مدیریت کاربران";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // LBox_Users
            // 
            this.LBox_Users.ItemHeight = 14;
            this.LBox_Users.Location = new System.Drawing.Point(200, 10);
            this.LBox_Users.Name = "LBox_Users";
            this.LBox_Users.Size = new System.Drawing.Size(360, 280);
            this.LBox_Users.TabIndex = 0;
            // 
            // Btn_User_Add
            // 
            this.Btn_User_Add.Location = new System.Drawing.Point(100, 10);
            this.Btn_User_Add.Name = "Btn_User_Add";
            this.Btn_User_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_User_Add.TabIndex = 1;
            this.Btn_User_Add.Text = "افزودن";
            this.Btn_User_Add.UseVisualStyleBackColor = true;
            this.Btn_User_Add.Click += new System.EventHandler(this.Btn_User_Add_Click);
            // 
            // Btn_User_Edit
            // 
            this.Btn_User_Edit.Location = new System.Drawing.Point(100, 50);
            this.Btn_User_Edit.Name = "Btn_User_Edit";
            this.Btn_User_Edit.Size = new System.Drawing.Size(90, 30);
            this.Btn_User_Edit.TabIndex = 2;
            this.Btn_User_Edit.Text = "ویرایش";
            this.Btn_User_Edit.UseVisualStyleBackColor = true;
            this.Btn_User_Edit.Click += new System.EventHandler(this.Btn_User_Edit_Click);
            // 
            // Btn_User_View
            // 
            this.Btn_User_View.Location = new System.Drawing.Point(100, 90);
            this.Btn_User_View.Name = "Btn_User_View";
            this.Btn_User_View.Size = new System.Drawing.Size(90, 30);
            this.Btn_User_View.TabIndex = 3;
            this.Btn_User_View.Text = "مشاهده";
            this.Btn_User_View.UseVisualStyleBackColor = true;
            this.Btn_User_View.Click += new System.EventHandler(this.Btn_User_View_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.RB_Local);
            this.tabPage3.Controls.Add(this.RB_Network);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.txt_IPAddress);
            this.tabPage3.Controls.Add(this.Btn_SaveDB);
            this.tabPage3.Controls.Add(this.Btn_Backup);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(576, 311);
            this.tabPage3.Text = "پایگاه داده";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // RB_Local
            // 
            this.RB_Local.AutoSize = true;
            this.RB_Local.Location = new System.Drawing.Point(380, 20);
            this.RB_Local.Name = "RB_Local";
            this.RB_Local.Size = new System.Drawing.Size(180, 20);
            this.RB_Local.TabIndex = 0;
            this.RB_Local.Text = "محلی (همین رایانه)";
            this.RB_Local.UseVisualStyleBackColor = true;
            // 
            // RB_Network
            // 
            this.RB_Network.AutoSize = true;
            this.RB_Network.Location = new System.Drawing.Point(380, 50);
            this.RB_Network.Name = "RB_Network";
            this.RB_Network.Size = new System.Drawing.Size(180, 20);
            this.RB_Network.TabIndex = 1;
            this.RB_Network.Text = "شبکه";
            this.RB_Network.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(470, 85);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 16);
            this.label4.Text = "آدرس سرور :";
            // 
            // txt_IPAddress
            // 
            this.txt_IPAddress.Location = new System.Drawing.Point(300, 82);
            this.txt_IPAddress.Name = "txt_IPAddress";
            this.txt_IPAddress.Size = new System.Drawing.Size(160, 23);
            this.txt_IPAddress.TabIndex = 3;
            // 
            // Btn_SaveDB
            // 
            this.Btn_SaveDB.Location = new System.Drawing.Point(300, 120);
            this.Btn_SaveDB.Name = "Btn_SaveDB";
            this.Btn_SaveDB.Size = new System.Drawing.Size(160, 30);
            this.Btn_SaveDB.TabIndex = 4;
            this.Btn_SaveDB.Text = "ثبت";
            this.Btn_SaveDB.UseVisualStyleBackColor = true;
            this.Btn_SaveDB.Click += new System.EventHandler(this.Btn_SaveDB_Click);
            // 
            // Btn_Backup
            // 
            this.Btn_Backup.Location = new System.Drawing.Point(300, 170);
            this.Btn_Backup.Name = "Btn_Backup";
            this.Btn_Backup.Size = new System.Drawing.Size(160, 30);
            this.Btn_Backup.TabIndex = 5;
            this.Btn_Backup.Text = "تهیه فایل پشتیبان";
            this.Btn_Backup.UseVisualStyleBackColor = true;
            this.Btn_Backup.Click += new System.EventHandler(this.Btn_Backup_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Controls.Add(this.LBox_Semat);
            this.tabPage4.Controls.Add(this.Btn_Semat_Add);
            this.tabPage4.Controls.Add(this.Btn_Semat_Edit);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(576, 311);
            this.tabPage4.Text = "سایر تنظیمات";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(450, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 16);
            this.label5.Text = "سمت های پرسنل :";
            // 
            // LBox_Semat
            // 
            this.LBox_Semat.ItemHeight = 14;
            this.LBox_Semat.Location = new System.Drawing.Point(200, 35);
            this.LBox_Semat.Name = "LBox_Semat";
            this.LBox_Semat.Size = new System.Drawing.Size(360, 250);
            this.LBox_Semat.TabIndex = 1;
            // 
            // Btn_Semat_Add
            // 
            this.Btn_Semat_Add.Location = new System.Drawing.Point(100, 35);
            this.Btn_Semat_Add.Name = "Btn_Semat_Add";
            this.Btn_Semat_Add.Size = new System.Drawing.Size(90, 30);
            this.Btn_Semat_Add.TabIndex = 2;
            this.Btn_Semat_Add.Text = "افزودن";
            this.Btn_Semat_Add.UseVisualStyleBackColor = true;
            this.Btn_Semat_Add.Click += new System.EventHandler(this.Btn_Semat_Add_Click);
            // 
            // Btn_Semat_Edit
            // 
            this.Btn_Semat_Edit.Location = new System.Drawing.Point(100, 75);
            this.Btn_Semat_Edit.Name = "Btn_Semat_Edit";
            this.Btn_Semat_Edit.Size = new System.Drawing.Size(90, 30);
            this.Btn_Semat_Edit.TabIndex = 3;
            this.Btn_Semat_Edit.Text = "ویرایش";
            this.Btn_Semat_Edit.UseVisualStyleBackColor = true;
            this.Btn_Semat_Edit.Click += new System.EventHandler(this.Btn_Semat_Edit_Click);
            // 
            // Frm_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 364);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Settings";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات";
            this.Load += new System.EventHandler(this.Frm_Settings_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ListBox LBox_Base;
        private System.Windows.Forms.ListBox LBox_Class;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_Maghta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_BaseName;
        private System.Windows.Forms.Button Btn_Base_Add;
        private System.Windows.Forms.Button Btn_Base_Edit;
        private System.Windows.Forms.Button Btn_Base_Delete;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_ClassName;
        private System.Windows.Forms.Button Btn_Class_Add;
        private System.Windows.Forms.Button Btn_Class_Edit;
        private System.Windows.Forms.Button Btn_Class_Delete;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListBox LBox_Users;
        private System.Windows.Forms.Button Btn_User_Add;
        private System.Windows.Forms.Button Btn_User_Edit;
        private System.Windows.Forms.Button Btn_User_View;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.RadioButton RB_Local;
        private System.Windows.Forms.RadioButton RB_Network;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_IPAddress;
        private System.Windows.Forms.Button Btn_SaveDB;
        private System.Windows.Forms.Button Btn_Backup;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox LBox_Semat;
        private System.Windows.Forms.Button Btn_Semat_Add;
        private System.Windows.Forms.Button Btn_Semat_Edit;
    }
}
