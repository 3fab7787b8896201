/*
 * Gates three report menu items on a permission check for the current user. Each click handler
 * passes PublicClass.UserName, the shared value 8 and its own item number to
 * PublicClass.Check_Premision, and on a false result shows a Persian warning that the user has no
 * access to this menu.
 */
using System;
using System.Windows.Forms;
using FastReport;
using System.Management;


namespace quariVio
{
    public partial class Frm_Report : Form
    {
        #region All Events

        #region Payment Main Report



        #region Menu Events



        private void Menu_CancelRep_Click(object sender, EventArgs e)
        {
            // Only a false result shows the warning; otherwise the handler ends without further
            // action.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 4, false) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
        }


        private void Menu_TankhahDetails_Click(object sender, EventArgs e)
        {
            // This is the same check as the cancel item, with 24 in place of 4.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 24, false) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
        }

        private void Menu_HesabDetails_Click(object sender, EventArgs e)
        {
            // This is the same check again, with 21.
            if (PublicClass.Check_Premision(PublicClass.UserName, 8, 21, false) == false)
            {
                MessageBox.Show(".شما مجوز دسترسی به این منو را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }
        }

        #endregion


        #endregion

      

                                  #endregion
    }
}
