/*
 * A dialog for choosing one account of type filterType and a date range. Load keeps each account
 * id in HesabIDs, aligned with CBox_Hesab's items. Btn_Select_Click maps the chosen index back to
 * an id and returns it through public fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>Account and date range of the bank (filterType 1) and petty-cash (2) reports; the accounts are the Tb_Hesabs of that hesab_type.</summary>
    public partial class Frm_ReportFilter2 : Form
    {
        /// <summary>
        /// This is compared with hesab_type in Load, so it must be set before the form is shown.
        /// </summary>
        public int filterType = 1;
        public bool selected = false;
        public int SelectedHesabCode;
        public string SelectedHesabName;
        /// <summary>
        /// HesabIDs[i] is the id of CBox_Hesab item i. For example, with ids 7 and 12 loaded, index
        /// 1 yields 12.
        /// </summary>
        List<int> HesabIDs = new List<int>();

        public Frm_ReportFilter2()
        {
            InitializeComponent();
        }

        private void Frm_ReportFilter2_Load(object sender, EventArgs e)
        {
            txt_Sandogh_StartDate.Text = txt_Sandogh_EndDate.Text = new DateTimeEngine().ShamsiDate_Short();
            foreach (Tb_Hesab h in new DBStructureContext(PublicClass.strConn).Tb_Hesabs.Where(x => x.hesab_type == filterType))
            {
                HesabIDs.Add(h.hesab_id);
                CBox_Hesab.Items.Add(h.hesab_title);
            }
            // With no accounts, nothing is selected, and Btn_Select_Click rejects the index -1.
            if (HesabIDs.Count > 0) CBox_Hesab.SelectedIndex = 0;
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            DateTimeEngine dte = new DateTimeEngine();
            if (CBox_Hesab.SelectedIndex < 0 || !dte.IsShamsiDate(txt_Sandogh_StartDate.Text) || !dte.IsShamsiDate(txt_Sandogh_EndDate.Text))
            {
                MessageBox.Show(".حساب یا تاریخ معتبر نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // These values are set only on success, so callers should read them only when selected
            // is true.
            SelectedHesabCode = HesabIDs[CBox_Hesab.SelectedIndex];
            SelectedHesabName = CBox_Hesab.Text;
            selected = true;
            Close();
        }
    }
}
