/*
 * Loads the tabs of a tuition-management form from the database and keeps their Edit and Delete
 * buttons in step with what each grid or list holds. Each fill method opens its own
 * DBStructureContext on PublicClass.strConn, queries rows for PublicClass.CurYearID where the
 * method filters by year, binds or copies the results into a grid or ListBox, and then enables or
 * disables the related buttons from the resulting row or item count. The installment fill builds
 * its own DataTable and filters it in memory by the text and search-type combo of its search box.
 * The two per-class and per-student list fills depend on shared fields: CList must hold class
 * codes in the same order as the class combo items, and ShahriehStd_List is refilled in step with
 * the student list box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;
using System.Data.SqlClient;
using FastReport;
using FastReport.Data;

namespace quariVio
{
    public partial class Frm_Shahrieh : Form
    {
        /// <summary>
        /// Runs every fill once at construction. The search-type combos are set first because the
        /// fills that filter read their SelectedIndex.
        /// </summary>
        public Frm_Shahrieh()
        {
            this.InitializeComponent();

            // Setting SelectedIndex to 0 needs each combo to already hold at least one item from
            // InitializeComponent, or Windows Forms throws ArgumentOutOfRangeException.
            this.CB_Payment_Search.SelectedIndex = 0;

            this.CBox_SearchTakhfif.SelectedIndex = 0;

            this.CB_Qest_SearchType.SelectedIndex = 0;

            this.CBox_ReturnPayment_SearchType.SelectedIndex = 0;

            // Moves the close button 300 pixels left of the client area's edge, so it is off
            // screen but still part of the form.
            this.Btn_Close.Left = -300;

            this.Fill_Payments_Grid();

            this.Fill_Qest_Grid();

            this.Fill_Shahrieh_Grid();

            this.Fill_Service_Grid();

            this.Fill_Takhfif_Grid();

            this.Fill_ReturnPayment_DBGrid();

            this.Fill_Shahrieh_BaseList();

            this.Fill_ShahriehTransfer_Grid();

        }

        /// <summary>
        /// Builds one grid row per student who has installment records in the current year.
        /// Students are matched by code with Tb_Students, and a Tb_Qests row with no matching
        /// student is dropped by the join. The search in textBox1 is applied in memory after the
        /// query runs.
        /// </summary>
        private void Fill_Qest_Grid()
        {
            DBStructureContext DBHandler = new DBStructureContext(PublicClass.strConn);

            // All four columns are strings, so count and start date appear as text and the date
            // can be reformatted with slashes.
            DataSet dst_Qest = new DataSet("dst_tmp");
            DataTable tbl_Qest = new DataTable("Tb_tmp");
            DataColumn dc = null;
            dc = new DataColumn("student_code");
            dc.DataType = typeof(string);
            tbl_Qest.Columns.Add(dc);

            dc = new DataColumn("name");
            dc.DataType = typeof(string);
            tbl_Qest.Columns.Add(dc);

            dc = new DataColumn("q_count");
            dc.DataType = typeof(string);
            tbl_Qest.Columns.Add(dc);

            dc = new DataColumn("q_startDate");
            dc.DataType = typeof(string);
            tbl_Qest.Columns.Add(dc);

            dst_Qest.Tables.Add(tbl_Qest);

            // The DataTable is bound before any rows exist. Rows added to a bound DataTable raise
            // change notifications, so the grid shows them as the loop adds them.
            this.DBGrid_Qest.DataSource = dst_Qest.Tables[0];
            // Grouping by student_code collapses a student's several Tb_Qests rows into one group.
            // Only the first row of each group supplies the count and start date shown.
            var Q1 = (from x in DBHandler.Tb_Qests
                      join y in DBHandler.Tb_Students on x.student_code equals y.student_code
                      where (x.year_id == PublicClass.CurYearID)
                      group x by x.student_code into IG
                      select IG);
            foreach (var item in Q1)
            {
                // A second lookup loads the student so that name and family are available for the
                // name search and the display column.
                var q = DBHandler.Tb_Students.Where(x => x.student_code == item.FirstOrDefault().student_code).FirstOrDefault();
                bool find = true;
                // An empty search box keeps every group. Index 0 of CB_Qest_SearchType matches the
                // text inside the student code, and any other index matches it inside the name or
                // the family. Both tests use string.Contains on loaded values, so they are ordinal
                // and case-sensitive.
                if (textBox1.Text != "")
                {
                    if (this.CB_Qest_SearchType.SelectedIndex == 0)
                    {
                        if (!(item.FirstOrDefault().student_code.Contains(this.textBox1.Text)))
                            find = false;
                    }
                    else
                    {
                        if (!(q.name.Contains(this.textBox1.Text) || (q.family.Contains(this.textBox1.Text))))
                            find = false;
                    }
                }
                if (find)
                {
                    DataRow Row = null;
                    Row = tbl_Qest.NewRow();
                    Row["student_code"] = item.FirstOrDefault().student_code;
                    Row["name"] = q.name+" "+q.family;
                    Row["q_count"] = item.FirstOrDefault().q_count;
                    // The numeric start date becomes text with slashes inserted at positions 4 and
                    // 7. For example, 14020715 becomes "1402/0715" and then "1402/07/15". A value
                    // whose text is shorter than 7 characters makes the second Insert throw
                    // ArgumentOutOfRangeException.
                    Row["q_startDate"] = item.FirstOrDefault().q_startDate.ToString().Insert(4, "/").Insert(7, "/");
                    tbl_Qest.Rows.Add(Row);
                }
            }

            // Edit and Delete need a selected row, so they are disabled on an empty grid. The
            // search group is disabled only when the grid is empty with no search text, so a
            // search that matched nothing can still be changed or cleared.
            if (this.DBGrid_Qest.Rows.Count == 0)
            {
                this.Btn_Qest_Edit.Enabled = false;
                this.Btn_Qest_Delete.Enabled = false;
                if(this.textBox1.Text == "")
                    this.GB_Qest_Search.Enabled = false;
            }
            else
            {
                this.Btn_Qest_Edit.Enabled = true;
                this.Btn_Qest_Delete.Enabled = true;
                this.GB_Qest_Search.Enabled = true;
            }

        }

        /// <summary>
        /// Binds the current year's charge definitions as code, title and value directly to the
        /// grid. The row count read after binding decides whether Edit and Delete are usable.
        /// </summary>
        private void Fill_Shahrieh_Grid()
        {
            DBStructureContext DBHandler = new DBStructureContext(PublicClass.strConn);
            this.DBGrid_Shahrieh.DataSource = (
                                            from x in DBHandler.Tb_Shahrieh_news
                                            where (x.year_id == PublicClass.CurYearID)
                                            select new { x.shahrieh_code, x.shahrieh_title, x.shahrieh_value }
                                        );

            if (this.DBGrid_Shahrieh.Rows.Count > 0)
            {
                this.Btn_Shahrieh_Edit.Enabled = true;
                this.Btn_Shahrieh_Delete.Enabled = true;
            }
            else
            {
                this.Btn_Shahrieh_Edit.Enabled = false;
                this.Btn_Shahrieh_Delete.Enabled = false;
            }
        }

        /// <summary>
        /// Fills LBox_Shahrieh4Class with the titles of the charges linked to the class chosen in
        /// CBox_Shahrieh_Class. The combo's SelectedIndex is used as a position in CList, so the
        /// two must be filled in the same order. Each Tb_Shahriehs link row gets its title from
        /// Tb_Shahrieh_news by shahrieh_code. Any exception inside the try is absorbed by the empty
        /// catch, which leaves the list box with whatever it held when the exception occurred.
        /// </summary>
        private void FillShahriehList_forClass()
        {
            DBStructureContext DBHandler = new DBStructureContext(PublicClass.strConn);

            try
            {
                // List_tmp ends up as an array copy of CList taken at this point, and the Where
                // lambda indexes it with the combo's current selection.
                int[] List_tmp = new int[CList.Count()];
                List_tmp = CList.ToArray();
                // The list box is cleared before the query runs, so an exception during the query
                // leaves it empty rather than showing the previous class's titles.
                LBox_Shahrieh4Class.Items.Clear();
                var Q1 = DBHandler.Tb_Shahriehs.Where(x => x.class_code == List_tmp[CBox_Shahrieh_Class.SelectedIndex]);
                foreach (var R1 in Q1)
                {
                    var Q2 = (
                            from x in DBHandler.Tb_Shahrieh_news
                            where (x.shahrieh_code == R1.shahrieh_code)
                            select new { x.shahrieh_title }
                            ).FirstOrDefault();
                    LBox_Shahrieh4Class.Items.Add(Q2.shahrieh_title);
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the student's charge list for the current year and, in parallel,
        /// ShahriehStd_List. Position i of LBox_Shahrieh4Std and position i of ShahriehStd_List
        /// describe the same Tb_Shahrieh_stds record, which lets a selected index be mapped back to
        /// its record id. Both collections are cleared together so that this alignment holds after
        /// every call.
        /// </summary>
        private void FillShahriehList_forStd(string StrStudentCode)
        {
            DBStructureContext DBHandler = new DBStructureContext(PublicClass.strConn);

            LBox_Shahrieh4Std.Items.Clear();
            ShahriehStd_List.Clear();
            var Q1 = DBHandler.Tb_Shahrieh_stds.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == StrStudentCode);
            if (Q1.Count() > 0)
            {
                foreach (var R1 in Q1)
                {
                    // The title is looked up separately for each assigned charge by its
                    // shahrieh_code. A student with n assignments therefore costs n extra queries.
                    var Q2 = (
                            from x in DBHandler.Tb_Shahrieh_news
                            where (x.shahrieh_code == R1.shahrieh_code)
                            select new { x.shahrieh_title }
                            ).FirstOrDefault();
                    LBox_Shahrieh4Std.Items.Add(Q2.shahrieh_title);
                    // The record id goes through its string form to become an int. A value outside
                    // the int range makes int.Parse throw OverflowException.
                    ShahriehStd_List.Add(int.Parse(R1.id.ToString()));
                }
            }
            // Delete acts on a selected assignment, so it is enabled only when the refill produced
            // at least one item.
            if (LBox_Shahrieh4Std.Items.Count > 0)
                Btn_Shahrieh4Std_Delete.Enabled = true;
            else
                Btn_Shahrieh4Std_Delete.Enabled = false;
        }    
        public int SelectedPayCode;
        public bool IsLookupForm=false,SelectedRecord=false;
        NumberEngine NumEng = new NumberEngine();
		/// <summary>
		/// Class codes whose order must match the items of CBox_Shahrieh_Class.
		/// FillShahriehList_forClass reads a code by the combo's SelectedIndex.
		/// </summary>
		List<int> CList = new List<int>();
		List<int> BList = new List<int>();

		string StrStudentCode_forTakhfif = "";
        string StrStudentCode_forShahrieh = "";
        /// <summary>
        /// Record ids of the student's charge assignments, kept index-aligned with
        /// LBox_Shahrieh4Std by FillShahriehList_forStd.
        /// </summary>
        List<int> ShahriehStd_List = new List<int>();
        List<int> List_TakhfifClassCode = new List<int>();
        private PictureBox pictureBox1;
        private Button Btn_Close;
        internal Label label13;
        private TabPage tabPage3;
        private TabControl tabControl2;
        private TabPage tabPage4;
        private TabControl tabControl4;
        private TabPage tabPage10;
        private DataGridView DBGrid_Shahrieh;
        private DataGridViewTextBoxColumn Clmn_ShahriehCode;
        private DataGridViewTextBoxColumn Clmn_ShahriehTitle;
        private DataGridViewTextBoxColumn Clmn_ShahriehValue;
        private Button Btn_Shahrieh_Add;
        private Button Btn_Shahrieh_Delete;
        private Button Btn_Shahrieh_Edit;
        private TabPage tabPage11;
        private DataGridView DBGrid_Services;
        private DataGridViewTextBoxColumn Clmn_ServiceCode;
        private DataGridViewTextBoxColumn Clmn_ServiceTitle;
        private DataGridViewTextBoxColumn Clmn_ServiceMoney;
        private Button Btn_Service_Delete;
        private Button Btn_Service_Edit;
        private Button Btn_Service_Add;
        private TabPage tabPage5;
        private GroupBox groupBox3;
        private Label label8;
        private Button Btn_Shahrieh4Std_Browse;
        private TextBox textBox2;
        internal Button Btn_Shahrieh4Std_Delete;
        internal Button Btn_Shahrieh4Std_Add;
        private ListBox LBox_Shahrieh4Std;
        private Label label5;
        private GroupBox groupBox2;
        internal Button Btn_Shahrieh4Class_Delete;
        internal Button Btn_Shahrieh4Class_Add;
        private ListBox LBox_Shahrieh4Class;
        private Label label3;
        private ComboBox CBox_Shahrieh_Class;
        private Label label21;
        private ComboBox CBox_Shahrieh_Base;
        private Label label4;
        private TabPage tabPage7;
        private GroupBox groupBox4;
        private ComboBox CBox_SearchTakhfif;
        private Label label9;
        private Button Btn_RefreshTakhfif;
        private Button Btn_SearchTakhfif;
        private Label label10;
        private ComboBox txt_Takhfif_Search;
        private MaskedTextBox Msk_date;
        private Button Btn_takhfif_Sabt;
        private Button Btn_takhfif_Edit;
        private Button Btn_Takhfif_Delete;
        private DataGridView DBGrid_Takhfif;
        private DataGridViewTextBoxColumn Clmn_id;
        private DataGridViewTextBoxColumn Clmn_sanad_date;
        private DataGridViewTextBoxColumn Clmn_student_code;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private TabPage tabPage1;
        private TabControl tabControl3;
        private TabPage tabPage8;
        private GroupBox GB_Payment_Search;
        private ComboBox CB_Payment_Search;
        private Label label6;
        private Button Btn_Payment_Refresh;
        private Button Btn_Payment_Search;
        private Label label7;
        private ComboBox txt_Payment_Search;
        private MaskedTextBox Msk_Payment_Search;
        private Button Btn_Payment_Select;
        private Button Btn_Payment_Add;
        private DataGridView DBGrid_Payments;
        private DataGridViewTextBoxColumn Clmn_Payment_Code;
        private DataGridViewTextBoxColumn Clmn_Payment_Date;
        private DataGridViewTextBoxColumn Clmn_Payment_StdCode;
        private DataGridViewTextBoxColumn Clmn_Payment_Name;
        private DataGridViewTextBoxColumn Clmn_Payment_Family;
        private DataGridViewTextBoxColumn Clmn_Payment_Type;
        private DataGridViewTextBoxColumn Clmn_Payment_Value;
        private DataGridViewTextBoxColumn Clmn_Payment_Number;
        private DataGridViewTextBoxColumn Clmn_Payment_UserCode;
        private DataGridViewTextBoxColumn Clmn_Payment_Username;
        private DataGridViewTextBoxColumn Clmn_Payment_Tozihat;
        private DataGridViewTextBoxColumn Clmn_Payment_ChekBank;
        private DataGridViewTextBoxColumn Clmn_Payment_ChekNumber;
        private DataGridViewTextBoxColumn Clmn_Payment_ChekDate;
        private DataGridViewTextBoxColumn Clmn_Payment_HesabID;
        private DataGridViewTextBoxColumn Clmn_Payment_TafsiliID;
        private Button Btn_Payment_Edit;
        private Label lbl_Payments_Tozihat;
        private Button Btn_Payment_Delete;
        private TabControl tabControl1;
        private TabPage tabPage12;
        private TabPage tabPage13;
        public DataGridView DBGrid_ReturnPayment;
        private Button Btn_ReturnPayment_Delete;
        private Button Btn_ReturnPayment_Edit;
        private Button Btn_ReturnPayment_Add;
        private TabPage tabPage2;
        private Button Btn_Qest_Add;
        private DataGridView DBGrid_Qest;
        private DataGridViewTextBoxColumn Clmn_Qest_StdCode;
        private DataGridViewTextBoxColumn Clmn_Qest_StdName;
        private DataGridViewTextBoxColumn Clmn_Qest_Count;
        private DataGridViewTextBoxColumn Clmn_Qest_SDate;
        private DataGridViewTextBoxColumn Clmn_Qest_value;
        private Button Btn_Qest_Delete;
        private Button Btn_Qest_Edit;
        private GroupBox GB_Qest_Search;
        private TextBox textBox1;
        private ComboBox CB_Qest_SearchType;
        private Label label1;
        private Button Btn_Qest_Refresh;
        private Button Btn_Qest_Search;
        private Label label2;
        private GroupBox groupBox1;
        private ComboBox CBox_ReturnPayment_SearchType;
        private Label label11;
        private Button Btn_ReturnPayment_Refresh;
        private Button Btn_ReturnPayment_Search;
        private Label label12;
        private MaskedTextBox Msk_ReturnPayment_Search;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_ID;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_StdCode;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_Date;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_Name;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_Family;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_Value;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_PayType;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_Number;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_ChekNumber;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_ChekDate;
        private DataGridViewTextBoxColumn Clmn_ReturnPayment_Desc;
        private ComboBox CBox_ReturnPayment_SearchValue;
        private GroupBox groupBox5;
        private ComboBox CB_ShahriehTransfer_Search;
        private Label label14;
        private Button button1;
        private Button button2;
        private Label label15;
        private ComboBox txt_ShahriehTransfer_Search;
        private MaskedTextBox Msk_ShahriehTransfer_Search;
        public DataGridView DBGrid_ShahriehTransfer;
        private Button Btn_ShahriehTransfer_Delete;
        private Button Btn_ShahriehTransfer_Edit;
        private Button Btn_ShahriehTransfer_Add;
        private DataGridViewTextBoxColumn Clmn_ShahriehTransfer_ID;
        private DataGridViewTextBoxColumn Clmn_ShahriehTransfer_StdCode;
        private DataGridViewTextBoxColumn Clmn_ShahriehTransfer_Date;
        private DataGridViewTextBoxColumn Clmn_ShahriehTransfer_Name;
        private DataGridViewTextBoxColumn Clmn_ShahriehTransfer_Family;
        private DataGridViewTextBoxColumn Clmn_ShahriehTransfer_Type;
        private DataGridViewTextBoxColumn Clmn_ShahriehTransfer_Value;
        private DataGridViewTextBoxColumn Clmn_ShahriehTransfer_Tozihat;
        DataTable Tb_Bestankaran = new DataTable("Tb_Bestankaran");
        DataSet dst_Bestankaran = new DataSet("Tb_Bestankaran");
        BindingSource bns_BesList = new BindingSource();
        private System.ComponentModel.IContainer components = null;
    }
}
