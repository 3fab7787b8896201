/*
 * Windows Forms partial class for entering and checking student records for the current school
 * year. The constructor shows customer-specific controls and builds a heading from the current
 * Tb_Year row. Objects_Status switches the profile fields between browsing and editing, and
 * Clear_Profile empties them. CheckInfo validates the fields before a save, using SaveType to tell
 * adding from editing; when editing it reads the student's code from StudentCodes[Current_id]. The
 * constructor and CheckInfo both query the one DBStructureContext held in db, and several limits
 * depend on CustomerInfo.dralelio_CustomerCode.
 */
namespace quariVio
{
    using quariVio.Models;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    public partial class Frm_Students : Form
    {
        public bool select = false;
        public bool ShowError_nullNumber = true;
        /// <summary>
        /// Only the value 1 has an effect in the shown code: Objects_Status then also toggles the
        /// add, edit, import, delete, search and refresh buttons, and CheckInfo then applies the
        /// demo record limit.
        /// </summary>
        public int FrmType;
        public string Parent_Relation;
        public string Parent_Name;
        public string Parent_Mobile;
        public string selected_StdCode;
        public string selected_StdName;
        public string selected_City;
        public string selected_MCode;
        public string selected_Birthday;
        public string selected_Base;
        public string selected_Class;
        public int SelectedType;
        private Button Btn_Cancel;

        private Button Btn_Import;

        private Button Btn_Parent_Delete;

        private Button Btn_Parent_Add;

        private Button Btn_Parent_Edit;

        private Button Btn_Refresh;

        private Button Btn_Save;

        private Button Btn_Search;
        private Button Btn_SDelete;

        private Button Btn_SEdit;

        private Button Btn_Select_student;

        private Button Btn_SelectAll;

        private Button Btn_SAdd;

        private Button Btn_Shahrieh_Delete;

        private Button Btn_Shahrieh_Add;

        private Button Btn_Shahrieh_Edit;

        private Button Btn_Close;

        private CheckBox ChBox_ShowCanceled;

        private ComboBox CBox_Service;

        private ComboBox CBox_Class;

        private ComboBox CBox_Base;

        private ComboBox CBox_Status;

        private ComboBox CBox_Sex;

        private Label lbl_help;

        public TabControl TabPages;

        private TabPage Tab_Info;

        private TabPage Tab_Parents;

        private TabPage Tab_Maali;

        private TextBox txt_Search;

        private GroupBox GBox_Personal;

        private MaskedTextBox txt_Birthday;

        private TextBox txt_Family;

        private TextBox txt_Name;

        private TextBox txt_MCode;

        private Label label6;

        private Label label3;

        private Label label2;

        private Label label5;

        private DataGridView DBGrid_Parent;

        private TextBox txt_StdMobile;

        private TextBox txt_Address;

        private Label label7;

        private PictureBox pictureBox1;

        private Label lbl_JobAddress;

        public Label lbl_help_parent2;

        private TextBox txt_BirthdayCity;

        private Label label21;

        internal Label label13;

        private TextBox txt_Code;

        private Label label1;

        private Label label4;

        private Label label8;

        private Label label10;

        private TextBox txt_city;

        private DataGridView DBGrid_Shahrieh;

        private Label label9;

        private GroupBox groupBox1;

        private GroupBox groupBox2;

        private Label lbl_JobTell;

        private Label lbl_HomeTell;

        private Label label11;

        private TextBox txt_PostalCode;

        private Label label12;

        private TextBox txt_Shift;

        private Label lbl_Shift1;

        private Label lbl_Shift2;

        private Label label14;
        private Label label15;

        private Label label16;

        private Label label17;

        private Label label18;

        private Label label19;

        private Label label20;

        private DataGridViewTextBoxColumn Clmn_ParentCode;

        private DataGridViewTextBoxColumn Clmn_ChildCode;

        private DataGridViewTextBoxColumn Clmn_Name;

        private DataGridViewTextBoxColumn Clmn_Relation;

        private DataGridViewTextBoxColumn Clmn_Educated;

        private DataGridViewTextBoxColumn Clmn_Reshteh;

        private DataGridViewTextBoxColumn Clmn_Job;

        private DataGridViewTextBoxColumn Clmn_Address;

        private DataGridViewTextBoxColumn Clmn_HomeTell;

        private DataGridViewTextBoxColumn Clmn_JobTell;

        private DataGridViewTextBoxColumn Clmn_Mobile;
        private DataGridViewTextBoxColumn Clmn_ShahriehCode;

        private DataGridViewTextBoxColumn Clmn_ShahriehPayDate;

        private DataGridViewTextBoxColumn Clmn_ShahriehPayType;

        private DataGridViewTextBoxColumn Clmn_ShahriehPayValue;

        private DataGridViewTextBoxColumn Clmn_ShahriehReason;

        private DataGridViewTextBoxColumn Clmn_ShahriehPayNumber;

        private DataGridViewTextBoxColumn Clmn_ShahriehBankName;

        private DataGridViewTextBoxColumn Clmn_ShahriehChekDate;

        private DataGridViewTextBoxColumn Clmn_ShahriehChekNumber;

        private DataGridViewTextBoxColumn Clmn_ShahriehChekBank;

        private DataGridViewTextBoxColumn Clmn_ShahriehTozihat;

        private DataGridViewTextBoxColumn Clmn_ShahriehHesabID;

        private DataGridViewTextBoxColumn Clmn_ShahriehTafsiliID;

        private ToolTip toolTip1;

        private Label lbl_status;

        /// <summary>
        /// CheckInfo looks up the entered "Name Family" text among these items to reject a
        /// duplicate new student.
        /// </summary>
        public ListBox LBox_Students;

        private Label lbl_StdCount;

        public Label lbl_SumShahrieh;

        public Label lbl_ShahriehRemin;

        public Label lbl_ShowDetails;

        public Label lbl_SumPays;

        public Label lbl_Mobile;

        private Label lbl_StdMobile;

        private IContainer components = null;

        /// <summary>
        /// One context per form instance, built from PublicClass.strConn and shared by the
        /// constructor and every CheckInfo query.
        /// </summary>
        private DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        /// <summary>
        /// CheckInfo treats 1 as adding a new student. Any other value, including the initial 0,
        /// takes the edit branches, which read StudentCodes[Current_id].
        /// </summary>
        private int SaveType = 0;

        /// <summary>
        /// Used as an index into StudentCodes. It starts at -1, so it must point at a valid entry
        /// before CheckInfo runs with SaveType other than 1, or the list lookup throws.
        /// </summary>
        private int Current_id = -1;

        private int ServShahriehValue = 0;

        private System.Collections.Generic.List<int> BaseList = new System.Collections.Generic.List<int>();

        private System.Collections.Generic.List<int> ClassList = new System.Collections.Generic.List<int>();

        private System.Collections.Generic.List<int> ServiceList = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Student codes looked up by position through Current_id when the edit-mode checks need
        /// the record being changed.
        /// </summary>
        public System.Collections.Generic.List<string> StudentCodes = new System.Collections.Generic.List<string>();

        private string fltr_code = string.Empty;

        private string fltr_base = string.Empty;

        private string fltr_class = string.Empty;

        private string fltr_name = string.Empty;

        private string fltr_family = string.Empty;

        private string fltr_mcode = string.Empty;

        private string fltr_service = string.Empty;

        private string fltr_postcode = string.Empty;

        private string fltr_address = string.Empty;

        /// <summary>
        /// Unlike the other filter fields, this one starts as "0" rather than empty.
        /// </summary>
        private string fltr_Birthday = "0";

        private string fltr_Reshteh = "";

        private string fltr_Job = "";

        private string fltr_Tell = "";

        private string fltr_Mobile = "";

        private string fltr_PName = "";

        private string FullName = "";

        public Frm_Students()
        {
            InitializeComponent();
            DatabaseEngine dbEngine = new DatabaseEngine();

            // The shift label and text box are made visible only for these customer codes. The
            // constructor never hides them.
            if (CustomerInfo.dralelio_CustomerCode == 159 || CustomerInfo.dralelio_CustomerCode == 160 ||
                CustomerInfo.dralelio_CustomerCode == 767 || CustomerInfo.dralelio_CustomerCode == 768 ||
                CustomerInfo.dralelio_CustomerCode == 769)
            {
                lbl_Shift1.Visible = true;
                lbl_Shift2.Visible = true;
                txt_Shift.Visible = true;
            }

            // Single throws if the current year id matches no row or more than one, so the form
            // cannot open without exactly one matching Tb_Year row.
            Tb_Year year = db.Tb_Years.Where(y => y.year_id == PublicClass.CurYearID).Single();

            // For the codes listed here the heading uses only the first four characters of
            // year_title. Every other customer needs at least nine characters. For a title
            // "ABCD-EFGH" the first branch gives "ABCD" and the second gives "EFGH-ABCD".
            if (CustomerInfo.dralelio_CustomerCode == 123 || CustomerInfo.dralelio_CustomerCode == 427 ||
                CustomerInfo.dralelio_CustomerCode == 713)
            {
                label13.Text = Localization.StrStudents + " سال " + Localization.strEducational + " " + year.year_title.Substring(0, 4);
            }
            else
            {
                label13.Text = Localization.StrStudents + " سال " + Localization.strEducational + " " + year.year_title.Substring(5, 4) + "-" + year.year_title.Substring(0, 4);
            }
        }

        /// <summary>
        /// Resets every profile input. Combo boxes get index -1, meaning no selection, and the
        /// shift box gets "0" rather than an empty string.
        /// </summary>
        private void Clear_Profile()
        {
            txt_Code.Text = "";
            CBox_Base.SelectedIndex = -1;
            CBox_Class.SelectedIndex = -1;
            txt_Name.Text = "";
            txt_Family.Text = "";
            txt_MCode.Text = "";
            txt_Birthday.Text = "";
            CBox_Sex.SelectedIndex = -1;
            CBox_Status.SelectedIndex = -1;
            txt_city.Text = "";
            txt_BirthdayCity.Text = "";
            txt_StdMobile.Text = "";
            txt_Address.Text = "";
            txt_PostalCode.Text = "";
            txt_Shift.Text = "0";
            CBox_Service.SelectedIndex = -1;
        }

        /// <summary>
        /// Passing true puts the form in editing mode: inputs become writable, labels 15 to 20
        /// appear and Save and Cancel show. The student list is disabled and its selection cleared,
        /// so browsing cannot change the record mid-edit. Passing false reverses all of this.
        /// </summary>
        private void Objects_Status(bool status)
        {
            txt_Code.ReadOnly = !status;
            label15.Visible = status;
            label16.Visible = status;
            label17.Visible = status;
            label18.Visible = status;
            label19.Visible = status;
            label20.Visible = status;
            txt_Name.ReadOnly = !status;
            txt_Family.ReadOnly = !status;
            txt_MCode.ReadOnly = !status;
            CBox_Sex.Enabled = status;
            CBox_Status.Enabled = status;
            txt_Birthday.ReadOnly = !status;
            txt_city.ReadOnly = !status;
            txt_BirthdayCity.ReadOnly = !status;
            txt_StdMobile.ReadOnly = !status;
            CBox_Base.Enabled = status;
            CBox_Class.Enabled = status;
            CBox_Service.Enabled = status;
            txt_Address.ReadOnly = !status;
            txt_PostalCode.ReadOnly = !status;
            txt_Shift.ReadOnly = !status;
            Btn_Save.Visible = status;
            Btn_Cancel.Visible = status;
            // The record-management buttons are swapped with Save and Cancel only when FrmType is
            // 1. For other form types they keep whatever visibility they already had.
            if (FrmType == 1)
            {
                Btn_SAdd.Visible = !status;
                Btn_SEdit.Visible = !status;
                Btn_Import.Visible = !status;
                Btn_SDelete.Visible = !status;
                Btn_Search.Visible = !status;
                Btn_Refresh.Visible = !status;
            }
            LBox_Students.Enabled = !status;
            if (status)
                LBox_Students.SelectedIndex = -1;
        }

        /// <summary>
        /// Returns 0 when every check passes, otherwise the code of the first failed check, in this
        /// order: 8 empty code, 9 code taken this year, 1 no name, 2 no family name, 3 duplicate
        /// name on add, 4 short national code, 5 national code taken, 14 bad mobile length, 6
        /// invalid birthday, 7 short postal code, 10 no base, 11 no class, 12 no service, 15 demo
        /// limit. Moving a check changes which code the caller sees.
        /// </summary>
        private int CheckInfo()
        {
            if (txt_Code.Text == "")
                return 8;

            // A code counts as taken (9) only when a Tb_Students row and a current-year
            // Tb_Year_Students row both carry it. A student from another year can therefore be
            // re-added under the same code.
            if (SaveType == 1)
            {
                IQueryable<Tb_Student> students = db.Tb_Students.Where(c => c.student_code == txt_Code.Text);
                IQueryable<Tb_Year_Student> yearStudents = db.Tb_Year_Students.Where(c => c.student_code == txt_Code.Text && c.year_id == PublicClass.CurYearID);
                if (students.Count() > 0 && yearStudents.Count() > 0)
                    return 9;
            }
            else
            {
                // When editing, the student query leaves out the record's own code. Keeping the
                // unchanged code therefore finds no student rows and passes, even though its year
                // row exists.
                IQueryable<Tb_Student> students = db.Tb_Students.Where(c => c.student_code != StudentCodes[Current_id] && c.student_code == txt_Code.Text);
                IQueryable<Tb_Year_Student> yearStudents = db.Tb_Year_Students.Where(c => c.student_code == txt_Code.Text && c.year_id == PublicClass.CurYearID);
                if (students.Count() > 0 && yearStudents.Count() > 0)
                    return 9;
            }

            if (txt_Name.Text.Trim() == "")
                return 1;
            if (txt_Family.Text.Trim() == "")
                return 2;
            // Applied only when adding. It matches the exact "Name Family" string, so a difference
            // in spacing or case is not treated as a duplicate.
            if (SaveType == 1 && LBox_Students.Items.IndexOf(txt_Name.Text + " " + txt_Family.Text) != -1)
                return 3;

            // The defaults are a national code of at least 10 characters and a mobile number of
            // exactly 11. The listed customer codes override them. For example, code 713 gives a
            // minimum of 4 and a mobile length of 10.
            int mcodeMinLength = 10;
            int mobileLength = 11;
            if (CustomerInfo.dralelio_CustomerCode == 123 || CustomerInfo.dralelio_CustomerCode == 427)
            {
                mcodeMinLength = 5;
                mobileLength = 10;
            }
            else if (CustomerInfo.dralelio_CustomerCode == 143 || CustomerInfo.dralelio_CustomerCode == 134)
            {
                mcodeMinLength = 1;
            }
            else if (CustomerInfo.dralelio_CustomerCode == 713)
            {
                mcodeMinLength = 4;
                mobileLength = 10;
            }

            // The emptiness test trims the text, but the length test does not. With the default
            // minimum, "123" returns 4, and an empty field skips the check.
            if (txt_MCode.Text.Trim() != "" && txt_MCode.Text.Length < mcodeMinLength)
                return 4;

            if (txt_MCode.Text != "")
            {
                // When adding, a national code conflicts only with students who have a
                // current-year Tb_Year_Students row with flag 1.
                if (SaveType == 1)
                {
                    IQueryable<Tb_Student> sameMCode = db.Tb_Students.Where(c => c.mcode == txt_MCode.Text &&
                        db.Tb_Year_Students.Where(u => u.flag == 1 && u.year_id == PublicClass.CurYearID)
                                           .Select(u => u.student_code)
                                           .Contains(c.student_code));
                    if (sameMCode.Count() != 0)
                        return 5;
                }
                else
                {
                    // When editing, any student in any year with the same national code conflicts,
                    // unless the code equals the edited student's stored one. Leaving it unchanged
                    // therefore always passes.
                    Tb_Student current = db.Tb_Students.Where(c => c.student_code == StudentCodes[Current_id]).Single();
                    IQueryable<Tb_Student> sameMCode = db.Tb_Students.Where(c => c.mcode == txt_MCode.Text && c.mcode != current.mcode);
                    if (sameMCode.Count() != 0)
                        return 5;
                }
            }

            // A blank mobile passes, but a filled one must be exactly mobileLength long. For
            // example, 10 characters under the default of 11 returns 14.
            if (txt_StdMobile.Text.Length > 0 && txt_StdMobile.Text.Length != mobileLength)
                return 14;

            DateTimeEngine dateEngine = new DateTimeEngine();
            // A value like "____/__/__" becomes "    /  /  " once underscores go, then "/  /"
            // after trimming, then empty. So a blank masked field skips validation, while any real
            // entry must pass IsShamsiDate.
            if (txt_Birthday.Text.Replace("_", "").Trim().Replace("/  /", "").Trim().Length > 0 && !dateEngine.IsShamsiDate(txt_Birthday.Text, true))
                return 6;
            // A postal code is optional, but when given it must be at least 10 characters long.
            if (txt_PostalCode.Text != "" && txt_PostalCode.Text.Length < 10)
                return 7;
            if (CBox_Base.SelectedIndex < 0)
                return 10;
            if (CBox_Class.SelectedIndex < 0)
                return 11;

            // The service selection is required for every customer except codes 159 and 160.
            if (CustomerInfo.dralelio_CustomerCode != 159 && CustomerInfo.dralelio_CustomerCode != 160)
            {
                if (CBox_Service.SelectedIndex < 0)
                    return 12;
            }

            if (FrmType == 1 && CustomerInfo.IsDemo)
            {
                // Only an exact count of 10 across all students, in every year, blocks the save.
                if (db.Tb_Students.Count() == 10)
                    return 15;
            }

            return 0;
        }
    }
}
