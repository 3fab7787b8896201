/*
 * Collects a date range and, unless FrmType is 3, an income and an expense kol, then closes with
 * Selected set for the caller to read. Load fills both combos with the same kols and their ids,
 * then hides or relabels boxes by FrmType. Btn_Select validates before closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Filter of the profit and loss (FrmType 1), balance sheet (2: Msk_StartDate is the end date)
    /// and trial balance (3: dates only); the income and expense combos list the profit-and-loss kols.
    /// </summary>
    public partial class Frm_ReportFilter7 : Form
    {
        public int FrmType = 1;
        public bool Selected = false;
        /// <summary>
        /// Each list runs parallel to its combo's items, so a combo's SelectedIndex is the index of
        /// its kol_id.
        /// </summary>
        public List<int> DarmadIDs = new List<int>(), HazinehIDs = new List<int>();

        public Frm_ReportFilter7()
        {
            InitializeComponent();
        }

        private void Frm_ReportFilter7_Load(object sender, EventArgs e)
        {
            Msk_StartDate.Text = Msk_EndDate.Text = new DateTimeEngine().ShamsiDate_Short();
            foreach (Tb_Kol k in new DBStructureContext(PublicClass.strConn).Tb_Kols.Where(x => x.kol_type == "سود و زیانی").OrderBy(x => x.kol_code))
            {
                DarmadIDs.Add(k.kol_id); CBox_Daramad.Items.Add(k.kol_code + " - " + k.kol_title);
                HazinehIDs.Add(k.kol_id); CBox_Hazineh.Items.Add(k.kol_code + " - " + k.kol_title);
            }
            // With no matching kol both combos stay at -1, which Btn_Select rejects unless FrmType
            // is 3.
            if (DarmadIDs.Count > 0) CBox_Daramad.SelectedIndex = CBox_Hazineh.SelectedIndex = 0;
            // For FrmType 2 the hidden end date keeps today's date from Load, so it still passes
            // the check in Btn_Select.
            if (FrmType == 2) { label1.Text = "تا تاریخ :"; label2.Visible = Msk_EndDate.Visible = false; }
            if (FrmType == 3) label3.Visible = label4.Visible = CBox_Daramad.Visible = CBox_Hazineh.Visible = false;
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            DateTimeEngine dte = new DateTimeEngine();
            if ((FrmType != 3 && CBox_Daramad.SelectedIndex < 0) || !dte.IsShamsiDate(Msk_StartDate.Text) || !dte.IsShamsiDate(Msk_EndDate.Text))
            {
                MessageBox.Show(".حساب یا تاریخ معتبر نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Selected = true;
            Close();
        }
    }
}
