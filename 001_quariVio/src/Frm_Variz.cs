/*
 * Lists the deposit rows of one account, the one given by HesabCode, in date order. The user can
 * add, edit or delete them, or in lookup mode pick one and hand its id back. Fill_Grid reloads the
 * grid after every change, using in-memory title dictionaries to name each row's source. A caller
 * sets HesabCode and IsLookupForm before showing the form, then reads SelectedRecord and
 * SelectedPaymentCode after it closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    // واریزها و انتقال های یک حساب بانکی یا تنخواه
    public partial class Frm_Variz : Form
    {
        public int HesabCode = 0;
        public bool IsLookupForm = false;
        public bool SelectedRecord = false;
        public int SelectedPaymentCode = 0;

        public Frm_Variz()
        {
            InitializeComponent();
        }

        private void Frm_Variz_Load(object sender, EventArgs e)
        {
            // Lookup mode shows only the select button; normal mode shows only the add, edit and
            // delete buttons.
            Btn_Select.Visible = IsLookupForm;
            Btn_Add.Visible = Btn_Edit.Visible = Btn_Delete.Visible = !IsLookupForm;
            Fill_Grid();
        }

        void Fill_Grid()
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            var hesabs = db.Tb_Hesabs.ToDictionary(x => x.hesab_id, x => x.hesab_title);
            var tafsilis = db.Tb_Tafsilis.ToDictionary(x => x.tafsili_id, x => x.tafsili_title);
            // HesabCode must be an existing hesab_id, because the dictionary indexer throws
            // KeyNotFoundException for a missing key.
            lbl_Hesab.Text = "حساب : " + hesabs[HesabCode];
            // The first ToList brings the rows into memory, so the projection that reads the local
            // dictionaries runs client-side. A variz_type of 1 takes its source title from the
            // accounts; any other value takes it from the detail accounts.
            DBGrid_Variz.DataSource = db.Tb_Varizs.Where(x => x.hesab_id == HesabCode).OrderBy(x => x.variz_date).ToList()
                .Select(x => new { x.variz_id, x.variz_date, x.variz_value, x.tozihat, from_title = x.variz_type == 1 ? hesabs[x.fromHesab] : tafsilis[x.fromHesab] }).ToList();
            // These buttons stay disabled on an empty grid because CurrentID reads the current
            // row.
            Btn_Edit.Enabled = Btn_Delete.Enabled = Btn_Select.Enabled = DBGrid_Variz.Rows.Count > 0;
        }

        int CurrentID()
        {
            return Convert.ToInt32(DBGrid_Variz.CurrentRow.Cells[Clmn_VarizID.Name].Value);
        }

        private void Btn_Add_Click(object sender, EventArgs e)
        {
            Frm_VarizInfo frm = new Frm_VarizInfo();
            frm.FrmType = 1;
            frm.SelectedHesabCode = HesabCode;
            frm.ShowDialog();
            // The grid is reloaded only when the dialog reports that it changed something.
            if (frm.Changed) Fill_Grid();
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            Frm_VarizInfo frm = new Frm_VarizInfo();
            frm.FrmType = 2;
            frm.VarizCode = CurrentID();
            frm.SelectedHesabCode = HesabCode;
            frm.ShowDialog();
            if (frm.Changed) Fill_Grid();
        }

        private void Btn_Delete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            int id = CurrentID();
            db.Tb_Varizs.DeleteAllOnSubmit(db.Tb_Varizs.Where(x => x.variz_id == id));
            // The sanad-number rows of type "واریز" for this id are removed as well, and both
            // deletions are sent in the one SubmitChanges call.
            db.Tb_SanadNumbers.DeleteAllOnSubmit(db.Tb_SanadNumbers.Where(x => x.sanadType == "واریز" && x.resID == id));
            db.SubmitChanges();
            Fill_Grid();
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            if (!IsLookupForm || DBGrid_Variz.Rows.Count == 0) return;
            SelectedPaymentCode = CurrentID();
            SelectedRecord = true;
            Close();
        }

        private void DBGrid_Variz_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click selects the row in lookup mode and does nothing otherwise, since
            // Btn_Select_Click returns early.
            Btn_Select_Click(sender, e);
        }
    }
}
