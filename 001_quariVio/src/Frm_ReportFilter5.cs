/*
 * Lets the user tick classes of the current year and enter a minimum amount, and returns the
 * ticked classes' codes in list_final. Load lists each class as "base - class" and records its
 * class_code at the same index in ClassIDs. The confirm handler maps the ticked indices back
 * through that list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Class picker of the student, debtor, discount and instalment reports: list_final holds the
    /// checked class_codes of the current year (null when cancelled) and txt_MoneyValue the minimum
    /// amount. frmType 2 asks for the classes only.
    /// </summary>
    public partial class Frm_ReportFilter5 : Form
    {
        /// <summary>
        /// Must be set before the form is shown, since Load reads it; 2 hides the amount controls.
        /// </summary>
        public int frmType = 0;
        public bool Selected = false;
        public int[] list_final = null;
        List<int> ClassIDs = new List<int>();

        public Frm_ReportFilter5()
        {
            InitializeComponent();
        }

        private void Frm_ReportFilter5_Load(object sender, EventArgs e)
        {
            DBStructureContext db = new DBStructureContext(PublicClass.strConn);
            // Lists only classes whose base belongs to the current year, sorted by base code so
            // the classes of one base sit together.
            var classes = from c in db.Tb_Classes
                          join b in db.Tb_Bases on c.base_code equals b.base_code
                          where b.year_id == PublicClass.CurYearID
                          orderby b.base_code, c.class_code
                          select new { c.class_code, b.base_name, c.class_name };
            foreach (var c in classes)
            {
                ClassIDs.Add(c.class_code);
                CLBox_Class.Items.Add(c.base_name + " - " + c.class_name);
            }
            if (frmType == 2) groupBox2.Visible = CheckBox_emal.Visible = false;
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            int d;
            // The amount must parse as an int after commas are removed, even when frmType 2 hides
            // it; its default "0" passes.
            if (CLBox_Class.CheckedIndices.Count == 0 || !int.TryParse(txt_MoneyValue.Text.Replace(",", ""), out d))
            {
                MessageBox.Show(".حداقل یک کلاس و مبلغ معتبر انتخاب کنید", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Ticked rows 0 and 2, for example, yield ClassIDs[0] and ClassIDs[2]. list_final
            // stays null unless this line runs.
            list_final = CLBox_Class.CheckedIndices.Cast<int>().Select(i => ClassIDs[i]).ToArray();
            Selected = true;
            Close();
        }
    }
}
