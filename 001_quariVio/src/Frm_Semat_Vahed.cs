/*
 * A dialog that adds or renames one row of Tb_Semats or Tb_Vaheds, chosen by FrmType; the caller
 * sets FrmType and the code in txt_Code before showing it. Load picks the window title from
 * FrmType. Save rejects a blank title or one already used by a different code, then inserts or
 * updates the row and submits. ChangeInfo lets the caller know to reload.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Semat_Vahed : Form
    {
        /// <summary>1 افزودن سمت، 2 ویرایش سمت (Tb_Semat)، 3 افزودن واحد، 4 ویرایش واحد (Tb_Vahed). کد را فراخواننده پر می کند.</summary>
        public int FrmType;
        /// <summary>
        /// Becomes true only after SubmitChanges succeeds, just before the form closes.
        /// </summary>
        public bool ChangeInfo = false;

        public Frm_Semat_Vahed()
        {
            InitializeComponent();
        }

        private void Frm_Semat_Vahed_Load(object sender, EventArgs e)
        {
            string[] titles = { "افزودن سمت", "ویرایش سمت", "افزودن واحد", "ویرایش واحد" };
            // FrmType must be 1 to 4, since it is used as a one-based index; for example, 3 gives
            // index 2.
            this.Text = titles[FrmType - 1];
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (txt_Title.Text.Trim() == "")
            {
                MessageBox.Show(".عنوان را وارد نکرده اید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // A non-numeric code makes Convert.ToInt32 throw a FormatException.
            int code = Convert.ToInt32(txt_Code.Text);
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // The row's own code is excluded, so an edit that keeps the same title passes. FrmType
            // 1 and 2 check positions; anything higher checks units.
            if (FrmType <= 2 ? db.Tb_Semats.Any(x => x.title == txt_Title.Text && x.semat_code != code)
                             : db.Tb_Vaheds.Any(x => x.title == txt_Title.Text && x.vahed_code != code))
            {
                MessageBox.Show(".عنوان وارد شده تکراری می باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Any FrmType other than 1, 2 or 3 takes the final branch. In the edit branches,
            // Single throws if no row has this code.
            if (FrmType == 1)
                db.Tb_Semats.InsertOnSubmit(new Tb_Semat { semat_code = code, title = txt_Title.Text });
            else if (FrmType == 2)
                db.Tb_Semats.Single(x => x.semat_code == code).title = txt_Title.Text;
            else if (FrmType == 3)
                db.Tb_Vaheds.InsertOnSubmit(new Tb_Vahed { vahed_code = code, title = txt_Title.Text });
            else
                db.Tb_Vaheds.Single(x => x.vahed_code == code).title = txt_Title.Text;
            db.SubmitChanges();
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
            ChangeInfo = true;
            this.Close();
        }
    }
}
