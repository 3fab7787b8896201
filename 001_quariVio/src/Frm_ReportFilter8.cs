/*
 * Collects a moein, either a student or a contact, and a date range, then closes with selected set
 * for the caller. Load fills the moein and contact combos with parallel id lists. Btn_Student
 * takes studentCode from a student picker, and Btn_Select validates, then sets formType and, for a
 * contact, tarafeHesabCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Counterparty statement filter: the party's own moein (its tafsilis are left out of the rows),
    /// a student (formType 0, studentCode) or a contact (formType 2, tarafeHesabCode), and the dates.
    /// </summary>
    public partial class Frm_ReportFilter8 : Form
    {
        public int filterType;
        public bool selected = false;
        public int formType = 0;
        public string studentCode = "";
        public int tarafeHesabCode;
        public List<int> Moein_IDs = new List<int>();
        /// <summary>
        /// Follows the items of txt_TarafeHesab in order, so SelectedIndex maps to contact_id;
        /// contacts are not sorted.
        /// </summary>
        List<int> ContactIDs = new List<int>();

        public Frm_ReportFilter8()
        {
            InitializeComponent();
        }

        private void Frm_ReportFilter8_Load(object sender, EventArgs e)
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            txt_Sandogh_StartDate.Text = txt_Sandogh_EndDate.Text = new DateTimeEngine().ShamsiDate_Short();
            foreach (Tb_Moein m in db.Tb_Moeins.OrderBy(x => x.moein_code)) { Moein_IDs.Add(m.moein_id); CBox_Moein.Items.Add(m.moein_code + " - " + m.moein_title); }
            foreach (Tb_Contact c in db.Tb_Contacts) { ContactIDs.Add(c.contact_id); txt_TarafeHesab.Items.Add(c.contact_name); }
            if (Moein_IDs.Count > 0) CBox_Moein.SelectedIndex = 0;
        }

        private void Btn_Student_Click(object sender, EventArgs e)
        {
            Frm_Students frm = new Frm_Students();
            frm.FrmType = 2;
            frm.ShowDialog();
            // Cancelling the picker keeps any earlier studentCode and name.
            if (!frm.select) return;
            studentCode = frm.selected_StdCode;
            txt_Student.Text = frm.selected_StdName;
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            DateTimeEngine dte = new DateTimeEngine();
            // The radio button decides which party is required: a non-empty studentCode for a
            // student, a chosen contact otherwise.
            if (CBox_Moein.SelectedIndex < 0 || (RB_Student.Checked ? studentCode == "" : txt_TarafeHesab.SelectedIndex < 0)
                || !dte.IsShamsiDate(txt_Sandogh_StartDate.Text) || !dte.IsShamsiDate(txt_Sandogh_EndDate.Text))
            {
                MessageBox.Show(".اطلاعات فرم کامل نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            formType = RB_Student.Checked ? 0 : 2;
            // studentCode is not cleared when a contact is chosen, and tarafeHesabCode keeps its
            // old value for a student, so callers should branch on formType.
            if (formType == 2) tarafeHesabCode = ContactIDs[txt_TarafeHesab.SelectedIndex];
            selected = true;
            Close();
        }
    }
}
