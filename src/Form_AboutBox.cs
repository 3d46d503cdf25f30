/*
 * Gives the about dialog its behaviour: the designer half builds the controls, and clicking OK
 * closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace VelneVex
{
    public partial class Form_AboutBox : Form
    {
        public Form_AboutBox()
        {
            InitializeComponent();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
