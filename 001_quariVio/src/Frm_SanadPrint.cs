using System;
using System.Windows.Forms;

namespace quariVio
{
    /// <summary>Asks for the number of a voucher of the current year to print again (selected_id is the sanad number).</summary>
    public partial class Frm_SanadPrint : Form
    {
        public bool selected = false;
        public int selected_id;

        public Frm_SanadPrint()
        {
            InitializeComponent();
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            if (!int.TryParse(txt_SanadNum.Text, out selected_id))
            {
                MessageBox.Show(".شماره سند معتبر نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            selected = true;
            Close();
        }
    }
}
