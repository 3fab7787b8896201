/*
 * Loads the form's grids and combo boxes from the database. Each method opens a new
 * DBStructureContext on PublicClass.strConn, queries the rows, binds the result, and for the grids
 * enables or disables the row buttons by whether any rows were bound. Every query keys on the
 * current year PublicClass.CurYearID except the class list, which keys on a base code. The base
 * combo and BList, and the class combo and CList, are filled together, so an item's combo index is
 * its code's index in the list. The refund and payment grids also narrow rows by a search-type
 * combo and a masked date or text box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;
namespace quariVio
{
    public partial class Frm_Shahrieh : Form
    {
        private void Fill_Service_Grid()
        {
            DBStructureContext db_Str = new DBStructureContext(PublicClass.strConn);
            // Only services of the current year with service_code above 1 are listed, so a row
            // with code 1 or 0 never shows.
            var Query = db_Str.Tb_Services.Where(x => x.year_id == PublicClass.CurYearID && x.service_code > 1);
            DBGrid_Services.DataSource = Query.Select(x => new { x.service_code, x.title, x.hazineh });
            // Button state is read from the grid after binding, so a year with no matching
            // services leaves Edit and Delete off.
            if (DBGrid_Services.Rows.Count > 0)
            {
                Btn_Service_Edit.Enabled = true;
                Btn_Service_Delete.Enabled = true;
            }
            else
            {
                Btn_Service_Edit.Enabled = false;
                Btn_Service_Delete.Enabled = false;
            }
        }
        private void Fill_Shahrieh_BaseList()
        {
            try
            {
                DBStructureContext db_Str = new DBStructureContext(PublicClass.strConn);

                // Both the combo and BList are cleared before the loop and appended together,
                // keeping item i of CBox_Shahrieh_Base paired with BList[i]. For example, the
                // third base name added sits at index 2 in both.
                CBox_Shahrieh_Base.Items.Clear();
                BList.Clear();
                var Query = db_Str.Tb_Bases.Where(u => u.year_id == PublicClass.CurYearID);
                foreach (Tb_Base t in Query)
                {
                    CBox_Shahrieh_Base.Items.Add(t.base_name);
                    BList.Add(t.base_code);
                }
                // Selecting the first item only when one exists avoids setting SelectedIndex 0 on
                // an empty combo, which would throw.
                if (CBox_Shahrieh_Base.Items.Count > 0)
                    CBox_Shahrieh_Base.SelectedIndex = 0;
            }
            catch { }
        }
        private void Fill_Shahrieh_ClassList(int BCode)
        {
            try
            {
                DBStructureContext db_Str = new DBStructureContext(PublicClass.strConn);

                // Same pairing as the base list: CBox_Shahrieh_Class item i matches CList[i].
                // Classes are picked by BCode alone, with no year condition.
                CBox_Shahrieh_Class.Items.Clear();
                CList.Clear();
                var Query = db_Str.Tb_Classes.Where(y => y.base_code == BCode);
                foreach (Tb_Class t in Query)
                {
                    CBox_Shahrieh_Class.Items.Add(t.class_name);
                    CList.Add(t.class_code);
                }
                if (CBox_Shahrieh_Class.Items.Count > 0)
                {
                    CBox_Shahrieh_Class.SelectedIndex = 0;
                }
            }
            catch { }
        }
        private void Fill_Takhfif_Grid()
        {
            DBStructureContext db_STr = new DBStructureContext(PublicClass.strConn);
            var Query = db_STr.Tb_Extensions.Where(x => x.year_id == PublicClass.CurYearID);
            // An inner join on student_code, so an extension row whose code matches no Tb_Students
            // row is left out of the grid. Each shown row gains the student's name and family.
            DBGrid_Takhfif.DataSource = Query.Join(db_STr.Tb_Students, x => x.student_code, z => z.student_code, (x, z) => new
            {
                x.id,
                x.sanad_date,
                x.student_code,
                x.takhfif_value,
                x.service_value,
                x.tozihat,
                z.name,
                z.family
            });
            DBGrid_Takhfif.Update();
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
        #region

        private void Fill_ReturnPayment_DBGrid()
        {
            DBStructureContext db_STr = new DBStructureContext(PublicClass.strConn);
            var Query = db_STr.Tb_Return_Payments.Where(x=>x.year_id==PublicClass.CurYearID).Select(x => new
            {
                x.Return_Payment_ID,
                x.student_code,
                x.Tb_Student.name,
                x.Tb_Student.family,
                x.pay_date,
                x.pay_value,
                x.pay_type,
                x.pay_number,
                x.chek_date,
                x.chek_number,
                x.tozihat                
            });
            // A date is checked only for the two date searches (0 pay date, 6 cheque date), and
            // only when the mask is not blank. An invalid date shows a warning and returns before
            // the grid is rebound, so the previous rows and button states stay.
            if (CBox_ReturnPayment_SearchType.SelectedIndex == 0 || CBox_ReturnPayment_SearchType.SelectedIndex == 6)
            {
                DateTimeEngine dTEng = new DateTimeEngine();
                if (Msk_ReturnPayment_Search.Text != "    /  /" && dTEng.IsShamsiDate(Msk_ReturnPayment_Search.Text, false) == false)
                {
                    MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Any index outside 0 to 7, such as -1 with nothing selected, adds no filter and lists
            // every refund of the year. A blank date mask in case 0 or 6 likewise leaves the date
            // unfiltered.
            switch(CBox_ReturnPayment_SearchType.SelectedIndex)
            {
                case 0://تاریخ 
                    if (Msk_ReturnPayment_Search.Text != "    /  /")
                        Query = Query.Where(c => c.pay_date == Msk_ReturnPayment_Search.Text);
                    break;
                case 1://نام 
                    // Text filters are substring matches, so typing part of a name finds every
                    // refund whose name contains it.
                    Query = Query.Where(c => c.name.Contains(CBox_ReturnPayment_SearchValue.Text));
                    break;
                case 2://نام خانوادگی
                    Query = Query.Where(c => c.family.Contains(CBox_ReturnPayment_SearchValue.Text));
                    break;
                case 3://نقدی / چکی
                    Query = Query.Where(c => c.pay_type.Contains(CBox_ReturnPayment_SearchValue.Text));
                    break;
                case 4://شماره فیش
                    Query = Query.Where(c => c.pay_number.Contains(CBox_ReturnPayment_SearchValue.Text));
                    break;
                case 5://شماره چک
                    Query = Query.Where(c => c.chek_number.Contains(CBox_ReturnPayment_SearchValue.Text));
                    break;
                case 6://تاریخ چک 
                    if (Msk_ReturnPayment_Search.Text != "    /  /")
                        Query = Query.Where(c => c.chek_date == Msk_ReturnPayment_Search.Text);
                    break;
                case 7://توضیحات
                    Query = Query.Where(c => c.tozihat.Contains(CBox_ReturnPayment_SearchValue.Text));
                    break;
            }           
            // Rows are shown in Return_Payment_ID order after any filter above.
            DBGrid_ReturnPayment.DataSource = Query.OrderBy(x => x.Return_Payment_ID);
            // Edit and Delete act on the current row, so they are off when the filter finds none.
            Btn_ReturnPayment_Delete.Enabled = DBGrid_ReturnPayment.Rows.Count > 0;
            Btn_ReturnPayment_Edit.Enabled = DBGrid_ReturnPayment.Rows.Count > 0;
        }
        #endregion

        /// <summary>
        /// Tuition payments of the current year with their students, filtered like the refunds by
        /// CB_Payment_Search (0 date, 1 name, 2 family, 3 type, 4 number, 5 cheque number, 6 cheque
        /// date, 7 description).
        /// </summary>
        private void Fill_Payments_Grid()
        {
            DBStructureContext db_STr = new DBStructureContext(PublicClass.strConn);
            var Query = db_STr.Tb_Payments.Where(x => x.year_id == PublicClass.CurYearID).Select(x => new
            {
                x.shahrieh_code,
                x.pay_date,
                x.student_code,
                x.Tb_Student.name,
                x.Tb_Student.family,
                x.pay_type,
                x.pay_value,
                x.pay_number,
                x.user_code,
                x.tozihat,
                x.chek_bank,
                x.chek_number,
                x.chek_date,
                x.hesab_id,
                x.tafsili_id
            });
            // The mask and search text are copied once into locals, so the date check and every
            // filter below use the same two strings.
            string Msk = Msk_Payment_Search.Text, Txt = txt_Payment_Search.Text;
            if ((CB_Payment_Search.SelectedIndex == 0 || CB_Payment_Search.SelectedIndex == 6) && Msk != "    /  /"
                && new DateTimeEngine().IsShamsiDate(Msk, false) == false)
            {
                MessageBox.Show(".تاریخ وارد شده صحیح نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Same search indexes and rules as the refund grid: an unselected combo (-1) or a
            // blank date mask leaves that filter off.
            switch (CB_Payment_Search.SelectedIndex)
            {
                case 0: if (Msk != "    /  /") Query = Query.Where(c => c.pay_date == Msk); break;
                case 1: Query = Query.Where(c => c.name.Contains(Txt)); break;
                case 2: Query = Query.Where(c => c.family.Contains(Txt)); break;
                case 3: Query = Query.Where(c => c.pay_type.Contains(Txt)); break;
                case 4: Query = Query.Where(c => c.pay_number.Contains(Txt)); break;
                case 5: Query = Query.Where(c => c.chek_number.Contains(Txt)); break;
                case 6: if (Msk != "    /  /") Query = Query.Where(c => c.chek_date == Msk); break;
                case 7: Query = Query.Where(c => c.tozihat.Contains(Txt)); break;
            }
            // Sorted by shahrieh_code. Select joins Edit and Delete in being enabled only when at
            // least one payment row is shown.
            DBGrid_Payments.DataSource = Query.OrderBy(x => x.shahrieh_code);
            Btn_Payment_Edit.Enabled = DBGrid_Payments.Rows.Count > 0;
            Btn_Payment_Delete.Enabled = DBGrid_Payments.Rows.Count > 0;
            Btn_Payment_Select.Enabled = DBGrid_Payments.Rows.Count > 0;
        }
    }
}
