using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    // یک ردیف بدهکار یا بستانکار سند دستی؛ سند دستی آن را از کنترل ها و فهرست شناسه ها برمی دارد
    public partial class Frm_ManualSanad_Items : Form
    {
        public int FrmType = 1;
        public bool Changed = false;
        public List<int> HesabIDs = new List<int>(), TankhahIDs = new List<int>(), TafsiliIDs = new List<int>(), ContactIDs = new List<int>();
        public int SelectedTafsiliID = 0, SelectedThankhahID = 0, SelectedHesabID = 0, SelectedContactID = 0;

        public Frm_ManualSanad_Items()
        {
            InitializeComponent();
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            foreach (Tb_Hesab h in db.Tb_Hesabs.OrderBy(x => x.hesab_id))
            {
                if (h.hesab_type == (int)Enu_HesabType.tankhah_hesab) { CBox_Tankhah.Items.Add(h.hesab_title); TankhahIDs.Add(h.hesab_id); }
                else { CBox_bank.Items.Add(h.hesab_title); HesabIDs.Add(h.hesab_id); }
            }
            foreach (Tb_Tafsili t in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code)) { CBox_Tafsili.Items.Add(t.tafsili_code + " - " + t.tafsili_title); TafsiliIDs.Add(t.tafsili_id); }
            foreach (Tb_Contact c in db.Tb_Contacts.OrderBy(x => x.contact_id)) { CBox_Contact.Items.Add(c.contact_name); ContactIDs.Add(c.contact_id); }
        }

        static void Pick(ComboBox box, List<int> ids, int id)
        {
            box.SelectedIndex = Math.Max(ids.IndexOf(id), ids.Count > 0 ? 0 : -1);
        }

        private void Frm_ManualSanad_Items_Load(object sender, EventArgs e)
        {
            Pick(CBox_bank, HesabIDs, SelectedHesabID);
            Pick(CBox_Tankhah, TankhahIDs, SelectedThankhahID);
            Pick(CBox_Tafsili, TafsiliIDs, SelectedTafsiliID);
            Pick(CBox_Contact, ContactIDs, SelectedContactID);
        }

        private void ChBox_TarafHesab_CheckedChanged(object sender, EventArgs e)
        {
            groupBox2.Enabled = ChBox_TarafHesab.Checked;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            bool bad = Txt_Money.Text.Replace(",", "").Trim() == "" || CBox_Tafsili.SelectedIndex < 0
                || (RB_bank.Checked && CBox_bank.SelectedIndex < 0) || (RB_Tankhah.Checked && CBox_Tankhah.SelectedIndex < 0)
                || (ChBox_TarafHesab.Checked && ((RB_Contact.Checked && CBox_Contact.SelectedIndex < 0)
                    || (RB_Member.Checked && txt_Member.Text.Trim() == "") || (RB_Student.Checked && txt_Student.Text.Trim() == "")));
            if (bad)
            {
                MessageBox.Show(".حساب، مبلغ و طرف حساب را کامل وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Txt_Money.Text = new NumberEngine().SetMonyStyle(Txt_Money.Text.Trim());
            Changed = true;
            Close();
        }

        private void Txt_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
