/*
 * A report filter dialog that collects a date range and up to two list choices. The caller must
 * set the public fields filterType, PaymentsOrCheks and ShowFilterType before showing the form,
 * because Load reads them only once. Load puts today's Shamsi date in both date boxes, fills
 * comboBox1 according to filterType and comboBox2 according to PaymentsOrCheks, then hides the
 * controls the mode does not use. Btn_Select_Click checks the inputs and sets selected, which the
 * caller reads after the dialog closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quariVio.Models;

namespace quariVio
{
    /// <summary>
    /// Date-range filter of the payment, cheque, expense, journal and salary reports. filterType:
    /// 2 expense list, 3 date range, 4 journal (sanad numbers), 5 end date only, 6 expense cheques,
    /// 7 salaries; PaymentsOrCheks picks comboBox2's list (1 payment methods, 2 cheque statuses,
    /// 3 expense-cheque statuses).
    /// </summary>
    public partial class Frm_ReportFilter1 : Form
    {
        /// <summary>
        /// The default 3 gives the four ordering options in comboBox1 and hides the sanad number
        /// boxes.
        /// </summary>
        public int filterType = 3;
        /// <summary>
        /// With 0 and a filterType other than 2, comboBox2 stays empty.
        /// </summary>
        public int PaymentsOrCheks = 0;
        public bool ShowFilterType = false;
        public bool selected = false;

        public Frm_ReportFilter1()
        {
            InitializeComponent();
        }

        private void Frm_ReportFilter1_Load(object sender, EventArgs e)
        {
            txt_Sandogh_StartDate.Text = txt_Sandogh_EndDate.Text = new DateTimeEngine().ShamsiDate_Short();
            // Here comboBox2 gets four items. If PaymentsOrCheks is also 1 to 3, that list is
            // appended after them, so indexes shift by four.
            if (filterType == 2)
            {
                comboBox1.Items.Add("همه");
                // A new context is opened on each Load, and the units follow "همه". So comboBox1
                // index i is the (i-1)th row of Tb_Vaheds.
                foreach (Tb_Vahed v in new DBStructureContext(PublicClass.strConn).Tb_Vaheds) comboBox1.Items.Add(v.title);
                comboBox2.Items.AddRange(new object[] { "همه", "نقد", "غیرنقد (پرداخت شده)", "چک های پاس نشده" });
            }
            else if (filterType == 7) comboBox1.Items.AddRange(new object[] { "همه", "پرداخت شده", "پرداخت نشده" });
            else if (filterType == 6) comboBox1.Items.AddRange(new object[] { "تاریخ پرداخت", "تاریخ چک" });
            else comboBox1.Items.AddRange(new object[] { "بدون ترتیب", "تاریخ پرداخت", "نام خانوادگی", "تاریخ چک" });

            if (PaymentsOrCheks == 1) comboBox2.Items.AddRange(new object[] { "همه", "پرداخت نقدی", "فیش بانکی", "پرداخت آنلاین", "انتقال وجه", "کارتخوان", "چک" });
            else if (PaymentsOrCheks == 2) comboBox2.Items.AddRange(new object[] { "همه", "چک (امانی)", "چک (در جریان وصول)", "چک (وصول شده)", "چک (برگشتی)" });
            else if (PaymentsOrCheks == 3) comboBox2.Items.AddRange(new object[] { "همه", "چک (پاس شده)", "چک (پاس نشده)" });
            // Every branch above adds at least two items, so index 0 always exists.
            comboBox1.SelectedIndex = 0;
            // This guard is needed because setting index 0 on an empty list throws.
            if (comboBox2.Items.Count > 0) comboBox2.SelectedIndex = 0;

            // Mode 5 only hides the start box, and its text is still validated. It passes because
            // Load put today's date in it.
            label1.Visible = txt_Sandogh_StartDate.Visible = filterType != 5;
            label3.Visible = comboBox1.Visible = filterType != 4;
            label4.Visible = comboBox2.Visible = ShowFilterType;
            label5.Visible = label6.Visible = txt_sanadnum.Visible = txt_sanadnumto.Visible = filterType == 4;
        }

        private void Btn_Select_Click(object sender, EventArgs e)
        {
            DateTimeEngine dte = new DateTimeEngine();
            int n;
            // A sanad box may be empty, but otherwise it must parse as an int. The parsed value is
            // discarded, and the boxes are checked even when hidden.
            if (!dte.IsShamsiDate(txt_Sandogh_StartDate.Text) || !dte.IsShamsiDate(txt_Sandogh_EndDate.Text)
                || (txt_sanadnum.Text != "" && !int.TryParse(txt_sanadnum.Text, out n)) || (txt_sanadnumto.Text != "" && !int.TryParse(txt_sanadnumto.Text, out n)))
            {
                MessageBox.Show(".مقادیر ورودی معتبر نیست", "هشدار", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            selected = true;
            Close();
        }
    }
}
