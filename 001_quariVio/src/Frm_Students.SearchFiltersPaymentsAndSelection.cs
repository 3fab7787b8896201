/*
 * Implements the remaining student-form handlers: a placeholder in the search box, key filters and
 * money formatting for input boxes, the base-to-class combo link, and picking a parent in mode 3.
 * It also adds, edits and deletes payments of the selected student after a permission check, and
 * edits the search filters through a dialog. The fltr_ fields hold the current filters; the
 * search, filter, reset, import and withdrawn-check handlers change them or the search text and
 * then call Fill_List. Mode 3 and mode 4 write the selected_ fields, set select and close, so the
 * caller reads the choice after the dialog returns.
 */
namespace quariVio
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using quariVio.Models;

    /// <summary>
    /// The handlers the designer wires that no other piece defines. Each follows the existing
    /// handler of the same job (Frm_Members, Frm_Shahrieh, Frm_SMS.4).
    /// </summary>
    public partial class Frm_Students : Form
    {
        #region Search box and key filters
        private void txt_Search_Enter(object sender, EventArgs e)
        {
            // The prompt is cleared only while it is still showing, so text the user typed is
            // kept. Swapping the text either way raises TextChanged, so Fill_List also runs with
            // the prompt text.
            if (txt_Search.Text == "برای جستجو اینجا کلیک کنید")
            {
                txt_Search.Text = "";
                txt_Search.ForeColor = Color.Black;
            }
        }

        private void txt_Search_Leave(object sender, EventArgs e)
        {
            if (txt_Search.Text == "")
            {
                txt_Search.Text = "برای جستجو اینجا کلیک کنید";
                txt_Search.ForeColor = SystemColors.GrayText;
            }
        }

        private void txt_Search_TextChanged(object sender, EventArgs e)
        {
            // The list reloads on every change to the search text.
            Fill_List();
        }

        // Wired to the search box and the name, family and city boxes: letters only.
        private void txt_Search_KeyPress(object sender, KeyPressEventArgs e) { new NumberEngine().Input_Checker(e, 1); }
        /// <summary>
        /// These boxes use Input_Checker mode 2, the same mode the fee amount box of
        /// Frm_ShahriehInfo uses.
        /// </summary>
        private void txt_Code_KeyPress(object sender, KeyPressEventArgs e) { new NumberEngine().Input_Checker(e, 2); }
        private void txt_MCode_KeyPress(object sender, KeyPressEventArgs e) { new NumberEngine().Input_Checker(e, 2); }
        private void txt_StdMobile_KeyPress(object sender, KeyPressEventArgs e) { new NumberEngine().Input_Checker(e, 2); }
        private void txt_Shift_KeyPress(object sender, KeyPressEventArgs e) { new NumberEngine().Input_Checker(e, 2); }
        private void CBox_Service_KeyPress(object sender, KeyPressEventArgs e) { new NumberEngine().Input_Checker(e, 2); }

        /// <summary>
        /// Entering a box selects its contents, so typing replaces the old value.
        /// </summary>
        private void txt_BirthdayCity_Enter(object sender, EventArgs e) { txt_BirthdayCity.SelectAll(); }
        private void txt_StdMobile_Enter(object sender, EventArgs e) { txt_StdMobile.SelectAll(); }
        private void txt_city_Enter(object sender, EventArgs e) { txt_city.SelectAll(); }
        private void txt_Birthday_Enter(object sender, EventArgs e) { txt_Birthday.SelectAll(); }
        private void txt_Family_Enter(object sender, EventArgs e) { txt_Family.SelectAll(); }
        private void txt_Name_Enter(object sender, EventArgs e) { txt_Name.SelectAll(); }
        private void txt_MCode_Enter(object sender, EventArgs e) { txt_MCode.SelectAll(); }

        // The shift amount and a typed service amount are money: digits grouped by commas, as
        // Frm_Takhfif_Info does. A service title picked from the list is left as it is.
        private void txt_Shift_TextChanged(object sender, EventArgs e) { Money_Style(txt_Shift); }
        /// <summary>
        /// A selected index of -1 means the text was typed rather than picked from the list.
        /// </summary>
        private void CBox_Service_TextChanged(object sender, EventArgs e) { if (CBox_Service.SelectedIndex < 0) Money_Style(CBox_Service); }

        /// <summary>
        /// Writes the comma-grouped form back only when it differs from the current text and, once
        /// its commas are removed, parses as a long. Setting Text raises TextChanged again; on that
        /// second call the text already matches, so the calls stop there. Typed text that does not
        /// parse is left as it is.
        /// </summary>
        private void Money_Style(Control box)
        {
            long value;
            string s = new NumberEngine().SetMonyStyle(box.Text);
            if (s == box.Text || !long.TryParse(s.Replace(",", ""), out value)) return;
            box.Text = s;
            // Setting Text moves the caret to the start, so it is moved to the end to let typing
            // continue; a combo box keeps its caret.
            if (box is TextBox) ((TextBox)box).SelectionStart = s.Length;
        }
        #endregion

        /// <summary>
        /// Fills the classes of the chosen base. ClassList runs parallel to the CBox_Class items;
        /// Btn_Save reads the class code from it.
        /// </summary>
        private void CBox_Base_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists are cleared first, so deselecting the base leaves no stale classes.
            CBox_Class.Items.Clear();
            ClassList.Clear();
            if (CBox_Base.SelectedIndex < 0) return;
            int baseCode = BaseList[CBox_Base.SelectedIndex];
            foreach (Tb_Class c in db.Tb_Classes.Where(x => x.base_code == baseCode))
            {
                CBox_Class.Items.Add(c.class_name);
                ClassList.Add(c.class_code);
            }
            // The first class is preselected when the base has any classes; otherwise no class is
            // selected.
            if (CBox_Class.Items.Count > 0)
                CBox_Class.SelectedIndex = 0;
        }

        /// <summary>
        /// Mode 3: returns the parent of the current row, as the list's double-click returns the
        /// student.
        /// </summary>
        private void DBGrid_Parent_DoubleClick(object sender, EventArgs e)
        {
            // Only mode 3 returns a parent, and only when a grid row is current.
            if (FrmType != 3 || DBGrid_Parent.CurrentRow == null) return;
            string mobile = Convert.ToString(DBGrid_Parent.CurrentRow.Cells[Clmn_Mobile.Name].Value);
            // A blank mobile blocks the choice only when ShowError_nullNumber is set; otherwise
            // the parent is returned with an empty number.
            if (mobile.Trim() == "" && ShowError_nullNumber)
            {
                MessageBox.Show(".شخص انتخاب شده دارای شماره موبایل نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The caller reads these fields after Close, and select = true tells it that a choice
            // was made.
            selected_StdCode = txt_Code.Text;
            selected_StdName = LBox_Students.Text;
            selected_Class = CBox_Class.Text;
            Parent_Name = Convert.ToString(DBGrid_Parent.CurrentRow.Cells[Clmn_Name.Name].Value);
            Parent_Relation = Convert.ToString(DBGrid_Parent.CurrentRow.Cells[Clmn_Relation.Name].Value);
            Parent_Mobile = mobile;
            select = true;
            Close();
        }

        private void lbl_ShowDetails_Click(object sender, EventArgs e)
        {
            if (LBox_Students.SelectedIndex < 0) return;
            Frm_ShahriehDetails frm = new Frm_ShahriehDetails();
            // The code comes from StudentCodes, which runs parallel to the LBox_Students items.
            frm.stdCode = StudentCodes[LBox_Students.SelectedIndex];
            frm.ShowDialog();
        }

        #region Payments of the selected student (as Frm_Shahrieh.TransferLoadPaymentsAndInstalments.cs does for all students)
        private void Btn_Shahrieh_Add_Click(object sender, EventArgs e)
        {
            // Each payment action checks a different option of permission section 3: 2 to add, 3
            // to edit and 4 to delete.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 3, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (LBox_Students.SelectedIndex < 0) return;
            Frm_PaymentInfo frm = new Frm_PaymentInfo();
            frm.FrmType = 1;
            frm.Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short();
            frm.StdCode = StudentCodes[LBox_Students.SelectedIndex];
            frm.Txt_StudentName.Text = LBox_Students.Text;
            // The browse button is disabled so the payment stays tied to this student; the grid is
            // refilled only when chg is 1.
            frm.Btn_Brows.Enabled = false;
            frm.ShowDialog();
            if (frm.chg == 1)
                Fill_Shahrieh();
        }

        private void Btn_Shahrieh_Edit_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 3, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_PaymentInfo frm = new Frm_PaymentInfo();
            frm.FrmType = 2;
            // The payment to edit is taken from the current grid row's Clmn_ShahriehCode cell.
            frm.Txt_code.Text = DBGrid_Shahrieh.CurrentRow.Cells[Clmn_ShahriehCode.Name].Value.ToString();
            frm.StdCode = StudentCodes[LBox_Students.SelectedIndex];
            frm.Txt_StudentName.Text = LBox_Students.Text;
            frm.Btn_Brows.Enabled = false;
            frm.ShowDialog();
            if (frm.chg == 1)
                Fill_Shahrieh();
        }

        private void Btn_Shahrieh_Delete_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 3, 4, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Nothing is deleted unless the user answers Yes.
            if (MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            int code = Convert.ToInt32(DBGrid_Shahrieh.CurrentRow.Cells[Clmn_ShahriehCode.Name].Value.ToString());
            // The payment and its voucher numbers go in one submit, as in Frm_Shahrieh.
            db.Tb_Payments.DeleteOnSubmit(db.Tb_Payments.Where(x => x.shahrieh_code == code).Single());
            // Voucher numbers are matched by type "شهریه" and by resID equal to the payment code.
            db.Tb_SanadNumbers.DeleteAllOnSubmit(db.Tb_SanadNumbers.Where(x => x.sanadType == "شهریه" && x.resID == code));
            db.SubmitChanges();
            Fill_Shahrieh();
        }
        #endregion

        #region Filter dialog, reset, import, withdrawn students
        private void Btn_Search_Click(object sender, EventArgs e)
        {
            Frm_SearchStd f = new Frm_SearchStd();
            // The dialog opens showing the current filters.
            f.txt_Code.Text = fltr_code;
            f.txt_MCode.Text = fltr_mcode;
            f.txt_Name.Text = fltr_name;
            f.txt_Family.Text = fltr_family;
            f.txt_Address.Text = fltr_address;
            f.txt_PostCode.Text = fltr_postcode;
            f.txt_PName.Text = fltr_PName;
            f.txt_Reshteh.Text = fltr_Reshteh;
            f.txt_Job.Text = fltr_Job;
            f.txt_Tell.Text = fltr_Tell;
            f.txt_Mobile.Text = fltr_Mobile;
            // Combo entries are found by their text; text that is not in the list gives index -1,
            // which leaves no entry selected.
            if (fltr_base != string.Empty) f.CBox_Base.SelectedIndex = f.CBox_Base.Items.IndexOf(fltr_base);
            if (fltr_class != string.Empty) f.CBox_Class.SelectedIndex = f.CBox_Class.Items.IndexOf(fltr_class);
            if (fltr_service != string.Empty) f.CBox_Service.SelectedIndex = f.CBox_Service.Items.IndexOf(fltr_service);
            // "0" is no month; "/03/" gives index 3.
            f.CBox_BirthMonth.SelectedIndex = Convert.ToInt32(fltr_Birthday.Replace("/", ""));
            f.ShowDialog();
            // Closing the dialog without confirming keeps the old filters.
            if (!f.Selected) return;
            fltr_code = f.txt_Code.Text.Trim();
            fltr_mcode = f.txt_MCode.Text.Trim();
            fltr_name = f.txt_Name.Text.Trim();
            fltr_family = f.txt_Family.Text.Trim();
            fltr_address = f.txt_Address.Text.Trim();
            fltr_postcode = f.txt_PostCode.Text.Trim();
            fltr_PName = f.txt_PName.Text.Trim();
            fltr_Reshteh = f.txt_Reshteh.Text.Trim();
            fltr_Job = f.txt_Job.Text.Trim();
            fltr_Tell = f.txt_Tell.Text.Trim();
            fltr_Mobile = f.txt_Mobile.Text.Trim();
            // Index 0 of each combo is "any".
            fltr_base = f.CBox_Base.SelectedIndex > 0 ? f.CBox_Base.Text : string.Empty;
            fltr_class = f.CBox_Class.SelectedIndex > 0 ? f.CBox_Class.Text : string.Empty;
            fltr_service = f.CBox_Service.SelectedIndex > 0 ? f.CBox_Service.Text : string.Empty;
            // Month index 11 becomes "/11/" and index 0 becomes "0", the inverse of the conversion
            // used when the dialog opens.
            fltr_Birthday = f.CBox_BirthMonth.SelectedIndex > 0 ? "/" + f.CBox_BirthMonth.SelectedIndex.ToString("00") + "/" : "0";
            Fill_List();
        }

        private void Btn_Refresh_Click(object sender, EventArgs e)
        {
            // Every text filter is emptied, and "0" is the no-month value that the filter dialog
            // reads as index 0.
            fltr_code = fltr_base = fltr_class = fltr_name = fltr_family = fltr_mcode = fltr_service = string.Empty;
            fltr_postcode = fltr_address = fltr_Reshteh = fltr_Job = fltr_Tell = fltr_Mobile = fltr_PName = string.Empty;
            fltr_Birthday = "0";
            Fill_List();
        }

        private void Btn_Import_Click(object sender, EventArgs e)
        {
            // Import needs option 2 of permission section 2. The list reloads after the dialog
            // however it was closed.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 2, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_Import frm = new Frm_Import();
            frm.ShowDialog();
            Fill_List();
        }

        private void ChBox_ShowCanceled_CheckedChanged(object sender, EventArgs e)
        {
            // Toggling the withdrawn-students box reloads the list.
            Fill_List();
        }
        #endregion

        #region Mode 4: pick all listed students (SelectedType 1, StudentCodes) or the selected one (2)
        private void Btn_SelectAll_Click(object sender, EventArgs e)
        {
            // SelectedType 1 means the caller takes every code in StudentCodes, which is the list
            // as currently filtered.
            SelectedType = 1;
            select = true;
            Close();
        }

        private void Btn_Select_student_Click(object sender, EventArgs e)
        {
            if (LBox_Students.SelectedIndex < 0) return;
            SelectedType = 2;
            // SelectedType 2 returns only the selected student's code and name.
            selected_StdCode = StudentCodes[LBox_Students.SelectedIndex];
            selected_StdName = LBox_Students.Text;
            select = true;
            Close();
        }
        #endregion

        // KeyPreview is on only in mode 1; no shortcut key is named anywhere in the code.
        private void Frm_Students_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
