/*
 * Event handlers for three parts of the accounting form: salary records (Hoquq), expense documents
 * (Hazine) and the Kol list. Each handler opens its own DBStructureContext, reads or changes rows
 * with LINQ, and reloads the matching grid through FillDBGrid_Hoquq, FillDBGrid_Hazine or
 * FillDBGrid_Kol. Add and edit go through modal detail forms: the handler sets the form type (1
 * when adding, 2 when editing), calls ShowDialog, then reloads only if the form's change flag is
 * set. Deletes ask for confirmation and remove dependent rows before the parent row. The expense
 * grid can also serve as a lookup that closes the form with SelectedRecord set.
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
        #region Hoquq

        /// <summary>
        /// Joins each salary row to its member on member_code so the grid can show name and family,
        /// then filters by the criterion chosen in CBox_Hoquq_Search: 0 matches the member code, 1
        /// matches name or family exactly, 2 matches the pay date text from the masked box. Any
        /// other index leaves the grid as it was. The query is deferred and only runs when the grid
        /// binds to it.
        /// </summary>
        private void Btn_Search_Hoquq_Click(object sender, EventArgs e)
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // The projection keeps the key fields (hoquq_code, hesab_id, tafsili_id) in the result
            // next to the member's name and family.
            var query2 = from x in db.Tb_Hoquqs
                         join y in db.Tb_Members
                         on x.member_code equals y.member_code
                         select new
                         {
                             x.description,
                             x.hoquq_code,
                             x.member_code,
                             x.pay_date,
                             x.pay_value,
                             y.name,
                             y.family,
                             x.hesab_id,
                             x.tafsili_id,
                             x.payment_status,
                             x.sabt_date
                         };
            switch (CBox_Hoquq_Search.SelectedIndex)
            {
                case 0:
                    // For this criterion the search text has to be a whole number, or
                    // Convert.ToInt32 fails.
                    var query9 = query2.Where(c => c.member_code == Convert.ToInt32(Txt_Hoquq_Search.Text));
                    DBgrid_Hoquq.DataSource = query9;
                    break;

                case 1:
                    var query8 = query2.Where(c => c.name == Txt_Hoquq_Search.Text || c.family == Txt_Hoquq_Search.Text);
                    DBgrid_Hoquq.DataSource = query8;
                    break;

                case 2:
                    var query7 = query2.Where(c => c.pay_date == Msk_Hoquq_Search.Text);
                    DBgrid_Hoquq.DataSource = query7;
                    break;
            }
        }
        private void Btn_Refresh_Hoquq_Click(object sender, EventArgs e)
        {
            FillDBGrid_Hoquq();
        }
        /// <summary>
        /// The permission check runs first; without it the handler stops after the warning. The new
        /// record's code is proposed as the current highest hoquq_code plus one, so a table whose
        /// highest code is 41 suggests 42.
        /// </summary>
        private void Btn_Insert_Hoquq_Click(object sender, EventArgs e)
        {
            //***************************************************************************************** CHECK PREMISION
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 4, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_HoquqInfo FrmInstance = new Frm_HoquqInfo();
            int intLastCode;

            //-----------------------------------------Fetching Current Code
            try
            {
                DBStructureContext db = new DBStructureContext(PublicClass.strConn);
                // Max over an empty table raises an exception, so the catch sets the base to 0 and
                // the first record gets code 1.
                intLastCode = db.Tb_Hoquqs.Select(x => x.hoquq_code).Max();
            }
            catch
            {
                intLastCode = 0;
            }

            //----------------------------------------Open FrmInfo
            FrmInstance.Txt_code.Text = (intLastCode + 1).ToString();
            // FrmType 1 opens the detail form for a new record; the grid reloads only when the
            // form reports Changed == 1.
            FrmInstance.FrmType = 1;
            FrmInstance.ShowDialog();
            if (FrmInstance.Changed == 1)
            {
                FillDBGrid_Hoquq();
            }
        }
        /// <summary>
        /// Loads the salary row selected in the grid into the detail form and opens it for editing.
        /// The selected row must still exist in Tb_Hoquqs, because every FirstOrDefault result is
        /// used without a null check.
        /// </summary>
        private void Btn_Edit_Hoquq_Click(object sender, EventArgs e)
        {
            //***************************************************************************************** CHECK PREMISION
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 4, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // The key is matched as text: both hoquq_code and the grid cell are turned into
            // strings before comparing.
            var HoquqRecord = from x in db.Tb_Hoquqs
                              where x.hoquq_code.ToString() == DBgrid_Hoquq.CurrentRow.Cells["hoquq_code"].Value.ToString()
                              select x;
            Frm_HoquqInfo FrmInstance = new Frm_HoquqInfo();
            // Each FirstOrDefault call runs the query again; all of them read the same record.
            FrmInstance.Txt_code.Text = HoquqRecord.FirstOrDefault().hoquq_code.ToString();
            // The member's full name comes from the Tb_Member association as name, a space, then
            // family.
            FrmInstance.Txt_Name_member.Text = HoquqRecord.FirstOrDefault().Tb_Member.name + " " + HoquqRecord.FirstOrDefault().Tb_Member.family;
            FrmInstance.Txt_description.Text = HoquqRecord.FirstOrDefault().description;
            FrmInstance.Txt_mony.Text = HoquqRecord.FirstOrDefault().pay_value;
            FrmInstance.Msk_Date_Payment.Text = HoquqRecord.FirstOrDefault().pay_date;
            FrmInstance.Msk_Date_Sabt.Text = HoquqRecord.FirstOrDefault().sabt_date;
            // The member code is passed as a field rather than through a text box, so the detail
            // form keeps the link to the member.
            FrmInstance.int_CodePersonel = Convert.ToInt32(HoquqRecord.FirstOrDefault().member_code);
            var query3 = from x in db.Tb_Hesabs
                         where x.hesab_id == Convert.ToInt32(DBgrid_Hoquq.CurrentRow.Cells[Clmn_HesabID.Name].Value.ToString())
                         select x;
            // Combo boxes are selected by their display text. IndexOf returns -1 when no item
            // matches, and that leaves the box with no selection.
            FrmInstance.CBox_Hesab.SelectedIndex =
                FrmInstance.CBox_Hesab.Items.IndexOf(query3.FirstOrDefault().hesab_title);
            var query4 = from x in db.Tb_Tafsilis
                         where x.tafsili_id == Convert.ToInt32(DBgrid_Hoquq.CurrentRow.Cells[Clmn_HoquqTafsiliID.Name].Value.ToString())
                         select x;
            // Tafsili items are shown as code, space, dash, space, title. A code of 1203 with
            // title T is looked up as "1203 - T".
            FrmInstance.CBox_Tafsili.SelectedIndex =
                FrmInstance.CBox_Tafsili.Items.IndexOf(query4.FirstOrDefault().tafsili_code + " - " +
                                                            query4.FirstOrDefault().tafsili_title);
            
            // The creditor tafsili id comes from the salary record itself, not from a grid column.
            var query5 = from x in db.Tb_Tafsilis
                         where x.tafsili_id == HoquqRecord.FirstOrDefault().bes_tafsili_id
                         select x;
            FrmInstance.CBox_Bes_Tafsili.SelectedIndex =
                FrmInstance.CBox_Tafsili.Items.IndexOf(query5.FirstOrDefault().tafsili_code + " - " +
                                                             query5.FirstOrDefault().tafsili_title);

            FrmInstance.CBox_Status.SelectedIndex = FrmInstance.CBox_Status.Items.IndexOf(HoquqRecord.FirstOrDefault().payment_status);
            // FrmType 2 opens the detail form in edit mode for the code set above.
            FrmInstance.FrmType = 2;
            FrmInstance.ShowDialog();
            if (FrmInstance.Changed == 1)
            {
                FillDBGrid_Hoquq();
            }
        }
        /// <summary>
        /// After the permission check and a Yes answer, removes the Tb_SanadNumbers rows linked to
        /// this salary code, then the salary row itself, and reloads the grid.
        /// </summary>
        private void Btn_Delete_Hoquq_Click(object sender, EventArgs e)
        {
            //***************************************************************************************** CHECK PREMISION
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 4, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult Result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Result == System.Windows.Forms.DialogResult.Yes)
            {
                DBStructureContext db = new DBStructureContext(PublicClass.strConn);
                int deleteCode = Convert.ToInt32(DBgrid_Hoquq.CurrentRow.Cells["hoquq_code"].Value);
                var query5 = from c in db.Tb_Hoquqs
                             where c.hoquq_code == deleteCode
                             select c;

                // Two sanad types point at a salary record through resID, one for the salary entry
                // and one for its payment. Both are removed for the deleted code.
                var queryS1 = db.Tb_SanadNumbers.Where(x => x.sanadType == "حقوق" && x.resID == deleteCode);
                db.Tb_SanadNumbers.DeleteAllOnSubmit(queryS1);

                var queryS2 = db.Tb_SanadNumbers.Where(x => x.sanadType == "حقوق_پرداخت" && x.resID == deleteCode);
                db.Tb_SanadNumbers.DeleteAllOnSubmit(queryS2);

                db.SubmitChanges();

                // Single throws unless exactly one salary row has this code.
                db.Tb_Hoquqs.DeleteOnSubmit(query5.Single());
                db.SubmitChanges();
                FillDBGrid_Hoquq();
            }
        }
        /// <summary>
        /// Clears the search text and shows the masked box only for criterion 2, the pay date.
        /// Every other index, including -1, shows the plain text box.
        /// </summary>
        private void CBox_Hoquq_Search_SelectedIndexChanged(object sender, EventArgs e)
        {
            Txt_Hoquq_Search.Text = "";
            switch (CBox_Hoquq_Search.SelectedIndex)
            {
                default:
                    Txt_Hoquq_Search.Visible = true;
                    Msk_Hoquq_Search.Visible = false;
                    break;

                case 2:
                    Txt_Hoquq_Search.Visible = false;
                    Msk_Hoquq_Search.Visible = true;
                    break;
            }
        }
        /// <summary>
        /// Shows the current row's description under the grid. When there is no current row or the
        /// cell is empty, the catch shows an underscore instead.
        /// </summary>
        private void DBgrid_Hoquq_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                lbl_HoquqDesc.Text = "توضیحات : " + DBgrid_Hoquq.CurrentRow.Cells[description.Name].Value.ToString();
            }
            catch
            {
                lbl_HoquqDesc.Text = "توضیحات : " + "_";
            }
        }
        /// <summary>
        /// Filters keystrokes in the masked search box through NumberEngine.Input_Checker.
        /// Criterion 0 uses mode 2 and every other criterion uses mode 1.
        /// </summary>
        private void Msk_Hoquq_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (CBox_Hoquq_Search.SelectedIndex)
            {
                case 0:
                    NumberEngine NUM = new NumberEngine();
                    NUM.Input_Checker(e, 2);
                    break;

                default:
                    NumberEngine NUM2 = new NumberEngine();
                    NUM2.Input_Checker(e, 1);
                    break;
            }
        }
       
        #endregion    

        #region sanad Hazine

        /// <summary>
        /// Expense add uses permission arguments 6, 5 instead of the salary ones. After a saved
        /// document whose RB_Aghsat option is checked, the list form opens for that document's code
        /// before the grid reloads.
        /// </summary>
        private void Btn_Hazineh_Add_Click(object sender, EventArgs e)
        {
            //***************************************************************************************** CHECK PREMISION
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 5, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_Hazineh_Info frm = new Frm_Hazineh_Info();
            frm.FrmType = 1;
            frm.ShowDialog();

            if (frm.ChangeInfo)
            {
                if (frm.RB_Aghsat.Checked == true)
                {
                    Frm_Hazineh_List frmList = new Frm_Hazineh_List();
                    // The code comes back as text from the detail form; Int32.Parse throws if it
                    // is not a whole number.
                    frmList.IntCode = Int32.Parse(frm.txt_Code.Text);
                    frmList.ShowDialog();
                }
                FillDBGrid_Hazine();
            }
        }
        /// <summary>
        /// Same flow as add, but FrmType 2 and the sanad code of the selected grid row are passed
        /// in so the detail form edits that document.
        /// </summary>
        private void Btn_Hazineh_Edit_Click(object sender, EventArgs e)
        {
            //***************************************************************************************** CHECK PREMISION
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 5, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            Frm_Hazineh_Info frm = new Frm_Hazineh_Info();
            frm.FrmType = 2;
            frm.txt_Code.Text = DBGrid_Hazineh.CurrentRow.Cells[Clmn_Sanad_Code.Name].Value.ToString();
            frm.ShowDialog();

            if (frm.ChangeInfo)
            {
                if (frm.RB_Aghsat.Checked == true)
                {
                    Frm_Hazineh_List frmList = new Frm_Hazineh_List();
                    frmList.IntCode = Int32.Parse(frm.txt_Code.Text);
                    frmList.ShowDialog();
                }
                FillDBGrid_Hazine();
            }
        }
        /// <summary>
        /// Resets the search controls to the first criterion and an empty combo text, then reloads
        /// the expense grid.
        /// </summary>
        private void Btn_Hazineh_Refresh_Click(object sender, EventArgs e)
        {
            CBox_Sanad_Search.SelectedIndex = 0;
            comboBox1.Text = "";
            FillDBGrid_Hazine();
        }
        /// <summary>
        /// Deletes the selected expense document after confirmation. A non-cash document that still
        /// has rows in Tb_Hazine_Payments is refused with a message. Otherwise its items, its sanad
        /// number rows and the document are removed in that order.
        /// </summary>
        private void Btn_Hazineh_Delete_Click(object sender, EventArgs e)
        {
            //***************************************************************************************** CHECK PREMISION
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 5, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult Result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (Result == System.Windows.Forms.DialogResult.Yes)
            {
                DBStructureContext db = new DBStructureContext(PublicClass.strConn);
                int code = Convert.ToInt32(DBGrid_Hazineh.CurrentRow.Cells[Clmn_Sanad_Code.Name].Value.ToString());
                var query1 = from x in db.Tb_Hazines
                             where x.sanad_code == code
                             select x;
                // Only non-cash documents are checked for payments; for cash ones the delete goes
                // straight on.
                if (query1.FirstOrDefault().pay_type == "غیرنقد".ToString())
                {
                    var query13 = from x in db.Tb_Hazine_Payments
                                  where x.hazine_id == code
                                  select x;
                    if (query13.Any())
                    {
                        MessageBox.Show(".ابتدا باید سند پرداخت هزینه غیرنقد حذف گردد");
                        return;
                    }
                }
                var query9 = from x in db.Tb_Hazine_Items
                             where x.hazine_id == code
                             select x;
                // Items are submitted in their own step before the sanad numbers and the document
                // header are removed.
                db.Tb_Hazine_Items.DeleteAllOnSubmit(query9);
                db.SubmitChanges();

                // Only sanad number rows of the expense type whose resID equals this document code
                // are removed.
                var query10 = from x in db.Tb_SanadNumbers
                              where x.sanadType == "هزینه" && x.resID == code
                              select x;
                db.Tb_SanadNumbers.DeleteAllOnSubmit(query10);
                db.Tb_Hazines.DeleteAllOnSubmit(query1);
                db.SubmitChanges();
                FillDBGrid_Hazine();
            }
        }
        /// <summary>
        /// Sets up the expense search input. Criterion 0 shows a masked box for a date of four, two
        /// and two digits. Criterion 1 shows a fixed drop-down of the two payment types with the
        /// first one selected. Criterion 2 shows an empty free-text combo with no items.
        /// </summary>
        private void CBox_Sanad_Search_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (CBox_Sanad_Search.SelectedIndex == 0)
            {
                comboBox1.Visible = false;
                maskedTextBox1.Visible = true;
                maskedTextBox1.Mask = "0000/00/00";
            }
            if (CBox_Sanad_Search.SelectedIndex == 1)
            {
                maskedTextBox1.Visible = false;
                comboBox1.Visible = true;
                comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
                comboBox1.Items.Clear();
                comboBox1.Items.Add("نقد");
                comboBox1.Items.Add("غیرنقد");
                comboBox1.SelectedIndex = 0;
            }
            if (CBox_Sanad_Search.SelectedIndex == 2)
            {
                maskedTextBox1.Visible = false;
                comboBox1.Visible = true;
                comboBox1.DropDownStyle = ComboBoxStyle.Simple;
                comboBox1.Items.Clear();
                comboBox1.Text = "";
            }
        }
        /// <summary>
        /// The search itself is done inside FillDBGrid_Hazine; this button only asks for a reload.
        /// </summary>
        private void Btn_Sanad_Search_Click(object sender, EventArgs e)
        {
            FillDBGrid_Hazine();
        }
        /// <summary>
        /// In lookup mode, double-clicking a row sets SelectedRecord and closes the form. When
        /// IsLookupForm is false the double-click does nothing.
        /// </summary>
        private void DBGrid_Hazineh_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.IsLookupForm)
            {
                this.SelectedRecord = true;
                this.Close();
            }
        }
        /// <summary>
        /// Does the same as the double-click: in lookup mode it marks a record as selected and
        /// closes the form.
        /// </summary>
        private void Btn_Sanad_Select_Click(object sender, EventArgs e)
        {
            if (this.IsLookupForm)
            {
                this.SelectedRecord = true;
                this.Close();
            }
        }
        /// <summary>
        /// Handles clicks only in button columns. RowIndex below zero means the header row, which
        /// is skipped. The list form opens for the sanad code read from the current row.
        /// </summary>
        private void DBGrid_Hazineh_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (grid.Columns[e.ColumnIndex] is DataGridViewButtonColumn && e.RowIndex >= 0)
            {
                Frm_Hazineh_List frmList = new Frm_Hazineh_List();
                frmList.IntCode = Convert.ToInt32(DBGrid_Hazineh.CurrentRow.Cells[Clmn_Sanad_Code.Name].Value.ToString());
                frmList.ShowDialog();
            }
        }

        #endregion

        #region Kol Mahale Hazine
        /// <summary>
        /// Two gates run in order: CustomerInfo.AppLevel must be at least 5, then the permission
        /// check with arguments 6, 8. frmType 1 opens the Kol form for a new entry, and the grid
        /// reloads only when the form sets changed.
        /// </summary>
        private void Btn_Kol_Add_Click(object sender, EventArgs e)
        {
            //***************************************************************************************** CHECK APP LEVEL
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //***************************************************************************************** CHECK PREMISION
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 8, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //***************************************************************************************** OPEN
            Frm_Kol_Info f = new Frm_Kol_Info();
            f.frmType = 1;
            f.ShowDialog();
            if (f.changed) FillDBGrid_Kol();
        }
        /// <summary>
        /// Same gates as add. A row titled as the default entry is refused by comparing its title
        /// text, so it can never be edited from here.
        /// </summary>
        private void Btn_Kol_Edit_Click(object sender, EventArgs e)
        {
            //***************************************************************************************** CHECK APP LEVEL
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //***************************************************************************************** CHECK PREMISION
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 8, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (DBGrid_Kol.CurrentRow.Cells[Clmn_Kol_title.Name].Value.ToString() == "پیش فرض")
            {
                MessageBox.Show("امکان حذف یا ویرایش پیشفرض وجود ندارد", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            //***************************************************************************************** OPEN
            Frm_Kol_Info f = new Frm_Kol_Info();
            f.frmType = 2;
            // The Kol id of the selected row is passed as Code together with frmType 2, so the
            // form edits that entry.
            f.Code = Convert.ToInt32(DBGrid_Kol.CurrentRow.Cells[Clmn_Kol_id.Name].Value.ToString());
            f.ShowDialog();
            if (f.changed) FillDBGrid_Kol();
        }
        #endregion
    }
}
