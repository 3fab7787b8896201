/*
 * Handlers on the SMS form that empty the send list, remove one of its rows, and edit a set of
 * filter fields through a search dialog. The filter handler copies each fltr_ field into the
 * dialog's controls and shows the dialog modally. Only when the dialog's Selected flag is set does
 * it copy the controls back and call Fill_List. The fltr_ fields are form state kept between
 * openings, so each opening starts from the last confirmed filter.
 */
using System;
using System.Windows.Forms;
using FastReport;
using System.Data.Linq;
using System.Management;

namespace quariVio
{
    public partial class Frm_SMS : Form
    {
        /// <summary>
        /// Clears the send list one row at a time, always deleting index 0, so the loop ends only
        /// when Rows.Count reaches zero.
        /// </summary>
        private void Btn_DeleteAll_Click(object sender, EventArgs e)
        {
            while (Tb_SendList.Rows.Count > 0)
            {
                Tb_SendList.Rows[0].Delete();
                GetSelectedCount();
                // DoEvents lets the form repaint and handle input between deletions, so a long
                // list does not freeze the window during the loop.
                Application.DoEvents();
            }
        }

        private void Btn_DeleteRow_Click(object sender, EventArgs e)
        {
            // The grid index is used directly as the table row index, so grid rows must stay in
            // the same order as Tb_SendList rows. Nothing is deleted when there is no current row.
            if (DBGrid_SendList.CurrentRow == null) return;
            int I = DBGrid_SendList.CurrentRow.Index;
            Tb_SendList.Rows[I].Delete();
            GetSelectedCount();
        }

        private void Btn_Filter1_2_Click(object sender, EventArgs e)
        {
            // A new dialog is built on each click, and its controls are filled from the saved
            // filters before it is shown.
            Frm_SearchStd fSrch = new Frm_SearchStd();
            if (fltr_code != string.Empty) fSrch.txt_Code.Text = fltr_code;
            if (fltr_mcode != string.Empty) fSrch.txt_MCode.Text = fltr_mcode;
            // Base falls back to its first item when no filter is saved. If a saved value is no
            // longer among the items, IndexOf gives -1 and the combo shows no selection.
            if (fltr_base != string.Empty) fSrch.CBox_Base.SelectedIndex = fSrch.CBox_Base.Items.IndexOf(fltr_base);
            else fSrch.CBox_Base.SelectedIndex = 0;
            if (fltr_class != string.Empty) fSrch.CBox_Class.SelectedIndex = fSrch.CBox_Class.Items.IndexOf(fltr_class);
            if (fltr_name != string.Empty) fSrch.txt_Name.Text = fltr_name;
            if (fltr_family != string.Empty) fSrch.txt_Family.Text = fltr_family;
            // The birth month is stored as "/MM/", so trimming the slashes leaves the month
            // number, which is used as the combo index. For "/05/" this gives 5, and an empty
            // value or the stored "0" gives index 0.
            fSrch.CBox_BirthMonth.SelectedIndex = Convert.ToInt32(string.IsNullOrEmpty(fltr_Birthday) ? "0" : fltr_Birthday.Trim('/'));
            if (fltr_service != string.Empty) fSrch.CBox_Service.SelectedIndex = fSrch.CBox_Service.Items.IndexOf(fltr_service);
            if (fltr_address != string.Empty) fSrch.txt_Address.Text = fltr_address;
            if (fltr_postcode != string.Empty) fSrch.txt_PostCode.Text = fltr_postcode;
            if (fltr_Reshteh != string.Empty) fSrch.txt_Reshteh.Text = fltr_Reshteh;
            if (fltr_PName != string.Empty) fSrch.txt_PName.Text = fltr_PName;
            // ShowDialog blocks until the dialog closes, and nothing is written back unless it
            // reports Selected.
            fSrch.ShowDialog();
            if (fSrch.Selected)
            {
                // Text boxes are tested after trimming, but the untrimmed text is what gets
                // stored. Input made only of whitespace clears the filter.
                if (fSrch.txt_Code.Text.Trim() != "") fltr_code = fSrch.txt_Code.Text; else fltr_code = string.Empty;
                // In the combo boxes, index 0 means no filter, so it maps to an empty string.
                if (fSrch.CBox_Base.SelectedIndex > 0) fltr_base = fSrch.CBox_Base.Text; else fltr_base = string.Empty;
                if (fSrch.CBox_Class.SelectedIndex > 0) fltr_class = fSrch.CBox_Class.Text; else fltr_class = string.Empty;
                if (fSrch.txt_Name.Text.Trim() != "") fltr_name = fSrch.txt_Name.Text; else fltr_name = string.Empty;
                if (fSrch.txt_Family.Text.Trim() != "") fltr_family = fSrch.txt_Family.Text; else fltr_family = string.Empty;
                if (fSrch.txt_MCode.Text.Trim() != "") fltr_mcode = fSrch.txt_MCode.Text; else fltr_mcode = string.Empty;
                if (fSrch.CBox_Service.SelectedIndex == 0) fltr_service = string.Empty; else fltr_service = fSrch.CBox_Service.Text;
                // Month index 3 becomes "/03/" and 11 becomes "/11/". Index 0 stores "0", which
                // the prefill step reads back as index 0.
                if (fSrch.CBox_BirthMonth.SelectedIndex != 0)
                {
                    if (fSrch.CBox_BirthMonth.SelectedIndex < 10)
                        fltr_Birthday = "/0" + fSrch.CBox_BirthMonth.SelectedIndex.ToString() + "/";
                    else fltr_Birthday = "/" + fSrch.CBox_BirthMonth.SelectedIndex.ToString() + "/";
                }
                else fltr_Birthday = "0";

                if (fSrch.txt_PostCode.Text.Trim() != "") fltr_postcode = fSrch.txt_PostCode.Text; else fltr_postcode = string.Empty;
                if (fSrch.txt_Address.Text.Trim() != "") fltr_address = fSrch.txt_Address.Text; else fltr_address = string.Empty;
                if (fSrch.txt_Reshteh.Text.Trim() != "") fltr_Reshteh = fSrch.txt_Reshteh.Text; else fltr_Reshteh = string.Empty;
                if (fSrch.txt_PName.Text.Trim() != "") fltr_PName = fSrch.txt_PName.Text; else fltr_PName = string.Empty;
                if (fSrch.txt_Job.Text.Trim() != "") fltr_Job = fSrch.txt_Job.Text; else fltr_Job = string.Empty;
                // Fill_List runs last, so it sees every updated filter field.
                Fill_List();
            }
        }
    }
}
