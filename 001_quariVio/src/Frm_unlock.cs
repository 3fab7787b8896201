/*
 * Activation dialog. On load, LockEngine fills three labels with this machine's code. The unlock
 * button then passes those label texts, PublicClass.LockKey and the four entered parts to
 * LockEngine.Unlock.
 */
using System;
using System.Windows.Forms;

namespace quariVio
{
    /// <summary>
    /// Shows this machine's first code and takes the activation code (four parts) that the vendor gives for it.
    /// </summary>
    public partial class Frm_unlock : Form
    {
        /// <summary>
        /// Becomes true only after Unlock succeeds, so the caller can read it once the dialog
        /// closes; exiting leaves it false.
        /// </summary>
        public bool Unlocked;

        public Frm_unlock()
        {
            InitializeComponent();
        }

        private void Frm_unlock_Load(object sender, EventArgs e)
        {
            new LockEngine().Set_FirstCode(ref lbl_fcode1, ref lbl_fcode2, ref lbl_fcode3);
        }

        private void Btn_Unlock_Click(object sender, EventArgs e)
        {
            LockEngine lockEngine = new LockEngine();
            if (lockEngine.Unlock(lbl_fcode1.Text, lbl_fcode2.Text, lbl_fcode3.Text, PublicClass.LockKey,
                                  txt_Code1.Text, txt_Code2.Text, txt_Code3.Text, txt_Code4.Text))
            {
                Unlocked = true;
                MessageBox.Show(".نرم افزار با موفقیت فعال شد", "پیام", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
                MessageBox.Show(".کد فعال سازی اشتباه است", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void Btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
