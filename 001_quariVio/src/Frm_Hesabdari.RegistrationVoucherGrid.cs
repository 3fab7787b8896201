/*
 * Lists the current year's registration vouchers in DBGrid_RegSanad and enables or disables the
 * edit and delete buttons. A five-column string table is bound to the grid through a DataSet and
 * BindingSource, then filled one voucher at a time. Each row holds the voucher id, its voucher
 * number (created first if absent), the student's full name, and the tafsili codes for bedehkar_id
 * and bestankar_id.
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
        private void FillDBGrid_RegSanad()
        {
            DataTable Tb_Log = new DataTable("Tb_RegSanad");
            DataSet ds = new DataSet("Tb_RegSanad");
            BindingSource BS = new BindingSource();

            DataColumn column;

            column = new DataColumn("regsanad_id");
            column.DataType = typeof(string);
            Tb_Log.Columns.Add(column);

            column = new DataColumn("sanad_code");
            column.DataType = typeof(string);
            Tb_Log.Columns.Add(column);

            column = new DataColumn("student_name");
            column.DataType = typeof(string);
            Tb_Log.Columns.Add(column);

            column = new DataColumn("bedehkar_id");
            column.DataType = typeof(string);
            Tb_Log.Columns.Add(column);

            column = new DataColumn("bestankar_id");
            column.DataType = typeof(string);
            Tb_Log.Columns.Add(column);

            ds.Tables.Add(Tb_Log);
            BS.DataSource = ds;
            BS.DataMember = "Tb_RegSanad";

            // The grid is bound before any rows exist, so each added row shows in the grid while
            // the DoEvents calls let the form repaint.
            DBGrid_RegSanad.DataSource = BS;

            DBStructureContext STDB = new DBStructureContext(global::quariVio.PublicClass.strConn);
            foreach (Tb_RegSanad item in STDB.Tb_RegSanads.Where(x => x.year_id == PublicClass.CurYearID))
            {
                Application.DoEvents();

                DataRow _ItemRow = Tb_Log.NewRow();
                _ItemRow[0] = item.regsanad_id;
                // Repeats until a Tb_SanadNumbers row matches this voucher and type: when none
                // exists, InsertSanadNumber is called and the query runs again.
                while (true)
                {
                    if (STDB.Tb_SanadNumbers.Where(x => x.resID == item.regsanad_id && x.sanadType == "ثبت نام").Count() > 0)
                    {
                        _ItemRow[1] = STDB.Tb_SanadNumbers.Where(x => x.resID == item.regsanad_id && x.sanadType == "ثبت نام").FirstOrDefault().sanadNum;
                        break;
                    }
                    else
                        PublicClass.InsertSanadNumber("ثبت نام", item.regsanad_id, item.year_id, false);
                }
                // A missing student leaves the name cell empty.
                var _Student = STDB.Tb_Students.Where(x => x.student_code == item.student_code).FirstOrDefault();
                _ItemRow[2] = _Student == null ? "" : _Student.name + " " + _Student.family;
                // First() throws when no tafsili matches, so a missing account stops the fill.
                _ItemRow[3] = STDB.Tb_Tafsilis.Where(x => x.tafsili_id == item.bedehkar_id).First().tafsili_code;
                _ItemRow[4] = STDB.Tb_Tafsilis.Where(x => x.tafsili_id == item.bestankar_id).First().tafsili_code;

                Tb_Log.Rows.Add(_ItemRow);
                Application.DoEvents();
            }
            // The grid's row count follows Tb_Log through the binding, so an empty year disables
            // both buttons.
            if (DBGrid_RegSanad.Rows.Count > 0)
            {
                Btn_RegSanad_Edit.Enabled = true;
                Btn_RegSanad_Delete.Enabled = true;
            }
            else
            {
                Btn_RegSanad_Edit.Enabled = false;
                Btn_RegSanad_Delete.Enabled = false;
            }
        }
    }
}
