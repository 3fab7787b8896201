using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Adds (FrmType 1) or edits (FrmType 2) one fee definition of the current year; the caller
    /// fills txt_Code (and, for an edit, txt_Title and txt_Hazineh). ChangeInfo is true after a save.
    /// Frm_ServiceInfo uses the same window for services.
    /// </summary>
    public partial class Frm_ShahriehInfo : Form
    {
        public int FrmType = 1;
        public bool ChangeInfo = false;
        protected string Title = Localization.strShahrieh;
        protected DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        public Frm_ShahriehInfo()
        {
            InitializeComponent();
        }

        private void Frm_ShahriehInfo_Load(object sender, EventArgs e)
        {
            Text = (FrmType == 1 ? "تعریف " : "ویرایش ") + Title;
        }

        /// <summary>
        /// Queues the insert or update of the record; value is the amount with thousands commas.
        /// </summary>
        protected virtual void SaveRecord(string value)
        {
            Tb_Shahrieh_new r;
            if (FrmType == 1)
            {
                // shahrieh_code is an identity column, so the code shown is only a preview.
                r = new Tb_Shahrieh_new { year_id = PublicClass.CurYearID };
                db.Tb_Shahrieh_news.InsertOnSubmit(r);
            }
            else
            {
                int code = Convert.ToInt32(txt_Code.Text);
                r = db.Tb_Shahrieh_news.Single(x => x.shahrieh_code == code);
            }
            r.shahrieh_title = txt_Title.Text.Trim();
            r.shahrieh_value = value;
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (txt_Title.Text.Trim() == "" || txt_Hazineh.Text.Replace(",", "").Trim() == "")
            {
                MessageBox.Show(".عنوان و مبلغ را وارد نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            SaveRecord(new NumberEngine().SetMonyStyle(txt_Hazineh.Text.Replace(",", "").Trim()));
            db.SubmitChanges();
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            ChangeInfo = true;
            Close();
        }

        private void txt_Hazineh_KeyPress(object sender, KeyPressEventArgs e)
        {
            new NumberEngine().Input_Checker(e, 2);
        }
    }
}
