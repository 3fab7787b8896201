/*
 * Lists the current year's student payments whose type is the in-collection cheque, joined to
 * student names and sorted by cheque date. The due-date range comes from the radio buttons, and an
 * optional search can narrow it further. Dates are compared as strings, which orders them
 * correctly only because they share the fixed yyyy/mm/dd layout. The file also shows the details
 * of a petty-cash (tankhah) account.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    public partial class Frm_Hesabdari : Form
    {
        // چک های در جریان وصول دانش آموزان سال جاری، بر اساس سررسید (امروز / هفته / ماه / همه) و جستجو
        private void Fill_Chek_Grid()
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            DateTimeEngine dt = new DateTimeEngine();
            // With "All" checked, the bounds "" and "9999/99/99" admit every date.
            string today = dt.ShamsiDate_Short(), first = "", last = "9999/99/99";
            if (RB_Chek_Today.Checked) { first = today; last = today; }
            else if (RB_Chek_Week.Checked) // هفته از شنبه
            {
                // DayOfWeek counts Sunday as 0 and Saturday as 6, so (d + 1) % 7 is the number of
                // days since Saturday: Saturday gives 0, Sunday 1, Friday 6.
                DateTime sat = DateTime.Now.AddDays(-(((int)DateTime.Now.DayOfWeek + 1) % 7));
                first = dt.GetShamsiDate_Short(sat);
                last = dt.GetShamsiDate_Short(sat.AddDays(6));
            }
            else if (RB_Chek_Month.Checked) { first = today.Substring(0, 8) + "01"; last = today.Substring(0, 8) + "31"; }

            var Qry = from x in db.Tb_Payments
                      where x.pay_type == "چک (در جریان وصول)" && x.year_id == PublicClass.CurYearID
                        && x.chek_date.CompareTo(first) >= 0 && x.chek_date.CompareTo(last) <= 0
                      join y in db.Tb_Students on x.student_code equals y.student_code
                      select new { x.shahrieh_code, x.pay_date, x.student_code, y.name, y.family, x.pay_value, x.chek_number, x.chek_date, x.chek_bank, x.pay_type, x.reason, x.tozihat, x.pay_number, x.hesab_id, x.tafsili_id, x.chek_tafsili_id };
            string key = txt_Search_Chek.Text;
            // The search box is masked, so its slashes are removed first to detect an empty entry.
            if (key.Replace("/", "").Trim() != "")
            {
                if (CBoX_Search_Chek.SelectedIndex == (int)Enu_Chek.CODE)
                    Qry = Qry.Where(x => x.student_code == key.Trim());
                else
                    Qry = Qry.Where(x => x.chek_date == key);
            }
            DBGrid_Cheks.DataSource = Qry.OrderBy(x => x.chek_date);
            // Status changes are possible only when at least one cheque is listed.
            Btn_ChangeChekStatus.Enabled = DBGrid_Cheks.Rows.Count > 0;
        }

        private void DBGrid_Tankhah_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DBGrid_Tankhah.CurrentCell.ColumnIndex == Clmn_Tankhah_Details.Index)
            {
                DBStructureContext db = new DBStructureContext(PublicClass.strConn);
                // Single throws if no account matches the id in the row.
                int intCode = Convert.ToInt32(DBGrid_Tankhah.CurrentRow.Cells[Clmn_Tankhah_HesabID.Name].Value);
                Tb_Hesab h = db.Tb_Hesabs.Single(r => r.hesab_id == intCode);
                MessageBox.Show("عنوان تنخواه: " + h.hesab_title + "\nمبلغ اولیه: " + h.hesab_firstvalue + " ریال\n");
            }
        }
    }
}
