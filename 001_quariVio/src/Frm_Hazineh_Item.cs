/*
 * Collects one expense row's vahed, contact, account, date, amount and detail without saving
 * anything. The caller presets the Selected* ids before showing the form and, when ChangeInfo is
 * true after it closes, reads those ids back along with the public date, money and detail boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    // یک ردیف سند هزینه؛ فقط در حافظه، سند هزینه آن را ذخیره می کند
    public partial class Frm_Hazineh_Item : Form
    {
        public int intAddOrEdit = 1;
        public int SelectedTafsiliID = 0;
        public int SelectedContactID = 0;
        public int SelectedVahedID = 0;
        /// <summary>
        /// True only when Save passed validation, meaning the Selected* fields and text boxes hold
        /// confirmed values.
        /// </summary>
        public bool ChangeInfo = false;

        /// <summary>
        /// Each list is parallel to its combo, so index i of a list belongs to item i of that
        /// combo.
        /// </summary>
        List<int> VahedIDs = new List<int>(), ContactIDs = new List<int>(), TafsiliIDs = new List<int>();

        public Frm_Hazineh_Item()
        {
            InitializeComponent();
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // VahedIDs stores vahed_code, so SelectedVahedID is matched against codes.
            foreach (Tb_Vahed v in db.Tb_Vaheds.OrderBy(x => x.vahed_code)) { CBox_Vahed.Items.Add(v.title); VahedIDs.Add(v.vahed_code); }
            foreach (Tb_Contact c in db.Tb_Contacts.OrderBy(x => x.contact_id)) { CBox_Contact.Items.Add(c.contact_name); ContactIDs.Add(c.contact_id); }
            foreach (Tb_Tafsili t in db.Tb_Tafsilis.OrderBy(x => x.tafsili_code)) { CBox_Tafsili.Items.Add(t.tafsili_code + " - " + t.tafsili_title); TafsiliIDs.Add(t.tafsili_id); }
        }

        private void Frm_Hazineh_Item_Load(object sender, EventArgs e)
        {
            // In edit mode the date the caller put in Msk_Date is kept.
            if (intAddOrEdit != (int)PublicClass.enumFormType.FormTypeEdit)
                Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short();
            // A missing preset gives max(-1, 0) = 0, the first item, while a found preset at index
            // 3 gives max(3, 0) = 3. An empty list gives -1.
            CBox_Vahed.SelectedIndex = Math.Max(VahedIDs.IndexOf(SelectedVahedID), VahedIDs.Count > 0 ? 0 : -1);
            CBox_Contact.SelectedIndex = Math.Max(ContactIDs.IndexOf(SelectedContactID), ContactIDs.Count > 0 ? 0 : -1);
            CBox_Tafsili.SelectedIndex = Math.Max(TafsiliIDs.IndexOf(SelectedTafsiliID), TafsiliIDs.Count > 0 ? 0 : -1);
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Commas are stripped first, so an amount of only commas counts as empty.
            if (CBox_Vahed.SelectedIndex < 0 || CBox_Contact.SelectedIndex < 0 || CBox_Tafsili.SelectedIndex < 0
                || Txt_Money.Text.Replace(",", "").Trim() == "" || Txt_Detail.Text.Trim() == "" || !new DateTimeEngine().IsShamsiDate(Msk_Date.Text, false))
            {
                MessageBox.Show(".واحد، طرف حساب، حساب، تاریخ، مبلغ و شرح را کامل وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SelectedVahedID = VahedIDs[CBox_Vahed.SelectedIndex];
            SelectedContactID = ContactIDs[CBox_Contact.SelectedIndex];
            SelectedTafsiliID = TafsiliIDs[CBox_Tafsili.SelectedIndex];
            // The amount is rewritten in money style, so the caller reads the formatted text.
            Txt_Money.Text = new NumberEngine().SetMonyStyle(Txt_Money.Text.Trim());
            ChangeInfo = true;
            Close();
        }

        private void Txt_Money_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
