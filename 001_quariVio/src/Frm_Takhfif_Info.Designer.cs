using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Windows.Forms;
namespace quariVio
{
	public partial class Frm_Takhfif_Info : System.Windows.Forms.Form
	{
		public System.Windows.Forms.MaskedTextBox Msk_Date;
		private System.Windows.Forms.Label label3;
		internal System.Windows.Forms.Button Btn_Cancel;
		internal System.Windows.Forms.Button Btn_Save;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Button Btn_Browse_Daryaft;
		private System.Windows.Forms.Button Btn_Browse_Daramad;
		public System.Windows.Forms.ComboBox CBox_Bes;
		public System.Windows.Forms.ComboBox CBox_Bed;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.GroupBox groupBox1;
		public System.Windows.Forms.TextBox txt_Student;
		public System.Windows.Forms.Button Btn_Browse_Student;
		public System.Windows.Forms.ComboBox CBox_Class;
		public System.Windows.Forms.Label label4;
		public System.Windows.Forms.ComboBox CBox_Base;
		public System.Windows.Forms.RadioButton RB_BaseClass;
		public System.Windows.Forms.RadioButton RB_Student;
		private System.Windows.Forms.Label lbl_Warning;
		private System.Windows.Forms.GroupBox groupBox2;
		public System.Windows.Forms.Label lbl_ShowDetails;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox txt_Exception_Tozihat;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label37;
		public System.Windows.Forms.TextBox txt_Exception_TakhfifService;
		public System.Windows.Forms.TextBox txt_Exception_TakhfifShahreh;
		private System.ComponentModel.IContainer components = null;

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(Frm_Takhfif_Info));
			this.Msk_Date = new System.Windows.Forms.MaskedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.Btn_Cancel = new System.Windows.Forms.Button();
			this.Btn_Save = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.Btn_Browse_Daryaft = new System.Windows.Forms.Button();
			this.Btn_Browse_Daramad = new System.Windows.Forms.Button();
			this.CBox_Bes = new System.Windows.Forms.ComboBox();
			this.CBox_Bed = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lbl_ShowDetails = new System.Windows.Forms.Label();
			this.lbl_Warning = new System.Windows.Forms.Label();
			this.txt_Student = new System.Windows.Forms.TextBox();
			this.Btn_Browse_Student = new System.Windows.Forms.Button();
			this.CBox_Class = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.CBox_Base = new System.Windows.Forms.ComboBox();
			this.RB_BaseClass = new System.Windows.Forms.RadioButton();
			this.RB_Student = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txt_Exception_TakhfifService = new System.Windows.Forms.TextBox();
			this.txt_Exception_Tozihat = new System.Windows.Forms.TextBox();
			this.label41 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.txt_Exception_TakhfifShahreh = new System.Windows.Forms.TextBox();
			this.groupBox3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Msk_Date
			// 
			this.Msk_Date.Font = new System.Drawing.Font("Tahoma", 9.5F);
			this.Msk_Date.Location = new System.Drawing.Point(219, 37);
			this.Msk_Date.Mask = "0000/00/00";
			this.Msk_Date.Name = "Msk_Date";
			this.Msk_Date.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Msk_Date.Size = new System.Drawing.Size(156, 23);
			this.Msk_Date.TabIndex = 1;
			this.Msk_Date.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label3.Location = new System.Drawing.Point(393, 44);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(72, 16);
			this.label3.TabIndex = 0;
			this.label3.Text = "تاریخ سند :";
			// 
			// Btn_Cancel
			// 
			this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Btn_Cancel.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Cancel.Image")));
			this.Btn_Cancel.Location = new System.Drawing.Point(299, 559);
			this.Btn_Cancel.Name = "Btn_Cancel";
			this.Btn_Cancel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Btn_Cancel.Size = new System.Drawing.Size(79, 30);
			this.Btn_Cancel.TabIndex = 9;
			this.Btn_Cancel.Text = "لغو";
			this.Btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Cancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Cancel.UseVisualStyleBackColor = true;
			this.Btn_Cancel.Click += new System.EventHandler(this.Brn_Cancel_Click);
			// 
			// Btn_Save
			// 
			this.Btn_Save.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Save.Image")));
			this.Btn_Save.Location = new System.Drawing.Point(199, 559);
			this.Btn_Save.Name = "Btn_Save";
			this.Btn_Save.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Btn_Save.Size = new System.Drawing.Size(79, 30);
			this.Btn_Save.TabIndex = 8;
			this.Btn_Save.Text = "ثبت";
			this.Btn_Save.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Btn_Save.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.Btn_Save.UseVisualStyleBackColor = true;
			this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.Msk_Date);
			this.groupBox3.Controls.Add(this.label3);
			this.groupBox3.Controls.Add(this.Btn_Browse_Daryaft);
			this.groupBox3.Controls.Add(this.Btn_Browse_Daramad);
			this.groupBox3.Controls.Add(this.CBox_Bes);
			this.groupBox3.Controls.Add(this.CBox_Bed);
			this.groupBox3.Controls.Add(this.label1);
			this.groupBox3.Controls.Add(this.label2);
			this.groupBox3.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.groupBox3.Location = new System.Drawing.Point(25, 369);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupBox3.Size = new System.Drawing.Size(526, 176);
			this.groupBox3.TabIndex = 7;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "  امور حسابداری  ";
			// 
			// Btn_Browse_Daryaft
			// 
			this.Btn_Browse_Daryaft.Font = new System.Drawing.Font("Tahoma", 9.5F);
			this.Btn_Browse_Daryaft.Location = new System.Drawing.Point(17, 119);
			this.Btn_Browse_Daryaft.Name = "Btn_Browse_Daryaft";
			this.Btn_Browse_Daryaft.Size = new System.Drawing.Size(24, 23);
			this.Btn_Browse_Daryaft.TabIndex = 5;
			this.Btn_Browse_Daryaft.Text = "...";
			this.Btn_Browse_Daryaft.UseVisualStyleBackColor = true;
			this.Btn_Browse_Daryaft.Click += new System.EventHandler(this.Btn_Browse_Daryaft_Click);
			// 
			// Btn_Browse_Daramad
			// 
			this.Btn_Browse_Daramad.Font = new System.Drawing.Font("Tahoma", 9.5F);
			this.Btn_Browse_Daramad.Location = new System.Drawing.Point(17, 79);
			this.Btn_Browse_Daramad.Name = "Btn_Browse_Daramad";
			this.Btn_Browse_Daramad.Size = new System.Drawing.Size(24, 23);
			this.Btn_Browse_Daramad.TabIndex = 2;
			this.Btn_Browse_Daramad.Text = "...";
			this.Btn_Browse_Daramad.UseVisualStyleBackColor = true;
			this.Btn_Browse_Daramad.Click += new System.EventHandler(this.Btn_Browse_Daramad_Click);
			// 
			// CBox_Bes
			// 
			this.CBox_Bes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBox_Bes.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.CBox_Bes.FormattingEnabled = true;
			this.CBox_Bes.Location = new System.Drawing.Point(47, 119);
			this.CBox_Bes.Name = "CBox_Bes";
			this.CBox_Bes.Size = new System.Drawing.Size(328, 24);
			this.CBox_Bes.TabIndex = 4;
			// 
			// CBox_Bed
			// 
			this.CBox_Bed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBox_Bed.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.CBox_Bed.FormattingEnabled = true;
			this.CBox_Bed.Location = new System.Drawing.Point(47, 79);
			this.CBox_Bed.Name = "CBox_Bed";
			this.CBox_Bed.Size = new System.Drawing.Size(328, 24);
			this.CBox_Bed.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label1.Location = new System.Drawing.Point(393, 83);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(95, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "حساب بدهکار :";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label2.Location = new System.Drawing.Point(392, 127);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(106, 16);
			this.label2.TabIndex = 3;
			this.label2.Text = "حساب بستانکار :";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lbl_ShowDetails);
			this.groupBox1.Controls.Add(this.lbl_Warning);
			this.groupBox1.Controls.Add(this.txt_Student);
			this.groupBox1.Controls.Add(this.Btn_Browse_Student);
			this.groupBox1.Controls.Add(this.CBox_Class);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.CBox_Base);
			this.groupBox1.Controls.Add(this.RB_BaseClass);
			this.groupBox1.Controls.Add(this.RB_Student);
			this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.groupBox1.Location = new System.Drawing.Point(25, 27);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupBox1.Size = new System.Drawing.Size(526, 160);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "  انتخاب دانش آموزان  ";
			// 
			// lbl_ShowDetails
			// 
			this.lbl_ShowDetails.AutoSize = true;
			this.lbl_ShowDetails.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lbl_ShowDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lbl_ShowDetails.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lbl_ShowDetails.Location = new System.Drawing.Point(22, 38);
			this.lbl_ShowDetails.Name = "lbl_ShowDetails";
			this.lbl_ShowDetails.Size = new System.Drawing.Size(150, 14);
			this.lbl_ShowDetails.TabIndex = 12;
			this.lbl_ShowDetails.Text = "(مشاهده جزئیات شهریه)";
			this.lbl_ShowDetails.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lbl_ShowDetails.Visible = false;
			this.lbl_ShowDetails.Click += new System.EventHandler(this.lbl_ShowDetails_Click);
			// 
			// lbl_Warning
			// 
			this.lbl_Warning.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.lbl_Warning.ForeColor = System.Drawing.Color.Red;
			this.lbl_Warning.Location = new System.Drawing.Point(13, 112);
			this.lbl_Warning.Name = "lbl_Warning";
			this.lbl_Warning.Size = new System.Drawing.Size(498, 40);
			this.lbl_Warning.TabIndex = 8;
			this.lbl_Warning.Text = "در صورتی که قبلاً برای دانش آموزی تخفیف ثبت کرده باشید، پس از ثبت تخفیف در حالت ک" +
				"لاسی، مبالغ قبلی تغییر خواهد کرد.";
			this.lbl_Warning.Visible = false;
			// 
			// txt_Student
			// 
			this.txt_Student.BackColor = System.Drawing.Color.White;
			this.txt_Student.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txt_Student.Location = new System.Drawing.Point(245, 32);
			this.txt_Student.Name = "txt_Student";
			this.txt_Student.ReadOnly = true;
			this.txt_Student.Size = new System.Drawing.Size(130, 23);
			this.txt_Student.TabIndex = 1;
			this.txt_Student.TabStop = false;
			// 
			// Btn_Browse_Student
			// 
			this.Btn_Browse_Student.Font = new System.Drawing.Font("Tahoma", 9.5F);
			this.Btn_Browse_Student.Location = new System.Drawing.Point(219, 32);
			this.Btn_Browse_Student.Name = "Btn_Browse_Student";
			this.Btn_Browse_Student.Size = new System.Drawing.Size(24, 23);
			this.Btn_Browse_Student.TabIndex = 2;
			this.Btn_Browse_Student.Text = "...";
			this.Btn_Browse_Student.UseVisualStyleBackColor = true;
			this.Btn_Browse_Student.Click += new System.EventHandler(this.Btn_Browse_Student_Click);
			// 
			// CBox_Class
			// 
			this.CBox_Class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBox_Class.Enabled = false;
			this.CBox_Class.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.CBox_Class.FormattingEnabled = true;
			this.CBox_Class.Location = new System.Drawing.Point(13, 69);
			this.CBox_Class.Name = "CBox_Class";
			this.CBox_Class.Size = new System.Drawing.Size(156, 24);
			this.CBox_Class.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label4.Location = new System.Drawing.Point(174, 75);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(44, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "کلاس:";
			// 
			// CBox_Base
			// 
			this.CBox_Base.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CBox_Base.Enabled = false;
			this.CBox_Base.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.CBox_Base.FormattingEnabled = true;
			this.CBox_Base.Location = new System.Drawing.Point(219, 69);
			this.CBox_Base.Name = "CBox_Base";
			this.CBox_Base.Size = new System.Drawing.Size(156, 24);
			this.CBox_Base.TabIndex = 4;
			this.CBox_Base.SelectedIndexChanged += new System.EventHandler(this.CBox_Base_SelectedIndexChanged);
			this.CBox_Base.Click += new System.EventHandler(this.CBox_Base_SelectedIndexChanged);
			// 
			// RB_BaseClass
			// 
			this.RB_BaseClass.AutoSize = true;
			this.RB_BaseClass.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.RB_BaseClass.Location = new System.Drawing.Point(371, 73);
			this.RB_BaseClass.Name = "RB_BaseClass";
			this.RB_BaseClass.Size = new System.Drawing.Size(141, 20);
			this.RB_BaseClass.TabIndex = 3;
			this.RB_BaseClass.Text = "انتخاب گروهی: پایه :";
			this.RB_BaseClass.UseVisualStyleBackColor = true;
			this.RB_BaseClass.CheckedChanged += new System.EventHandler(this.RB_Student_CheckedChanged);
			// 
			// RB_Student
			// 
			this.RB_Student.AutoSize = true;
			this.RB_Student.Checked = true;
			this.RB_Student.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.RB_Student.Location = new System.Drawing.Point(381, 35);
			this.RB_Student.Name = "RB_Student";
			this.RB_Student.Size = new System.Drawing.Size(130, 20);
			this.RB_Student.TabIndex = 0;
			this.RB_Student.TabStop = true;
			this.RB_Student.Text = "انتخاب دانش آموز :";
			this.RB_Student.UseVisualStyleBackColor = true;
			this.RB_Student.CheckedChanged += new System.EventHandler(this.RB_Student_CheckedChanged);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.txt_Exception_TakhfifService);
			this.groupBox2.Controls.Add(this.txt_Exception_Tozihat);
			this.groupBox2.Controls.Add(this.label41);
			this.groupBox2.Controls.Add(this.label9);
			this.groupBox2.Controls.Add(this.label38);
			this.groupBox2.Controls.Add(this.label37);
			this.groupBox2.Controls.Add(this.txt_Exception_TakhfifShahreh);
			this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.groupBox2.Location = new System.Drawing.Point(25, 203);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.groupBox2.Size = new System.Drawing.Size(526, 145);
			this.groupBox2.TabIndex = 10;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "  مقدار تخفیف  ";
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label10.Location = new System.Drawing.Point(158, 32);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(57, 16);
			this.label10.TabIndex = 6;
			this.label10.Text = "ریال";
			// 
			// txt_Exception_TakhfifService
			// 
			this.txt_Exception_TakhfifService.BackColor = System.Drawing.Color.White;
			this.txt_Exception_TakhfifService.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txt_Exception_TakhfifService.Location = new System.Drawing.Point(219, 66);
			this.txt_Exception_TakhfifService.MaxLength = 12;
			this.txt_Exception_TakhfifService.Name = "txt_Exception_TakhfifService";
			this.txt_Exception_TakhfifService.Size = new System.Drawing.Size(156, 23);
			this.txt_Exception_TakhfifService.TabIndex = 4;
			this.txt_Exception_TakhfifService.Text = "0";
			this.txt_Exception_TakhfifService.TextChanged += new System.EventHandler(this.txt_Exception_TakhfifService_TextChanged);
			this.txt_Exception_TakhfifService.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Exception_TakhfifService_KeyPress);
			// 
			// txt_Exception_Tozihat
			// 
			this.txt_Exception_Tozihat.BackColor = System.Drawing.Color.White;
			this.txt_Exception_Tozihat.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txt_Exception_Tozihat.Location = new System.Drawing.Point(17, 102);
			this.txt_Exception_Tozihat.MaxLength = 500;
			this.txt_Exception_Tozihat.Name = "txt_Exception_Tozihat";
			this.txt_Exception_Tozihat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txt_Exception_Tozihat.Size = new System.Drawing.Size(358, 23);
			this.txt_Exception_Tozihat.TabIndex = 5;
			this.txt_Exception_Tozihat.Enter += new System.EventHandler(this.txt_Exception_Tozihat_Enter);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label41.Location = new System.Drawing.Point(389, 106);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(106, 14);
			this.label41.TabIndex = 4;
			this.label41.Text = "شرح کلی تخفیفات:";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label9.Location = new System.Drawing.Point(387, 34);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(119, 14);
			this.label9.TabIndex = 0;
			this.label9.Text = "تخفیف سال تحصیلی :";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label38.Location = new System.Drawing.Point(389, 70);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(130, 14);
			this.label38.TabIndex = 2;
			this.label38.Text = "تخفیف شهریه سرویس :";
			// 
			// label37
			// 
			this.label37.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.label37.Location = new System.Drawing.Point(136, 70);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(81, 16);
			this.label37.TabIndex = 0;
			this.label37.Text = "ریال";
			// 
			// txt_Exception_TakhfifShahreh
			// 
			this.txt_Exception_TakhfifShahreh.BackColor = System.Drawing.Color.White;
			this.txt_Exception_TakhfifShahreh.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txt_Exception_TakhfifShahreh.Location = new System.Drawing.Point(219, 30);
			this.txt_Exception_TakhfifShahreh.MaxLength = 12;
			this.txt_Exception_TakhfifShahreh.Name = "txt_Exception_TakhfifShahreh";
			this.txt_Exception_TakhfifShahreh.Size = new System.Drawing.Size(156, 23);
			this.txt_Exception_TakhfifShahreh.TabIndex = 2;
			this.txt_Exception_TakhfifShahreh.Text = "0";
			this.txt_Exception_TakhfifShahreh.TextChanged += new System.EventHandler(this.txt_Exception_TakhfifShahreh_TextChanged);
			this.txt_Exception_TakhfifShahreh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_Exception_TakhfifShahreh_KeyPress);
			// 
			// Frm_Takhfif_Info
			// 
			this.AcceptButton = this.Btn_Save;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.Btn_Cancel;
			this.ClientSize = new System.Drawing.Size(577, 602);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.Btn_Cancel);
			this.Controls.Add(this.Btn_Save);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Tahoma", 9.5F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Frm_Takhfif_Info";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "اطلاعات تخفیف";
			this.Load += new System.EventHandler(this.Frm_Takhfif_Info_Load);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
