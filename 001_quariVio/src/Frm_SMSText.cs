using System.Windows.Forms;

namespace quariVio
{
    /// <summary>متن یک پیامک بایگانی شده؛ فراخواننده txt_Message را پر می کند.</summary>
    public partial class Frm_SMSText : Form
    {
        public Frm_SMSText()
        {
            InitializeComponent();
        }
    }
}
