/*
 * Collects a date range and one account at kol, moein or tafsili level for a ledger report. Load
 * fills the three account combos ordered by code and stores each row's id at the same index in
 * Kol_IDs, Moein_IDs or Tafsili_IDs. Callers read the public controls and lists after selected
 * turns true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>Ledger filter: date range and one kol, moein or tafsili account (Kol_IDs, Moein_IDs, Tafsili_IDs run parallel to the combos).</summary>
    public partial class Frm_ReportFilter6 : Form
    {
        public bool selected = false;
        public List<int> Kol_IDs = new List<int>(), Moein_IDs = new List<int>(), Tafsili_IDs = new List<int>();

        public Frm_ReportFilter6()
        {
            InitializeComponent();
        }

        private void Frm_ReportFilter6_Load(object sender, EventArgs e)
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            txt_StartDate.Text = txt_EndDate.Text = new DateTimeEngine().ShamsiDate_Short();
            // Each combo starts with no selection, so the user must pick an account at the chosen
            // level.
            foreach (Tb_Kol k in db.Tb_Kols.OrderBy(x => x.kol_code)) { Kol_IDs.Add(k.kol_id); CBox_Kol.Items.Add(k.kol_code + " - " + k.kol_title); }
            foreach (Tb_Moein m in db.Tb_Moeins.OrderBy(x => x.moein_code)) { Moein_IDs.Add(m.moein_id); CBox_Moein.Items.Add(m.moein_code + " - " + m.moein_title); }
            foreach (Tb_Tafsili t in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code)) { Tafsili_IDs.Add(t.tafsili_id); CBox_Tafsili.Items.Add(t.tafsili_code + " - " + t.tafsili_title); }
            CBox_Order.Items.AddRange(new object[] { "تاریخ", "شماره سند" });
            CBox_Order.SelectedIndex = 0;
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            DateTimeEngine dte = new DateTimeEngine();
            // When neither kol nor moein is checked, the tafsili combo is used, matching the
            // designer's default radio.
            ComboBox account = RB_Kol.Checked ? CBox_Kol : RB_Moein.Checked ? CBox_Moein : CBox_Tafsili;
            // Only the combo of the chosen level needs a selection, and both dates must pass
            // IsShamsiDate.
            if (account.SelectedIndex < 0 || !dte.IsShamsiDate(txt_StartDate.Text) || !dte.IsShamsiDate(txt_EndDate.Text))
            {
                MessageBox.Show(".حساب یا تاریخ معتبر نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // selected turns true only after these checks pass; closing by cancel leaves it false.
            selected = true;
            Close();
        }
    }
}
