using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// The student filter dialog (Frm_Students, Frm_SMS.4). It writes nothing: the caller reads the
    /// boxes when Selected is set. Index 0 of each combo is "any".
    /// </summary>
    public partial class Frm_SearchStd : Form
    {
        public bool Selected = false;

        DBStructureContext db = new DBStructureContext(PublicClass.strConn);

        public Frm_SearchStd()
        {
            InitializeComponent();
            CBox_Base.Items.Add("همه");
            foreach (Tb_Base b in db.Tb_Bases.Where(x => x.year_id == PublicClass.CurYearID))
                CBox_Base.Items.Add(b.base_name);
            // The same services Frm_Students lists: the current year's and code 1.
            CBox_Service.Items.Add("همه");
            foreach (Tb_Service s in db.Tb_Services.Where(x => x.year_id == PublicClass.CurYearID || x.service_code == 1))
                CBox_Service.Items.Add(s.title);
            CBox_Base.SelectedIndex = CBox_Service.SelectedIndex = CBox_BirthMonth.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the class names of the chosen base, or of every base of the current year for "any".
        /// The caller filters by class name.
        /// </summary>
        private void CBox_Base_SelectedIndexChanged(object sender, EventArgs e)
        {
            CBox_Class.Items.Clear();
            CBox_Class.Items.Add("همه");
            var classes = db.Tb_Classes.Where(x => x.Tb_Base.year_id == PublicClass.CurYearID);
            if (CBox_Base.SelectedIndex > 0)
                classes = classes.Where(x => x.Tb_Base.base_name == CBox_Base.Text);
            foreach (string name in classes.Select(x => x.class_name).Distinct())
                CBox_Class.Items.Add(name);
            CBox_Class.SelectedIndex = 0;
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            Selected = true;
            Close();
        }
    }
}
