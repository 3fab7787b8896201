/*
 * A dialog that asks for a date and a second value in CBox_Day. FrmType 1 lists weekday names; any
 * other value relabels the box for a number. Select becomes true only when the date is valid.
 */
using System;
using System.Windows.Forms;

namespace quariVio
{
    /// <summary>Date and day of the letters (FrmType 1) and date and number of the service request (FrmType 2).</summary>
    public partial class Frm_ReportFilter3 : Form
    {
        public int FrmType = 1;
        public bool Select = false;

        public Frm_ReportFilter3()
        {
            InitializeComponent();
        }

        private void Frm_ReportFilter3_Load(object sender, EventArgs e)
        {
            Msk_Date.Text = new DateTimeEngine().ShamsiDate_Short();
            // CBox_Day accepts typed text, so in both modes any text is returned unchecked.
            if (FrmType == 1) CBox_Day.Items.AddRange(new object[] { "شنبه", "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه" });
            else label2.Text = "شماره :";
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            if (!new DateTimeEngine().IsShamsiDate(Msk_Date.Text))
            {
                MessageBox.Show(".تاریخ معتبر نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Select = true;
            Close();
        }
    }
}
