/*
 * Adds or edits one Tb_Moein account under a Tb_Kol chosen in CBox_Kol. The caller sets frmType
 * and Code before showing the form. On load, edit mode copies the stored row into the boxes. Save
 * checks the input, joins the kol code with the three typed digits, rejects a clash of code or
 * title, and then writes through the form's own db context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Moein_Info : Form
    {
        /// <summary>
        /// Value 2 edits the row whose moein_id is Code; any other value adds a new row.
        /// </summary>
        public int frmType = 0;
        public int Code = 0;
        /// <summary>
        /// Set only after a successful SubmitChanges, so the caller knows it must reload.
        /// </summary>
        public bool changed = false;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// Kept in the same order as CBox_Kol's items, so a combo index is also an index into this
        /// list.
        /// </summary>
        List<Tb_Kol> Kols;

        public Frm_Moein_Info()
        {
            InitializeComponent();
            Kols = db.Tb_Kols.OrderBy(x => x.kol_code).ToList();
            foreach (Tb_Kol k in Kols) CBox_Kol.Items.Add(k.kol_code + " - " + k.kol_title);
            if (CBox_Kol.Items.Count > 0) CBox_Kol.SelectedIndex = 0;
        }

        private void Frm_Moein_Info_Load(object sender, EventArgs e)
        {
            if (frmType == 2)
            {
                // Single throws if no row has moein_id equal to Code. FindIndex gives -1 when no
                // loaded kol matches, and the combo is then left with no selection.
                Tb_Moein m = db.Tb_Moeins.Single(x => x.moein_id == Code);
                CBox_Kol.SelectedIndex = Kols.FindIndex(k => k.kol_id == m.kol_id);
                // Takes the last three characters, the part typed into txt_Code. moein_code must
                // be at least three characters long.
                txt_Code.Text = m.moein_code.Substring(m.moein_code.Length - 3);
                txt_Title.Text = m.moein_title;
            }
        }

        // کد معین = کد حساب کل + سه رقم
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (CBox_Kol.SelectedIndex < 0 || txt_Code.Text.Trim().Length != 3 || txt_Title.Text.Trim() == "")
            {
                MessageBox.Show(".حساب کل، کد سه رقمی و عنوان حساب را وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Tb_Kol kol = Kols[CBox_Kol.SelectedIndex];
            // For example, kol_code 11 and box text 005 give 11005.
            string code = kol.kol_code + txt_Code.Text.Trim();
            // Leaving out moein_id Code lets an edited row keep its own code and title.
            if (db.Tb_Moeins.Any(x => x.moein_id != Code && (x.moein_code == code || x.moein_title == txt_Title.Text.Trim())))
            {
                MessageBox.Show(".کد یا عنوان حساب تکراری است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Tb_Moein m = frmType == 2 ? db.Tb_Moeins.Single(x => x.moein_id == Code) : new Tb_Moein();
            m.moein_code = code;
            m.moein_title = txt_Title.Text.Trim();
            m.kol_id = kol.kol_id;
            // An edited row is already tracked by db, so only a new row needs InsertOnSubmit
            // before SubmitChanges.
            if (frmType != 2) db.Tb_Moeins.InsertOnSubmit(m);
            db.SubmitChanges();
            changed = true;
            Close();
        }

        private void txt_Code_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
