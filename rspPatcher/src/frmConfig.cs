/*
 * Lets the user edit the patcher's shared settings held in frmMain.config. Init copies the
 * manifest URL and base directory into the text boxes, and the folder button fills the directory
 * box from a picker. Save writes both boxes back to the config and saves it to frmMain.ConfigFile,
 * so Init should run before the form is shown.
 */
using System;
using System.Windows.Forms;

namespace rspPatcher
{
    public partial class frmConfig : Form
    {
        public frmConfig()
        {
            InitializeComponent();
        }

        public void Init()
        {
            nibFormSkin1.FormTitle = frmMain.config.SafePatcherName + " - Configuration";
            txtManifestURL.Text = frmMain.config.ManifestURL;
            txtAppDir.Text = frmMain.config.BaseDirectory;
        }

        private void nibPaddedButton2_Click(object sender, EventArgs e)
        {
            frmMain.config.ManifestURL = txtManifestURL.Text;
            frmMain.config.BaseDirectory = txtAppDir.Text;
            frmMain.config.Save(frmMain.ConfigFile);
            // When the form is shown with ShowDialog, setting DialogResult closes it and returns
            // OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void nibPaddedButton1_Click(object sender, EventArgs e)
        {
            // Cancelling the picker leaves whatever directory is already typed unchanged.
            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                txtAppDir.Text = folderBrowserDialog1.SelectedPath;
        }
    }
}
