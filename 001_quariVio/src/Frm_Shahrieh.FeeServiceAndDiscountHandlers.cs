/*
 * Event handlers for Frm_Shahrieh that manage fee definitions (the Shahrieh tables), their links
 * to classes and students, services and discount records. Most editing handlers first call
 * PublicClass.Check_Premision and stop with a warning when it returns false. They then open a
 * fresh DBStructureContext, check for dependent or duplicate rows, ask for confirmation before a
 * delete, submit the change and refill the matching grid or list. Selections are turned into
 * database keys through form-level lists kept in step with the controls: CList with the class
 * combo, BList with the base combo and ShahriehStd_List with the student fee list. The chosen
 * student code is kept in StrStudentCode_forShahrieh between the browse, add and delete handlers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Shahrieh : Form
    {
        /// <summary>
        /// Deletes a fee definition from Tb_Shahrieh_news, but only when nothing links to it yet.
        /// </summary>
        private void Btn_Shahrieh_Delete_Click(object sender, EventArgs e)
        {
            int shCode;
            if (!PublicClass.Check_Premision(PublicClass.UserName, 5, 1, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A current row at index 0 is treated as having nothing to delete, so the first grid
            // row is never removed by this handler.
            if (DBGrid_Shahrieh.CurrentRow.Index == 0)
            {
                MessageBox.Show(".رکوردی برای حذف وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            var objdata = new DBStructureContext(PublicClass.strConn);
            shCode = Convert.ToInt32(DBGrid_Shahrieh.CurrentRow.Cells[Clmn_ShahriehCode.Name].Value.ToString());
            // Both link tables are checked before the master row is touched. A fee still linked to
            // any class (Tb_Shahriehs) or any student (Tb_Shahrieh_stds) is refused with a warning
            // rather than deleted.
            var tb = objdata.Tb_Shahriehs.Where(x => x.shahrieh_code == shCode);
            var tb2 = objdata.Tb_Shahrieh_stds.Where(x => x.shahrieh_code == shCode);
            if (tb.Count() > 0)
            {
                MessageBox.Show(".این شهریه برای یک یا چند کلاس، تعریف شده است\n.ابتدا رکوردهای مربوط به آنان را ویرایش یا حذف نمایید.", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (tb2.Count() > 0)
            {
                MessageBox.Show(".این شهریه برای یک یا چند دانش آموز تعریف شده است\n.ابتدا رکوردهای مربوط به آنان را ویرایش یا حذف نمایید.", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult DLR = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DLR != DialogResult.Yes)
            {
                return;
            }
            // Single throws unless exactly one master row has this code.
            var tbb = objdata.Tb_Shahrieh_news.Single(x => x.shahrieh_code == shCode);
            objdata.Tb_Shahrieh_news.DeleteOnSubmit(tbb);
            objdata.SubmitChanges();
            // The grid is reloaded so the removed row disappears.
            Fill_Shahrieh_Grid();
        }

        /// <summary>
        /// Links a fee, picked in the lookup dialog, to the class chosen in CBox_Shahrieh_Class.
        /// </summary>
        private void Btn_Shahrieh4Class_Add_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 5, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                var frm = new Frm_LoockupShahrieh();
                frm.ShowDialog();
                // Nothing happens when the lookup dialog closes without setting SelectedShahrieh.
                if (frm.SelectedShahrieh)
                {
                    var objdata = new DBStructureContext(PublicClass.strConn);
                    var numArray = new int[CList.Count()];
                    numArray = CList.ToArray();
                    // CList holds class codes in the same order as the combo items, so combo index
                    // 2 gives the third code in CList.
                    var RClassCode = numArray[CBox_Shahrieh_Class.SelectedIndex];
                    // The pair of class code and fee code must not already exist; a duplicate only
                    // shows a warning.
                    var tb = objdata.Tb_Shahriehs.Where(x => x.class_code == RClassCode && x.shahrieh_code == frm.SelectedCode);
                    if (tb.Count() > 0)
                    {
                        MessageBox.Show(".این شهریه برای این کلاس انتخاب شده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        var newShahrieh = new Tb_Shahrieh();
                        newShahrieh.class_code = RClassCode;
                        newShahrieh.shahrieh_code = frm.SelectedCode;
                        var tb_new = newShahrieh;
                        objdata.Tb_Shahriehs.InsertOnSubmit(tb_new);
                        objdata.SubmitChanges();
                        // Refreshes the list box of fees for the current class so the new link
                        // appears.
                        FillShahriehList_forClass();
                    }
                }
            }
        }

        /// <summary>
        /// Removes the link between the selected fee title and the chosen class. The fee definition
        /// itself is kept.
        /// </summary>
        private void Btn_Shahrieh4Class_Delete_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 5, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (LBox_Shahrieh4Class.SelectedIndex < 0)
            {
                MessageBox.Show(".هیچ رکوردی انتخاب نشده است", "حذف", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                var DLR = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DLR == DialogResult.Yes)
                {
                    var objdata = new DBStructureContext(PublicClass.strConn);
                    // The list box shows titles only, so the master row is found by title within
                    // PublicClass.CurYearID, taking the first match.
                    var tb1 = objdata.Tb_Shahrieh_news.Where(x => x.year_id == PublicClass.CurYearID && x.shahrieh_title == LBox_Shahrieh4Class.Text).FirstOrDefault();
                    var List_tmp = new int[CList.Count()];
                    List_tmp = CList.ToArray();
                    // The class code again comes from CList at the combo's index, matching the add
                    // handler.
                    var tb = objdata.Tb_Shahriehs.Where(x => x.shahrieh_code == tb1.shahrieh_code && x.class_code == List_tmp[CBox_Shahrieh_Class.SelectedIndex]).FirstOrDefault();
                    objdata.Tb_Shahriehs.DeleteOnSubmit(tb);
                    objdata.SubmitChanges();
                    FillShahriehList_forClass();
                }
            }
        }

        /// <summary>
        /// Fills the class list for the base chosen in CBox_Shahrieh_Base, mapped through BList by
        /// index.
        /// </summary>
        private void CBox_Shahrieh_Base_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                var objdata = new DBStructureContext(PublicClass.strConn);
                var BArray = BList.ToArray();
                // An index outside BArray, such as -1 when the combo has no selection, throws
                // here. The empty catch swallows that and any query error, so the class list stays
                // unchanged.
                var RCode = objdata.Tb_Bases.Where(x => x.base_code == BArray[CBox_Shahrieh_Base.SelectedIndex]).First().base_code;
                Fill_Shahrieh_ClassList(RCode);
            }
            catch
            {
            }
        }

        private void CBox_Shahrieh_Class_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the class reloads its fee list, which the add and delete handlers for class
            // links also do.
            FillShahriehList_forClass();
        }

        private void Btn_Service_Add_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 5, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                var serviceForm = new Frm_ServiceInfo();
                // FrmType 1 is used for adding and 2 for editing in these handlers.
                serviceForm.FrmType = 1;
                var frm = serviceForm;
                var dbEngine = new DatabaseEngine();
                // The code shown in the dialog comes from DatabaseEngine.GetnewID for
                // Tb_Service.service_code before the dialog opens.
                frm.txt_Code.Text = dbEngine.GetnewID("Tb_Service", "service_code").ToString();
                frm.ShowDialog();
                // The grid is reloaded only when the dialog reports a change through ChangeInfo.
                if (frm.ChangeInfo) Fill_Service_Grid();
            }
        }

        private void Btn_Service_Edit_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 5, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (Convert.ToInt32(DBGrid_Services.CurrentRow.Cells[Clmn_ServiceCode.Name].Value) <= 1)
            {
                // Service codes of 1 or less are refused here, and the delete handler refuses the
                // same range, so those rows cannot be changed from this form.
                MessageBox.Show(".امکان ویرایش این رکورد وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                var serviceForm = new Frm_ServiceInfo();
                serviceForm.FrmType = 2;
                // The dialog is prefilled with the text of the current grid row's code, title and
                // cost cells.
                serviceForm.txt_Code.Text = DBGrid_Services.CurrentRow.Cells[Clmn_ServiceCode.Name].Value.ToString();
                serviceForm.txt_Title.Text = DBGrid_Services.CurrentRow.Cells[Clmn_ServiceTitle.Name].Value.ToString();
                serviceForm.txt_Hazineh.Text = DBGrid_Services.CurrentRow.Cells[Clmn_ServiceMoney.Name].Value.ToString();
                var frm = serviceForm;
                frm.ShowDialog();
                if (frm.ChangeInfo) Fill_Service_Grid();
            }
        }

        private void Btn_Service_Delete_Click(object sender, EventArgs e)
        {
            int sCode;
            if (!PublicClass.Check_Premision(PublicClass.UserName, 5, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (Convert.ToInt32(DBGrid_Services.CurrentRow.Cells[Clmn_ServiceCode.Name].Value) <= 1)
            {
                MessageBox.Show(".رکوردی برای حذف وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            var objdata = new DBStructureContext(PublicClass.strConn);
            sCode = Convert.ToInt32(DBGrid_Services.CurrentRow.Cells[Clmn_ServiceCode.Name].Value.ToString());
            // A service still referenced by any Tb_Year_Students row is refused, whatever the
            // year.
            var tb = objdata.Tb_Year_Students.Where(x => x.service_code == sCode);
            if (tb.Count() > 0)
            {
                MessageBox.Show(".این سرویس برای یک یا چند دانش آموز، تعریف شده است\n.ابتدا سرویس مربوط به آنان را تغییر دهید.", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            DialogResult DLR = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DLR != DialogResult.Yes)
            {
                return;
            }
            // Single throws unless exactly one service has this code.
            var tbb = objdata.Tb_Services.Single(x => x.service_code == sCode);
            objdata.Tb_Services.DeleteOnSubmit(tbb);
            objdata.SubmitChanges();
            Fill_Service_Grid();
        }

        /// <summary>
        /// Lets the user pick a student in Frm_Students (FrmType 2) and shows that student's fees.
        /// </summary>
        private void Btn_Shahrieh4Std_Browse_Click(object sender, EventArgs e)
        {
            var studentsForm = new Frm_Students();
            studentsForm.FrmType = 2;
            var frmstu = studentsForm;
            frmstu.ShowDialog();
            if (frmstu.select)
            {
                // The old student and list are cleared only after a confirmed pick, so cancelling
                // keeps the previous student.
                StrStudentCode_forShahrieh = "";
                LBox_Shahrieh4Std.Items.Clear();
                textBox2.Text = frmstu.selected_StdName;
                StrStudentCode_forShahrieh = frmstu.selected_StdCode;
                FillShahriehList_forStd(StrStudentCode_forShahrieh);
            }
        }

        /// <summary>
        /// Adds a fee directly to the current student for the current year.
        /// </summary>
        private void Btn_Shahrieh4Std_Add_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 5, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                var frm = new Frm_LoockupShahrieh();
                frm.ShowDialog();
                if (frm.SelectedShahrieh)
                {
                    var objdata = new DBStructureContext(PublicClass.strConn);
                    var tb3 = objdata.Tb_Year_Students.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == StrStudentCode_forShahrieh);
                    // FirstOrDefault returns null when the student has no record for the current
                    // year, and nothing is added then; this also happens when no student
                    // has been chosen yet.
                    var yearStd = tb3.FirstOrDefault();
                    if (yearStd == null) return;
                    var CCode = yearStd.class_code;
                    // A fee already given to the student's class is not added per student as well.
                    // For example, if the student's class is 7 and fee 3 is linked to class 7,
                    // choosing fee 3 only shows a warning.
                    var tb4 = objdata.Tb_Shahriehs.Where(x => x.class_code == CCode && x.shahrieh_code == frm.SelectedCode);
                    if (tb4.Count() > 0)
                    {
                        MessageBox.Show(".این شهریه برای این دانش آموز قبلاً به صورت کلاسی تعریف شده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        // The student-level duplicate check is limited to the current year.
                        var tb5 = objdata.Tb_Shahrieh_stds.Where(x => x.year_id == PublicClass.CurYearID && x.student_code == StrStudentCode_forShahrieh && x.shahrieh_code == frm.SelectedCode);
                        if (tb5.Count() > 0)
                        {
                            MessageBox.Show(".این شهریه برای این دانش آموز قبلاً تعریف شده است", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            var newShahriehStd = new Tb_Shahrieh_std();
                            newShahriehStd.shahrieh_code = frm.SelectedCode;
                            newShahriehStd.student_code = StrStudentCode_forShahrieh;
                            newShahriehStd.year_id = PublicClass.CurYearID;
                            var tb_new = newShahriehStd;
                            objdata.Tb_Shahrieh_stds.InsertOnSubmit(tb_new);
                            objdata.SubmitChanges();
                            FillShahriehList_forStd(StrStudentCode_forShahrieh);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected per-student fee link.
        /// </summary>
        private void Btn_Shahrieh4Std_Delete_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 5, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // With no list item selected, the handler returns silently.
                if (LBox_Shahrieh4Std.SelectedIndex < 0)
                {
                    return;
                }
                var DLR = MessageBox.Show("آیا مطمنید می خواهید این شهریه را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DLR == DialogResult.Yes)
                {
                    var objdata = new DBStructureContext(PublicClass.strConn);
                    var Arraylist = ShahriehStd_List.ToArray();
                    // ShahriehStd_List is parallel to LBox_Shahrieh4Std, so the selected index
                    // gives the link row's id. Deleting by id avoids matching on the title.
                    var DeletedID = Arraylist[LBox_Shahrieh4Std.SelectedIndex];
                    var tb = objdata.Tb_Shahrieh_stds.Where(x => x.id == DeletedID);
                    // Single throws unless exactly one row has this id.
                    objdata.Tb_Shahrieh_stds.DeleteOnSubmit(tb.Single());
                    objdata.SubmitChanges();
                    FillShahriehList_forStd(StrStudentCode_forShahrieh);
                }
            }
        }

        /// <summary>
        /// In lookup mode, double-clicking a row and the Select button both record the payment
        /// code, set the selected flag for the caller and close the form.
        /// </summary>
        private void DBGrid_Payments_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!IsLookupForm) return;
            // The code is read by converting the text of the current row's Clmn_Payment_Code cell;
            // non-numeric text throws.
            SelectedPayCode = Convert.ToInt32(DBGrid_Payments.CurrentRow.Cells[Clmn_Payment_Code.Name].Value.ToString());
            SelectedRecord = true;
            Close();
        }

        private void Btn_Payment_Select_Click(object sender, EventArgs e)
        {
            // Does the same as the double-click path: sets SelectedPayCode and SelectedRecord,
            // then closes.
            SelectedPayCode = Convert.ToInt32(DBGrid_Payments.CurrentRow.Cells[Clmn_Payment_Code.Name].Value.ToString());
            SelectedRecord = true;
            Close();
        }

        private void Lbl_ShowDetails_Click(object sender, EventArgs e)
        {
            var frm = new Frm_ShahriehDetails();
            // The details form gets StrStudentCode_forTakhfif, a separate field from the student
            // code used for fee assignment.
            frm.stdCode = StrStudentCode_forTakhfif;
            frm.ShowDialog();
        }

        private void Btn_takhfif_Sabt_Click(object sender, EventArgs e)
        {
            var takhfifForm = new Frm_Takhfif_Info();
            // Opens the discount form in add mode (FrmType 1) and reloads the grid only when it
            // reports Changed.
            takhfifForm.FrmType = 1;
            var frm = takhfifForm;
            frm.ShowDialog();
            if (frm.Changed) Fill_Takhfif_Grid();
        }

        /// <summary>
        /// Deletes the selected discount from Tb_Extensions together with its document-number rows.
        /// </summary>
        private void Btn_Takhfif_Delete_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 5, 4, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            var DLR2 = MessageBox.Show("آیا مطمئنید می خواهید این سند حذف شود؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (DLR2 == DialogResult.Yes)
            {
                var objdata = new DBStructureContext(PublicClass.strConn);
                // No empty-grid check runs here; a null CurrentRow throws.
                var DeleteCode = Convert.ToInt32(DBGrid_Takhfif.CurrentRow.Cells[Clmn_id.Name].Value.ToString());
                var DT = objdata.Tb_Extensions.Where(x => x.id == DeleteCode);
                // Document-number rows are matched by their sanadType string and a resID equal to
                // the discount id.
                var tbb = objdata.Tb_SanadNumbers.Where(x => x.sanadType == "تخفیف" && x.resID == DeleteCode);
                objdata.Tb_Extensions.DeleteAllOnSubmit(DT);
                objdata.Tb_SanadNumbers.DeleteAllOnSubmit(tbb);
                // Both DeleteAllOnSubmit calls are sent in one SubmitChanges, so the discount and
                // its document numbers go out in the same submit.
                objdata.SubmitChanges();
                Fill_Takhfif_Grid();
            }
        }

        private void Btn_takhfif_Edit_Click(object sender, EventArgs e)
        {
            var takhfifForm = new Frm_Takhfif_Info();
            takhfifForm.FrmType = 2;
            // Edit mode (FrmType 2) gets the discount id from the current row's Clmn_id cell.
            takhfifForm.EditCode = Convert.ToInt32(DBGrid_Takhfif.CurrentRow.Cells[Clmn_id.Name].Value.ToString());
            var frm = takhfifForm;
            frm.ShowDialog();
            if (frm.Changed) Fill_Takhfif_Grid();
        }

        private void Btn_RefreshTakhfif_Click(object sender, EventArgs e)
        {
            // The search box is cleared before reloading, so the grid shows all discounts rather
            // than a filtered view.
            txt_Takhfif_Search.Text = "";
            Fill_Takhfif_Grid();
        }
    }
}
