/*
 * A Windows Forms screen that hosts a FastReport preview control under a large report menu. The
 * constructor shows or hides menu entries according to CustomerInfo.dralelio_CustomerCode. Export
 * takes whatever report the preview currently holds and writes it to a folder the user picks.
 * Per-instance state includes string filters, the public Para1 to Para7 values and lists of report
 * rows. Callers can set the public members before the form builds a report, and the small helpers
 * supply a logo path and remove a temporary XML file under the startup folder.
 */
namespace quariVio
{
    using quariVio.Models;
    using FastReport;
    using FastReport.Export;
    using FastReport.Export.Email;
    using FastReport.Export.Pdf;
    using FastReport.Utils;
    using JntNum2Text;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Management;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Frm_Report : Form
    {
        /// <summary>
        /// Field initializers run before the constructor body, so each form instance opens its own
        /// LINQ data context on the shared connection string stored in PublicClass.strConn.
        /// </summary>
        private quariVio.Models.DBStructureContext db_linq = new quariVio.Models.DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// A second, separate data access object sits beside the LINQ context, so a form can hold
        /// two independent routes to the database.
        /// </summary>
        private DatabaseEngine db_cmd = new DatabaseEngine();
        /// <summary>
        /// This dialog is used by Export to choose the output folder, and Export reads its
        /// SelectedPath only after the user confirms with OK.
        /// </summary>
        internal System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1;
        public int frmType1;
        /// <summary>
        /// All filter strings start empty except fltr_Birthday, so any check on these fields must
        /// treat empty as the starting state for every filter but that one.
        /// </summary>
        private string fltr_code = string.Empty;
        private string fltr_email = string.Empty;
        private string fltr_family = string.Empty;
        private string fltr_marital = string.Empty;
        private string fltr_mcode = string.Empty;
        private string fltr_mobile = string.Empty;
        private string fltr_name = string.Empty;
        private string fltr_postcode = string.Empty;
        private string fltr_semat = string.Empty;
        /// <summary>
        /// fltr_Birthday starts as the text "0" rather than an empty string, so a test for
        /// emptiness alone would treat this filter as already set.
        /// </summary>
        private string fltr_Birthday = "0";
        private string fltr_sex = string.Empty;
        private string fltr_tell = string.Empty;
        private IContainer components = null;
        private NumberEngine NumEng = new NumberEngine();
        private System.Windows.Forms.Panel panel2;
        public FastReport.Preview.PreviewControl previewControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// ReportType is public and starts as an empty string, so a caller can set it before the
        /// form is shown.
        /// </summary>
        public string ReportType = "";
        private byte[] Resurcefile;
        private System.Windows.Forms.ToolStripMenuItem Report_BestankaranList;
        private System.Windows.Forms.ToolStripMenuItem Report_GheirFaal;
        private System.Windows.Forms.ToolStripMenuItem Menu_Student;
        private System.Windows.Forms.ToolStripMenuItem Menu_Nahar_Khadamat;
        private System.Windows.Forms.ToolStripMenuItem Menu_QestListClass;
        private System.Windows.Forms.ToolStripMenuItem Menu_Reports;
        private System.Windows.Forms.Button Btn_Excel;
        private System.Windows.Forms.Button Btn_PDF;
        private System.Windows.Forms.Button Btn_Print;
        private System.Windows.Forms.ProgressBar progressBar1;
        private Random ClsRandom = new Random();
        /// <summary>
        /// The path is fixed when the form is created: the application startup folder plus tmp.xml.
        /// DeleteXMLFile removes this same file.
        /// </summary>
        private string XMLFilePath = (Application.StartupPath + @"\tmp.xml");
        private System.Windows.Forms.ToolStripMenuItem صدورنامهتسویهحسابشهریهToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Member;
        private System.Windows.Forms.ToolStripMenuItem Menu_Shahrieh;
        private System.Windows.Forms.ToolStripMenuItem Menu_Qest;
        private System.Windows.Forms.ToolStripMenuItem Menu_MemberList;
        private System.Windows.Forms.ToolStripMenuItem Menu_MemberProfile;
        private System.Windows.Forms.ToolStripMenuItem Menu_AllStudent;
        private System.Windows.Forms.ToolStripMenuItem Menu_StudentTellList;
        private System.Windows.Forms.ToolStripMenuItem Menu_StudentProfile;
        private System.Windows.Forms.ToolStripMenuItem Menu_QestList;
        private System.Windows.Forms.ToolStripMenuItem Menu_Qest2;
        private System.Windows.Forms.ToolStripMenuItem Menu_Taraznameh;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem Menu_Cheks;
        private System.Windows.Forms.ToolStripMenuItem Menu_SanadShahrieh;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem Menu_Rooznameh;
        private System.Windows.Forms.ToolStripMenuItem Menu_Hesabdari;
        private System.Windows.Forms.ToolStripMenuItem درآمدToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_SanadDaramadPayment;
        private System.Windows.Forms.ToolStripMenuItem Menu_DaramadList;
        private System.Windows.Forms.ToolStripMenuItem Menu_DaramadReport;
        private System.Windows.Forms.ToolStripMenuItem هزینهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_HazinehByVahed;
        private System.Windows.Forms.ToolStripMenuItem Menu_HazinehByDate;
        private System.Windows.Forms.ToolStripMenuItem Menu_SanadHazineh;
        private System.Windows.Forms.ToolStripMenuItem حسابهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem حقوقToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_HoquqByDate;
        private System.Windows.Forms.ToolStripMenuItem Menu_HoquqByMember;
        private System.Windows.Forms.ToolStripMenuItem Menu_SanadVarizBank;
        private System.Windows.Forms.ToolStripMenuItem Menu_HesabDetails;
        private System.Windows.Forms.ToolStripMenuItem تنخواهدارانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_TankhahDetails;
        private System.Windows.Forms.ToolStripMenuItem Menu_Sanad_Tankhah;
        private System.Windows.Forms.ToolStripMenuItem Menu_Tankhahdaran;
        private System.Windows.Forms.ToolStripMenuItem Menu_BankReport;
        private System.Windows.Forms.ToolStripMenuItem Menu_SanadHoquq;
        private System.Windows.Forms.ToolStripMenuItem Menu_ServiceRequest;
        private System.Windows.Forms.ToolStripMenuItem Menu_ServiceGharardad;
        private System.Windows.Forms.ToolStripMenuItem Menu_RegSanadMenu;
        private System.Windows.Forms.ToolStripMenuItem Menu_SanadDaramad;
        private System.Windows.Forms.ToolStripMenuItem Menu_Zemanat;
        private System.Windows.Forms.ToolStripMenuItem Menu_ManualSanad;
        private System.Windows.Forms.ToolStripMenuItem Menu_ZemanatSanad;
        private System.Windows.Forms.ToolStripMenuItem Menu_ZemanatList;
        private System.Windows.Forms.ToolStripMenuItem Menu_Kol;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem Menu_SoodoZiaan;
        private System.Windows.Forms.ToolStripMenuItem Menu_TarafHesab;
        private System.Windows.Forms.ToolStripMenuItem لیستپرداختهاToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem وضعیتمالیدانشآموزانToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_AmalkardAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem Menu_AmalkardShahrieh;
        private System.Windows.Forms.ToolStripMenuItem Menu_AmalkardService;
        private System.Windows.Forms.ToolStripMenuItem لیستشهریههایتسویهشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_TasviehAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem Menu_TasfiehShahieh;
        private System.Windows.Forms.ToolStripMenuItem Menu_TasviehService;
        private System.Windows.Forms.ToolStripMenuItem لیستتخفیفاتثبتشدهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_TakhfifShahrieh;
        private System.Windows.Forms.ToolStripMenuItem Menu_TakhfifService;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem صدورقراردادشهریهToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_Gharardad;
        private System.Windows.Forms.ToolStripMenuItem Menu_GharardadStd;
        private System.Windows.Forms.ToolStripMenuItem Menu_NaamehAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem Menu_NaamehShahrieh;
        private System.Windows.Forms.ToolStripMenuItem Menu_NaamehService;
        private System.Windows.Forms.ToolStripMenuItem Menu_TakhfifAll;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem Menu_Nahar;
        private System.Windows.Forms.ToolStripMenuItem Menu_Tabestan;
        private System.Windows.Forms.ToolStripMenuItem Menu_RegSanadAllStudent;
        private System.Windows.Forms.ToolStripMenuItem Menu_RegSanadOneStudent;
        private System.Windows.Forms.ToolStripMenuItem Menu_Sanads;
        private System.Windows.Forms.ToolStripMenuItem Menu_GharardadKhdTgh;
        private System.Windows.Forms.ToolStripMenuItem Menu_TaraznamehExperimental;
        private System.Windows.Forms.ToolStripMenuItem Menu_QestStudent;
        private System.Windows.Forms.ToolStripMenuItem Menu_SanadPrint1;
        private System.Windows.Forms.ToolStripMenuItem Menu_GroupSanadPrint;
        private System.Windows.Forms.ToolStripMenuItem Menu_Khadamat;
        private System.Windows.Forms.ToolStripMenuItem چکهایدریافتیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_ChekLists;
        private System.Windows.Forms.ToolStripMenuItem Menu_ChekMoavaq;
        private System.Windows.Forms.ToolStripMenuItem Menu_CheckPayment;
        private System.Windows.Forms.ToolStripMenuItem براساستاریخپرداختToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Menu_ShahriehByStd_A4;
        private System.Windows.Forms.ToolStripMenuItem Menu_ShahriehByStd_A5;
        private System.Windows.Forms.ToolStripMenuItem Menu_ShahriehByDate;
        private System.Windows.Forms.ToolStripMenuItem Menu_ShahriehByDate_All;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem Menu_ShahriehByDate_Shahrieh;
        private System.Windows.Forms.ToolStripMenuItem Menu_ShahriehByDate_Service;
        /// <summary>
        /// Para1 to Para7 are public and start empty, so a caller can assign them after
        /// constructing the form and before any report is built from them.
        /// </summary>
        public string Para1 = "";
        public string Para2 = "";
        public string Para3 = "";
        public string Para4 = "";
        public string Para5 = "";
        public string Para6 = "";
        public string Para7 = "";
        /// <summary>
        /// Taraznameh_Bed and Taraznameh_Bes hold two separate lists of the same row model, and
        /// each list lives as long as the form.
        /// </summary>
        private List<Model_ReportTaraznameh> Taraznameh_Bed = new List<Model_ReportTaraznameh>();
        private List<Model_ReportTaraznameh> Taraznameh_Bes = new List<Model_ReportTaraznameh>();
        /// <summary>
        /// The experimental balance list and the two SoodoZyaan lists are created empty with the
        /// form, just like the Taraznameh lists.
        /// </summary>
        private List<Model_ReportTaraznamehExp> TaraznamehExpList = new List<Model_ReportTaraznamehExp>();
        private List<Model_ReportSoodoZyaan> SoodoZyaan_Bed = new List<Model_ReportSoodoZyaan>();
        private List<Model_ReportSoodoZyaan> SoodoZyaan_Bes = new List<Model_ReportSoodoZyaan>();
        /// <summary>
        /// The flag is public and false by default, so it takes effect only when a caller sets it.
        /// </summary>
        public bool isAllSanadGozaresh = false;

        public Frm_Report()
        {
            // InitializeComponent must run first: it creates previewControl1 and every menu item
            // that the following lines change, and touching them earlier would throw a null
            // reference.
            this.InitializeComponent();
            // The Office2003 style is applied in code after the designer setup, so this value
            // replaces any style the designer set.
            this.previewControl1.UIStyle = UIStyle.Office2003;
            // Unless the customer code equals 0xb9, the two service menus are hidden; for 0xb9
            // they keep their designer state and Menu_Gharardad is hidden instead.
            if ((CustomerInfo.dralelio_CustomerCode != 0xb9) && (CustomerInfo.dralelio_CustomerCode != 0xb9))
            {
                this.Menu_ServiceRequest.Visible = false;
                this.Menu_ServiceGharardad.Visible = false;
            }
            else
            {
                this.Menu_Gharardad.Visible = false;
            }
            // The blocks from here on only ever set Visible to true. An item one block shows is
            // never hidden again by a later block, and any item no block touches keeps its
            // designer value.
            if ((CustomerInfo.dralelio_CustomerCode == 0xac) || (CustomerInfo.dralelio_CustomerCode == 0xad))
            {
                this.Menu_Nahar.Visible = true;
                this.Menu_Tabestan.Visible = true;
                this.toolStripMenuItem8.Visible = true;
            }
            // This list of five codes shows Menu_Khadamat as well as the meal and summer menus and
            // separator toolStripMenuItem8.
            if ((((CustomerInfo.dralelio_CustomerCode == 0x9f) || (CustomerInfo.dralelio_CustomerCode == 160)) || ((CustomerInfo.dralelio_CustomerCode == 0x2ff) || (CustomerInfo.dralelio_CustomerCode == 0x300))) || (CustomerInfo.dralelio_CustomerCode == 0x301))
            {
                this.Menu_Nahar.Visible = true;
                this.Menu_Tabestan.Visible = true;
                this.Menu_Khadamat.Visible = true;
                this.toolStripMenuItem8.Visible = true;
            }
            // The services contract stays only for the customers that have its template (the same codes as below).
            if (!((CustomerInfo.dralelio_CustomerCode == 0xd1 || CustomerInfo.dralelio_CustomerCode == 0xe1 || CustomerInfo.dralelio_CustomerCode == 0x1aa) || (CustomerInfo.dralelio_CustomerCode == 0x2f1 || CustomerInfo.dralelio_CustomerCode == 0x2f2 || CustomerInfo.dralelio_CustomerCode == 0x2f8 || CustomerInfo.dralelio_CustomerCode == 0x2f9) || (CustomerInfo.dralelio_CustomerCode == 0x2fa)))//گزارشات بخش قرارداد تغذیه
            {
                this.Menu_GharardadKhdTgh.Visible = false;
            }
            // This is the same code set as the services contract check above, so both menus always
            // change together. For example, code 0x2fa keeps Menu_GharardadKhdTgh, because the
            // negated test is false, and here shows Menu_Nahar_Khadamat and separator
            // toolStripMenuItem8.
            if ((((CustomerInfo.dralelio_CustomerCode == 0xd1) || (CustomerInfo.dralelio_CustomerCode == 0x1aa)) || ((CustomerInfo.dralelio_CustomerCode == 0xe1) || (CustomerInfo.dralelio_CustomerCode == 0x2f1) || (CustomerInfo.dralelio_CustomerCode == 0x2f2) || (CustomerInfo.dralelio_CustomerCode == 0x2f8) || (CustomerInfo.dralelio_CustomerCode == 0x2f9))) ||//گزارشات بخش  غذا و کنترل غذا
             (CustomerInfo.dralelio_CustomerCode == 0x2fa))
            {
                this.Menu_Nahar_Khadamat.Visible = true;
                this.toolStripMenuItem8.Visible = true;
            }
        }
        /// <summary>
        /// The logo is read from the current user's Templates special folder, not the application
        /// folder, under the fixed name img.jpg.
        /// </summary>
        private string GetLogoFilePath()
        {
            return (Environment.GetFolderPath(Environment.SpecialFolder.Templates) + @"\img.jpg");
        }

        /// <summary>
        /// Failures are swallowed on purpose: a missing, locked or protected tmp.xml leaves the
        /// file in place and raises nothing, so callers cannot tell whether it was removed.
        /// </summary>
        private void DeleteXMLFile()
        {
            // The File.Exists check skips the delete when there is no file, and the empty catch
            // also covers a file that vanishes between the check and the delete.
            try
            {
                if (File.Exists(this.XMLFilePath))
                {
                    File.Delete(this.XMLFilePath);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Asks the user for a target folder and writes the current report there through the given
        /// FastReport exporter. If the dialog is cancelled or returns an empty path nothing is
        /// exported and no message is shown.
        /// </summary>
        private void Export(ExportBase ExportType)// توابع ایجاد به گزارشات با فرمت های مختلف
        {
            // This startup-folder value is replaced in both branches below before it is used, so
            // the report is only ever written to the folder the user chose.
            string MAMIR = Application.StartupPath + @"\";
            // The empty-path test also guards the Substring call below, which would throw on a
            // zero-length string.
            if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK && FolderBrowserDialog1.SelectedPath != "")
            {
                // A trailing backslash is added only when it is missing. For example, a chosen
                // path ending in a folder name gets one appended, while a drive root such as D:\
                // already ends in one and is used as is, so the name is never joined without a
                // separator or with a doubled one.
                if (FolderBrowserDialog1.SelectedPath.Substring(FolderBrowserDialog1.SelectedPath.Length - 1) != @"\")
                {
                    MAMIR = FolderBrowserDialog1.SelectedPath + @"\";
                }
                else
                {
                    MAMIR = FolderBrowserDialog1.SelectedPath;
                }
                // The file name is built from the current Shamsi date and short time. Slashes and
                // colons become dashes, because Windows does not allow those characters in file
                // names.
                DateTimeEngine DT = new DateTimeEngine();
                // The name always ends in .pdf whatever exporter is passed in, and the report that
                // is written is whichever one previewControl1 holds at that moment.
                previewControl1.Report.Export(ExportType, MAMIR + DT.ShamsiDate_Short().Replace("/", "-") + "_" + DT.Time_Now_Short().ToString().Replace(":", "-") + ".pdf");
                // The success message appears right after the Export call returns. If the export
                // throws, the exception propagates and this message is not shown.
                MessageBox.Show(".فایل گزارش با موفقیت ایجاد شد", "Export", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
