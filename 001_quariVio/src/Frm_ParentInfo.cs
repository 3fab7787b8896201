/*
 * Save copies every box into a Tb_Parent row and submits it through the form's own db context. In
 * add mode the row is created with student_code StdCode, and in edit mode the stored row is
 * fetched first and overwritten.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Adds (Frm_Type 1) or edits (Frm_Type 2, int_ParentCode) one Tb_Parent row of the student
    /// StdCode. Frm_Students fills the boxes before an edit and reloads its grid when Change is set.
    /// </summary>
    public partial class Frm_ParentInfo : Form
    {
        public int Frm_Type = 1;
        public string StdCode = "";
        public int int_ParentCode = 0;
        /// <summary>
        /// Set only after SubmitChanges succeeds.
        /// </summary>
        public bool Change = false;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        public Frm_ParentInfo()
        {
            InitializeComponent();
        }

        private void Frm_ParentInfo_Load(object sender, EventArgs e)
        {
            // Only add mode preselects the first relation. In edit mode the boxes keep what the
            // caller put in them.
            if (Frm_Type == 1)
                CBox_rel.SelectedIndex = 0;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // The name is the only required box; any other field may be saved empty.
            if (txt_name.Text.Trim() == "")
            {
                MessageBox.Show(".نام را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Single throws if no row has int_ParentCode. The name is checked trimmed but stored
            // as typed.
            Tb_Parent parent = Frm_Type == 1 ? new Tb_Parent { student_code = StdCode } : db.Tb_Parents.Where(x => x.parent_code == int_ParentCode).Single();
            parent.parent_name = txt_name.Text;
            parent.relation = CBox_rel.Text;
            parent.educated = CBox_educated.Text;
            parent.reshteh = txt_Reshteh.Text;
            parent.job = txt_Job.Text;
            parent.job_address = txt_address.Text;
            parent.home_tell = txt_Hometell.Text;
            parent.job_tell = txt_JobTell.Text;
            parent.mobile = txt_mobile.Text;
            // An edited row is already tracked by db, so only a new row needs InsertOnSubmit.
            if (Frm_Type == 1)
                db.Tb_Parents.InsertOnSubmit(parent);
            db.SubmitChanges();
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Change = true;
            Close();
        }

        /// <summary>
        /// Shared KeyPress handler of the home, work and mobile phone boxes.
        /// </summary>
        private void Digits_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
