using System;
using System.Windows.Forms;

namespace ConfigWizard
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The one settings object of the run. Every page is created on it.
        /// </summary>
        private DataContainer config = new DataContainer();
        private MyUserControl page;

        public MainForm()
        {
            InitializeComponent();
            ShowStep(1);
        }

        /// <summary>
        /// Step 1 is ModbusPage, step 2 the page of the role that config holds. A fresh page is
        /// made each time, because a page that is shown again keeps state from its old controls.
        /// </summary>
        private void ShowStep(int newStep)
        {
            MyUserControl newPage;
            if (newStep == 1)
                newPage = new ModbusPage(config);
            else if (config.MasterRole)
                newPage = new MasterPage(config);
            else
                newPage = new SlavePage(config);
            if (page != null)
            {
                panel_Page.Controls.Remove(page);
                page.Dispose();
            }
            page = newPage;
            panel_Page.Controls.Add(page);
            page.InputData();
            btn_Back.Enabled = newStep == 2;
            btn_Next.Enabled = newStep == 1;
        }

        /// <summary>
        /// Shows the message that an action answered, and tells whether it went through (null).
        /// </summary>
        private bool Succeeded(string answer)
        {
            if (answer == null)
                return true;
            MessageBox.Show(this, answer);
            return false;
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            if (Succeeded(page.OutputData()))
                ShowStep(2);
        }

        private void btn_Back_Click(object sender, EventArgs e)
        {
            page.OutputData();
            ShowStep(1);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            if (!Succeeded(page.OutputData()))
                return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    Succeeded(config.Export(dialog.FileName));
            }
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK && Succeeded(config.Import(dialog.FileName)))
                    ShowStep(1);
            }
        }

        private void btn_Read_Click(object sender, EventArgs e)
        {
            if (Succeeded(DeviceLink.Read(config)))
                ShowStep(1);
        }

        private void btn_Download_Click(object sender, EventArgs e)
        {
            if (!Succeeded(page.OutputData()))
                return;
            using (DownLoad dialog = new DownLoad())
            {
                dialog.ShowDialog(this);
                if (dialog.Yes)
                    Succeeded(DeviceLink.Download(config, dialog.GotoRun));
            }
        }
    }
}
