using System;
using System.Windows.Forms;
namespace wellaLor
{
    // آغاز برنامه (به جای چارچوب برنامه VB)
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Frm_Main());
        }
    }
}
