using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Picks one fee definition of the current year: SelectedShahrieh tells the caller a fee was
    /// chosen and SelectedCode is its shahrieh_code.
    /// </summary>
    public partial class Frm_LoockupShahrieh : Form
    {
        public bool SelectedShahrieh = false;
        public int SelectedCode;

        public Frm_LoockupShahrieh()
        {
            InitializeComponent();
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            DBGrid_Shahrieh.DataSource = db.Tb_Shahrieh_news.Where(x => x.year_id == PublicClass.CurYearID)
                .Select(x => new { x.shahrieh_code, x.shahrieh_title, x.shahrieh_value });
            Btn_Select.Enabled = DBGrid_Shahrieh.Rows.Count > 0;
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            if (DBGrid_Shahrieh.CurrentRow == null) return;
            SelectedCode = Convert.ToInt32(DBGrid_Shahrieh.CurrentRow.Cells[Clmn_Code.Name].Value);
            SelectedShahrieh = true;
            Close();
        }
    }
}
