/*
 * Shows the donation dialog: the constructor centres it on the given main form and applies the
 * current language, and the background is drawn as a gradient. One button hands the donation page
 * address to Common.Start and the other closes the dialog.
 */
using System;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
    public partial class frmDonate : Form
    {
        public frmDonate(frmMain parent)
        {
            InitializeComponent();

            Common.CentreForm(this, parent);

            Program.Languages.ApplyLanguageToForm(this);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Common.PaintGradientBackground(ClientRectangle, e.ClipRectangle, e.Graphics);
        }

        // Opens the donation page; nothing here checks or unlocks anything.
        private void clkDonatePage_Click(object sender, EventArgs e)
        {
            Common.Start("http://www.renamer-vendor.example/panda-batch-file-renamer.html");
        }

        private void clkClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
