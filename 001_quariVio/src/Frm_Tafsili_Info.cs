/*
 * Adds or edits a detail account whose code is the chosen parent account's code followed by three
 * digits. The constructor fills the parent combo in the same order as the Moeins list, so a combo
 * index is also a list index. Load fills in an existing record, and Save checks the input, rejects
 * duplicates and writes the row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Tafsili_Info : Form
    {
        /// <summary>
        /// 2 means edit the row whose tafsili_id is Code; any other value adds a new row.
        /// </summary>
        public int frmType = 0;
        public int Code = 0;
        /// <summary>
        /// Becomes true only after a successful save, so the caller can tell whether to reload.
        /// </summary>
        public bool changed = false;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        List<Tb_Moein> Moeins;

        public Frm_Tafsili_Info()
        {
            InitializeComponent();
            Moeins = db.Tb_Moeins.OrderBy(x => x.moein_code).ToList();
            foreach (Tb_Moein m in Moeins) CBox_Moein.Items.Add(m.moein_code + " - " + m.moein_title);
            if (CBox_Moein.Items.Count > 0) CBox_Moein.SelectedIndex = 0;
        }

        private void Frm_Tafsili_Info_Load(object sender, EventArgs e)
        {
            if (frmType == 2)
            {
                Tb_Tafsili t = db.Tb_Tafsilis.Single(x => x.tafsili_id == Code);
                // FindIndex gives -1 when the parent is not in the list, which leaves no selection
                // and makes Save refuse.
                CBox_Moein.SelectedIndex = Moeins.FindIndex(m => m.moein_id == t.moein_id);
                // Only the three-digit suffix is shown, because Save rebuilds the full code from
                // the parent code.
                txt_Code.Text = t.tafsili_code.Substring(t.tafsili_code.Length - 3);
                txt_Title.Text = t.tafsili_title;
            }
        }

        // کد تفصیلی = کد معین + سه رقم
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (CBox_Moein.SelectedIndex < 0 || txt_Code.Text.Trim().Length != 3 || txt_Title.Text.Trim() == "")
            {
                MessageBox.Show(".حساب معین، کد سه رقمی و عنوان حساب را وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Tb_Moein moein = Moeins[CBox_Moein.SelectedIndex];
            // For example, parent code 11 and entry 005 give 11005.
            string code = moein.moein_code + txt_Code.Text.Trim();
            // The row being edited is excluded by its id, so saving it unchanged is not reported
            // as a duplicate.
            if (db.Tb_Tafsilis.Any(x => x.tafsili_id != Code && (x.tafsili_code == code || x.tafsili_title == txt_Title.Text.Trim())))
            {
                MessageBox.Show(".کد یا عنوان حساب تکراری است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Tb_Tafsili t = frmType == 2 ? db.Tb_Tafsilis.Single(x => x.tafsili_id == Code) : new Tb_Tafsili();
            t.tafsili_code = code;
            t.tafsili_title = txt_Title.Text.Trim();
            t.moein_id = moein.moein_id;
            // Only new rows are queued; an edited row is already tracked by db.
            if (frmType != 2) db.Tb_Tafsilis.InsertOnSubmit(t);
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
