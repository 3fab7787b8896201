/*
 * Fills two parts of the form from the database for the year in PublicClass.CurYearID. The first
 * part is a grid of Tb_Zemanats rows joined to student names. It is filtered by the search box and
 * the chosen search field, and the edit, delete and select buttons are then enabled by how many
 * rows came back. The second part is a list box of Tb_SanadNumbers values in ascending order. Each
 * method opens its own DBStructureContext from PublicClass.strConn.
 */
using System;
using System.Data;
using System.Windows.Forms;
using quariVio.Models;
using System.Linq;
namespace quariVio
{
    public partial class Frm_Hesabdari : Form
    {
        /// <summary>
        /// The grid is bound straight to a LINQ query, so the query runs when the grid enumerates
        /// it. Every query is an inner join on student_code, so a row with no matching Tb_Students
        /// entry is never shown.
        /// </summary>
        private void FillDBGrid_Zemanat()
        {
            DBStructureContext dbc = new DBStructureContext(PublicClass.strConn);
            // Blank or whitespace-only text shows all rows for the year, whatever search field is
            // selected.
            if (txt_Zemanat_Search.Text.Trim() == "")
            {
                var currentZemanat = from x in dbc.Tb_Zemanats
                                     where x.year_id == PublicClass.CurYearID
                                     join y in dbc.Tb_Students on x.student_code equals y.student_code
                                     select new
                                     {
                                         x.zemanat_id,
                                         y.name,
                                         y.family,
                                         x.chek_number,
                                         x.chek_value,
                                         x.bank_name
                                     };
                DBGrid_Zemanat.DataSource = currentZemanat;
            }
            else
            {
                // Index 0 matches name or family, 1 the cheque number, and 2 the bank name. Index
                // 3 matches the exact cheque value. Any other index, such as -1 with nothing
                // selected, hits no case, so the grid keeps its previous DataSource. The filters
                // use the text untrimmed, while the blank test above trims it.
                switch (CBox_Zemanat_Search.SelectedIndex)
                {
                    case 0:
                        var f_f = from x in dbc.Tb_Zemanats
                                  where x.year_id == PublicClass.CurYearID
                                  join y in dbc.Tb_Students on x.student_code equals y.student_code
                                  where y.name.Contains(txt_Zemanat_Search.Text) || y.family.Contains(txt_Zemanat_Search.Text)
                                  select new
                                  {
                                      x.zemanat_id,
                                      y.name,
                                      y.family,
                                      x.chek_number,
                                      x.chek_value,
                                      x.bank_name
                                  };
                        DBGrid_Zemanat.DataSource = f_f;
                        break;
                    case 1:
                        var f_ff = from x in dbc.Tb_Zemanats
                                   where x.chek_number.Contains(txt_Zemanat_Search.Text) && x.year_id == PublicClass.CurYearID
                                   join y in dbc.Tb_Students on x.student_code equals y.student_code
                                   select new
                                   {
                                       x.zemanat_id,
                                       y.name,
                                       y.family,
                                       x.chek_number,
                                       x.chek_value,
                                       x.bank_name
                                   };
                        DBGrid_Zemanat.DataSource = f_ff;
                        break;
                    case 2:
                        var f_ff2 = from x in dbc.Tb_Zemanats
                                    where x.bank_name.Contains(txt_Zemanat_Search.Text) && x.year_id == PublicClass.CurYearID
                                    join y in dbc.Tb_Students on x.student_code equals y.student_code
                                    select new
                                    {
                                        x.zemanat_id,
                                        y.name,
                                        y.family,
                                        x.chek_number,
                                        x.chek_value,
                                        x.bank_name
                                    };
                        DBGrid_Zemanat.DataSource = f_ff2;
                        break;
                    case 3:
                        // Unlike the other cases, this compares the value for exact equality with
                        // the typed text, so a partial value finds nothing.
                        var f_ff3 = from x in dbc.Tb_Zemanats
                                    where x.chek_value == txt_Zemanat_Search.Text && x.year_id == PublicClass.CurYearID
                                    join y in dbc.Tb_Students on x.student_code equals y.student_code
                                    select new
                                    {
                                        x.zemanat_id,
                                        y.name,
                                        y.family,
                                        x.chek_number,
                                        x.chek_value,
                                        x.bank_name
                                    };
                        DBGrid_Zemanat.DataSource = f_ff3;
                        break;
                }
            }

            // RowCount is read after binding, so an empty filter result disables the row buttons;
            // the search group is disabled only when no search text is entered.
            if (DBGrid_Zemanat.RowCount == 0)
            {
                // After a filter that found nothing, the search group stays enabled so the search
                // can be changed. With no text and no rows there is nothing to search.
                GBox_ZemanatSearch.Enabled = txt_Zemanat_Search.Text.Trim() != "";
                Btn_Zemanat_Edit.Enabled = false;
                Btn_Zemanat_Delete.Enabled = false;
                // The else branch never sets this button, so a non-empty result leaves its state
                // as it was.
                Btn_Zemanat_Select.Enabled = false;
            }
            else
            {
                GBox_ZemanatSearch.Enabled = true;
                Btn_Zemanat_Edit.Enabled = true;
                Btn_Zemanat_Delete.Enabled = true;
            }
        }

        /// <summary>
        /// Clears LBox_Sanad and refills it with the current year's sanadNum values sorted
        /// ascending.
        /// </summary>
        private void FillListSanad()
        {
            LBox_Sanad.Items.Clear();
            DBStructureContext dbc = new DBStructureContext(PublicClass.strConn);
            var sanad = from x in dbc.Tb_SanadNumbers
                        where x.year_id == PublicClass.CurYearID
                        select x;
            // Count() runs its own query before the ordered query is enumerated. With zero rows
            // the loop would add nothing anyway.
            if (sanad.Count() > 0)
            {
                foreach (Tb_SanadNumber item in sanad.OrderBy(o => o.sanadNum))
                {
                    LBox_Sanad.Items.Add(item.sanadNum);
                    // Lets the form handle pending messages between additions so the UI stays
                    // responsive during a long fill. It also means other event handlers can run
                    // before the list is complete.
                    Application.DoEvents();
                }
            }
        }
    }
}
