using System;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// The staff filter dialog (Frm_Members, Frm_Report.13, Frm_SMS.6). It writes nothing: the
    /// caller reads the boxes when Selected is set. Index 0 of each combo is "any".
    /// </summary>
    public partial class Frm_Member_Search : Form
    {
        public bool Selected = false;

        public Frm_Member_Search()
        {
            InitializeComponent();
            CBox_Semat.Items.Add("همه");
            foreach (Tb_Semat item in new DBStructureContext(PublicClass.strConn).Tb_Semats)
                CBox_Semat.Items.Add(item.title);
            CBox_Sex.SelectedIndex = CBox_Marital.SelectedIndex = CBox_Semat.SelectedIndex = CBox_BirthMonth.SelectedIndex = 0;
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            Selected = true;
            Close();
        }
    }
}
