/*
 * Adds or edits one Tb_Hesab row, either a bank account or a tankhah account, chosen by
 * intBankOrTankhah. The constructor loads every Tb_Tafsili row into the combo and keeps their ids
 * in TafsiliIDs. Load then shapes the form and, in edit mode, fills it from the stored row. Save
 * validates the input and writes through the same context. The caller must set the public fields
 * before showing the form, because Load reads them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    // حساب بانکی (intBankOrTankhah = 1) یا تنخواه (2) در Tb_Hesab
    public partial class Frm_Bank_Info : Form
    {
        /// <summary>
        /// A value of 2 edits the row whose id is intHesabCode; any other value inserts a new row.
        /// </summary>
        public int intAddOrEdit = 1;
        public int intBankOrTankhah = 1;
        public int intHesabCode = 0;
        public bool changed = false;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);
        /// <summary>
        /// This list runs parallel to CBox_Tafsili.Items: combo index i maps to TafsiliIDs[i], so
        /// both must be filled in the same loop.
        /// </summary>
        List<int> TafsiliIDs = new List<int>();

        public Frm_Bank_Info()
        {
            InitializeComponent();
            foreach (Tb_Tafsili t in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code))
            {
                CBox_Tafsili.Items.Add(t.tafsili_code + " - " + t.tafsili_title);
                TafsiliIDs.Add(t.tafsili_id);
            }
            if (CBox_Tafsili.Items.Count > 0) CBox_Tafsili.SelectedIndex = 0;
            txt_FirstValue.Text = "0";
        }

        private void Frm_Bank_Info_Load(object sender, EventArgs e)
        {
            if (intBankOrTankhah == 2)
            {
                Text = "تنخواه";
                groupBox2.Visible = false;
                // Moves the buttons up into the hidden group's place and shrinks the form by that
                // height.
                Btn_Save.Top = Btn_Cancel.Top = groupBox2.Top;
                Height -= groupBox2.Height;
            }
            if (intAddOrEdit != 2) return;
            Tb_Hesab h = db.Tb_Hesabs.Single(x => x.hesab_id == intHesabCode);
            txt_Title.Text = h.hesab_title;
            txt_FirstValue.Text = h.hesab_firstvalue;
            // IndexOf gives -1 if the stored tafsili_id is not in the list, which leaves no
            // selection, and Save then shows the warning.
            CBox_Tafsili.SelectedIndex = TafsiliIDs.IndexOf(h.tafsili_id);
            txt_BankName.Text = h.bank_name;
            txt_HesabNumber.Text = h.hesab_number;
            txt_ShobeCode.Text = h.shobe_code;
            txt_ShobeName.Text = h.shobe_name;
            txt_Shaba.Text = h.hesab_shaba;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (txt_Title.Text.Trim() == "" || CBox_Tafsili.SelectedIndex < 0)
            {
                MessageBox.Show(".عنوان و حساب تفصیلی را وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The trimmed title must be unique, ignoring the row whose id is intHesabCode.
            if (db.Tb_Hesabs.Any(x => x.hesab_id != intHesabCode && x.hesab_title == txt_Title.Text.Trim()))
            {
                MessageBox.Show(".عنوان حساب تکراری است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Tb_Hesab h = intAddOrEdit == 2 ? db.Tb_Hesabs.Single(x => x.hesab_id == intHesabCode) : new Tb_Hesab();
            h.hesab_title = txt_Title.Text.Trim();
            // An empty initial amount is stored as the string "0".
            h.hesab_firstvalue = txt_FirstValue.Text.Trim() == "" ? "0" : txt_FirstValue.Text.Trim();
            h.tafsili_id = TafsiliIDs[CBox_Tafsili.SelectedIndex];
            h.hesab_type = intBankOrTankhah == 2 ? (int)Enu_HesabType.tankhah_hesab : (int)Enu_HesabType.bank_hesab;
            h.have_hesab = true;
            h.bank_name = txt_BankName.Text;
            h.hesab_number = txt_HesabNumber.Text;
            h.shobe_code = txt_ShobeCode.Text;
            h.shobe_name = txt_ShobeName.Text;
            h.hesab_shaba = txt_Shaba.Text;
            // Only a new row needs InsertOnSubmit; the row fetched with Single is already tracked
            // by the context.
            if (intAddOrEdit != 2) db.Tb_Hesabs.InsertOnSubmit(h);
            db.SubmitChanges();
            // The caller checks changed after Close to decide whether to reload.
            changed = true;
            Close();
        }

        private void txt_FirstValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }

    // تنخواه: همان فرم حساب با intBankOrTankhah = 2
    public class Frm_Tankhah_info : Frm_Bank_Info { }
}
