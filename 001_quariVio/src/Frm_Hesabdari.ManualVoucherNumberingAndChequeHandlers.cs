/*
 * Event handlers for one accounting form: they delete a manual voucher and its number record,
 * return a chosen row when the form is used for lookup, and open a read-only details dialog. They
 * also renumber a voucher within the current year, show the type of a voucher picked from a list,
 * print it, and edit and search cheque payments. Most actions first compare CustomerInfo.AppLevel
 * with Enu_AppLevel.V3_PISH and stop with a message box when the level is lower. Handlers that
 * touch the database each build their own DBStructureContext from PublicClass.strConn and then
 * refresh a grid or list through FillDBGrid_ManualSanad, FillListSanad or Fill_Chek_Grid.
 */
namespace quariVio
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;


    public partial class Frm_Hesabdari : Form
    {
        /// <summary>
        /// Checks run in a fixed order: edition level, then the DAF_HESABDARI_SANADDASTI
        /// permission, then a Yes/No confirmation; only a Yes reaches the database.
        /// </summary>
        private void Btn_ManualSanad_Delete_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < (int)Enu_AppLevel.V3_PISH)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد" + "\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, (int)Enu_Screens.DAF_HESABDARI, (int)Enu_Premissions.DAF_HESABDARI_SANADDASTI, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult dr = MessageBox.Show("آیا مطمئنید می خواهید این سند حذف شود؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr == DialogResult.Yes)
                {
                    quariVio.Models.DBStructureContext dbstructure = new quariVio.Models.DBStructureContext(PublicClass.strConn);

                    // The ID comes from the grid's current row, so a current row must exist when
                    // the button is pressed.
                    int SanadCode = Convert.ToInt32(DBGrid_ManunalSanad.CurrentRow.Cells[Clmn_ManualSanad_ID.Name].Value.ToString());
                    // Both deletes are only queued here; the single SubmitChanges below sends them
                    // together. The number rows are matched by the manual type string and resID
                    // equal to the voucher ID, with no year filter.
                    var del = dbstructure.Tb_ManualSanads.Where(x => x.manualsanad_id == SanadCode);
                    dbstructure.Tb_ManualSanads.DeleteAllOnSubmit(del);
                    // Removing the number rows matters because Btn_EditSanadNum_Click treats any
                    // matching number row in the current year as taken, so a leftover row would
                    // still block its number.
                    var del1 = dbstructure.Tb_SanadNumbers.Where(x => x.sanadType == "سنددستی" && x.resID == SanadCode);
                    dbstructure.Tb_SanadNumbers.DeleteAllOnSubmit(del1);
                    dbstructure.SubmitChanges();

                    // The grid is reloaded so the deleted row no longer shows.
                    FillDBGrid_ManualSanad();

                }
            }
        }

        /// <summary>
        /// Outside lookup mode the button does nothing after the edition check; in lookup mode it
        /// sets SelectedRecord to true and then closes the form.
        /// </summary>
        private void Btn_ManualSanad_Select_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < (int)Enu_AppLevel.V3_PISH)
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد" + "\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                if (IsLookupForm == true)
                {
                    this.SelectedRecord = true;
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Behaves like the Select button but skips the edition-level check.
        /// </summary>
        private void DBGrid_ManunalSanad_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (IsLookupForm == true)
            {
                this.SelectedRecord = true;
                this.Close();
            }
        }

        /// <summary>
        /// Acts only when the clicked cell lies in the details column. The dialog opens with
        /// FrmType 2 and the row's ID, with its add, edit, delete and save buttons hidden so it can
        /// only be viewed.
        /// </summary>
        private void DBGrid_ManunalSanad_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DBGrid_ManunalSanad.CurrentCell.ColumnIndex == Clmn_ManualSanad_Details.Index)
            {
                Frm_ManualSanad_Info F1 = new Frm_ManualSanad_Info();
                F1.FrmType = 2;
                F1.EditCode = Convert.ToInt32(DBGrid_ManunalSanad.CurrentRow.Cells[Clmn_ManualSanad_ID.Name].Value.ToString());
                F1.Btn_Bed_Add.Visible = false;
                F1.Btn_Bed_Edit.Visible = false;
                F1.Btn_Bed_Delete.Visible = false;
                F1.Btn_Bes_Add.Visible = false;
                F1.Btn_Bes_Edit.Visible = false;
                F1.Btn_Bes_Delete.Visible = false;
                F1.Btn_Save.Visible = false;
                F1.DBGrid_Bed.Left -= 20;
                F1.DBGrid_Bes.Left -= 20;
                F1.Btn_Close.Left -= 40;
                F1.Btn_Close.Text = "بازگشت";
                F1.ShowDialog();
            }
        }

        /// <summary>
        /// Same lookup behaviour for the guarantee grid: mark the selection and close.
        /// </summary>
        private void DBGrid_Zemanat_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (IsLookupForm == true)
            {
                this.SelectedRecord = true;
                this.Close();
            }
        }

        /// <summary>
        /// Renumbers the voucher shown in lbl_oldSanadNumber. For example, with old 15 and new 20:
        /// if any current-year number row already has 20, a warning is shown and nothing changes;
        /// otherwise the current-year row holding 15 gets 20.
        /// </summary>
        private void Btn_EditSanadNum_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < (int)Enu_AppLevel.V3_PISH)
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد" + "\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                quariVio.Models.DBStructureContext dbstructure = new quariVio.Models.DBStructureContext(PublicClass.strConn);

                // The duplicate test reads txt_newNum.Text, while the new value saved below comes
                // from txt_newNum.Value.
                var Count_SNum = dbstructure.Tb_SanadNumbers.Where(x => x.sanadNum == Convert.ToInt64(txt_newNum.Text) && x.year_id == PublicClass.CurYearID);

                if (Count_SNum.Count() > 0)
                {
                    MessageBox.Show(".شماره سند موجود می باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    long OldNum;
                    // lbl_oldSanadNumber is filled by LBox_Sanad_SelectedIndexChanged; if it does
                    // not parse as a number, for instance before any selection, the handler
                    // returns without a message.
                    if (!long.TryParse(lbl_oldSanadNumber.Text, out OldNum))
                        return;
                    // SingleOrDefault throws if two current-year rows share the old number. If
                    // there is none, the handler returns silently.
                    var Sanad_Num = dbstructure.Tb_SanadNumbers.Where(x => x.year_id == PublicClass.CurYearID && x.sanadNum == OldNum).SingleOrDefault();
                    if (Sanad_Num == null)
                        return;
                    Sanad_Num.sanadNum = int.Parse(txt_newNum.Value.ToString());
                    dbstructure.SubmitChanges();

                    MessageBox.Show(".شماره سند با موفقیت ویرایش شد", "ثبت", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Chng is set only after a successful save; the list is then refilled so it
                    // shows the new number.
                    Chng = true;
                    FillListSanad();
                }
            }

        }


        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void DBGrid_SanadNum_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void DBGrid_SanadNum_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Keystrokes are filtered by NumberEngine.Input_Checker in mode 2, the same mode used for
        /// cheque code search.
        /// </summary>
        private void txt_newNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine engine = new NumberEngine();
            engine.Input_Checker(e, 2);
        }

        /// <summary>
        /// Looks up the selected number in the current year and copies it into lbl_oldSanadNumber,
        /// which Btn_EditSanadNum_Click later parses, and into txt_newNum as a starting value. When
        /// no row matches, both labels keep their earlier text.
        /// </summary>
        private void LBox_Sanad_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LBox_Sanad.SelectedIndex >= 0)
            {
                quariVio.Models.DBStructureContext dbstructure = new quariVio.Models.DBStructureContext(PublicClass.strConn);

                var Sanad_num = dbstructure.Tb_SanadNumbers.Where(x => x.sanadNum == Convert.ToInt32(LBox_Sanad.SelectedItem.ToString()) && x.year_id == PublicClass.CurYearID);
                if (Sanad_num.Count() > 0)
                {
                    lbl_oldSanadNumber.Text = Sanad_num.FirstOrDefault().sanadNum.ToString();
                    txt_newNum.Value = Convert.ToInt32(lbl_oldSanadNumber.Text);

                    // Maps the stored type string to display text for lbl_SanadType. A type with
                    // no case leaves the label's earlier text, and when several rows share the
                    // number only the first one's type is used.
                    switch (Sanad_num.FirstOrDefault().sanadType)
                    {
                        case "واریز":
                            lbl_SanadType.Text = "سند واریز به حساب";
                            break;
                        case "ثبت نام":
                            lbl_SanadType.Text = "سند ثبت نام دانش آموز";
                            break;
                        case "شهریه":
                            lbl_SanadType.Text = "سند پرداخت شهریه دانش آموز";
                            break;
                        case "شهریه_چک":
                            lbl_SanadType.Text = "سند وصول چک پرداختی دانش آموز";
                            break;
                        case "درآمد":
                            lbl_SanadType.Text = "سند سایردرآمدها";
                            break;
                        case "طرح":
                            lbl_SanadType.Text = "سند پرداخت دانش آموز جهت سایردرآمدها";
                            break;
                        case "طرح_چک":
                            lbl_SanadType.Text = "سند وصول چک دانش آموز جهت سایر درآمدها";
                            break;
                        case "هزینه":
                            lbl_SanadType.Text = "سند هزینه";
                            break;
                        case "هزینه_پی":
                            lbl_SanadType.Text = "سند پرداخت هزینه";
                            break;
                        case "هزینه_چک":
                            lbl_SanadType.Text = "سند وصول چک مربوط به پرداخت هزینه";
                            break;
                        case "حقوق":
                            lbl_SanadType.Text = "سند پرداخت حقوق";
                            break;
                        case "سنددستی":
                            lbl_SanadType.Text = "سند دستی";
                            break;
                        case "ضمانت":
                            lbl_SanadType.Text = "سند ضمانت";
                            break;
                        case "حقوق_پرداخت":
                            lbl_SanadType.Text = "سند تسویه حقوق";
                            break;
                        case "تخفیف":
                            lbl_SanadType.Text = "سند تخفیف شهریه";
                            break;
                        case "بازگشت_وجه":
                            lbl_SanadType.Text = "سند بازگشت وجه";
                            break;
                        case "بازگشت_چک":
                            lbl_SanadType.Text = "سند بازگشت چک";
                            break;
                        case "انتقال_وجه":
                            lbl_SanadType.Text = "سند انتقال وجه";
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Prints the selected voucher through Frm_Report with type PRE_SANAD, passing the list
        /// item's text as Para1. With nothing selected it returns without a message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < (int)Enu_AppLevel.V3_PISH)
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد" + "\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                if (LBox_Sanad.SelectedItem == null)
                    return;
                Frm_Report F1 = new Frm_Report();
                F1.frmType1 = (int)Enu_Report_FrmTypes.PRE_SANAD;
                F1.Para1 = LBox_Sanad.SelectedItem.ToString();
                F1.ShowDialog();
            }
        }

        /// <summary>
        /// Has no edition check. It opens the payment dialog in FrmType 2 for the cheque in the
        /// current grid row, prefilled with the code and the student, and with Btn_Brows disabled.
        /// </summary>
        private void Btn_ChangeChekStatus_Click(object sender, EventArgs e)
        {
            quariVio.Models.DBStructureContext dbstructure = new quariVio.Models.DBStructureContext(PublicClass.strConn);

            Frm_PaymentInfo F1 = new Frm_PaymentInfo();
            F1.FrmType = 2;
            string PayCode = DBGrid_Cheks.CurrentRow.Cells[Clmn_Chek_Code.Name].Value.ToString();
            // Single throws unless exactly one payment has this shahrieh_code.
            var Item = dbstructure.Tb_Payments.Where(c => c.shahrieh_code == Convert.ToInt32(PayCode)).Single();
            F1.Txt_code.Text = PayCode;
            F1.Txt_StudentName.Text = Item.Tb_Student.name + " " + Item.Tb_Student.family;
            F1.StdCode = Item.student_code;
            F1.Btn_Brows.Enabled = false;
            F1.ShowDialog();
            // The grid is refilled only when the dialog reports chg equal to 1 after it closes.
            if (F1.chg == 1)
                Fill_Chek_Grid();
        }

        /// <summary>
        /// Refills the cheque grid on every change of the radio button's checked state, whether it
        /// becomes checked or unchecked.
        /// </summary>
        private void RB_Chek_Month_CheckedChanged(object sender, EventArgs e)
        {
            Fill_Chek_Grid();
        }

        private void txt_Search_Chek_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine engine = new NumberEngine();
            // Digit filtering applies only while the CODE search field is chosen; other fields
            // accept any key.
            if (CBoX_Search_Chek.SelectedIndex == (int)Enu_Chek.CODE)
                engine.Input_Checker(e, 2);
        }

        private void Btn_Search_Chek_Click(object sender, EventArgs e)
        {
            Fill_Chek_Grid();
        }

        private void Btn_Refresh_Chek_Click(object sender, EventArgs e)
        {
            // The search text is cleared before the refill, so the grid is rebuilt with an empty
            // search.
            txt_Search_Chek.Text = "";
            Fill_Chek_Grid();
        }

        private void CBoX_Search_Chek_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing DATE applies a 0000/00/00 mask (four, two and two digits); any other field
            // removes the mask.
            if (CBoX_Search_Chek.SelectedIndex == (int)Enu_Chek.DATE)
            {
                this.txt_Search_Chek.Mask = @"0000/00/00";
            }
            else
                this.txt_Search_Chek.Mask = "";
        }

        /// <summary>
        /// Disposes the designer's components container when disposing, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
