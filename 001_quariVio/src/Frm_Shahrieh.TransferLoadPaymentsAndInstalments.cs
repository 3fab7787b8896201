/*
 * Drives the tuition form's grids and buttons. Most handlers either re-query through a new
 * DBStructureContext built from PublicClass.strConn and rebind a grid, or check a permission, open
 * a detail dialog modally and refresh the matching grid only when the dialog reports a change.
 * Search combos decide which filter applies and whether a free-text box or a date mask is shown;
 * the fill methods read those controls when they run, so the combo must be set before a refresh.
 * Each delete queues its rows and writes them with a single SubmitChanges. Load adapts texts to
 * Localization and, in lookup mode, hides editing buttons and the extra tabs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Shahrieh : Form
    {
        //================================================================================ Global Variables & Procedures


        void Fill_ShahriehTransfer_Grid()
        {
            // A fresh context on every call, so each refresh reads current database rows and
            // nothing is kept between refreshes.
            DBStructureContext MyContext = new DBStructureContext(PublicClass.strConn);
            // Keeps only transfers whose source year equals the current year, inner-joined to
            // their student, so a transfer with no matching student row is left out; rows are
            // ordered by transfer date. The query is deferred and runs when the grid binds it.
            var AllQuery = from Shahriehs in MyContext.Tb_Shahrieh_Transfers
                           where Shahriehs.year_id_from == PublicClass.CurYearID
                           join Students in MyContext.Tb_Students on Shahriehs.student_code equals Students.student_code
                           orderby Shahriehs.shahrieh_transfer_date
                           select new
                           {
                               // The anonymous property names are what DBGrid_ShahriehTransfer
                               // builds its columns from, as that grid has no designer-defined
                               // columns.
                               shahrieh_transfer_id = Shahriehs.shahrieh_transfer_id,
                               student_code = Students.student_code,
                               shahrieh_transfer_date = Shahriehs.shahrieh_transfer_date,
                               name = Students.name,
                               family = Students.family,
                               shahrieh_transfer_type = Shahriehs.shahrieh_transfer_type,
                               shahrieh_transfer_value = Shahriehs.shahrieh_transfer_value,
                               shahrieh_transfer_desc = Shahriehs.shahrieh_transfer_desc,
                           };

            // Date mode is checked first: a filled mask that IsShamsiDate rejects shows a warning
            // and returns before the grid is rebound, so the previous rows stay on screen and the
            // buttons keep their state.
            if (CB_ShahriehTransfer_Search.SelectedIndex == 2)
            {
                DateTimeEngine Eng = new DateTimeEngine();
                if (Msk_ShahriehTransfer_Search.Text != "    /  /" && Eng.IsShamsiDate(Msk_ShahriehTransfer_Search.Text) == false)
                {
                    MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            // SelectedIndex picks the filter; every branch binds a query derived from AllQuery, so
            // the year filter, join and ordering always apply.
            switch (CB_ShahriehTransfer_Search.SelectedIndex)
            {
                case 0:
                    {
                        // Substring match on the student code, e.g. text "12" keeps codes 120 and
                        // 312; empty text keeps every row.
                        var q = from c in AllQuery where c.student_code.Contains(txt_ShahriehTransfer_Search.Text) select c;
                        DBGrid_ShahriehTransfer.DataSource = q;
                        break;
                    }
                case 1:
                    {
                        // A row matches when the text occurs in either the first name or the
                        // family name.
                        var q = from c in AllQuery where c.name.Contains(txt_ShahriehTransfer_Search.Text) || c.family.Contains(txt_ShahriehTransfer_Search.Text) select c;
                        DBGrid_ShahriehTransfer.DataSource = q;
                        break;
                    }
                case 2:
                    {
                        // An untouched mask means no date filter and binds all of AllQuery; a
                        // filled one needs an exact string match with the stored transfer date.
                        if (Msk_ShahriehTransfer_Search.Text != "    /  /")
                        {
                            var q = from c in AllQuery where c.shahrieh_transfer_date == Msk_ShahriehTransfer_Search.Text select c;
                            DBGrid_ShahriehTransfer.DataSource = q;
                        }
                        else
                            DBGrid_ShahriehTransfer.DataSource = AllQuery;
                        break;
                    }
                // With no search type chosen (SelectedIndex -1) every current-year transfer is
                // shown.
                default:
                    DBGrid_ShahriehTransfer.DataSource = AllQuery;
                    break;
            }

            // The grid disallows user-added rows, so Rows.Count equals the number of bound
            // records; with none, edit and delete are disabled because there is no current row for
            // them to read.
            if (DBGrid_ShahriehTransfer.Rows.Count > 0)
            {
                Btn_ShahriehTransfer_Edit.Enabled = true;
                Btn_ShahriehTransfer_Delete.Enabled = true;
            }
            else
            {
                Btn_ShahriehTransfer_Edit.Enabled = false;
                Btn_ShahriehTransfer_Delete.Enabled = false;
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clearing both boxes before refilling removes the filter while the chosen search type
            // stays.
            txt_ShahriehTransfer_Search.Text = "";
            Msk_ShahriehTransfer_Search.Text = "";
            Fill_ShahriehTransfer_Grid();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Re-runs the search with whatever the boxes hold now.
            Fill_ShahriehTransfer_Grid();
        }

        private void CB_ShahriehTransfer_Search_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 2 searches by date in the masked box; the others by text.
            txt_ShahriehTransfer_Search.Visible = CB_ShahriehTransfer_Search.SelectedIndex != 2;
            Msk_ShahriehTransfer_Search.Visible = CB_ShahriehTransfer_Search.SelectedIndex == 2;
        }

        //=========================================================================================================Load
        private void Frm_Payments_Load(object sender, EventArgs e)
        {
            // Load overwrites these designer texts with Localization strings, so editing them in
            // the designer has no effect at runtime; both cost columns receive the same header.
            label13.Text = Localization.strShahrieh + " ها";
            tabPage5.Text = "              تعیین " + Localization.strShahrieh + "              ";
            Clmn_Payment_Value.HeaderText = "مبلغ (" + Localization.strMoney + ")";
            Clmn_ShahriehValue.HeaderText = Localization.strHazineh + " (" + Localization.strMoney + ")";
            Clmn_ServiceMoney.HeaderText = Localization.strHazineh + " (" + Localization.strMoney + ")";
            groupBox2.Text = "تعیین " + Localization.strShahrieh + " بر اساس کلاس";
            groupBox3.Text = "تعیین " + Localization.strShahrieh + " بر اساس " + Localization.StrStudent;
            
            
            label4.Text = Localization.strPaye;
            label21.Text = Localization.strClass;
            label8.Text = Localization.StrStudent;
            label3.Text = Localization.strShahrieh;
            label5.Text = Localization.strShahrieh;

            // In lookup mode the add, edit and delete buttons are hidden and the select button
            // moves to the edit button's horizontal position to fill its place.
            Btn_Payment_Add.Visible = !IsLookupForm;
            Btn_Payment_Edit.Visible = !IsLookupForm;
            Btn_Payment_Delete.Visible = !IsLookupForm;
            Btn_Payment_Select.Left = Btn_Payment_Edit.Left;
            Btn_Payment_Select.Visible = IsLookupForm;
            if (IsLookupForm)
            {
                // Lookup mode leaves only the tab holding the class and student group boxes.
                tabControl1.TabPages.Remove(tabPage2);
                tabControl1.TabPages.Remove(tabPage3);
            }


            // Above app level 4, counts current-year Tb_Extensions rows that have no sanad_date
            // and, if there are any, warns with that count; the form still opens either way.
            if (CustomerInfo.AppLevel > 4)
            {
                DBStructureContext MyContext = new DBStructureContext(PublicClass.strConn);
                var AllQuery = from Extensions in MyContext.Tb_Extensions
                               where Extensions.year_id == PublicClass.CurYearID && Extensions.sanad_date == null
                               select Extensions;
                if (AllQuery.Count() > 0)
                    MessageBox.Show("تذکر: " + AllQuery.Count().ToString() + " سند تخفیف بدون تاریخ ثبت شده است؛ جهت تکمیل گزارشات حسابداری لازم است آن ها را اصلاح نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        //=========================================================================================================Search Payments
        private void Btn_Payment_Search_Click(object sender, EventArgs e)
        {
            // Reloads the payments grid with the current search settings.
            Fill_Payments_Grid();
        }

        private void CB_Payment_Search_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (payment date) and index 6 (cheque date) search with the masked box.
            if (CB_Payment_Search.SelectedIndex == 0 || CB_Payment_Search.SelectedIndex == 6)
            {
                txt_Payment_Search.Visible = false;
                Msk_Payment_Search.Visible = true;
                // Clears any earlier date so the mask starts empty.
                Msk_Payment_Search.Text = "";
            }
            else
            {
                txt_Payment_Search.Visible = true;
                Msk_Payment_Search.Visible = false;

                // Payment-type search turns the box into a DropDownList of seven fixed type names
                // with the first preselected, so the searched value is always one of them; every
                // other index turns it back into a free-text Simple box and clears it.
                if (CB_Payment_Search.SelectedIndex == 3)
                {
                    txt_Payment_Search.DropDownStyle = ComboBoxStyle.DropDownList;
                    txt_Payment_Search.Items.Clear();
                    txt_Payment_Search.Items.Add("پرداخت نقدی");
                    txt_Payment_Search.Items.Add("فیش بانکی");
                    txt_Payment_Search.Items.Add("کارتخوان");
                    txt_Payment_Search.Items.Add("انتقال وجه");
                    txt_Payment_Search.Items.Add("چک (در جریان وصول)");
                    txt_Payment_Search.Items.Add("چک (وصول شده)");
                    txt_Payment_Search.Items.Add("چک (برگشتی)");
                    txt_Payment_Search.SelectedIndex = 0;
                }
                else
                {
                    txt_Payment_Search.DropDownStyle = ComboBoxStyle.Simple;
                    txt_Payment_Search.Items.Clear();
                    txt_Payment_Search.Text = "";
                }
            }
        }
        private void Btn_Payment_Refresh_Click(object sender, EventArgs e)
        {
            // Clears both search inputs so the reload shows payments unfiltered.
            txt_Payment_Search.Text = "";
            Msk_Payment_Search.Text = "";
            Fill_Payments_Grid();
        }

        private void Btn_Payment_Add_Click(object sender, EventArgs e)
        {
            // The permission check runs before anything else and returns with a warning if it
            // fails; payment add, edit and delete pass 3 with 2, 3 and 4 respectively.
            if (PublicClass.Check_Premision(PublicClass.UserName, 3, 2) == false)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_PaymentInfo ThisForm = new Frm_PaymentInfo();
            // FrmType 1 is what every add handler here passes, and 2 every edit handler; the date
            // box is prefilled with today's Shamsi short date.
            ThisForm.FrmType = 1;
            DateTimeEngine ThisEngine = new DateTimeEngine();
            ThisForm.Msk_Date.Text = ThisEngine.ShamsiDate_Short();
            ThisForm.ShowDialog();

            // ShowDialog blocks until the dialog closes; the grid reloads only if the dialog set
            // chg to 1.
            if (ThisForm.chg == 1)
            {
                Fill_Payments_Grid();
            }
        }

        private void Btn_Payment_Edit_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 3, 3) == false)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_PaymentInfo ThisForm = new Frm_PaymentInfo();
            ThisForm.FrmType = 2;
            // The dialog is filled from the current row's cells by column name, including the
            // hidden student code column; browsing is disabled so the student cannot be changed.
            ThisForm.Txt_code.Text = DBGrid_Payments.CurrentRow.Cells[Clmn_Payment_Code.Name].Value.ToString();
            ThisForm.Txt_StudentName.Text = DBGrid_Payments.CurrentRow.Cells[Clmn_Payment_Name.Name].Value.ToString() + " " + DBGrid_Payments.CurrentRow.Cells[Clmn_Payment_Family.Name].Value.ToString();
            ThisForm.StdCode = DBGrid_Payments.CurrentRow.Cells[Clmn_Payment_StdCode.Name].Value.ToString();
            ThisForm.Btn_Brows.Enabled = false;
            ThisForm.ShowDialog();
            if (ThisForm.chg == 1)
                Fill_Payments_Grid();
        }

        private void Btn_Payment_Delete_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 3, 4) == false)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Nothing is deleted unless the user answers Yes.
            DialogResult result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                DBStructureContext MyContext = new DBStructureContext(PublicClass.strConn);
                // The code cell's text, e.g. "57", becomes 57, which keys both the payment and its
                // voucher-number rows.
                int DeleteCode = Convert.ToInt32(DBGrid_Payments.CurrentRow.Cells[Clmn_Payment_Code.Name].Value.ToString());

                var AllQuery = from Shahriehs in MyContext.Tb_Payments where Shahriehs.shahrieh_code == DeleteCode select Shahriehs;
                // The voucher-number rows (the payment's and, for a cashed cheque, its cheque
                // voucher's) are matched by the payment code and fixed type labels, so they are
                // removed in the same submit as the payment itself; changing the label strings
                // here breaks the link.
                var SanadQuery = from c in MyContext.Tb_SanadNumbers where (c.sanadType == "شهریه" || c.sanadType == "شهریه_چک") && c.resID == DeleteCode select c;
                // Single() throws if no payment or more than one has this code, and then nothing
                // is submitted; otherwise the payment and its voucher rows are written in the one
                // SubmitChanges below.
                MyContext.Tb_Payments.DeleteOnSubmit(AllQuery.Single());
                MyContext.Tb_SanadNumbers.DeleteAllOnSubmit(SanadQuery);

                MyContext.SubmitChanges();
                Fill_Payments_Grid();
            }
        }

        private void DBGrid_Payments_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // A missing current row or a null description throws here, and the catch shows a
                // placeholder instead, e.g. while the grid is being emptied or rebound.
                lbl_Payments_Tozihat.Text = "توضیحات : " + DBGrid_Payments.CurrentRow.Cells[Clmn_Payment_Tozihat.Name].Value.ToString();
            }
            catch
            {
                lbl_Payments_Tozihat.Text = "توضیحات : _";
            }
        }

        private void txt_Payment_Search_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine numengine = new NumberEngine();
            // Only search types 4 and 5 pass keystrokes through Input_Checker with mode 2; every
            // other type accepts any key.
            switch (CB_Payment_Search.SelectedIndex)
            {
                case 4:
                case 5:
                    numengine.Input_Checker(e, 2);
                    break;
            }
        }
        //=============================================================================================================Qest
        private void Btn_Qest_Add_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 4, 2) == false)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Instalment add needs permission 4, 2; the dialog opens empty in add mode.
            Frm_QestInfo ThisForm = new Frm_QestInfo();
            ThisForm.FrmType = 1;
            ThisForm.ShowDialog();
            // Instalment dialogs report a change through ChangeInfo rather than chg.
            if (ThisForm.ChangeInfo)
                Fill_Qest_Grid();
        }

        private void Btn_Qest_Edit_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 4, 3) == false)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_QestInfo ThisForm = new Frm_QestInfo();
            ThisForm.FrmType = 2;
            // The dialog receives the student code and the displayed name from the current row.
            ThisForm.StdCode = DBGrid_Qest.CurrentRow.Cells[Clmn_Qest_StdCode.Name].Value.ToString();
            ThisForm.txt_StudentName.Text = DBGrid_Qest.CurrentRow.Cells[Clmn_Qest_StdName.Name].Value.ToString();
            ThisForm.ShowDialog();
            if (ThisForm.ChangeInfo)
                Fill_Qest_Grid();
        }

        private void Btn_Qest_Delete_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 4, 4) == false)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                // Instalment delete needs permission 4, 4 and, like payments, a Yes answer first.
                DBStructureContext MyContext = new DBStructureContext(PublicClass.strConn);

                // Every instalment of the selected student in the current year is deleted, not only the selected row.
                var AllQuery = from Qests in MyContext.Tb_Qests where Qests.student_code == DBGrid_Qest.CurrentRow.Cells[Clmn_Qest_StdCode.Name].Value.ToString() && Qests.year_id == PublicClass.CurYearID select Qests;
                // An empty result queues nothing, and SubmitChanges then writes no rows before the
                // grid reloads.
                MyContext.Tb_Qests.DeleteAllOnSubmit(AllQuery);
                MyContext.SubmitChanges();
                Fill_Qest_Grid();
            }
        }

        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine engine = new NumberEngine();
            // Code search (index 0) checks keys with Input_Checker mode 2; any other type uses
            // mode 1.
            if (CB_Qest_SearchType.SelectedIndex == 0)
                engine.Input_Checker(e, 2);
            else
                engine.Input_Checker(e, 1);
        }

        private void Btn_Qest_Refresh_Click(object sender, EventArgs e)
        {
            // Clears the search box so the reload is unfiltered.
            textBox1.Text = "";
            Fill_Qest_Grid();
        }

        private void Btn_Qest_Search_Click(object sender, EventArgs e)
        {
            Fill_Qest_Grid();
        }

        private void CB_Qest_SearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Switching search type clears the old text, which may not fit the new key rules.
            textBox1.Text = "";
        }

        private void Btn_Shahrieh_Add_Click(object sender, EventArgs e)
        {
            if (PublicClass.Check_Premision(PublicClass.UserName, 5, 1) == false)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_ShahriehInfo ThisForm = new Frm_ShahriehInfo();
            ThisForm.FrmType = 1;
            DatabaseEngine dbEngine = new DatabaseEngine();
            // The next code from GetnewID on Tb_Shahrieh_new's shahrieh_code is prefilled before
            // the dialog opens.
            ThisForm.txt_Code.Text = dbEngine.GetnewID("Tb_Shahrieh_new", "shahrieh_code").ToString();
            ThisForm.ShowDialog();
            if (ThisForm.ChangeInfo)
                Fill_Shahrieh_Grid();
        }

        private void Btn_Shahrieh_Edit_Click(object sender, EventArgs e)
        {
            // Edit checks the same permission pair, 5 and 1, as add.
            if (PublicClass.Check_Premision(PublicClass.UserName, 5, 1) == false)
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_ShahriehInfo ThisForm = new Frm_ShahriehInfo();
            ThisForm.FrmType = 2;
            ThisForm.txt_Code.Text = DBGrid_Shahrieh.CurrentRow.Cells[Clmn_ShahriehCode.Name].Value.ToString();
            ThisForm.txt_Title.Text = DBGrid_Shahrieh.CurrentRow.Cells[Clmn_ShahriehTitle.Name].Value.ToString();
            // The cost box is filled from the fee value column; the service-money column is not
            // passed to the dialog.
            ThisForm.txt_Hazineh.Text = DBGrid_Shahrieh.CurrentRow.Cells[Clmn_ShahriehValue.Name].Value.ToString();
            ThisForm.ShowDialog();
            if (ThisForm.ChangeInfo)
            {
                Fill_Shahrieh_Grid();
                try
                {
                    // Setting index 1 and then 0 raises SelectedIndexChanged on the class combo
                    // even if it already showed the first item, so its handlers run again and it
                    // ends on item 0; with fewer than two items the assignment throws and the
                    // empty catch skips this step.
                    CBox_Shahrieh_Class.SelectedIndex = 1;
                    CBox_Shahrieh_Class.SelectedIndex = 0;
                }
                catch
                {
                }
            }
        }
    }
}
