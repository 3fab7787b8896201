/*
 * Checks the title and an optional Shamsi date, then builds a new document row with a freshly
 * taken code and the member code, or loads the existing row by Doc_code. It copies the three text
 * fields into that row and saves it through the form's one data context.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Adds (Frm_Type 1) or edits (Frm_Type 2, Doc_code) one Tb_Document row of the staff member
    /// Member_code. Frm_Members fills the boxes before an edit and reloads its grid when Change is set.
    /// </summary>
    public partial class Frm_Document_Info : Form
    {
        public int Frm_Type = 1;
        public int Member_code = 0;
        public int Doc_code = 0;
        public bool Change = false;

        /// <summary>
        /// The context lives as long as the form, so the row loaded for an edit is still tracked by
        /// it when SubmitChanges runs.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        public Frm_Document_Info()
        {
            InitializeComponent();
        }

        private void Frm_Document_Info_Load(object sender, EventArgs e)
        {
            // Only add mode fills in today's date; in edit mode the date the caller put in the box
            // is kept.
            if (Frm_Type == 1)
                txt_Date.Text = new DateTimeEngine().ShamsiDate_Short();
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (txt_Title.Text.Trim() == "")
            {
                MessageBox.Show(".عنوان مدرک را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // An untouched mask counts as no date, as in Frm_Members.
            string date = txt_Date.Text.Replace("_", "").Trim().Replace("/  /", "").Trim();
            // An empty date skips this check and is saved as an empty string; the check reads the
            // raw box text, not the cleaned value.
            if (date.Length > 0 && !new DateTimeEngine().IsShamsiDate(txt_Date.Text, true))
            {
                MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Single() throws unless exactly one document has Doc_code.
            Tb_Document doc = Frm_Type == 1 ? new Tb_Document { document_code = new DatabaseEngine().GetnewID("Tb_Document", "document_code"), member_code = Member_code } : db.Tb_Documents.Where(x => x.document_code == Doc_code).Single();
            doc.title = txt_Title.Text;
            doc.institution_name = txt_Institution.Text;
            doc.receipt_date = date;
            if (Frm_Type == 1)
                db.Tb_Documents.InsertOnSubmit(doc);
            db.SubmitChanges();
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Change is set only after SubmitChanges returns, so a failed save or a closed window
            // leaves the caller's grid as it was.
            Change = true;
            Close();
        }
    }
}
