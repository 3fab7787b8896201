/*
 * Fills the form's accounting grids from LINQ to SQL queries and switches the matching buttons on
 * or off depending on whether any rows came back. Each method creates its own DBStructureContext
 * on PublicClass.strConn and builds a query. Some queries join two tables, some keep only
 * PublicClass.CurYearID, and some keep one hesab_type. The query is bound as the grid's
 * DataSource, and the grid's row count is then read to set the Edit, Delete, Variz or Select
 * buttons. FillDBGrid_Hazine also narrows its query by the search controls before binding.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.SqlClient;
using quariVio.Models;
using System.Data;

namespace quariVio
{
    public partial class Frm_Hesabdari : Form
    {
        #region Methods
        
        /// <summary>
        /// Lists tafsili accounts with their moein title. It is an inner join on moein_id, so a
        /// tafsili whose moein_id matches no moein row is left out of the grid. Rows are sorted by
        /// tafsili_code.
        /// </summary>
        void FillDBGrid_Tafsili()
        {
            DBStructureContext DB = new DBStructureContext(PublicClass.strConn);

            var qry = DB.Tb_Tafsilis
                    .Join(DB.Tb_Moeins,
                          x => x.moein_id,
                          y => y.moein_id,
                          (x, y) => new
                          {
                              x.tafsili_id,
                              x.tafsili_code,
                              x.tafsili_title,
                              y.moein_title
                          })
                    .OrderBy(x => x.tafsili_code);

            // The query is deferred and only runs when the grid enumerates it during binding. That
            // is why the row count checked just below reflects what the database returned.
            this.DBGrid_Tafsili.DataSource = qry;

            if (DBGrid_Tafsili.Rows.Count > 0)
            {
                this.Btn_Tafsili_Edit.Enabled = true;
                this.Btn_Tafsili_Delete.Enabled = true;
            }
            else
            {
                this.Btn_Tafsili_Edit.Enabled = false;
                this.Btn_Tafsili_Delete.Enabled = false;
            }
        }
        void FillDBGrid_Contacts()
        {
            DBStructureContext Db = new DBStructureContext(PublicClass.strConn);

            // Contacts are neither filtered nor sorted, so they appear in whatever order the
            // database returns them.
            var Qry = Db.Tb_Contacts
                .Select(x => new
                {
                    x.contact_id,
                    x.contact_name
                });

            DBGrid_Contacts.DataSource = Qry;

            if (DBGrid_Contacts.Rows.Count > 0)
            {
                this.Btn_Contact_Edit.Enabled = true;
                this.Btn_Contact_Delete.Enabled = true;
            }
            else
            {
                this.Btn_Contact_Edit.Enabled = false;
                this.Btn_Contact_Delete.Enabled = false;
            }
        }
        void FillDBGrid_Bank()
        {
            DBStructureContext DB = new DBStructureContext(PublicClass.strConn);

            // The enum value is cast to int because hesab_type is compared as an integer. Only
            // bank-type accounts reach this grid.
            var Qry =DB.Tb_Hesabs
                .Where(x => x.hesab_type == (int)Enu_HesabType.bank_hesab)
                .Select(x => new { x.hesab_id,x.hesab_title});

            DBGrid_Bank.DataSource = Qry;

            if (DBGrid_Bank.Rows.Count > 0)
            {
                this.Btn_Bank_Edit.Enabled = true;
                this.Btn_Bank_Variz.Enabled = true;
                this.Btn_Bank_Delete.Enabled = true;
            }
            else
            {
                this.Btn_Bank_Edit.Enabled = false;
                this.Btn_Bank_Variz.Enabled = false;
                this.Btn_Bank_Delete.Enabled = false;
            }
        }
        void FillDBGrid_Tankhah()
        {
            DBStructureContext DB = new DBStructureContext(PublicClass.strConn);

            // This is the same account table as the bank grid, but it keeps only the tankhah type.
            // An account therefore shows in at most one of the two grids.
            var Qry =DB.Tb_Hesabs
                .Where(x => x.hesab_type == (int)Enu_HesabType.tankhah_hesab)
                .Select(x => new { x.hesab_id, x.hesab_title});

            DBGrid_Tankhah.DataSource = Qry;

            if (DBGrid_Tankhah.Rows.Count > 0)
            {
                this.Btn_Tankhah_Edit.Enabled = true;
                this.Btn_Tankhah_Variz.Enabled = true;
                this.Btn_Tankhah_Delete.Enabled = true;
            }
            else
            {
                this.Btn_Tankhah_Edit.Enabled = false;
                this.Btn_Tankhah_Variz.Enabled = false;
                this.Btn_Tankhah_Delete.Enabled = false;
            }
        }
        void FillDBGrid_Hoquq()
        {
            DBStructureContext DB = new DBStructureContext(PublicClass.strConn);
            // Keeps only the current year's hoquq records and joins them to members on
            // member_code, adding name and family. A record whose member_code has no member is
            // dropped. The newest sabt_date comes first.
            var qry = DB.Tb_Hoquqs
                        .Where(x => x.year_id == PublicClass.CurYearID)
                        .Join(DB.Tb_Members,
                              x => x.member_code,
                              y => y.member_code,
                              (x, y) => new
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
                              })
                        .OrderByDescending(x=>x.sabt_date);

            this.DBgrid_Hoquq.DataSource = qry;

            // With no rows, the search group box is disabled along with the buttons, so the user
            // cannot search an empty list.
            if (this.DBgrid_Hoquq.RowCount == 0)
            {
                this.GBox_Hoquq_Search.Enabled = false;
                this.Btn_Delete_Hoquq.Enabled = false;
                this.Btn_Edit_Hoquq.Enabled = false;
                this.Btn_Hoquq_Select.Enabled = false;
            }
            else
            {
                this.GBox_Hoquq_Search.Enabled = true;
                this.Btn_Delete_Hoquq.Enabled = true;
                this.Btn_Edit_Hoquq.Enabled = true;
            }

        }
        void FillDBGrid_Hazine()
        {
            DBStructureContext DB = new DBStructureContext(PublicClass.strConn);

            // The year filter is applied first, and the search filters below are added on top of
            // it. The sort is added last, so the database receives one combined query.
            var Qry = DB.Tb_Hazines
                .Where(x => x.year_id == PublicClass.CurYearID)
                .Select(x => new
                {
                    x.sanad_code,
                    x.sanad_date,
                    x.pay_type,
                    x.attach_count,
                    x.money,
                    x.tozihat
                });
              
            // Dte is used only to check the date entered for case 0.
            DateTimeEngine Dte = new DateTimeEngine();
            {
                // SelectedIndex picks the search field. Index 0 matches sanad_date exactly, 1
                // matches pay_type exactly and 2 matches tozihat by substring. Any other value,
                // such as -1 when nothing is selected, leaves the year's full list.
                switch (CBox_Sanad_Search.SelectedIndex)
                {
                    case 0:

                        // An invalid or incomplete date adds no filter at all, so the grid shows
                        // every row of the year rather than none.
                        if (Dte.IsShamsiDate(maskedTextBox1.Text, false))
                            Qry = Qry.Where(c => c.sanad_date == maskedTextBox1.Text);

                        break;
                    case 1:
                        Qry = Qry.Where(c => c.pay_type == comboBox1.Text);
                        break;
                    case 2:
                        // Contains becomes a substring match in SQL. For example, the text "abc"
                        // keeps any tozihat containing "abc" anywhere.
                        Qry = Qry.Where(c => c.tozihat.Contains(comboBox1.Text));

                        break;

                    default:
                        break;
                }
            }
            // sanad_date is compared with text above, so this descending order sorts the date
            // strings textually.
            Qry = Qry.OrderByDescending(x => x.sanad_date);
            DBGrid_Hazineh.DataSource = Qry;

            if (this.DBGrid_Hazineh.RowCount == 0)
            {
                this.Btn_Hazineh_Delete.Enabled = false;
                this.Btn_Hazineh_Edit.Enabled = false;
                this.Btn_Hazineh_Select.Enabled = false;
            }
            else
            {
                this.Btn_Hazineh_Delete.Enabled = true;
                this.Btn_Hazineh_Edit.Enabled = true;
            }

        }
        void FillDBGrid_Daramad()
        {
            DBStructureContext DB = new DBStructureContext(PublicClass.strConn);

            // Limited to the current year, unsorted, and showing id, title and value only.
            var Qry =DB.Tb_daramads
                .Where(x => x.year_id == PublicClass.CurYearID)
                .Select(x => new
                {
                    x.daramad_id,
                    x.daramad_title,
                    x.daramad_value,
                });

            DBGrid_daramad.DataSource = Qry;

            if (DBGrid_daramad.Rows.Count > 0)
            {
                this.Btn_daramad_Edit.Enabled = true;
                this.Btn_daramad_Variz.Enabled = true;
                this.Btn_daramad_Delete.Enabled = true;
            }
            else
            {
                // On an empty result, Btn_Daramad_Select is disabled too, along with the other
                // three buttons.
                this.Btn_daramad_Edit.Enabled = false;
                this.Btn_daramad_Variz.Enabled = false;
                this.Btn_daramad_Delete.Enabled = false;
                this.Btn_Daramad_Select.Enabled = false;
            }
        }
        #endregion
    }
}
