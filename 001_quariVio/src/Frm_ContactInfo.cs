/*
 * Adds or edits a Tb_Contact row. When frmType is 2, the caller writes the contact id into the
 * public txt_Code before showing the form, and Load and Save both parse it. Any other value shows
 * a placeholder code and inserts a new row. Changed tells the caller to refresh.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_ContactInfo : Form
    {
        public int frmType = 0;
        public bool Changed = false;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        public Frm_ContactInfo()
        {
            InitializeComponent();
            CBox_Type.SelectedIndex = 0;
        }

        private void Frm_ContactInfo_Load(object sender, EventArgs e)
        {
            if (frmType != 2) { txt_Code.Text = "خودکار"; return; }
            // Convert.ToInt32 throws if txt_Code does not hold a number.
            int id = Convert.ToInt32(txt_Code.Text);
            Tb_Contact c = db.Tb_Contacts.Single(x => x.contact_id == id);
            txt_Name.Text = c.contact_name;
            // The stored type is matched by its combo text; an unknown value gives -1, which
            // Math.Max turns into the first item.
            CBox_Type.SelectedIndex = Math.Max(0, CBox_Type.Items.IndexOf(c.contact_type));
            txt_UniqueCode.Text = c.unique_code;
            txt_Tell.Text = c.tell;
            txt_Address.Text = c.address;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (txt_Name.Text.Trim() == "")
            {
                MessageBox.Show(".نام طرف حساب را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            int id = frmType == 2 ? Convert.ToInt32(txt_Code.Text) : 0;
            Tb_Contact c = frmType == 2 ? db.Tb_Contacts.Single(x => x.contact_id == id) : new Tb_Contact();
            c.contact_name = txt_Name.Text.Trim();
            // The item text itself is saved, which is what the match in Load expects.
            c.contact_type = CBox_Type.Text;
            c.unique_code = txt_UniqueCode.Text;
            c.tell = txt_Tell.Text;
            c.address = txt_Address.Text;
            if (frmType != 2) db.Tb_Contacts.InsertOnSubmit(c);
            db.SubmitChanges();
            Changed = true;
            Close();
        }
    }
}
