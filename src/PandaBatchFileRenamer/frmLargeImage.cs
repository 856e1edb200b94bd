using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
    public partial class frmLargeImage : Form
    {
        public frmLargeImage()
        {
            InitializeComponent();

            // Kept above the main window, whose selection it follows
            Owner = Application.OpenForms[0];
            Common.CentreForm(this, Owner as frmMain);

            Program.Languages.ApplyLanguageToForm(this);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Common.PaintGradientBackground(ClientRectangle, e.ClipRectangle, e.Graphics);
        }

        /// <summary>
        /// Shows the picture scaled to fit; "" shows nothing, and a file that is not a readable
        /// picture shows "Unable to display image".
        /// </summary>
        public void DisplayLargeImage(string fullFileName)
        {
            Image oldImage = picImage.Image;
            picImage.Image = null;
            if (oldImage != null)
                oldImage.Dispose();

            lblMessage.Visible = false;
            Text = "Image:".Translate();
            if (fullFileName == "")
                return;

            Text += " " + Path.GetFileName(fullFileName);
            try
            {
                // A copy is shown so the file is not kept locked and can still be renamed.
                using (FileStream stream = new FileStream(fullFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (Image image = Image.FromStream(stream))
                {
                    picImage.Image = new Bitmap(image);
                }
            }
            catch
            {
                lblMessage.Text = "Unable to display image".Translate();
                lblMessage.Visible = true;
            }
        }

        // frmMain keeps this window and shows it again, so closing only hides it.
        private void frmLargeImage_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
