/*
 * Checks that a workplace was entered, then builds a new work row or loads the existing one,
 * copies the inputs onto it and saves. Callers set the public fields before the form opens.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Adds (Frm_Type 1) or edits (Frm_Type 2, Work_code) one Tb_WorkHistory row of the staff member
    /// Member_code. Frm_Members fills the boxes before an edit and reloads its grid when Change is set.
    /// </summary>
    public partial class Frm_Work_Info : Form
    {
        public int Frm_Type = 1;
        public int Member_code = 0;
        public int Work_code = 0;
        public bool Change = false;

        /// <summary>
        /// The same context loads and submits the row, so edits to a loaded row are tracked and
        /// saved.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        public Frm_Work_Info()
        {
            InitializeComponent();
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (txt_Workstation.Text.Trim() == "")
            {
                MessageBox.Show(".محل کار را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // In edit mode Single throws unless exactly one row has Work_code.
            Tb_WorkHistory work = Frm_Type == 1 ? new Tb_WorkHistory { work_code = new DatabaseEngine().GetnewID("Tb_WorkHistory", "work_code"), member_code = Member_code } : db.Tb_WorkHistories.Where(x => x.work_code == Work_code).Single();
            work.workstation = txt_Workstation.Text;
            work.post = txt_Post.Text;
            work.city = txt_City.Text;
            work.times = (int)txt_Times.Value;
            // Only a new row must be queued. A loaded row is already tracked.
            if (Frm_Type == 1)
                db.Tb_WorkHistories.InsertOnSubmit(work);
            db.SubmitChanges();
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Stays false if the form closes without a successful save.
            Change = true;
            Close();
        }
    }
}
