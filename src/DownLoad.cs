/*
 * Dialog whose confirm button sets Yes and whose cancel button clears it, both then closing the
 * form, while GotoRun follows the check box. Both fields start false.
 */
using System;
using System.Windows.Forms;

namespace ConfigWizard
{
    public partial class DownLoad : Form
    {
        public bool Yes;
        public bool GotoRun;
        public DownLoad()
        {
            InitializeComponent();
            Yes = false;
            GotoRun = false;
        }

        private void btn_Yes_Click(object sender, EventArgs e)
        {
            Yes = true;
            Close();
        }

        private void btn_No_Click(object sender, EventArgs e)
        {
            Yes = false;
            Close();
        }

        private void checkBox_run_CheckedChanged(object sender, EventArgs e)
        {
            GotoRun = checkBox_run.Checked;
        }
    }
}
