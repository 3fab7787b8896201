/*
 * Collects the choices for a contract report and hands them back through public fields once the
 * user confirms. Load fills the base, manager and account combos from the database and keeps each
 * row's key in a list at the same index as its combo item, so the confirm handler can turn a
 * selected index into a key. The student button and the amount browse buttons only fill text
 * boxes. The confirm handler checks them, builds SelectedList and sets Selected before closing, so
 * callers should read the other fields only when Selected is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Contract filter: one student (txt_Student holds the code) or all active students of a base
    /// (SelectedList), the amounts, the parent, the dates, the manager who signs and the bank
    /// account. The constructor's argument is the contract kind: 1 tuition, 2 services and food.
    /// </summary>
    public partial class Frm_ReportFilter4 : Form
    {
        public int frmType;
        public bool Selected = false;
        /// <summary>
        /// Filled only by Btn_Select_Click. In single-student mode it holds the students whose code
        /// matches txt_Student, which is an empty list if none matches.
        /// </summary>
        public List<Tb_Student> SelectedList = new List<Tb_Student>();
        /// <summary>
        /// Holds the chosen manager's member_code as a boxed int, not the member row.
        /// </summary>
        public object selectedMangerForReport;
        public int intSelectedHesab;
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// Each list grows in step with its combo in Load, so index i of CBox_Base, CBox_Manager or
        /// CBox_Hesab maps to element i of the matching list.
        /// </summary>
        List<int> BaseIDs = new List<int>(), MemberIDs = new List<int>(), HesabIDs = new List<int>();

        public Frm_ReportFilter4(int GharardadType)
        {
            InitializeComponent();
            // Any kind other than 2 gets the tuition title.
            Text = GharardadType == 2 ? "قرارداد خدمات و تغذیه" : "قرارداد شهریه";
        }

        private void Frm_ReportFilter4_Load(object sender, EventArgs e)
        {
            Msk_Date.Text = Msk_Date_CheckOut.Text = new DateTimeEngine().ShamsiDate_Short();
            CBox_Parent.Items.AddRange(new object[] { "پدر", "مادر" });
            CBox_Parent.SelectedIndex = 0;
            foreach (Tb_Base b in db.Tb_Bases.Where(x => x.year_id == PublicClass.CurYearID)) { BaseIDs.Add(b.base_code); CBox_Base.Items.Add(b.base_name); }
            foreach (Tb_Member m in db.Tb_Members.Where(x => x.flag == 1)) { MemberIDs.Add(m.member_code); CBox_Manager.Items.Add(m.name + " " + m.family); }
            foreach (Tb_Hesab h in db.Tb_Hesabs.Where(x => x.hesab_type == 1)) { HesabIDs.Add(h.hesab_id); CBox_Hesab.Items.Add(h.hesab_title); }
            // A combo stays unselected when its query returns no rows, and the confirm handler
            // then rejects the form.
            if (BaseIDs.Count > 0) CBox_Base.SelectedIndex = 0;
            if (MemberIDs.Count > 0) CBox_Manager.SelectedIndex = 0;
            if (HesabIDs.Count > 0) CBox_Hesab.SelectedIndex = 0;
        }

        private void Btn_Student_Click(object sender, EventArgs e)
        {
            Frm_Students frm = new Frm_Students();
            frm.FrmType = 2;
            frm.ShowDialog();
            // The code box changes only when the picker reports a selection; closing it any other
            // way keeps the previous text.
            if (frm.select) txt_Student.Text = frm.selected_StdCode;
        }

        // The "..." beside an amount offers this year's fee items; the chosen one's amount fills the box.
        private void Btn_Browse_Click(object sender, EventArgs e)
        {
            // The button that raised the event chooses the box; any sender other than the tuition
            // and services buttons fills txt_Food.
            TextBox box = sender == Btn_Browse_Shahrieh ? txt_Shahrieh : sender == Btn_Browse_Khadamat ? txt_Khedmat : txt_Food;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (Tb_Shahrieh_new sh in db.Tb_Shahrieh_news.Where(x => x.year_id == PublicClass.CurYearID))
            {
                // Copied to a local so each menu item's handler writes its own fee item's amount.
                string value = sh.shahrieh_value;
                menu.Items.Add(sh.shahrieh_title + " : " + value, null, (s, a) => box.Text = value);
            }
            // Opens the menu just below the button's bottom edge.
            menu.Show((Control)sender, 0, ((Control)sender).Height);
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            double d;
            // Student mode needs a non-empty code and base mode a selected base. All three amounts
            // must parse as numbers after commas are stripped, so "1,250,000" passes as 1250000
            // while an empty box fails. d is only a parse target.
            if ((RB_Student.Checked ? txt_Student.Text == "" : CBox_Base.SelectedIndex < 0) || CBox_Manager.SelectedIndex < 0 || CBox_Hesab.SelectedIndex < 0
                || !double.TryParse(txt_Shahrieh.Text.Replace(",", ""), out d) || !double.TryParse(txt_Khedmat.Text.Replace(",", ""), out d) || !double.TryParse(txt_Food.Text.Replace(",", ""), out d))
            {
                MessageBox.Show(".اطلاعات فرم کامل نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (RB_Student.Checked)
                SelectedList = db.Tb_Students.Where(x => x.student_code == txt_Student.Text).ToList();
            else
            {
                int baseCode = BaseIDs[CBox_Base.SelectedIndex];
                // Base mode goes from the base to its classes, then to students enrolled this year
                // with flag 1 in those classes, and then to their student rows sorted by family
                // name.
                int[] classes = db.Tb_Classes.Where(c => c.base_code == baseCode).Select(c => c.class_code).ToArray();
                string[] codes = db.Tb_Year_Students.Where(y => y.year_id == PublicClass.CurYearID && y.flag == 1 && classes.Contains(y.class_code)).Select(y => y.student_code).ToArray();
                SelectedList = db.Tb_Students.Where(x => codes.Contains(x.student_code)).OrderBy(x => x.family).ToList();
            }
            selectedMangerForReport = MemberIDs[CBox_Manager.SelectedIndex];
            intSelectedHesab = HesabIDs[CBox_Hesab.SelectedIndex];
            // Selected is set last, after every output field is filled, so Selected false after
            // the form closes means the user cancelled or never passed the checks.
            Selected = true;
            Close();
        }
    }
}
