/*
 * Adds or edits one row of db.Tb_Kols. The caller sets frmType and Code before the form loads:
 * frmType 1 means add, and any other value means edit the row whose kol_id equals Code. In edit
 * mode, Load copies that row into the controls. The type radio buttons enable or disable the
 * groupBox3 choice. Save validates the input, rejects a code or title used by another row, then
 * inserts or updates through the same context. It sets changed and closes the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Kol_Info : Form
    {
        #region variables
        /// <summary>
        /// Read by both Load and Save, so it must be set before the form is shown.
        /// </summary>
        public int frmType = 0;
        /// <summary>
        /// In edit mode this is the row being edited, and it is left out of the duplicate checks.
        /// </summary>
        public int Code = 0;

        /// <summary>
        /// Load and Save share this one context, so the row loaded for editing is the one whose
        /// changes SubmitChanges sends.
        /// </summary>
        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        /// <summary>
        /// Becomes true only after SubmitChanges succeeds, so the caller can tell a save from a
        /// cancel.
        /// </summary>
        public bool changed = false;
        #endregion

        public Frm_Kol_Info()
        {
            InitializeComponent();
        }

       
        #region Buttons Events
        private void Btn_Save_Click(object sender, EventArgs e)
        {
            if (txt_Code.Text.Trim() == "")
            {
                MessageBox.Show(".کد حساب را وارد نکرده اید", "هشدار",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Reached only with non-empty text. With MaxLength 2, passing means the trimmed code
            // has exactly two characters: "7" fails here and "07" passes.
            if (txt_Code.Text.Trim().Length < 2)
            {
                MessageBox.Show(".کد حساب را به صورت دو رقمی وارد نمایید", "هشدار",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (txt_Title.Text.Trim() == "")
            {
                MessageBox.Show(".عنوان حساب را وارد نکرده اید", "هشدار",
                   MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // subtype keeps "-" whenever groupBox3 is disabled, even if RB_Bed is still checked.
            // For example, RB_Sood checked stores "-".
            string type = "";
            string subtype = "-";
            if (RB_Taraz.Checked) type = "ترازنامه ای";
            if (RB_SubTaraz.Checked) type = "زیر ترازنامه ای";
            if (RB_Sood.Checked) type = "سود و زیانی";
            if (groupBox3.Enabled && RB_Bed.Checked) subtype = "بدهکار";
            if (groupBox3.Enabled && RB_Bes.Checked) subtype = "بستانکار";

            // Code is checked before title, so only the first clash found is reported.
            if (frmType == 1)
            {
                var Codes = from x in db.Tb_Kols where x.kol_code == txt_Code.Text select x;
                var Titles = from x in db.Tb_Kols where x.kol_title == txt_Title.Text select x;
                if (Codes.Count() > 0)
                {
                    MessageBox.Show(".کد وارد شده تکراری می باشد", "هشدار",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Titles.Count() > 0)
                {
                    MessageBox.Show(".عنوان وارد شده تکراری می باشد", "هشدار",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                Tb_Kol last_Code = new Tb_Kol
                {
                    kol_code = txt_Code.Text,
                    kol_title = txt_Title.Text,
                    kol_type = type,
                    kol_subtype = subtype
                };
                db.Tb_Kols.InsertOnSubmit(last_Code);
            }
            else
            {
                // Leaving out the edited row lets a record keep its own code and title.
                var Codes = from x in db.Tb_Kols where x.kol_code == txt_Code.Text && x.kol_id != Code select x;
                var Titles = from x in db.Tb_Kols where x.kol_title == txt_Title.Text && x.kol_id != Code select x;
                if (Codes.Count() > 0)
                {
                    MessageBox.Show(".کد وارد شده تکراری می باشد", "هشدار",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (Titles.Count() > 0)
                {
                    MessageBox.Show(".عنوان وارد شده تکراری می باشد", "هشدار",
                       MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Single throws if no row, or more than one row, has this kol_id.
                Tb_Kol update = (from c in db.Tb_Kols
                                 where c.kol_id == Code
                                 select c).Single();
                        update.kol_code = txt_Code.Text;
                        update.kol_title = txt_Title.Text;
                        update.kol_type = type;
                        update.kol_subtype = subtype;
            }

            // One SubmitChanges sends either the pending insert or the tracked field changes.
            db.SubmitChanges();
            MessageBox.Show(".اطلاعات با موفقیت ثبت گردید", "ثبت",
              MessageBoxButtons.OK, MessageBoxIcon.Information);
            changed = true;
            this.Close();
        }
        #endregion

        #region Events

        private void Frm_Kol_Info_Load(object sender, EventArgs e)
        {
            // Setting a radio button's Checked below raises CheckedChanged, so groupBox3 ends up
            // enabled to match the stored type. A kol_type matching none of the three labels
            // leaves the designer default RB_Taraz.
            if (frmType == 1)
                this.Text = "افزودن حساب";
            else
            {
                this.Text = "ویرایش حساب";
                var item = from x in db.Tb_Kols where x.kol_id == Code select x;

                txt_Code.Text = item.FirstOrDefault().kol_code;
                txt_Title.Text = item.FirstOrDefault().kol_title;

                if (item.FirstOrDefault().kol_type == "ترازنامه ای")
                    RB_Taraz.Checked = true;
                if (item.FirstOrDefault().kol_type == "زیر ترازنامه ای")
                    RB_SubTaraz.Checked = true;
                if (item.FirstOrDefault().kol_type == "سود و زیانی")
                    RB_Sood.Checked = true;

                if (item.FirstOrDefault().kol_subtype == "بدهکار")
                    RB_Bed.Checked = true;
                if (item.FirstOrDefault().kol_subtype == "بستانکار")
                    RB_Bes.Checked = true;
            }
        }
        /// <summary>
        /// All three type buttons share this handler, so groupBox3 is enabled only while RB_Taraz
        /// is checked.
        /// </summary>
        private void RB_Sood_CheckedChanged(object sender, EventArgs e)
        {
            if (RB_Sood.Checked || RB_SubTaraz.Checked)
                groupBox3.Enabled = false;
            else
                groupBox3.Enabled = true;
        }
        private void txt_Code_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine ax = new NumberEngine();
            // The 2 matches txt_Code.MaxLength.
            ax.Input_Checker(e, 2);
        }
        #endregion

    }
}
