/*
 * Shows ChangeLog.txt from the startup folder in a read-only box, which stays empty if the file is
 * missing.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace quariVio
{
    public partial class Frm_ChangeLog : Form
    {
        public Frm_ChangeLog()
        {
            InitializeComponent();
        }

        // تغییرات نسخه از فایل متنی کنار برنامه خوانده می شود
        private void Frm_ChangeLog_Load(object sender, EventArgs e)
        {
            string strPath = Application.StartupPath + "\\ChangeLog.txt";
            if (File.Exists(strPath))
                txt_Log.Text = File.ReadAllText(strPath);
            // Sets the caret at the start with nothing highlighted.
            txt_Log.Select(0, 0);
        }
    }
}
