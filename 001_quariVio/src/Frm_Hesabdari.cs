/*
 * Builds an accounting window that loads its grids from the database as soon as it is constructed.
 * The constructor runs InitializeComponent, then a fixed sequence of fill methods, then adjusts
 * the close button, one column header and the search combo boxes. The fills must come after
 * InitializeComponent because they write to the controls it creates. Each fill method shown opens
 * its own DBStructureContext from PublicClass.strConn, binds one query to one grid, and enables
 * that grid's edit and delete buttons only when at least one row came back.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Hesabdari : Form
    {
        /// <summary>
        /// Control fields assigned by InitializeComponent. Most are private, but the grids and
        /// inputs marked public or internal can be read or changed by other code that holds the
        /// form instance.
        /// </summary>
        internal Label label13;
        private Button Btn_Close;
        private PictureBox pictureBox2;
        private TabControl tabControl1;
        private TabPage tabPage_Hoquq;
        private TabPage tabPage_Sarfasl;
        private TabControl tabControl2;
        private TabPage tabPage_Kol;
        private TabPage tabPage_Moein;
        private TabPage tabPage_Tafsili;
        private Button Btn_Delete_Hoquq;
        private Button Btn_Insert_Hoquq;
        private Button Btn_Edit_Hoquq;
        private GroupBox GBox_Hoquq_Search;
        internal MaskedTextBox Msk_Hoquq_Search;
        private Button Btn_Refresh_Hoquq;
        private Button Btn_Search_Hoquq;
        private TextBox Txt_Hoquq_Search;
        private ComboBox CBox_Hoquq_Search;
        private Label Label4;
        private Label Label5;
        private Label lbl_HoquqDesc;
        private DataGridView DBGrid_Kol;
        private Button Btn_Kol_Delete;
        private Button Btn_Kol_Edit;
        private Button Btn_Kol_Add;
        private DataGridView DBGrid_Moein;
        private Button Btn_Modein_Delete;
        private Button Btn_Modein_Edit;
        private Button Btn_Modein_Add;
        private DataGridView DBGrid_Tafsili;
        private Button Btn_Tafsili_Delete;
        private Button Btn_Tafsili_Edit;
        private Button Btn_Tafsili_Add;
        private DataGridViewTextBoxColumn Clmn_Moein_id;
        private DataGridViewTextBoxColumn Clmn_Moein_Code;
        private DataGridViewTextBoxColumn Clmn_Moein_Title;
        private DataGridViewTextBoxColumn Clmn_Moein_KolTitle;
        private TabPage tabPage_Bank;
        private DataGridViewTextBoxColumn Clmn_Tafsili_ID;
        private DataGridViewTextBoxColumn Clmn_Tafsili_code;
        private DataGridViewTextBoxColumn Clmn_Tafsili_title;
        private DataGridViewTextBoxColumn Clmn_Tafsili_moein;
        private DataGridViewTextBoxColumn Clmn_Kol_id;
        private DataGridViewTextBoxColumn Clmn_Kol_code;
        private DataGridViewTextBoxColumn Clmn_Kol_title;
        private DataGridViewTextBoxColumn Clmn_Kol_Type;
        private DataGridViewTextBoxColumn Clmn_Kol_subtype;
        private TabPage tabPage_Daramad;
        private Button Btn_daramad_Variz;
        private Button Btn_daramad_Delete;
        private Button Btn_daramad_Edit;
        private Button Btn_daramad_Add;
        private DataGridViewTextBoxColumn Clmn_Daramad_ID;
        private DataGridViewTextBoxColumn Clmn_Daramad_Title;
        private DataGridViewTextBoxColumn Clmn_Daramad_Value;
        private Button Btn_Daramad_Select;
        public DataGridView DBGrid_daramad;
        private Button Btn_Hoquq_Select;
        public DataGridView DBgrid_Hoquq;
        private TabPage tabPage_ManualSanad;
        private TabControl tabControl3;
        private TabPage tabPage_ManualSanad1;
        private TabPage tabPage_SReg;
        public DataGridView DBGrid_RegSanad;
        private Button Btn_RegSanad_Delete;
        private Button Btn_RegSanad_Edit;
        private Button Btn_RegSanad_Add;
        private Button Btn_RegSanad_Select;
        private Button Btn_ManualSanad_Select;
        public DataGridView DBGrid_ManunalSanad;
        private Button Btn_ManualSanad_Delete;
        private Button Btn_ManualSanad_Edit;
        private Button Btn_ManualSanad_Add;
        private TabPage tabPage_Hazineh;
        private TabControl tabControl4;
        private TabPage tabPage_SanadHazineh;
        private TabPage tabPage_Marakez;
        private Button Btn_Vahed_Delete;
        private Button Btn_Vahed_Edit;
        private Button Btn_Vahed_Add;
        private DataGridView DBGrid_Vahed;
        public DataGridView DBGrid_Hazineh;
        private Button Btn_Hazineh_Select;
        private Button Btn_Hazineh_Delete;
        private Button Btn_Hazineh_Edit;
        private Button Btn_Hazineh_Add;
        private GroupBox GBox_Sanad_Search;
        private ComboBox comboBox1;
        internal MaskedTextBox maskedTextBox1;
        private Button Btn_Hazineh_Refresh;
        private Button Btn_Hazineh_Search;
        private ComboBox CBox_Sanad_Search;
        private Label label1;
        private Label label2;
        private TabPage tabPage_TarafHesab;
        private DataGridView DBGrid_Contacts;
        private Button Btn_Contact_Delete;
        private Button Btn_Contact_Edit;
        private Button Btn_Contact_Add;
        private TabPage tabPage_Zemanat;
        private Button Btn_Zemanat_Select;
        private GroupBox GBox_ZemanatSearch;
        public TextBox txt_Zemanat_Search;
        private Button Btn_Zemanat_Refresh;
        private Button Btn_Zemanat_Search;
        private ComboBox CBox_Zemanat_Search;
        private Label label3;
        private Label label6;
        public DataGridView DBGrid_Zemanat;
        private DataGridViewTextBoxColumn Clmn_Zemanat_id;
        private DataGridViewTextBoxColumn Clmn_Zemanat_name;
        private DataGridViewTextBoxColumn Clmn_Zemanat_family;
        private DataGridViewTextBoxColumn Clmn_Zemanat_number;
        private DataGridViewTextBoxColumn Clmn_Zemanat_value;
        private DataGridViewTextBoxColumn Clmn_Zemanat_bank;
        private Button Btn_Zemanat_Delete;
        private Button Btn_Zemanat_Edit;
        private Button Btn_Zemanat_Add;
        private Button Btn_Bank_Select;
        private Button Btn_Bank_Variz;
        public DataGridView DBGrid_Bank;
        private Button Btn_Bank_Delete;
        private Button Btn_Bank_Edit;
        private Button Btn_Bank_Add;
        private TabPage tabPage_Tankhah;
        public DataGridView DBGrid_Tankhah;
        private Button Btn_Tankhah_Select;
        private Button Btn_Tankhah_Add;
        private Button Btn_Tankhah_Variz;
        private Button Btn_Tankhah_Edit;
        private Button Btn_Tankhah_Delete;
        private TabPage tabPage_EditSanadNum;
        private GroupBox GBox_EditSanazNum;
        private Label lbl_newNum;
        private Label lbl_oldSanadNumber;
        private Label lbl_oldnum;
        private Button Btn_EditSanadNum;
        private ListBox LBox_Sanad;
        private DataGridViewTextBoxColumn Clmn_ContactID;
        private DataGridViewTextBoxColumn Clmn_ContactName;
        private DataGridViewButtonColumn Clmn_ContactDetails;
        private DataGridViewTextBoxColumn Clmn_VahedCode;
        private DataGridViewTextBoxColumn Clmn_VahedTitle;
        private NumericUpDown txt_newNum;
        private Button button1;
        private Label lbl_SanadType;
        private Label label7;
        private DataGridViewTextBoxColumn Clmn_Sanad_Code;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewButtonColumn Column1;
        private DataGridViewTextBoxColumn Clmn_RegSanad_id;
        private DataGridViewTextBoxColumn Clmn_RegSanad_SCode;
        private DataGridViewTextBoxColumn Clmn_RegSanad_Student;
        private DataGridViewTextBoxColumn Clmn_RegSanad_Bed;
        private DataGridViewTextBoxColumn Clmn_RegSanad_Bes;
        private DataGridViewTextBoxColumn ClmnHesab_Code;
        private DataGridViewTextBoxColumn ClmnHesab_Title;
        private DataGridViewButtonColumn ClmnHesab_Detail;
        private DataGridViewTextBoxColumn Clmn_Tankhah_HesabID;
        private DataGridViewTextBoxColumn Clmn_Tankhah_Title;
        private DataGridViewButtonColumn Clmn_Tankhah_Details;
        private DataGridViewTextBoxColumn hoquq_code;
        private DataGridViewTextBoxColumn member_code;
        private DataGridViewTextBoxColumn name;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn sabt_date;
        private DataGridViewTextBoxColumn pay_date;
        private DataGridViewTextBoxColumn pay_value;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn description;
        private DataGridViewTextBoxColumn Clmn_HesabID;
        private DataGridViewTextBoxColumn Clmn_HoquqTafsiliID;
        private GroupBox groupBox1;
        private TabPage tabPage_Cheks;
        private GroupBox groupBox2;
        private MaskedTextBox txt_Search_Chek;
        private RadioButton RB_Chek_All;
        private ComboBox CBoX_Search_Chek;
        private Label label14;
        private Button Btn_Refresh_Chek;
        private Button Btn_Search_Chek;
        private Label label15;
        private RadioButton RB_Chek_Month;
        private RadioButton RB_Chek_Week;
        private RadioButton RB_Chek_Today;
        private DataGridView DBGrid_Cheks;
        private DataGridViewTextBoxColumn Clmn_Chek_Code;
        private DataGridViewTextBoxColumn Clmn_Chek_PayDate;
        private DataGridViewTextBoxColumn Clmn_Chek_StdCode;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private Button Btn_ChangeChekStatus;
        private Label label11;
        private DataGridViewTextBoxColumn Clmn_ManualSanad_ID;
        private DataGridViewTextBoxColumn Clmn_ManualSanad_Number;
        private DataGridViewTextBoxColumn Clmn_ManualSanad_Date;
        private DataGridViewTextBoxColumn Clmn_ManualSanad_BedCoumt;
        private DataGridViewTextBoxColumn Clmn_ManualSanad_BesCount;
        private DataGridViewTextBoxColumn Clmn_ManualSanad_Tozihat;
        private DataGridViewButtonColumn Clmn_ManualSanad_Details;

        /// <summary>
        /// Public state starting as false, 1, false and false. The constructor and fill methods
        /// here neither read nor change these fields, so they keep these defaults unless other code
        /// assigns them.
        /// </summary>
        public bool IsLookupForm = false;
        public int whichLookup = 1;
        public bool SelectedRecord = false; 
        public bool Chng = false; 
        private IContainer components = null;
        #region --==Local: Load Form & Fill Grids==--
        /// <summary>
        /// Order matters here: controls are created first, then every grid is bound, and only then
        /// are the close button, the header and the combo selections adjusted.
        /// </summary>
        public Frm_Hesabdari()
        {
            // Must run before anything else in the constructor. Every later step dereferences
            // controls it creates, so moving a fill call above it would throw a
            // NullReferenceException on the first grid or button touched.
            InitializeComponent();

            // Each grid is filled on the UI thread that owns its controls, one after another.
            FillDBGrid_Bank();

            FillDBGrid_Contacts();

            FillDBGrid_Tankhah();

            FillDBGrid_Hoquq();

            FillDBGrid_Hazine();

            FillDBGrid_Vahed();

            // Kol, Moein and Tafsili are filled one after another, but each method runs its own
            // database query. Moein's join to Tb_Kols reads the table directly and does not depend
            // on the Kol grid having been filled first.
            FillDBGrid_Kol();

            FillDBGrid_Moein();

            FillDBGrid_Tafsili();

            FillDBGrid_Zemanat();

            FillDBGrid_Daramad();

            FillDBGrid_RegSanad();

            FillDBGrid_ManualSanad();

            FillListSanad();

            Fill_Chek_Grid();

            // Shifts the close button 300 pixels left of its designer position at run time, so a
            // designer Left of 800 becomes 500. Editing the position in the designer alone will
            // not show where the button ends up.
            Btn_Close.Left -= 300;
            // Builds the amount column header by wrapping Localization.strMoney in parentheses
            // after fixed label text. The value is read once at construction, so changing strMoney
            // later leaves this header as it was.
            pay_value.HeaderText = "مبلغ ("+ Localization.strMoney +")";

            // Selects the first entry of each search combo box. Setting SelectedIndex to 0 throws
            // ArgumentOutOfRangeException on a combo with no items, so each of these four combos
            // needs at least one designer item.
            CBox_Hoquq_Search.SelectedIndex = 0;
            CBox_Sanad_Search.SelectedIndex = 0;
            CBox_Zemanat_Search.SelectedIndex = 0;
            CBoX_Search_Chek.SelectedIndex = 0;
        }

        #region --==FillDBGrids: vahed, kol, moein==--
        /// <summary>
        /// Binds the whole Tb_Vaheds table to DBGrid_Vahed, then sets the Vahed edit and delete
        /// buttons from the resulting row count.
        /// </summary>
        private void FillDBGrid_Vahed()
        {
            // Opens a new context on each call from the shared connection string. Calling the
            // method again re-reads the table rather than reusing earlier results.
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // The table is bound as it stands, with no filter and no OrderBy. Row order is
            // whatever the database returns, unlike the Kol and Moein grids, which are sorted by
            // code.
            var Query = db.Tb_Vaheds;
            DBGrid_Vahed.DataSource = Query;
            // Rows.Count is read after binding, so it reflects what the query returned. With an
            // empty table both buttons are disabled, leaving no edit or delete action without a
            // row to act on.
            if (DBGrid_Vahed.Rows.Count == 0)
            {
                Btn_Vahed_Edit.Enabled = false;
                Btn_Vahed_Delete.Enabled = false;
            }
            else
            {
                Btn_Vahed_Edit.Enabled = true;
                Btn_Vahed_Delete.Enabled = true;
            }
        }

        /// <summary>
        /// Loads all Tb_Kols rows sorted by kol_code into DBGrid_Kol and enables the Kol edit and
        /// delete buttons only when the grid has rows.
        /// </summary>
        private void FillDBGrid_Kol()
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // The query form gives an IQueryable over the table, so the OrderBy result below can
            // be assigned back to the same variable.
            var Query = from x in db.Tb_Kols
                        select x;

            // Adds ascending kol_code ordering to the query before binding. Grid rows appear in
            // code order rather than insertion order.
            Query = Query.OrderBy(x => x.kol_code);

            DBGrid_Kol.DataSource = Query;
            // Same enable rule as the Vahed grid, written the other way round: any row enables
            // both buttons, and zero rows disables them.
            if (DBGrid_Kol.Rows.Count > 0)
            {
                Btn_Kol_Edit.Enabled = true;
                Btn_Kol_Delete.Enabled = true;
            }
            else
            {
                Btn_Kol_Edit.Enabled = false;
                Btn_Kol_Delete.Enabled = false;
            }
        }

        /// <summary>
        /// Lists each moein row with its parent kol title, sorted by moein_code, in DBGrid_Moein,
        /// and sets the Modein edit and delete buttons from the row count.
        /// </summary>
        private void FillDBGrid_Moein()
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // This is an inner join on kol_id. A moein whose kol_id matches no Tb_Kols row is left
            // out of the grid. For example, a moein with kol_id 3 is shown with the title of the
            // kol whose kol_id is 3, and is not listed if that kol does not exist.
            var Query = from x in db.Tb_Moeins
                        join y in db.Tb_Kols on x.kol_id equals y.kol_id
                        select new { x.moein_id, x.moein_code, x.moein_title,y.kol_title};

            // Sorts by the projected moein_code. OrderBy on the anonymous type returns a query of
            // the same element type, so it can be reassigned to Query.
            Query = Query.OrderBy(x => x.moein_code);

            // Binding happens after sorting, so the grid shows rows in ascending moein_code order.
            DBGrid_Moein.DataSource = Query;
            // A zero count here can also mean every moein row lacked a matching kol. In that case
            // both buttons are disabled even though Tb_Moeins itself is not empty.
            if (DBGrid_Moein.Rows.Count > 0)
            {
                Btn_Modein_Edit.Enabled = true;
                Btn_Modein_Delete.Enabled = true;
            }
            else
            {
                Btn_Modein_Edit.Enabled = false;
                Btn_Modein_Delete.Enabled = false;
            }
        }
        #endregion
        #endregion
    }
}
