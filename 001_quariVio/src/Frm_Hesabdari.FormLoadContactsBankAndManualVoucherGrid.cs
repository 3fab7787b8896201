/*
 * Drives several tabs of an accounting form. It loads the current year's manual vouchers into a
 * grid, handles detail, add, edit and delete clicks for the contacts grid and the bank account
 * grid, and sets up tabs and buttons when the form opens. Add and edit handlers open a modal
 * dialog, then call the matching Fill method only if the dialog reports a change. Delete handlers
 * ask for confirmation, refuse while other tables still reference the row, and otherwise delete
 * through a new DBStructureContext and refill the grid. Load reads IsLookupForm and whichLookup,
 * so both must be set before the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Linq;
using quariVio.Models;
using System.Drawing.Imaging;

namespace quariVio 
{
    public partial class Frm_Hesabdari : Form
    {
        /// <summary>
        /// Builds one summary row per manual voucher of PublicClass.CurYearID and binds the list to
        /// the grid. Each voucher costs three more queries (its number and two counts), so n
        /// vouchers mean 1 + 3n database round trips.
        /// </summary>
        private void FillDBGrid_ManualSanad()
        {
            List<Model_ManualSanadList> LinqList = new List<Model_ManualSanadList>();
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // The query is deferred and runs only when the foreach below starts enumerating it.
            var Query = from r in db.Tb_ManualSanads
                        where r.year_id == PublicClass.CurYearID
                        select r;
            foreach (var item in Query)
            {
                // DoEvents lets the form repaint and handle input between rows, because the whole
                // loop runs on the UI thread.
                Application.DoEvents();
                // Voucher numbers sit in a shared table keyed by sanadType and resID. The fixed
                // type string picks out the rows that belong to manual vouchers.
                var Query_SanadNumber = from r in db.Tb_SanadNumbers
                                        where r.sanadType == "سنددستی" && r.resID == item.manualsanad_id
                                        select r;
                var Query_Bedehkar = from r in db.Tb_ManualSanad_Bedehkars
                                     where r.manualsanad_id == item.manualsanad_id
                                     select r;
                var Query_Bestankar = from r in db.Tb_ManualSanad_Bestankars
                                      where r.manualsanad_id == item.manualsanad_id
                                      select r;
                // Single() throws unless exactly one number row matches, so a voucher with no
                // number, or with two, stops the whole fill with an exception. The two Count()
                // calls run as SQL COUNT queries and do not load the rows.
                LinqList.Add(new Model_ManualSanadList
                {
                    manualsanad_id = item.manualsanad_id,
                    sanad_number = Query_SanadNumber.Single().sanadNum,
                    sanad_date = item.sanad_date,
                    bedehkar_count = Query_Bedehkar.Count(),
                    bestankar_count = Query_Bestankar.Count(),
                    tozihat = item.sanad_desc
                });
                Application.DoEvents();
            }

            // A new BindingSource is made on every call, so a refill replaces the grid's rows
            // instead of adding to them.
            BindingSource SBind = new BindingSource();
            SBind.DataSource = LinqList;
            DBGrid_ManunalSanad.DataSource = SBind;

            // With no vouchers this year, the edit, delete and select buttons are disabled, so
            // their handlers never run without a current row.
            if (DBGrid_ManunalSanad.Rows.Count == 0)
            {
                Btn_ManualSanad_Edit.Enabled = false;
                Btn_ManualSanad_Delete.Enabled = false;
 
                Btn_ManualSanad_Select.Enabled = false;

            }
            else
            {
                Btn_ManualSanad_Edit.Enabled = true;
                Btn_ManualSanad_Delete.Enabled = true;

                Btn_ManualSanad_Select.Enabled = true;

            }
        }

        /// <summary>
        /// Shows a contact's details in a message box when the details column of the contacts grid
        /// is clicked. Clicks in other columns do nothing.
        /// </summary>
        private void DBGrid_Contacts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DBGrid_Contacts.CurrentCell.ColumnIndex == Clmn_ContactDetails.Index)
            {
                DBStructureContext db = new DBStructureContext(PublicClass.strConn);
                // The contact id comes from the ID column of the current row, converted through
                // its string form.
                int intCode = Convert.ToInt32(DBGrid_Contacts.CurrentRow.Cells[Clmn_ContactID.Name].Value.ToString());
                var Query = from r in db.Tb_Contacts
                            where r.contact_id == intCode
                            select r;
                // Each FirstOrDefault call runs the query again, so building this message sends
                // five identical queries.
                MessageBox.Show("نام طرف حساب: "
                    + Query.FirstOrDefault().contact_name
                    + "\nشماره تماس: " + Query.FirstOrDefault().tell
                    + "\nآدرس: " + Query.FirstOrDefault().address
                    + "\nنوع: " + Query.FirstOrDefault().contact_type
                    + "\nکد ملی/اقتصادی: " + Query.FirstOrDefault().unique_code
                    + "\n");

            }
        }

        /// <summary>
        /// Opens the contact dialog with frmType 1. The contacts grid reloads only when the dialog
        /// sets Changed, so cancelling costs no query.
        /// </summary>
        private void Btn_Contact_Add_Click(object sender, EventArgs e)
        {
            // Contact actions need AppLevel 5 or higher. Lower levels see an access message and
            // nothing else happens. The bank handlers below have no AppLevel check.
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد" + "\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
            }
            // The add, edit and delete contact handlers all pass the same permission arguments: 6,
            // 6 and false.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 6, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // ShowDialog blocks until the dialog closes, which is why Changed can be read straight
            // after it.
            Frm_ContactInfo frm = new Frm_ContactInfo();
            frm.frmType = 1;
            frm.ShowDialog();
            if (frm.Changed)
                FillDBGrid_Contacts();
        }

        /// <summary>
        /// Opens the contact dialog with frmType 2 for the selected row, then reloads the grid if
        /// Changed is set.
        /// </summary>
        private void Btn_Contact_Edit_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد" + "\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 6, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_ContactInfo frm = new Frm_ContactInfo();
            frm.frmType = 2;
            // The selected contact id is handed over by writing it into the dialog's txt_Code box
            // before ShowDialog, so it is already there when the dialog loads.
            frm.txt_Code.Text = DBGrid_Contacts.CurrentRow.Cells[Clmn_ContactID.Name].Value.ToString();
            frm.ShowDialog();
            if (frm.Changed)
                FillDBGrid_Contacts();
        }

        /// <summary>
        /// Deletes the selected contact after confirmation, unless a Tb_Hazine_Items row still
        /// carries its id.
        /// </summary>
        private void Btn_Contact_Delete_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد" + "\n" + ".برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Hand); return;
            }
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 6, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult d = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any answer other than No goes on toward the delete.
            if (d == DialogResult.No) return;
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            int SelectedCode = Convert.ToInt32(DBGrid_Contacts.CurrentRow.Cells[Clmn_ContactID.Name].Value.ToString());

            // The reference count is checked before anything is marked for deletion, so a refused
            // delete leaves the database untouched.
            var Query = from r in db.Tb_Hazine_Items
                        where r.contact_id == SelectedCode
                        select r;
            if (Query.Count() > 0)
            {
                MessageBox.Show(".امکان حذف طرف حساب وجود ندارد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var QContact = from r in db.Tb_Contacts
                            where r.contact_id == SelectedCode
                            select r;
            // DeleteOnSubmit only marks the row. SubmitChanges sends the DELETE, and then the grid
            // is reloaded from the database.
            db.Tb_Contacts.DeleteOnSubmit(QContact.FirstOrDefault());
            db.SubmitChanges();
            FillDBGrid_Contacts();
        }

        /// <summary>
        /// Sets tab captions and, based on IsLookupForm, shows either each tab's Select button or
        /// its editing buttons. In lookup mode it then uses whichLookup to remove tab pages so that
        /// one of the listed pages is left.
        /// </summary>
        private void Frm_Hesabdari_Load(object sender, EventArgs e)
        {

            // The localized caption text is padded with spaces on both sides, which widens the tab
            // headers.
            tabPage_Hoquq.Text = "   " + Localization.strSalaries + "   ";
            tabPage_Hazineh.Text = "    " + Localization.strHazineh + " ها     ";

            // The Select button takes the Edit button's position. In lookup mode Edit is hidden,
            // so Select appears where Edit would have been.
            Btn_Hazineh_Select.Left = Btn_Hazineh_Edit.Left;

            // Each tab's Select button is visible exactly when IsLookupForm is true, and its
            // editing buttons exactly when it is false, so only one set shows at a time.
            Btn_Hazineh_Select.Visible = IsLookupForm;

            Btn_Hazineh_Add.Visible = !IsLookupForm;
            Btn_Hazineh_Edit.Visible = !IsLookupForm;
            Btn_Hazineh_Delete.Visible = !IsLookupForm;

            Btn_Hoquq_Select.Visible = IsLookupForm;

            Btn_Insert_Hoquq.Visible = !IsLookupForm;
            Btn_Edit_Hoquq.Visible = !IsLookupForm;
            Btn_Delete_Hoquq.Visible = !IsLookupForm;

            // Puts the Daramad Select button half a Hazineh delete-button width to the left of the
            // Daramad Edit button. For example, with Edit.Left at 200 and a delete button 80 wide,
            // Select lands at 200 - 40 = 160.
            Btn_Daramad_Select.Left = Btn_daramad_Edit.Left - Btn_Hazineh_Delete.Width / 2;

            Btn_Daramad_Select.Visible = IsLookupForm;

            Btn_daramad_Add.Visible = !IsLookupForm;
            Btn_daramad_Edit.Visible = !IsLookupForm;
            Btn_daramad_Variz.Visible = !IsLookupForm;
            Btn_daramad_Delete.Visible = !IsLookupForm;

            Btn_Tankhah_Select.Visible = IsLookupForm;

            Btn_Tankhah_Add.Visible = !IsLookupForm;
            Btn_Tankhah_Edit.Visible = !IsLookupForm;
            Btn_Tankhah_Delete.Visible = !IsLookupForm;
            Btn_Tankhah_Variz.Visible = !IsLookupForm;

            Btn_Bank_Select.Visible = IsLookupForm;

            Btn_Bank_Add.Visible = !IsLookupForm;
            Btn_Bank_Edit.Visible = !IsLookupForm;
            Btn_Bank_Delete.Visible = !IsLookupForm;
            Btn_Bank_Variz.Visible = !IsLookupForm;

            Btn_RegSanad_Select.Visible = IsLookupForm;

            Btn_RegSanad_Add.Visible = !IsLookupForm;
            Btn_RegSanad_Edit.Visible = !IsLookupForm;
            Btn_RegSanad_Delete.Visible = !IsLookupForm;

            Btn_Zemanat_Select.Visible = IsLookupForm;

            Btn_Zemanat_Add.Visible = !IsLookupForm;
            Btn_Zemanat_Edit.Visible = !IsLookupForm;
            Btn_Zemanat_Delete.Visible = !IsLookupForm;

            Btn_Hazineh_Select.Visible = IsLookupForm;

            Btn_Hazineh_Add.Visible = !IsLookupForm;
            Btn_Hazineh_Edit.Visible = !IsLookupForm;
            Btn_Hazineh_Delete.Visible = !IsLookupForm;

            Btn_ManualSanad_Select.Visible = IsLookupForm;

            Btn_ManualSanad_Add.Visible = !IsLookupForm;
            Btn_ManualSanad_Edit.Visible = !IsLookupForm;
            Btn_ManualSanad_Delete.Visible = !IsLookupForm;

            /* This part is for loookup form */
            if (IsLookupForm)
            {
                // Each case removes seven of the same eight pages. Case 1 keeps tabPage_Hazineh, 2
                // keeps tabPage_Daramad, 3 keeps tabPage_Hoquq, 4 keeps tabPage_Bank and 5 keeps
                // tabPage_Tankhah. Pages not named in these lists are never removed, and any
                // whichLookup value outside 1 to 8 removes none.
                if (whichLookup == 1)
                {
                    this.tabControl1.TabPages.Remove(this.tabPage_Hoquq);
                    this.tabControl1.TabPages.Remove(this.tabPage_Daramad);
                    this.tabControl1.TabPages.Remove(this.tabPage_ManualSanad);
                    this.tabControl1.TabPages.Remove(this.tabPage_EditSanadNum);
                    this.tabControl1.TabPages.Remove(this.tabPage_Bank);
                    this.tabControl1.TabPages.Remove(this.tabPage_Tankhah);
                    this.tabControl1.TabPages.Remove(this.tabPage_Sarfasl);
                }
                else if (whichLookup == 2)
                {
                    this.tabControl1.TabPages.Remove(this.tabPage_Hazineh);
                    this.tabControl1.TabPages.Remove(this.tabPage_Hoquq);
                    this.tabControl1.TabPages.Remove(this.tabPage_ManualSanad);
                    this.tabControl1.TabPages.Remove(this.tabPage_EditSanadNum);
                    this.tabControl1.TabPages.Remove(this.tabPage_Bank);
                    this.tabControl1.TabPages.Remove(this.tabPage_Tankhah);
                    this.tabControl1.TabPages.Remove(this.tabPage_Sarfasl);
                }
                else if (whichLookup == 3)
                {
                    this.tabControl1.TabPages.Remove(this.tabPage_Hazineh);
                    this.tabControl1.TabPages.Remove(this.tabPage_Daramad);
                    this.tabControl1.TabPages.Remove(this.tabPage_ManualSanad);
                    this.tabControl1.TabPages.Remove(this.tabPage_EditSanadNum);
                    this.tabControl1.TabPages.Remove(this.tabPage_Bank);
                    this.tabControl1.TabPages.Remove(this.tabPage_Tankhah);
                    this.tabControl1.TabPages.Remove(this.tabPage_Sarfasl);
                }
                else if (whichLookup == 4)
                {
                    this.tabControl1.TabPages.Remove(this.tabPage_Hazineh);
                    this.tabControl1.TabPages.Remove(this.tabPage_Hoquq);
                    this.tabControl1.TabPages.Remove(this.tabPage_Daramad);
                    this.tabControl1.TabPages.Remove(this.tabPage_ManualSanad);
                    this.tabControl1.TabPages.Remove(this.tabPage_EditSanadNum);
                    this.tabControl1.TabPages.Remove(this.tabPage_Tankhah);
                    this.tabControl1.TabPages.Remove(this.tabPage_Sarfasl);
                }
                else if (whichLookup == 5)
                {
                    this.tabControl1.TabPages.Remove(this.tabPage_Hazineh);
                    this.tabControl1.TabPages.Remove(this.tabPage_Hoquq);
                    this.tabControl1.TabPages.Remove(this.tabPage_Daramad);
                    this.tabControl1.TabPages.Remove(this.tabPage_ManualSanad);
                    this.tabControl1.TabPages.Remove(this.tabPage_EditSanadNum);
                    this.tabControl1.TabPages.Remove(this.tabPage_Bank);
                    this.tabControl1.TabPages.Remove(this.tabPage_Sarfasl);
                }
                else if (whichLookup == 6)
                {
                    // Cases 6, 7 and 8 remove the same pages, and each one keeps
                    // tabPage_ManualSanad.
                    this.tabControl1.TabPages.Remove(this.tabPage_Hazineh);
                    this.tabControl1.TabPages.Remove(this.tabPage_Hoquq);
                    this.tabControl1.TabPages.Remove(this.tabPage_Daramad);
                    this.tabControl1.TabPages.Remove(this.tabPage_EditSanadNum);
                    this.tabControl1.TabPages.Remove(this.tabPage_Bank);
                    this.tabControl1.TabPages.Remove(this.tabPage_Tankhah);
                    this.tabControl1.TabPages.Remove(this.tabPage_Sarfasl);
                }
                else if (whichLookup == 7)
                {
                    this.tabControl1.TabPages.Remove(this.tabPage_Hazineh);
                    this.tabControl1.TabPages.Remove(this.tabPage_Hoquq);
                    this.tabControl1.TabPages.Remove(this.tabPage_Daramad);
                    this.tabControl1.TabPages.Remove(this.tabPage_EditSanadNum);
                    this.tabControl1.TabPages.Remove(this.tabPage_Bank);
                    this.tabControl1.TabPages.Remove(this.tabPage_Tankhah);
                    this.tabControl1.TabPages.Remove(this.tabPage_Sarfasl);
                }
                else if (whichLookup == 8)
                {
                    this.tabControl1.TabPages.Remove(this.tabPage_Hazineh);
                    this.tabControl1.TabPages.Remove(this.tabPage_Hoquq);
                    this.tabControl1.TabPages.Remove(this.tabPage_Daramad);
                    this.tabControl1.TabPages.Remove(this.tabPage_EditSanadNum);
                    this.tabControl1.TabPages.Remove(this.tabPage_Bank);
                    this.tabControl1.TabPages.Remove(this.tabPage_Tankhah);
                    this.tabControl1.TabPages.Remove(this.tabPage_Sarfasl);
                }
                // the selected page may have been removed: select the first one left so that it is shown
                this.tabControl1.SelectedIndex = -1;
                this.tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Shows the selected account's details when the details column of the bank grid is
        /// clicked. Clicks in other columns are ignored.
        /// </summary>
        private void DBGrid_Bank_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DBGrid_Bank.CurrentCell.ColumnIndex == ClmnHesab_Detail.Index)
            {
                DBStructureContext db = new DBStructureContext(PublicClass.strConn);
                int intCode = Convert.ToInt32(DBGrid_Bank.CurrentRow.Cells[ClmnHesab_Code.Name].Value.ToString());
                var Query = from r in db.Tb_Hesabs
                            where r.hesab_id == intCode
                            select r;
                // Each Single() call re-runs the query, six times in all, and each call throws if
                // the id does not match exactly one Tb_Hesabs row. hesab_firstvalue is shown as a
                // raw number with a currency word appended.
                MessageBox.Show("نام بانک: " + Query.Single().bank_name
                    + "\nشماره حساب: " + Query.Single().hesab_number
                    + "\nکد شعبه: " + Query.Single().shobe_code
                    + "\nنام شعبه: " + Query.Single().shobe_name
                    + "\nشبا حساب: " + Query.Single().hesab_shaba
                    + "\nمبلغ اولیه: " + Query.Single().hesab_firstvalue + " ریال"
                    + "\n");

            }
        }

        /// <summary>
        /// Opens the account dialog with intAddOrEdit 1 and intBankOrTankhah 1. The grid reloads
        /// only when the dialog sets changed.
        /// </summary>
        private void Btn_Bank_Add_Click(object sender, EventArgs e)
        {
            // All four bank handlers check permission with 6, 7, unlike the 6, 6 used for
            // contacts.
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 7, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_Bank_Info frm = new Frm_Bank_Info();
            frm.intAddOrEdit = 1;
            frm.intBankOrTankhah = 1;
            frm.ShowDialog();
            if (frm.changed)
                FillDBGrid_Bank();
        }

        /// <summary>
        /// Opens the deposit dialog for the selected account's id. The bank grid is not reloaded
        /// afterwards, whatever the dialog does.
        /// </summary>
        private void Btn_Bank_Variz_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 7, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_Variz frm = new Frm_Variz();
            frm.HesabCode = Convert.ToInt32(DBGrid_Bank.CurrentRow.Cells[ClmnHesab_Code.Name].Value.ToString());
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the same account dialog with intAddOrEdit 2 and the selected account's id, then
        /// reloads the grid if changed is set.
        /// </summary>
        private void Btn_Bank_Edit_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 7, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Frm_Bank_Info frm = new Frm_Bank_Info();
            frm.intAddOrEdit = 2;
            frm.intBankOrTankhah = 1;
            // The id goes through intHesabCode before ShowDialog, so the dialog has it when it
            // loads.
            frm.intHesabCode = Convert.ToInt32(DBGrid_Bank.CurrentRow.Cells[ClmnHesab_Code.Name].Value.ToString());
            frm.ShowDialog();
            if (frm.changed)
                FillDBGrid_Bank();
        }

        /// <summary>
        /// Deletes the selected account after confirmation, but only when no row in the four
        /// checked tables refers to it.
        /// </summary>
        private void Btn_Bank_Delete_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 7, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult d = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (d == DialogResult.No) return;
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            int intCode = Convert.ToInt32(DBGrid_Bank.CurrentRow.Cells[ClmnHesab_Code.Name].Value.ToString());
            // Deposits are checked on both sides, as target (hesab_id) and, for a transfer between
            // accounts (variz_type 1), as source (fromHesab); a cash deposit's fromHesab is a tafsili id.
            var Query = from r in db.Tb_Varizs
                        where (r.variz_type == 1 && r.fromHesab == intCode) || r.hesab_id == intCode
                        select r;
            // Payments, Tb_Hazines rows and Tb_Hazine_Payments rows are matched on hesab_id alone.
            var Query2 = from r in db.Tb_Payments
                         where r.hesab_id == intCode
                         select r;
            var Query3 = from r in db.Tb_Hazines
                         where r.hesab_id == intCode
                         select r;
            var Query4 = from r in db.Tb_Hazine_Payments
                         where r.hesab_id == intCode
                         select r;
            // Four separate COUNT queries run, one per table. Any non-zero count shows a warning
            // and leaves the account in place.
            if (Query.Count() > 0 || Query2.Count() > 0 || Query3.Count() > 0 || Query4.Count() > 0)
            {
                MessageBox.Show(".حذف حساب فقط در صورتی ممکن است که هیچ فیش واریزی یا هزینه ای برای آن ثبت نشده باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var QHesab = from r in db.Tb_Hesabs
                             where r.hesab_id == intCode
                             select r;
                // Single() throws unless exactly one Tb_Hesabs row has this id. The grid is
                // refilled only after the delete has been submitted.
                db.Tb_Hesabs.DeleteOnSubmit(QHesab.Single());
                db.SubmitChanges();

                FillDBGrid_Bank();
            }
        }


    }
}
