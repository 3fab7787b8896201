/*
 * Lets the user delete income records and tafsili accounts, add, edit and delete registration
 * vouchers and guarantee records, add and edit manual vouchers, and close the form as a lookup
 * picker. Most handlers that change data first block any CustomerInfo.AppLevel below 5 and then
 * call Check_Premision. They either open a child dialog modally, passing a FrmType and an id read
 * from the current grid row, or ask for confirmation and delete through a new DBStructureContext.
 * When a dialog reports Changed, or after a delete, the matching FillDBGrid_ method reloads its
 * grid from the database. Voucher deletes also remove Tb_SanadNumbers rows, found by a sanadType
 * text for the voucher kind and the record id in resID. The select buttons and double-click
 * handlers only set SelectedRecord and close the form, and only when IsLookupForm is true.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;
namespace quariVio
{
    public partial class Frm_Hesabdari : Form
    {
        #region Btn_daramad_Delete_Click
        /// <summary>
        /// Deletes the selected income record only when no payment row points to it; otherwise it
        /// shows a message and changes nothing. After confirmation it removes the student link
        /// rows, the income row and that record's voucher-number rows, then reloads the income
        /// grid.
        /// </summary>
        private void Btn_daramad_Delete_Click(object sender, EventArgs e)
        {
            // The edition gate runs before the permission check, so a user below level 5 sees the
            // edition message whatever their permissions. Levels 0 to 4 stop here; 5 and above
            // continue.
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // This handler passes 6, 2 to Check_Premision. In this file the registration and
            // manual voucher handlers pass 6, 1 and the guarantee handlers pass 6, 3.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult p = MessageBox.Show("آیا مطمئنید این رکورد باید حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (p == DialogResult.Yes)
            {
                DBStructureContext dc = new DBStructureContext(PublicClass.strConn);
                // The id cell's value is turned into text and then converted; a cell holding 15
                // gives SelectedCode 15.
                Int32 SelectedCode = Convert.ToInt32(DBGrid_daramad.CurrentRow.Cells[Clmn_Daramad_ID.Name].Value.ToString());
                var rows1 = from row in dc.Tb_daramad_payments where row.daramad_id == SelectedCode select row;
                // Any() sends one existence query. A single payment row with this daramad_id is
                // enough to block the whole delete.
                if (rows1.Any())
                {
                    MessageBox.Show(".ابتدا باید سند پرداخت دانش آموزان را حذف نمایید");
                }
                else
                {
                    var rows = from row in dc.Tb_daramadStudent_interfaces where row.daramad_id == SelectedCode select row;
                    // The link rows are committed by their own SubmitChanges before the income row
                    // and its voucher numbers are queued. The two deletions therefore reach the
                    // database as separate batches.
                    dc.Tb_daramadStudent_interfaces.DeleteAllOnSubmit(rows);
                    dc.SubmitChanges();
                    // Single expects exactly one income row with this id.
                    var rowd = dc.Tb_daramads.Where(x => x.daramad_id == SelectedCode).Single();
                    dc.Tb_daramads.DeleteOnSubmit(rowd);

                    // Tb_SanadNumbers holds numbers for several voucher kinds. The sanadType text
                    // selects the income kind and resID holds the income id, so only numbers
                    // issued for this record are removed.
                    var Rows = from r in dc.Tb_SanadNumbers where r.sanadType == "درآمد" && r.resID == SelectedCode select r;
                    dc.Tb_SanadNumbers.DeleteAllOnSubmit(Rows);
                    dc.SubmitChanges();
                    FillDBGrid_Daramad();
                }
            }
        }
        #endregion
        #region Btn_Tafsili_Delete_Click
        /// <summary>
        /// Deletes a tafsili account only when no table checked below refers to it. Before anything
        /// is queried, it applies the edition gate and refuses the row with the reserved default
        /// title.
        /// </summary>
        private void Btn_Tafsili_Delete_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The title cell is compared exactly with the default-title text. A title that
            // differs, even by a space, is not protected by this check.
            if (DBGrid_Tafsili.CurrentRow.Cells[Clmn_Tafsili_title.Name].Value.ToString() == "پیش فرض")
            {
                MessageBox.Show("امکان حذف یا ویرایش پیشفرض وجود ندارد", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            DialogResult p = MessageBox.Show("آیا مطمئنید این رکورد باید حذف گردد؟", "هشدار", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (p == DialogResult.Yes)
            {
                DBStructureContext dc = new DBStructureContext(PublicClass.strConn);
                // Each rowsD query below is only built here. None of them reaches the database
                // until it is counted in the condition further down.
                Int32 SelectedTafsiliId = Convert.ToInt32(DBGrid_Tafsili.CurrentRow.Cells[Clmn_Tafsili_ID.Name].Value.ToString());
                var rowsD1 = from row in dc.Tb_daramads where row.bedehkar_id == SelectedTafsiliId || row.bestankar_id == SelectedTafsiliId select row;
                var rowsD2 = from row in dc.Tb_Hazines where row.tafsili_id == SelectedTafsiliId select row;
                var rowsD3 = from row in dc.Tb_Hazine_Items where row.tafsili_id == SelectedTafsiliId select row;
                var rowsD4 = from row in dc.Tb_Hesabs where row.tafsili_id == SelectedTafsiliId select row;
                var rowsD5 = from row in dc.Tb_daramad_payments where row.tafsili_id == SelectedTafsiliId select row;
                var rowsD6 = from row in dc.Tb_Payments where row.tafsili_id == SelectedTafsiliId select row;
                var rowsD7 = from row in dc.Tb_Hoquqs where row.tafsili_id == SelectedTafsiliId select row;
                var rowsD8 = from row in dc.Tb_ManualSanad_Bedehkars where row.tafsili_id == SelectedTafsiliId select row;
                var rowsD9 = from row in dc.Tb_ManualSanad_Bestankars where row.tafsili_id == SelectedTafsiliId select row;
                // For deposits, only rows whose variz_type is not 1 count as a use of fromHesab. A
                // type-1 deposit that holds this id does not block deletion.
                var rowsD10 = from row in dc.Tb_Varizs where row.variz_type != 1 && row.fromHesab == SelectedTafsiliId select row;
                // The other vouchers that post to a tafsili keep it too.
                bool usedElsewhere = dc.Tb_RegSanads.Any(r => r.bedehkar_id == SelectedTafsiliId || r.bestankar_id == SelectedTafsiliId)
                    || dc.Tb_Zemanats.Any(r => r.bedehkar_id == SelectedTafsiliId || r.bestankar_id == SelectedTafsiliId)
                    || dc.Tb_Extensions.Any(r => r.bed_tafsili_id == SelectedTafsiliId || r.bes_tafsili_id == SelectedTafsiliId)
                    || dc.Tb_Shahrieh_Transfers.Any(r => r.bed_tafsili_id == SelectedTafsiliId || r.bes_tafsili_id == SelectedTafsiliId)
                    || dc.Tb_Return_Payments.Any(r => r.tafsili_id == SelectedTafsiliId || r.chek_tafsili_id == SelectedTafsiliId)
                    || dc.Tb_Hoquqs.Any(r => r.bes_tafsili_id == SelectedTafsiliId)
                    || dc.Tb_Payments.Any(r => r.chek_tafsili_id == SelectedTafsiliId)
                    || dc.Tb_daramad_payments.Any(r => r.chek_tafsili_id == SelectedTafsiliId)
                    || dc.Tb_Hazine_Payments.Any(r => r.tafsili_id == SelectedTafsiliId);
                
                // usedElsewhere was already computed above and stopped at its first match. Here
                // the counts run in order, and && stops at the first nonzero one. Example: tafsili
                // 8 appears in one Tb_Hesabs row and nowhere else, so rowsD1 to rowsD3 return 0,
                // rowsD4 returns 1, the warning is shown and rowsD5 to rowsD10 are never queried.
                if (!usedElsewhere && rowsD1.Count() <= 0 && rowsD2.Count() <= 0 && rowsD3.Count() <= 0 && rowsD4.Count() <= 0 && rowsD5.Count() <= 0 && rowsD6.Count() <= 0 && rowsD7.Count() <= 0 && rowsD8.Count() <= 0 && rowsD9.Count() <= 0 && rowsD10.Count() <= 0)
                {
                    // Single expects exactly one tafsili row with the selected id.
                    var rowsD = dc.Tb_Tafsilis.Where(x => x.tafsili_id == SelectedTafsiliId).Single();
                    dc.Tb_Tafsilis.DeleteOnSubmit(rowsD);
                    dc.SubmitChanges();
                    FillDBGrid_Tafsili();
                }
                else
                {
                    MessageBox.Show(".این کد تفصیلی هم اکنون در یک بخش دیگر مورد استفاده قرار گرفته و امکان حذف آن وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        #endregion
        #region Btn_Daramad_Select_Click
        /// <summary>
        /// Among the select buttons in this file, only this one and the guarantee one apply the
        /// edition gate.
        /// </summary>
        private void Btn_Daramad_Select_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // Outside lookup mode the click does nothing. In lookup mode the form closes with
            // SelectedRecord set to true.
            if (IsLookupForm)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region DBGrid_daramad_CellDoubleClick
        /// <summary>
        /// Does what the select button does, but with no edition gate and no check that the grid
        /// has rows.
        /// </summary>
        private void DBGrid_daramad_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (IsLookupForm)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region Btn_Hoquq_Select_Click
        /// <summary>
        /// Salary lookup selection, with no edition gate.
        /// </summary>
        private void Btn_Hoquq_Select_Click(object sender, EventArgs e)
        {
            if (IsLookupForm)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region Btn_Tankhah_Select_Click
        /// <summary>
        /// Petty-cash lookup selection, with no edition gate.
        /// </summary>
        private void Btn_Tankhah_Select_Click(object sender, EventArgs e)
        {
            if (IsLookupForm)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region Btn_Bank_Select_Click
        /// <summary>
        /// Bank lookup selection, with no edition gate.
        /// </summary>
        private void Btn_Bank_Select_Click(object sender, EventArgs e)
        {
            if (IsLookupForm)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region Btn_RegSanad_Add_Click
        /// <summary>
        /// Opens the registration voucher dialog with FrmType 1. ShowDialog blocks until that
        /// dialog closes, and the grid reloads only when the dialog has set Changed.
        /// </summary>
        private void Btn_RegSanad_Add_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 1, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_SanadSabteNaam frm = new Frm_SanadSabteNaam();
            frm.FrmType = 1;
            frm.ShowDialog();
            if (frm.Changed)
                FillDBGrid_RegSanad();
        }
        #endregion
        #region Btn_RegSanad_Edit_Click
        /// <summary>
        /// Same gates as Add, using permission 6, 1.
        /// </summary>
        private void Btn_RegSanad_Edit_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 1, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_SanadSabteNaam frm = new Frm_SanadSabteNaam();
            frm.FrmType = 2;
            // Edit passes FrmType 2 and the selected voucher id through EditCode. Both are set
            // before ShowDialog.
            frm.EditCode = Convert.ToInt32(DBGrid_RegSanad.CurrentRow.Cells[Clmn_RegSanad_id.Name].Value.ToString());
            frm.ShowDialog();
            if (frm.Changed)
                FillDBGrid_RegSanad();
        }
        #endregion
        #region Btn_RegSanad_Delete_Click
        /// <summary>
        /// Deletes the selected registration voucher and its voucher numbers after confirmation,
        /// using the same 6, 1 permission as add and edit.
        /// </summary>
        private void Btn_RegSanad_Delete_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 1, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult ress = MessageBox.Show("آیا مطمئنید می خواهید این سند حذف شود؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ress == DialogResult.Yes)
            {
                DBStructureContext DB = new DBStructureContext(PublicClass.strConn);
                Int32 SanadCode = Convert.ToInt32(DBGrid_RegSanad.CurrentRow.Cells[Clmn_RegSanad_id.Name].Value.ToString());
                // The numbers of the registration kind with this resID are deleted and committed
                // first, by their own SubmitChanges, before the voucher rows are queued.
                var rowsAg1 = from r in DB.Tb_SanadNumbers where r.sanadType == "ثبت نام" && r.resID == SanadCode select r;
                DB.Tb_SanadNumbers.DeleteAllOnSubmit(rowsAg1);
                DB.SubmitChanges();
                // The delete is query-based, so if no voucher row matches, nothing is removed and
                // the submit goes through with no changes.
                var rows = from row in DB.Tb_RegSanads where row.regsanad_id == SanadCode select row;
                DB.Tb_RegSanads.DeleteAllOnSubmit(rows);
                DB.SubmitChanges();
                FillDBGrid_RegSanad();
            }
        }
        #endregion
        #region Btn_RegSanad_Select_Click
        private void Btn_RegSanad_Select_Click(object sender, EventArgs e)
        {
            if (IsLookupForm)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region Btn_Zemanat_Add_Click
        /// <summary>
        /// Guarantee handlers use permission 6, 3.
        /// </summary>
        private void Btn_Zemanat_Add_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // FrmType 1 is what the Add handlers pass. Frm_Zemanat_Info receives its edit id
            // through intEditCode rather than EditCode.
            Frm_Zemanat_Info frm = new Frm_Zemanat_Info();
            frm.FrmType = 1;
            frm.ShowDialog();
            if (frm.Changed)
                FillDBGrid_Zemanat();
        }
        #endregion
        #region Btn_Zemanat_Edit_Click
        private void Btn_Zemanat_Edit_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_Zemanat_Info frm = new Frm_Zemanat_Info();
            frm.FrmType = 2;
            // The guarantee id from the current row is handed over through intEditCode before the
            // dialog opens.
            frm.intEditCode = Convert.ToInt32(DBGrid_Zemanat.CurrentRow.Cells[Clmn_Zemanat_id.Name].Value.ToString());
            frm.ShowDialog();
            if (frm.Changed)
                FillDBGrid_Zemanat();
        }
        #endregion
        #region Btn_Zemanat_Select_Click
        /// <summary>
        /// The guarantee select button applies the edition gate before its lookup check.
        /// </summary>
        private void Btn_Zemanat_Select_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (IsLookupForm)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region Btn_Zemanat_Delete_Click
        /// <summary>
        /// Deletes a guarantee and its voucher numbers without checking for other references.
        /// </summary>
        private void Btn_Zemanat_Delete_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 3, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult ress = MessageBox.Show("آیا مطمئنید می خواهید این رکورد حذف شود؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (ress == DialogResult.Yes)
            {
                DBStructureContext DB = new DBStructureContext(PublicClass.strConn);
                Int32 SanadCode = Convert.ToInt32(DBGrid_Zemanat.CurrentRow.Cells[Clmn_Zemanat_id.Name].Value.ToString());
                // Both deletions are queued and sent by one SubmitChanges. Example: deleting
                // guarantee 42 removes Tb_Zemanats row 42 and every Tb_SanadNumbers row with the
                // guarantee type and resID 42.
                var rowsZ = from r in DB.Tb_Zemanats where r.zemanat_id == SanadCode select r;
                DB.Tb_Zemanats.DeleteAllOnSubmit(rowsZ);
                var rows = from r in DB.Tb_SanadNumbers where r.sanadType == "ضمانت" && r.resID == SanadCode select r;
                DB.Tb_SanadNumbers.DeleteAllOnSubmit(rows);
                DB.SubmitChanges();
                FillDBGrid_Zemanat();
            }
        }
        #endregion
        #region DBGrid_RegSanad_CellDoubleClick
        /// <summary>
        /// Like the income double-click, this does not check whether the grid has rows.
        /// </summary>
        private void DBGrid_RegSanad_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (IsLookupForm)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region DBgrid_Hoquq_CellDoubleClick
        /// <summary>
        /// Closing also requires at least one row in the salary grid, unlike the income and
        /// registration voucher double-clicks.
        /// </summary>
        private void DBgrid_Hoquq_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (IsLookupForm && DBgrid_Hoquq.Rows.Count > 0)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region DBGrid_Bank_CellDoubleClick
        /// <summary>
        /// Requires at least one bank row before closing as a lookup.
        /// </summary>
        private void DBGrid_Bank_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (IsLookupForm && DBGrid_Bank.Rows.Count > 0)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region DBGrid_Tankhah_CellDoubleClick
        /// <summary>
        /// Requires at least one petty-cash row before closing as a lookup.
        /// </summary>
        private void DBGrid_Tankhah_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (IsLookupForm && DBGrid_Tankhah.Rows.Count > 0)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion
        #region Btn_Zemanat_Refresh_Click
        /// <summary>
        /// Refresh reloads the guarantee grid with no gate or confirmation.
        /// </summary>
        private void Btn_Zemanat_Refresh_Click(object sender, EventArgs e)
        {
            FillDBGrid_Zemanat();
        }
        #endregion
        #region Btn_Zemanat_Search_Click
        /// <summary>
        /// Search runs the same FillDBGrid_Zemanat call as Refresh, so the two buttons give the
        /// same result for the same state of the search controls.
        /// </summary>
        private void Btn_Zemanat_Search_Click(object sender, EventArgs e)
        {
            FillDBGrid_Zemanat();
        }
        #endregion
        #region txt_Zemanat_Search_KeyPress
        private void txt_Zemanat_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Search modes 1 (cheque number) and 3 (amount) accept only the keys that Input_Checker
            // allows with mode 2. Name and bank take free text.
            if (CBox_Zemanat_Search.SelectedIndex == 1 || CBox_Zemanat_Search.SelectedIndex == 3)
            {
                NumberEngine Args = new NumberEngine();
                Args.Input_Checker(e, 2);
            }
        }
        #endregion
        #region Btn_ManualSanad_Add_Click
        /// <summary>
        /// Manual vouchers share permission 6, 1 with registration vouchers. FrmType 1 opens the
        /// dialog for a new entry.
        /// </summary>
        private void Btn_ManualSanad_Add_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 1, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_ManualSanad_Info frm = new Frm_ManualSanad_Info();
            frm.FrmType = 1;
            frm.ShowDialog();
            if (frm.Changed)
                FillDBGrid_ManualSanad();
        }
        #endregion
        #region Btn_ManualSanad_Edit_Click
        /// <summary>
        /// Same gates as the manual voucher Add handler.
        /// </summary>
        private void Btn_ManualSanad_Edit_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 1, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_ManualSanad_Info frm = new Frm_ManualSanad_Info();
            frm.FrmType = 2;
            // The id is read from the current row of DBGrid_ManunalSanad and passed as EditCode
            // with FrmType 2. The manual voucher grid reloads only if the dialog reports Changed.
            frm.EditCode = Convert.ToInt32(DBGrid_ManunalSanad.CurrentRow.Cells[Clmn_ManualSanad_ID.Name].Value.ToString());
            frm.ShowDialog();
            if (frm.Changed)
                FillDBGrid_ManualSanad();
        }
        #endregion
    }
}
