/*
 * Button handlers on the accounting form that add, edit and delete Kol, Moein and Tafsili account
 * rows, Vahed units, the cash and bank accounts in Tb_Hesabs, and Daramad records. Most handlers
 * first compare CustomerInfo.AppLevel with 5 and then call PublicClass.Check_Premision for the
 * current user; if either fails, they show a message and stop. Add and edit open a modal detail
 * form set up through a mode field, and the matching grid is refilled only when that form reports
 * a change. Delete handlers refuse while dependent rows exist, ask for confirmation, and remove
 * the row through a new LINQ to SQL context.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Hesabdari : Form
    {
        #region  حساب معین
        /// <summary>
        /// Opens Frm_Moein_Info in mode 1 with no Code set, unlike Btn_Moein_Edit_Click, which uses
        /// mode 2 and passes the selected id. The Moein grid is reloaded only when the dialog's
        /// changed flag is true, so cancelling leaves the grid as it was.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            // The version gate comes before the permission check, so a user below level 5 sees the
            // version message even if they would also fail the permission check.
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 8, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var FMIE = new Frm_Moein_Info();
                FMIE.frmType = 1;
                // ShowDialog blocks until the dialog closes, which is why changed can be read on
                // the next line.
                FMIE.ShowDialog();
                if (FMIE.changed == true)
                    FillDBGrid_Moein();
            }

        }
        #endregion

        #region  واحد هزینه
        /// <summary>
        /// Unlike the account handlers, the three Vahed handlers let customer code 113 through the
        /// version gate even below level 5, and they check permission pair (6, 5) rather than (6,
        /// 8).
        /// </summary>
        private void Btn_Vahed_Add_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5 && CustomerInfo.dralelio_CustomerCode != 113)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 5, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Frm_Semat_Vahed FSVA = new Frm_Semat_Vahed();
                FSVA.FrmType = 3;
                var DBE = new DatabaseEngine();
                // The next free vahed_code is fetched from Tb_Vahed and placed in the dialog
                // before it opens. Mode 3 is the counterpart of mode 4 in the edit handler, which
                // instead copies the selected row's code and title into the dialog.
                FSVA.txt_Code.Text = DBE.GetnewID("Tb_Vahed", "vahed_code").ToString();
                FSVA.ShowDialog();
                if (FSVA.ChangeInfo == true)
                    FillDBGrid_Vahed();
            }
        }

        private void Btn_Vahed_Edit_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5 && CustomerInfo.dralelio_CustomerCode != 113)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 5, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Frm_Semat_Vahed FSVA = new Frm_Semat_Vahed();
                FSVA.FrmType = 4;
                // Reads the selected grid row directly, so this handler needs DBGrid_Vahed to have
                // a current row whose code and title cells are not null.
                FSVA.txt_Code.Text = DBGrid_Vahed.CurrentRow.Cells[Clmn_VahedCode.Name].Value.ToString();
                FSVA.txt_Title.Text = DBGrid_Vahed.CurrentRow.Cells[Clmn_VahedTitle.Name].Value.ToString();
                FSVA.ShowDialog();
                if (FSVA.ChangeInfo == true)
                    FillDBGrid_Vahed();

            }
        }
        private void Btn_Vahed_Delete_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5 && CustomerInfo.dralelio_CustomerCode != 113)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 5, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // A new context per click means the dependency count and the delete both see the
                // database as it is now, not rows cached by an earlier load.
                var BDE = new DBStructureContext(PublicClass.strConn);

                // The query is deferred until Count() runs it as a count in the database. Any
                // expense item with this vahed_code blocks the delete before the user is asked to
                // confirm.
                var LTH =
                    from X in BDE.Tb_Hazine_Items
                    where X.vahed_code == Convert.ToInt32(DBGrid_Vahed.CurrentRow.Cells[Clmn_VahedCode.Name].Value.ToString())
                    select X;
                if (LTH.Count() > 0)
                {
                    MessageBox.Show(".یک یا چند هزینه مربوط به این واحد وجود دارد\n.قبل از حذف واحد، هزینه های مورد نظر را حذف یا ویرایش نمایید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Returning here leaves Tb_Vaheds untouched, so no expense item is left
                    // holding a unit code whose row was removed.
                    return;
                }
                DialogResult result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    // Single() throws if no row or more than one row has this vahed_code, so the
                    // delete depends on the code being unique in Tb_Vaheds. The row is loaded
                    // through the same context that submits, because DeleteOnSubmit works on
                    // entities that context tracks.
                    var tse =
                        (from x in BDE.Tb_Vaheds
                         where x.vahed_code == Convert.ToInt32(DBGrid_Vahed.CurrentRow.Cells[Clmn_VahedCode.Name].Value.ToString())
                         select x).Single();
                    // DeleteOnSubmit only marks the row; nothing reaches the database until
                    // SubmitChanges on the next line.
                    BDE.Tb_Vaheds.DeleteOnSubmit(tse);
                    BDE.SubmitChanges();
                    // The grid is refilled only after SubmitChanges returns; if SubmitChanges
                    // throws, the grid keeps showing the old unit.
                    FillDBGrid_Vahed();
                }
            }
        }

        #endregion

        #region  حساب کل
        /// <summary>
        /// A row whose title equals the fixed default label cannot be deleted. Here confirmation
        /// comes before the dependency check, so the user may answer Yes and then be told that
        /// Moein accounts are still attached.
        /// </summary>
        private void Btn_Kol_Delete_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (DBGrid_Kol.CurrentRow.Cells[Clmn_Kol_title.Name].Value.ToString() == "پیش فرض")
            {
                MessageBox.Show("امکان حذف یا ویرایش پیشفرض وجود ندارد", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 8, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    var DBO = new DBStructureContext(PublicClass.strConn);
                    // Counts Moein rows whose kol_id matches the selected Kol id. The anonymous
                    // projection is only counted and never read.
                    var T =
                        from c in DBO.Tb_Moeins
                        where
                            c.kol_id == Convert.ToInt32(DBGrid_Kol.CurrentRow.Cells[Clmn_Kol_id.Name].Value)
                        select new { c };

                    if (T.Count() > 0)
                    {
                        MessageBox.Show(".یک یا چند حساب معین به این حساب متصل است\n.جهت حذف حساب هیچ حساب معینی نباید به آن متصل باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        // Loaded and deleted in the same context as the count above; Single()
                        // expects exactly one Kol row with this id.
                        var XQ =
                            (from x in DBO.Tb_Kols
                             where x.kol_id == Convert.ToInt32(DBGrid_Kol.CurrentRow.Cells[Clmn_Kol_id.Name].Value)
                             select x).Single();
                        DBO.Tb_Kols.DeleteOnSubmit(XQ);
                        DBO.SubmitChanges();
                        FillDBGrid_Kol();
                    }
                }
            }
        }

        #endregion

        #region حساب معین
        /// <summary>
        /// Follows Btn_Kol_Delete_Click one level down: the default-titled row is protected, and a
        /// Moein account can be removed only when no Tafsili row has its moein_id.
        /// </summary>
        private void Btn_Moein_Delete_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (DBGrid_Moein.CurrentRow.Cells[Clmn_Moein_Title.Name].Value.ToString() == "پیش فرض")
            {
                MessageBox.Show("امکان حذف یا ویرایش پیشفرض وجود ندارد", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 8, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                DialogResult result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    var DBO = new DBStructureContext(PublicClass.strConn);
                    // Example: if the selected Moein id is 12 and two Tafsili rows carry moein_id
                    // 12, Count() returns 2, the warning is shown, and nothing is deleted.
                    var T =
                        from c in DBO.Tb_Tafsilis
                        where
                            c.moein_id == Convert.ToInt32(DBGrid_Moein.CurrentRow.Cells[Clmn_Moein_id.Name].Value)
                        select new { c };

                    if (T.Count() > 0)
                    {
                        MessageBox.Show(".یک یا چند حساب تفصیلی به این حساب متصل است\n.جهت حذف حساب هیچ حساب تفصیلی نباید به آن متصل باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        var XQ =
                            (from x in DBO.Tb_Moeins
                             where x.moein_id == Convert.ToInt32(DBGrid_Moein.CurrentRow.Cells[Clmn_Moein_id.Name].Value)
                             select x).Single();
                        DBO.Tb_Moeins.DeleteOnSubmit(XQ);
                        DBO.SubmitChanges();
                        FillDBGrid_Moein();
                    }
                }
            }
        }

        /// <summary>
        /// In this handler the permission check comes before the default-title check, the reverse
        /// of the delete handler, so a user without permission gets the permission warning even on
        /// the default row. Mode 2 passes the selected row's id to Frm_Moein_Info as Code.
        /// </summary>
        private void Btn_Moein_Edit_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 8, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (DBGrid_Moein.CurrentRow.Cells[Clmn_Moein_Title.Name].Value.ToString() == "پیش فرض")
            {
                MessageBox.Show("امکان حذف یا ویرایش پیشفرض وجود ندارد", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var FME = new Frm_Moein_Info();
                FME.frmType = 2;
                FME.Code = Convert.ToInt32(DBGrid_Moein.CurrentRow.Cells[Clmn_Moein_id.Name].Value);
                FME.ShowDialog();
                if (FME.changed == true)
                    FillDBGrid_Moein();
            }

        }
        #endregion

        #region حساب تفضیل
        /// <summary>
        /// Same shape as the Moein add path: mode 1 with no Code, and the Tafsili grid reloads only
        /// when the dialog reports a change. Unlike the edit handler, it does not read the grid, so
        /// there is no default-title check.
        /// </summary>
        private void Btn_Tafsili_Add_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 8, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var FTIE = new Frm_Tafsili_Info();
                FTIE.frmType = 1;
                FTIE.ShowDialog();
                if (FTIE.changed == true)
                    FillDBGrid_Tafsili();
            }

        }

        /// <summary>
        /// Blocks editing of the default-titled Tafsili row after the version and permission
        /// checks, then passes the selected row's id as Code with mode 2.
        /// </summary>
        private void Btn_Tafsili_Edit_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 8, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (DBGrid_Tafsili.CurrentRow.Cells[Clmn_Tafsili_title.Name].Value.ToString() == "پیش فرض")
            {
                MessageBox.Show("امکان حذف یا ویرایش پیشفرض وجود ندارد", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var FTIE = new Frm_Tafsili_Info();
                FTIE.frmType = 2;
                FTIE.Code = Convert.ToInt32(DBGrid_Tafsili.CurrentRow.Cells[Clmn_Tafsili_ID.Name].Value);
                FTIE.ShowDialog();
                if (FTIE.changed == true)
                    FillDBGrid_Tafsili();
            }

        }
        #endregion

        #region صندوق و بانک
        /// <summary>
        /// The four cash and bank handlers skip the AppLevel gate and rely only on permission pair
        /// (6, 7). This one opens Frm_Variz for the selected account and never refreshes the grid
        /// afterwards.
        /// </summary>
        private void Btn_Tankhah_Variz_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 7, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var FV = new Frm_Variz();
                // The id cell is converted to a string and then parsed, so a null or non-numeric
                // cell throws here before the dialog opens.
                FV.HesabCode = Convert.ToInt32(DBGrid_Tankhah.CurrentRow.Cells[Clmn_Tankhah_HesabID.Name].Value.ToString());
                FV.ShowDialog();
            }
        }

        private void Btn_Tankhah_Add_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 7, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var FHI = new Frm_Tankhah_info();
                // intBankOrTankhah is 2 in both the add and the edit handler for this grid.
                // intAddOrEdit 1 or 2 selects the path, and only edit also passes the account id
                // as intHesabCode.
                FHI.intAddOrEdit = 1;
                FHI.intBankOrTankhah = 2;
                FHI.ShowDialog();
                if (FHI.changed)
                    FillDBGrid_Tankhah();
            }
        }

        private void Btn_Tankhah_Edit_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 7, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var FHI = new Frm_Tankhah_info();
                FHI.intAddOrEdit = 2;
                FHI.intBankOrTankhah = 2;
                // The edit dialog receives the selected account id, parsed from the cell's string
                // form. The grid is refilled only if the dialog sets changed.
                FHI.intHesabCode = Convert.ToInt32(DBGrid_Tankhah.CurrentRow.Cells[Clmn_Tankhah_HesabID.Name].Value.ToString());
                FHI.ShowDialog();
                if (FHI.changed)
                    FillDBGrid_Tankhah();
            }
        }

        private void Btn_Tankhah_Delete_Click(object sender, EventArgs e)
        {
            if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 7, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Unlike the Vahed delete, confirmation is asked first, and the usage checks run
                // only after the user answers Yes.
                DialogResult result = MessageBox.Show("آیا مطمئنید می خواهید این رکورد را حذف کنید؟", "حذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    var DBO = new DBStructureContext(PublicClass.strConn);
                    // The account id is parsed once and reused by all four usage queries and by
                    // the final lookup.
                    int intCode = Convert.ToInt32(DBGrid_Tankhah.CurrentRow.Cells[Clmn_Tankhah_HesabID.Name].Value.ToString());

                    // A deposit can reference this account through hesab_id or, for a transfer
                    // between accounts (variz_type 1), through fromHesab; a cash deposit's
                    // fromHesab is a tafsili id.
                    var T1 =
                        from x in DBO.Tb_Varizs
                        where (x.variz_type == 1 && x.fromHesab == intCode) || x.hesab_id == intCode
                        select x;
                    // Each query is deferred until its Count() below. The || in the condition
                    // short-circuits, so once one count is non-zero the remaining queries are not
                    // sent to the database.
                    var T2 =
                        from x in DBO.Tb_Hazines
                        where x.hesab_id == intCode
                        select x;
                    var T3 =
                        from x in DBO.Tb_Hazine_Payments
                        where x.hesab_id == intCode
                        select x;
                    // The account is kept while any deposit names it as source or destination, or
                    // any tuition payment, expense or expense payment uses it, so that none of those records is
                    // left pointing at a removed account.
                    if (T1.Count() > 0 || T2.Count() > 0 || T3.Count() > 0 || DBO.Tb_Payments.Any(x => x.hesab_id == intCode))
                    {
                        // Returning before the lookup leaves the Tb_Hesabs row and the grid
                        // unchanged.
                        MessageBox.Show(".حذف حساب فقط در صورتی ممکن است که هیچ فیش واریزی یا هزینه ای برای آن ثبت نشده باشد", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Single() requires exactly one Tb_Hesabs row with this id. The row is fetched
                    // through DBO so DeleteOnSubmit can remove it on the following SubmitChanges.
                    var tse =
                        (from x in DBO.Tb_Hesabs
                         where x.hesab_id == intCode
                         select x).Single();


                    DBO.Tb_Hesabs.DeleteOnSubmit(tse);
                    DBO.SubmitChanges();
                    FillDBGrid_Tankhah();
                }
            }
        }
        #endregion

        #region درآمد
        /// <summary>
        /// The income handlers use permission pair (6, 2) behind the usual level-5 version gate.
        /// Mode 1 leaves EditCode unset, and the grid refills only when the dialog's Changed flag
        /// is true.
        /// </summary>
        private void Btn_daramad_Add_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var FDA = new Frm_Daramad_Info();
                FDA.intAddOrEdit = 1;
                FDA.ShowDialog();
                if (FDA.Changed)
                    FillDBGrid_Daramad();
            }
        }

        private void Btn_daramad_Edit_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var FDA = new Frm_Daramad_Info();
                FDA.intAddOrEdit = 2;
                // Mode 2 carries the selected row's id in EditCode. The cell is parsed from its
                // string form, so an empty or non-numeric cell throws before the dialog opens.
                FDA.EditCode = Convert.ToInt32(DBGrid_daramad.CurrentRow.Cells[Clmn_Daramad_ID.Name].Value.ToString());
                FDA.ShowDialog();
                if (FDA.Changed)
                    FillDBGrid_Daramad();
            }
        }

        /// <summary>
        /// Opens Frm_DaramadVariz for the selected income row by id. Like the cash and bank deposit
        /// button, it does not refill any grid after the dialog closes.
        /// </summary>
        private void Btn_daramad_Variz_Click(object sender, EventArgs e)
        {
            if (CustomerInfo.AppLevel < 5)
            {
                MessageBox.Show(".دسترسی به این بخش در این نسخه وجود ندارد\n.برای خرید نسخه کاملتر با پشتیبانی تماس بگیرید", "عدم دسترسی", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!PublicClass.Check_Premision(PublicClass.UserName, 6, 2, false))
            {
                MessageBox.Show(".شما مجوز ورود به این بخش را ندارید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                var FDVI = new Frm_DaramadVariz();
                FDVI.DaramadCode = Convert.ToInt32(DBGrid_daramad.CurrentRow.Cells[Clmn_Daramad_ID.Name].Value.ToString());
                FDVI.ShowDialog();
            }
        }
        #endregion

    }
}
