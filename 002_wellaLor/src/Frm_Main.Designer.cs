using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.Cache;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
namespace wellaLor
{
    [DesignerGenerated()]
    public partial class Frm_Main : System.Windows.Forms.Form
    {

        public Frm_Main()
        {
            FormClosed += Frm_Main_FormClosed;
            Load += Frm_Main_Load;
            strFilePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Templates) + @"\wellaLor.txt";
            InitializeComponent();
        }

        // رها کردن سرنخ اولیه فرم
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // ضروری برای طراح ویندوز فرم
        private System.ComponentModel.IContainer components;

        // یادداشت: روش زیر برای طراح ویندوز فرم ضروری است
        // آن را با استفاده از طراح ویندوز فرم تغییر دهید
        // از ویرایشگر کد استفاده نکن.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_Main));
            Btn_About = new Button();
            Btn_Exit = new Button();
            GBox_Step3 = new GroupBox();
            lbl_ExtractFile = new LinkLabel();
            Label3 = new Label();
            GBox_Step1 = new GroupBox();
            lbl_UpdateStatus = new Label();
            lbl_LastVersion = new Label();
            lbl_CurrentVerison = new Label();
            GBox_Step2 = new GroupBox();
            ProgressBar1 = new ProgressBar();
            GBox_Step3.SuspendLayout();
            GBox_Step1.SuspendLayout();
            GBox_Step2.SuspendLayout();
            SuspendLayout();
            // 
            // Btn_About
            // 
            Btn_About.Font = new Font("Tahoma", 9.0f);
            Btn_About.Image = (Image)resources.GetObject("Btn_About.Image");
            Btn_About.Location = new Point(68, 12);
            Btn_About.Name = "Btn_About";
            Btn_About.RightToLeft = RightToLeft.Yes;
            Btn_About.Size = new Size(26, 25);
            Btn_About.TabIndex = 14;
            Btn_About.TextAlign = ContentAlignment.MiddleLeft;
            Btn_About.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_About.UseVisualStyleBackColor = true;
            // 
            // Btn_Exit
            // 
            Btn_Exit.DialogResult = DialogResult.Cancel;
            Btn_Exit.Font = new Font("Tahoma", 9.0f);
            Btn_Exit.Image = (Image)resources.GetObject("Btn_Exit.Image");
            Btn_Exit.Location = new Point(36, 12);
            Btn_Exit.Name = "Btn_Exit";
            Btn_Exit.RightToLeft = RightToLeft.Yes;
            Btn_Exit.Size = new Size(26, 25);
            Btn_Exit.TabIndex = 15;
            Btn_Exit.TextAlign = ContentAlignment.MiddleLeft;
            Btn_Exit.TextImageRelation = TextImageRelation.ImageBeforeText;
            Btn_Exit.UseVisualStyleBackColor = true;
            // 
            // GBox_Step3
            // 
            GBox_Step3.Controls.Add(lbl_ExtractFile);
            GBox_Step3.Controls.Add(Label3);
            GBox_Step3.Enabled = false;
            GBox_Step3.Font = new Font("Tahoma", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(178));
            GBox_Step3.Location = new Point(20, 231);
            GBox_Step3.Name = "GBox_Step3";
            GBox_Step3.RightToLeft = RightToLeft.Yes;
            GBox_Step3.Size = new Size(539, 83);
            GBox_Step3.TabIndex = 13;
            GBox_Step3.TabStop = false;
            GBox_Step3.Text = "  مرحله سوم : اعـمـال تـغـیـیـرات  ";
            // 
            // lbl_ExtractFile
            // 
            lbl_ExtractFile.AutoSize = true;
            lbl_ExtractFile.Cursor = Cursors.Hand;
            lbl_ExtractFile.Font = new Font("Tahoma", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(178));
            lbl_ExtractFile.LinkBehavior = LinkBehavior.NeverUnderline;
            lbl_ExtractFile.Location = new Point(311, 51);
            lbl_ExtractFile.Name = "lbl_ExtractFile";
            lbl_ExtractFile.Size = new Size(33, 14);
            lbl_ExtractFile.TabIndex = 8;
            lbl_ExtractFile.TabStop = true;
            lbl_ExtractFile.Text = "اینجا";
            // 
            // Label3
            // 
            Label3.Font = new Font("Tahoma", 9.5f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            Label3.Location = new Point(24, 34);
            Label3.Name = "Label3";
            Label3.Size = new Size(486, 36);
            Label3.TabIndex = 7;
            Label3.Text = "دانلود نسخه جدید با موفقیت انجام شد؛" + '\r' + "" + '\n' + "برای اعمال تغییرات در نرم افزار اینجا کلیک کنید.";
            // 
            // GBox_Step1
            // 
            GBox_Step1.Controls.Add(lbl_UpdateStatus);
            GBox_Step1.Controls.Add(lbl_LastVersion);
            GBox_Step1.Controls.Add(lbl_CurrentVerison);
            GBox_Step1.Font = new Font("Tahoma", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(178));
            GBox_Step1.Location = new Point(20, 18);
            GBox_Step1.Name = "GBox_Step1";
            GBox_Step1.RightToLeft = RightToLeft.Yes;
            GBox_Step1.Size = new Size(539, 99);
            GBox_Step1.TabIndex = 11;
            GBox_Step1.TabStop = false;
            GBox_Step1.Text = "  مرحله اول : بررسی نسخه جدید  ";
            // 
            // lbl_UpdateStatus
            // 
            lbl_UpdateStatus.Font = new Font("Tahoma", 9.5f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            lbl_UpdateStatus.Location = new Point(26, 66);
            lbl_UpdateStatus.Name = "lbl_UpdateStatus";
            lbl_UpdateStatus.Size = new Size(486, 20);
            lbl_UpdateStatus.TabIndex = 3;
            lbl_UpdateStatus.Text = "وضـعـیـت نرم افزار :  _";
            // 
            // lbl_LastVersion
            // 
            lbl_LastVersion.Font = new Font("Tahoma", 9.5f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            lbl_LastVersion.Location = new Point(26, 36);
            lbl_LastVersion.Name = "lbl_LastVersion";
            lbl_LastVersion.Size = new Size(238, 20);
            lbl_LastVersion.TabIndex = 2;
            lbl_LastVersion.Text = "آخرین نسخه نرم افزار : _";
            // 
            // lbl_CurrentVerison
            // 
            lbl_CurrentVerison.Font = new Font("Tahoma", 9.5f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            lbl_CurrentVerison.Location = new Point(274, 36);
            lbl_CurrentVerison.Name = "lbl_CurrentVerison";
            lbl_CurrentVerison.Size = new Size(238, 20);
            lbl_CurrentVerison.TabIndex = 1;
            lbl_CurrentVerison.Text = "نسخه فعلی نرم افزار : _";
            // 
            // GBox_Step2
            // 
            GBox_Step2.Controls.Add(ProgressBar1);
            GBox_Step2.Enabled = false;
            GBox_Step2.Font = new Font("Tahoma", 9.0f, FontStyle.Bold, GraphicsUnit.Point, Conversions.ToByte(178));
            GBox_Step2.Location = new Point(20, 134);
            GBox_Step2.Name = "GBox_Step2";
            GBox_Step2.RightToLeft = RightToLeft.Yes;
            GBox_Step2.Size = new Size(539, 82);
            GBox_Step2.TabIndex = 12;
            GBox_Step2.TabStop = false;
            GBox_Step2.Text = "  مرحله دوم : دانـلود فایل ها  ";
            // 
            // ProgressBar1
            // 
            ProgressBar1.Location = new Point(16, 40);
            ProgressBar1.Name = "ProgressBar1";
            ProgressBar1.Size = new Size(507, 19);
            ProgressBar1.TabIndex = 5;
            // 
            // Frm_Main
            // 
            AutoScaleDimensions = new SizeF(7.0f, 16.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(579, 330);
            Controls.Add(Btn_About);
            Controls.Add(Btn_Exit);
            Controls.Add(GBox_Step3);
            Controls.Add(GBox_Step1);
            Controls.Add(GBox_Step2);
            Font = new Font("Tahoma", 9.5f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Frm_Main";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "draleLio Updater v4.5";
            GBox_Step3.ResumeLayout(false);
            GBox_Step3.PerformLayout();
            GBox_Step1.ResumeLayout(false);
            GBox_Step2.ResumeLayout(false);
            ResumeLayout(false);
        }

        private Button _Btn_About;

        internal virtual Button Btn_About
        {
            get
            {
                return _Btn_About;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Btn_About_Click;
                var withBlock = _Btn_About;
                if (withBlock != null)
                {
                    withBlock.Click -= value1;
                }
                _Btn_About = value;
                withBlock = _Btn_About;
                if (withBlock != null)
                {
                    withBlock.Click += value1;
                }
            }
        }

        private Button _Btn_Exit;

        internal virtual Button Btn_Exit
        {
            get
            {
                return _Btn_Exit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Btn_Exit_Click;
                var withBlock = _Btn_Exit;
                if (withBlock != null)
                {
                    withBlock.Click -= value1;
                }
                _Btn_Exit = value;
                withBlock = _Btn_Exit;
                if (withBlock != null)
                {
                    withBlock.Click += value1;
                }
            }
        }

        private GroupBox _GBox_Step3;

        internal virtual GroupBox GBox_Step3
        {
            get
            {
                return _GBox_Step3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GBox_Step3 = value;
            }
        }

        private LinkLabel _lbl_ExtractFile;

        internal virtual LinkLabel lbl_ExtractFile
        {
            get
            {
                return _lbl_ExtractFile;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                LinkLabelLinkClickedEventHandler value1 = lbl_ExtractFile_LinkClicked;
                var withBlock = _lbl_ExtractFile;
                if (withBlock != null)
                {
                    withBlock.LinkClicked -= value1;
                }
                _lbl_ExtractFile = value;
                withBlock = _lbl_ExtractFile;
                if (withBlock != null)
                {
                    withBlock.LinkClicked += value1;
                }
            }
        }

        private Label _Label3;

        internal virtual Label Label3
        {
            get
            {
                return _Label3;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }

        private GroupBox _GBox_Step1;

        internal virtual GroupBox GBox_Step1
        {
            get
            {
                return _GBox_Step1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GBox_Step1 = value;
            }
        }

        private Label _lbl_UpdateStatus;

        internal virtual Label lbl_UpdateStatus
        {
            get
            {
                return _lbl_UpdateStatus;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_UpdateStatus = value;
            }
        }

        private Label _lbl_LastVersion;

        internal virtual Label lbl_LastVersion
        {
            get
            {
                return _lbl_LastVersion;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_LastVersion = value;
            }
        }

        private Label _lbl_CurrentVerison;

        internal virtual Label lbl_CurrentVerison
        {
            get
            {
                return _lbl_CurrentVerison;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lbl_CurrentVerison = value;
            }
        }

        private GroupBox _GBox_Step2;

        internal virtual GroupBox GBox_Step2
        {
            get
            {
                return _GBox_Step2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GBox_Step2 = value;
            }
        }

        private ProgressBar _ProgressBar1;

        internal virtual ProgressBar ProgressBar1
        {
            get
            {
                return _ProgressBar1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ProgressBar1 = value;
            }
        }
    }
}
