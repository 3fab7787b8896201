/*
 * Builds the About dialog; its constructor only runs InitializeComponent, which creates and places
 * the controls.
 */
using System;
using System.Windows.Forms;
namespace wellaLor
{
    public partial class Frm_About : Form
    {
        public Frm_About()
        {
            InitializeComponent();
        }
    }
}
