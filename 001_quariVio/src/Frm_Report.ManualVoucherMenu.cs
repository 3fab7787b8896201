/*
 * Menu handler that blocks apps below level 5 and users without the permission, opens the
 * accounting form as a lookup, and reports on the manual voucher picked there.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.OleDb;
using FastReport;
using FastReport.Data;
using FastReport.Utils;

namespace quariVio
{
    public partial class Frm_Report : Form
    {
        private void Menu_ManualSanad_Click(object sender, EventArgs e)
        {
            // Each check returns early after a message box, so a blocked user never sees the
            // lookup form.
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!PublicClass.Check_Premision(PublicClass.UserName, 8, 18, false))
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_Hesabdari frm2 = new Frm_Hesabdari
            {
                IsLookupForm = true,
                whichLookup = 8
            };
            frm2.ShowDialog();
            // Only a confirmed selection leads to a report.
            if (frm2.SelectedRecord)
            {
                // The ID comes from the lookup grid's current row after the dialog has closed.
                Report_ManualSanad(Convert.ToInt32(frm2.DBGrid_ManunalSanad.CurrentRow.Cells["Clmn_ManualSanad_ID"].Value.ToString()), false);
            }
        }
    }
}
