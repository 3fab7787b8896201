using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    partial class Frm_Shahrieh
    {
        #region "Take Shahrieh"
        private void Btn_SearchTakhfif_Click(object sender, EventArgs e)
        {
            // Index 3 is the fourth search item, the document date. Reordering the designer item
            // list breaks this check and the date case below.
            if (CBox_SearchTakhfif.SelectedIndex == 3)
            {
                DateTimeEngine Payment_dt = new DateTimeEngine();
                // An invalid date warns and returns before any query runs, so the grid keeps its
                // previous contents.
                if (Payment_dt.IsShamsiDate(Msk_date.Text, false) == false)
                {
                    MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                    return;
                }
            }

            DBStructureContext dbContext = new DBStructureContext(PublicClass.strConn);
            // The query is deferred and covers only the current year. Each case below adds its
            // filter before the grid binds it.
            var query = from x in dbContext.Tb_Extensions
                        join z in dbContext.Tb_Students on x.student_code equals z.student_code
                        where x.year_id == PublicClass.CurYearID
                        orderby x.id, x.sanad_date
                        select new
                        {
                            id = x.id,
                            sanad_date = x.sanad_date,
                            student_code = z.student_code,
                            name = z.name,
                            family = z.family,
                            takhfif_value = x.takhfif_value,
                            service_value = x.service_value,
                            tozihat = x.tozihat
                        };

            // With no search type chosen (-1), no case runs and the grid keeps whatever it showed
            // before.
            switch (CBox_SearchTakhfif.SelectedIndex)
            {
                case 0: //کد دانش آموز
                    // Contains becomes a LIKE match. An empty search text lists every row whose
                    // field is not null.
                    DBGrid_Takhfif.DataSource = query.Where(c => c.student_code.Contains(txt_Takhfif_Search.Text));
                    break;

                case 1: //نام
                    DBGrid_Takhfif.DataSource = query.Where(c => c.name.Contains(txt_Takhfif_Search.Text));
                    break;

                case 2: //نام خانوادگی
                    DBGrid_Takhfif.DataSource = query.Where(c => c.family.Contains(txt_Takhfif_Search.Text));
                    break;

                case 3: //تاریخ
                    // This is an exact string match. The mask keeps the slashes in Text, so
                    // sanad_date must be stored in the same yyyy/mm/dd form.
                    DBGrid_Takhfif.DataSource = query.Where(c => c.sanad_date == Msk_date.Text);
                    break;
            }

            // Edit and delete stay enabled only while there is a row to act on.
            if (DBGrid_Takhfif.Rows.Count > 0)
            {
                Btn_takhfif_Edit.Enabled = true;
                Btn_Takhfif_Delete.Enabled = true;
            }
            else
            {
                Btn_takhfif_Edit.Enabled = false;
                Btn_Takhfif_Delete.Enabled = false;
            }
        }
        private void CBox_SearchTakhfif_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CBox_SearchTakhfif.SelectedIndex == 3)
            {
                txt_Takhfif_Search.Visible = false;
                Msk_date.Visible = true;
                // Switching to date mode clears the masked box so an old date is not searched by
                // mistake.
                Msk_date.Text = "";
            }
            else
            {
                txt_Takhfif_Search.Visible = true;
                Msk_date.Visible = false;
                // Simple style allows free-text search. Any leftover items are cleared.
                txt_Takhfif_Search.DropDownStyle = ComboBoxStyle.Simple;
                txt_Takhfif_Search.Items.Clear();
                txt_Takhfif_Search.Text = "";
            }
        }
        private void DBGrid_Bestankaran_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void DBGrid_Bestankaran_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click closes the form only when it was opened as a lookup. SelectedRecord
            // tells the caller a row was chosen.
            if (IsLookupForm)
            {
                SelectedRecord = true;
                this.Close();
            }
        }
        #endregion

        #region "Return_Payment"
        private void Btn_Return_Search_Click(object sender, EventArgs e)
        {
            Fill_ReturnPayment_DBGrid();
        }
        private void Btn_Return_Refresh_Click(object sender, EventArgs e)
        {
            Fill_ReturnPayment_DBGrid();
        }
        private void txt_Bestankaran_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        private void Btn_ReturnPayment_Edit_Click(object sender, EventArgs e)
        {
            Frm_ReturnPayment_info frm = new Frm_ReturnPayment_info()
            {
                FrmType = 2,
                EditID = Convert.ToInt32(DBGrid_ReturnPayment.CurrentRow.Cells[Clmn_ReturnPayment_ID.Name].Value.ToString())
            };

            DBStructureContext dbContext = new DBStructureContext(PublicClass.strConn);

            string stdCode = DBGrid_ReturnPayment.CurrentRow.Cells[Clmn_ReturnPayment_StdCode.Name].Value.ToString();
            var objStd = from x in dbContext.Tb_Students
                         where x.student_code == stdCode
                         select x;

            // First() throws if no student has this code. Each call runs the query again.
            frm.Txt_StudentName.Text = objStd.First().name + " " + objStd.First().family;
            frm.StdCode = stdCode;
            frm.Txt_code.Text = stdCode;

            frm.ShowDialog();

            // The grid reloads only when the dialog reports a change.
            if (frm.Changed)
                Fill_ReturnPayment_DBGrid();
        }
        private void Btn_ReturnPayment_Delete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                DBStructureContext dbContext = new DBStructureContext(PublicClass.strConn);

                int ReturnPaymentIdToDelete = Convert.ToInt32(DBGrid_ReturnPayment.CurrentRow.Cells[Clmn_ReturnPayment_ID.Name].Value.ToString());
                var query = from c in dbContext.Tb_Return_Payments
                            where c.Return_Payment_ID == ReturnPaymentIdToDelete
                            select c;

                // Voucher rows have no key to the payment itself. They are found by resID plus a
                // sanadType text, so these strings must match exactly what was stored when the
                // payment was saved.
                var query_sanad = from x in dbContext.Tb_SanadNumbers
                                  where x.sanadType == "بازگشت_وجه" && x.resID == ReturnPaymentIdToDelete
                                  select x;

                // A returned payment can also own cheque-return voucher rows under the same resID.
                // These are removed alongside.
                var query_sanad_returnCheque = from x in dbContext.Tb_SanadNumbers
                                               where x.sanadType == "بازگشت_چک" && x.resID == ReturnPaymentIdToDelete
                                               select x;

                // Single() throws if no row or more than one row has this ID, and then nothing is
                // deleted. The three deletions are only queued here. SubmitChanges sends them
                // together, in one transaction by default, so the payment and its voucher rows go
                // or stay as a set.
                dbContext.Tb_Return_Payments.DeleteOnSubmit(query.Single());
                dbContext.Tb_SanadNumbers.DeleteAllOnSubmit(query_sanad);
                dbContext.Tb_SanadNumbers.DeleteAllOnSubmit(query_sanad_returnCheque);

                dbContext.SubmitChanges();

                Fill_ReturnPayment_DBGrid();
            }
        }
        private void Btn_ReturnPayment_Add_Click(object sender, EventArgs e)
        {
            DBStructureContext dbContext = new DBStructureContext(PublicClass.strConn);
            Frm_ReturnPayment_info frm = new Frm_ReturnPayment_info()
            {
                FrmType = 1
            };
            frm.ShowDialog();
            if (frm.Changed)
                Fill_ReturnPayment_DBGrid();
        }
        private void z(object sender, EventArgs e)
        {

        }
        private void Btn_ReturnPayment_Search_Click(object sender, EventArgs e)
        {
            Fill_ReturnPayment_DBGrid();
        }
        private void Btn_ReturnPayment_Refresh_Click(object sender, EventArgs e)
        {
            // Both search inputs are cleared before reloading, so the refresh is unfiltered.
            Msk_ReturnPayment_Search.Text = "";
            CBox_ReturnPayment_SearchValue.Text = "";
            Fill_ReturnPayment_DBGrid();
        }
        private void CBox_ReturnPayment_SearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 and 6 are the two date searches, transaction date and cheque collection
            // date, so they use the masked box.
            if (CBox_ReturnPayment_SearchType.SelectedIndex == 0 || CBox_ReturnPayment_SearchType.SelectedIndex == 6)
            {
                CBox_ReturnPayment_SearchValue.Visible = false;
                Msk_ReturnPayment_Search.Visible = true;
                Msk_ReturnPayment_Search.Text = "";
            }
            else
            {
                CBox_ReturnPayment_SearchValue.Visible = true;
                Msk_ReturnPayment_Search.Visible = false;

                // Index 3 is the payment type. DropDownList limits the value to the fixed type
                // names, and the first one is preselected.
                if (CBox_ReturnPayment_SearchType.SelectedIndex == 3)
                {
                    CBox_ReturnPayment_SearchValue.DropDownStyle = ComboBoxStyle.DropDownList;
                    CBox_ReturnPayment_SearchValue.Items.Clear();
                    CBox_ReturnPayment_SearchValue.Items.Add("پرداخت نقدی");
                    CBox_ReturnPayment_SearchValue.Items.Add("فیش بانکی");
                    CBox_ReturnPayment_SearchValue.Items.Add("کارتخوان");
                    CBox_ReturnPayment_SearchValue.Items.Add("انتقال وجه");
                    CBox_ReturnPayment_SearchValue.Items.Add("چک (در جریان وصول)");
                    CBox_ReturnPayment_SearchValue.Items.Add("چک (وصول شده)");
                    CBox_ReturnPayment_SearchValue.Items.Add("چک (برگشتی)");
                    CBox_ReturnPayment_SearchValue.SelectedIndex = 0;
                }
                else
                {
                    CBox_ReturnPayment_SearchValue.DropDownStyle = ComboBoxStyle.Simple;
                    CBox_ReturnPayment_SearchValue.Items.Clear();
                    CBox_ReturnPayment_SearchValue.Text = "";
                }
            }
        }
        #endregion

        #region "ShahriehTransfer"
        private void Btn_ShahriehTransfer_Add_Click(object sender, EventArgs e)
        {
            DBStructureContext dbContext = new DBStructureContext(PublicClass.strConn);
            Frm_TransferInfo frm = new Frm_TransferInfo()
            {
                FrmType = 1
            };
            frm.ShowDialog();

            if (frm.Changed)
                Fill_ShahriehTransfer_Grid();
        }
        private void Btn_ShahriehTransfer_Edit_Click(object sender, EventArgs e)
        {
            DBStructureContext dbContext = new DBStructureContext(PublicClass.strConn);
            Frm_TransferInfo frm = new Frm_TransferInfo()
            {
                FrmType = 2,
                EditID = Convert.ToInt32(DBGrid_ShahriehTransfer.CurrentRow.Cells[Clmn_ShahriehTransfer_ID.Name].Value.ToString())
            };

            frm.ShowDialog();

            if (frm.Changed)
                Fill_ShahriehTransfer_Grid();
        }
        private void Btn_ShahriehTransfer_Delete_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                DBStructureContext dbContext = new DBStructureContext(PublicClass.strConn);

                int TransferIdToDelete = Convert.ToInt32(DBGrid_ShahriehTransfer.CurrentRow.Cells[Clmn_ShahriehTransfer_ID.Name].Value.ToString());
                var query = from c in dbContext.Tb_Shahrieh_Transfers
                            where c.shahrieh_transfer_id == TransferIdToDelete
                            select c;

                // Only voucher rows of the transfer type with this resID are removed. Rows of
                // other types that share the number stay.
                var query_sanad = from x in dbContext.Tb_SanadNumbers
                                  where x.sanadType == "انتقال_وجه" && x.resID == TransferIdToDelete
                                  select x;

                dbContext.Tb_Shahrieh_Transfers.DeleteOnSubmit(query.Single());
                dbContext.Tb_SanadNumbers.DeleteAllOnSubmit(query_sanad);

                dbContext.SubmitChanges();
                Fill_ShahriehTransfer_Grid();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
