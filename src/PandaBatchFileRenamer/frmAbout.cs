/*
 * Shows the About dialog: the constructor copies the saved version setting into its label, centres
 * the dialog on the given main form and applies the current language, and the background is drawn
 * as a gradient.
 */
using System;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
    public partial class frmAbout : Form
    {
        public frmAbout(frmMain parent)
        {
            InitializeComponent();

            lblVersion.Text = Properties.Settings.Default.Version;

            Common.CentreForm(this, parent);

            Program.Languages.ApplyLanguageToForm(this);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Common.PaintGradientBackground(ClientRectangle, e.ClipRectangle, e.Graphics);
        }

        private void clkClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
