/*
 * Removes a student from the list after a permission check and a confirmation, and cancels an edit
 * on the form. If the student has rows for more than one year, only the current year's row is
 * removed. Otherwise every table that can hold a document for the student is checked first, and
 * any match stops the delete with a message. Only when all checks pass are the student's dependent
 * rows and the student row removed in one database transaction, after which the context `db` is
 * replaced. Both handlers end by returning the form to its non-edit state through
 * `Objects_Status(false)`.
 */
namespace quariVio
{
    using System;
    using System.Windows.Forms;
    using System.Linq;

    using quariVio.Models;
    using System.Drawing.Printing;
    using System.Drawing.Drawing2D;

    public partial class Frm_Students : Form
    {
        /// <summary>
        /// Every query here keys on `StudentCodes[LBox_Students.SelectedIndex]`, so the list's
        /// selected index must line up with `StudentCodes` for the right student to be found.
        /// </summary>
        private void Btn_SDelete_Click(object sender, EventArgs e)
        {
            // Without the permission a warning is shown and nothing is queried or changed.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 2, 4, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult dr = MessageBox.Show("آیا مطمئنید می خواهید این شخص را از لیست " + Localization.StrStudents + " حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than Yes leaves the data and the form as they are.
            if (dr == DialogResult.Yes)
            {
                IQueryable<Tb_Year_Student> dtw1;
                dtw1 = from c in db.Tb_Year_Students
                       where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                       select c;
                // Example: a student with rows for two years, where the current year is one of
                // them, gives a count of 2. Only that year's row is removed, and the student and
                // the other year's row stay.
                if (dtw1.Count() > 1)
                {
                    Tb_Year_Student dtw2;
                    // `Single` needs exactly one row for `PublicClass.CurYearID`; if there is
                    // none, it throws and nothing is deleted.
                    dtw2 = (from c in db.Tb_Year_Students
                            where c.year_id == PublicClass.CurYearID && c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                            select c).Single();
                    db.Tb_Year_Students.DeleteOnSubmit(dtw2);
                    db.SubmitChanges();
                }
                else
                {
                    // These checks run before the transaction opens, so a refusal returns with no
                    // row changed. They cover registration, tuition payment, other-income,
                    // income-payment, guarantee and manual documents.
                    IQueryable<Tb_RegSanad> dtw_rs;
                    dtw_rs = from c in db.Tb_RegSanads
                             where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                             select c;
                    if (dtw_rs.Any())
                    {
                        MessageBox.Show(".ابتدا باید سند ثبت نام مرتبط با این دانش آموز حذف گردد");
                        return;
                    }
                    IQueryable<Tb_Payment> dtw_p;
                    dtw_p = from c in db.Tb_Payments
                            where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                            select c;
                    if (dtw_p.Any())
                    {
                        MessageBox.Show(".ابتدا باید سندهای پرداخت شهریه مرتبط با این دانش آموز حذف گردد");
                        return;
                    }
                    IQueryable<Tb_daramadStudent_interface> dtw_ssi;
                    dtw_ssi = from c in db.Tb_daramadStudent_interfaces
                              where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                              select c;
                    if (dtw_ssi.Any())
                    {
                        MessageBox.Show(".ابتدا باید سندهای سایر درآمدها مرتبط با این دانش آموز حذف گردد");
                        return;
                    }
                    IQueryable<Tb_daramad_payment> dtw_docP;
                    dtw_docP = from c in db.Tb_daramad_payments
                               where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                               select c;
                    if (dtw_docP.Any())
                    {
                        MessageBox.Show(".ابتدا باید سندهای سایر درآمدها مرتبط با این دانش آموز حذف گردد");
                        return;
                    }
                    IQueryable<Tb_Zemanat> dtw_docZ;
                    dtw_docZ = from c in db.Tb_Zemanats
                               where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                               select c;
                    if (dtw_docZ.Any())
                    {
                        MessageBox.Show(".ابتدا باید سندهای ضمانت مرتبط با این دانش آموز حذف گردد");
                        return;
                    }
                    IQueryable<Tb_ManualSanad_Bedehkar> dtw_docman;
                    IQueryable<Tb_ManualSanad_Bestankar> dtw_docman2;
                    // Manual document lines point at a student only through `taraf_hesab_type` 3
                    // together with the student code in `taraf_hesab_id`, so both fields are
                    // matched. Either the debit side or the credit side is enough to block the
                    // delete.
                    dtw_docman = from c in db.Tb_ManualSanad_Bedehkars
                                 where c.taraf_hesab_type == 3 && c.taraf_hesab_id == StudentCodes[LBox_Students.SelectedIndex]
                                 select c;
                    dtw_docman2 = from c in db.Tb_ManualSanad_Bestankars
                                  where c.taraf_hesab_type == 3 && c.taraf_hesab_id == StudentCodes[LBox_Students.SelectedIndex]
                                  select c;
                    if (dtw_docman.Any() || dtw_docman2.Any())
                    {
                        MessageBox.Show("ابتدا سند دستی مربوط به بدهکار و بستانکاری دانش آموز باید حذف گردد");
                        return;
                    }
                    // The removals run in one transaction: if a later step fails, the rows
                    // already deleted here come back and the error is still raised.
                    db.Connection.Open();
                    // Assigning the transaction to `db.Transaction` makes each following
                    // `SubmitChanges` run inside it. The separate saves therefore commit or roll
                    // back together.
                    db.Transaction = db.Connection.BeginTransaction();
                    try
                    {
                        //لیست سرپرستان شناسنامه
                        var dtw3 =
                            from c in db.Tb_Parents
                            where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                            select c;
                        db.Tb_Parents.DeleteAllOnSubmit(dtw3);
                        // Each table's removals are sent with their own `SubmitChanges`, which
                        // fixes the order in which rows leave the database.
                        db.SubmitChanges();
                        //لیست فیلد های اضافه
                        var dtw2 =
                            from c in db.Tb_Extensions
                            where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                            select c;
                        db.Tb_Extensions.DeleteAllOnSubmit(dtw2);
                        db.SubmitChanges();
                        var dtw4 =
                            from c in db.Tb_Qests
                            where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                            select c;
                        db.Tb_Qests.DeleteAllOnSubmit(dtw4);
                        db.SubmitChanges();
                        var dtw5 =
                            from c in db.Tb_Shahrieh_stds
                            where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                            select c;
                        db.Tb_Shahrieh_stds.DeleteAllOnSubmit(dtw5);
                        db.SubmitChanges();
                        // Year rows are deleted before the student row itself, and parents, extensions,
                        // Qests and assigned fees go first, so nothing still refers to the student when
                        // it is removed.
                        var dtw1s =
                            (from c in db.Tb_Year_Students
                             where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                             select c).Single();
                        db.Tb_Year_Students.DeleteOnSubmit(dtw1s);
                        db.SubmitChanges();
                        var dtws =
                            (from c in db.Tb_Students
                             where c.student_code == StudentCodes[LBox_Students.SelectedIndex]
                             select c).Single();
                        db.Tb_Students.DeleteOnSubmit(dtws);
                        db.SubmitChanges();
                        db.Transaction.Commit();
                    }
                    catch
                    {
                        db.Transaction.Rollback();
                        // A bare `throw` passes the original exception on after the rollback, so
                        // the caller still sees why the delete failed.
                        throw;
                    }
                    finally
                    {
                        db.Connection.Close();
                        // A failed SubmitChanges leaves its removals queued in the context, where
                        // the next save would send them again; a new context starts without them.
                        db = new DBStructureContext(PublicClass.strConn);
                    }
                }
                // Reached after either branch completes. The form leaves edit mode, and the list
                // is refilled so it no longer shows the removed row.
                Objects_Status(false);
                Fill_List();
                LBox_Students.Focus();
            }
        }

        /// <summary>
        /// Discards the profile being edited and restores the browsing state: search, parent-add
        /// and fee-add are usable again, and Escape maps back to `Btn_Close`.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {

            Clear_Profile();
            Objects_Status(false);
            txt_Search.Enabled = true;
            Btn_Parent_Add.Enabled = true;
            Btn_Shahrieh_Add.Enabled = true;
            this.CancelButton = Btn_Close;
            // On an empty list no index is set, since index 0 would be out of range.
            if (LBox_Students.Items.Count > 0)
                LBox_Students.SelectedIndex = 0;
        }
    }
}
