/*
 * A lookup dialog lists tafsili records in a read-only grid and narrows them as the user types in
 * the code or title box. A row double-click sets Selected and closes the form, so Selected and the
 * public grid tell the opener what was picked.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using quariVio.Models;


namespace quariVio
{
    public partial class Frm_TafsiliLookup: Form
    {
        public Frm_TafsiliLookup()
        {
            InitializeComponent();
            // Empty filters let Contains match every non-null code and title, so the grid opens
            // showing all records.
            FillDBGrid_Tafsili("","");
            //-------------------------
            Btn_Close.Left -= 300;

        }
        //-------------------------
        public bool Selected = false;
        //-------------------------
        void FillDBGrid_Tafsili(string FilterCode,string FilterTitle)
        {
            DBStructureContext objDB = new DBStructureContext(PublicClass.strConn);
            var data =
                from x in objDB.Tb_Tafsilis.Where(x => x.tafsili_code.Contains(FilterCode) && x.tafsili_title.Contains(FilterTitle))
                select new
                {
                    x.tafsili_id,
                    x.tafsili_code,
                    x.tafsili_title,
                };
            // Both conditions must hold, so each call filters by code and title together.
            DBGrid_Tafsili.DataSource = data;
        }
        //-------------------------
        private void txt_Code_KeyPress(object sender, KeyPressEventArgs e)
        {
            NumberEngine objNum2Txt = new NumberEngine();
            objNum2Txt.Input_Checker(e, 2);
        }
        //-------------------------
        private void txt_Code_TextChanged(object sender, EventArgs e)
        {
            // Both boxes are passed so changing one filter keeps the other one applied.
            FillDBGrid_Tafsili(txt_Code.Text,txt_Title.Text);
        }
        //-------------------------
        private void txt_Title_TextChanged(object sender, EventArgs e)
        {
            FillDBGrid_Tafsili(txt_Code.Text, txt_Title.Text);
        }
        //-------------------------
        private void DBGrid_Tafsili_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Closing through Btn_Close or Escape leaves Selected false.
            Selected = true;
            Close();;
        }
        //-------------------------
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
