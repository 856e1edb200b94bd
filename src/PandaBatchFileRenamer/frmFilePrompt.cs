/*
 * Prompts for a new name for a file or option list and turns it into a full path in the same
 * folder. The caller sets RequestedItem, then FullFileName, which fills the text box and the
 * label. OK trims and checks the typed name and, if it passes, sets ResultText and
 * DialogResult.OK.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
    /// <summary>
    /// Asks for a new file name or option list name; ResultText is the full path in the same folder.
    /// </summary>
    public partial class frmFilePrompt : Form
    {
        private string fFullFileName;

        public frmFilePrompt()
        {
            InitializeComponent();

            Common.CentreForm(this, Application.OpenForms[0] as frmMain);

            Program.Languages.ApplyLanguageToForm(this);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Common.PaintGradientBackground(ClientRectangle, e.ClipRectangle, e.Graphics);
        }

        /// <summary>
        /// Set this before FullFileName, because that setter reads it to choose the label text.
        /// </summary>
        public RequestedItem RequestedItem { get; set; }

        public string Prompt
        {
            get { return Text; }
            set { Text = value; }
        }

        public string FullFileName
        {
            get { return fFullFileName; }
            set
            {
                fFullFileName = value;
                txtName.Text = Path.GetFileName(value);
                lblName.Text = (RequestedItem == RequestedItem.OptionList ? "Option list name" : "Current file name").Translate();
            }
        }

        public string ResultText { get; private set; }

        private void clkOk_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            // A blank or all-space name keeps the dialog open and shows no message.
            if (name == "")
                return;

            if (name.IndexOfAny(Common.InvalidFileCharacters) >= 0)
            {
                Common.ShowErrorMessage(Common.InvalidFileCharacterMessage);
                return;
            }

            if (Common.ReservedFileName(name))
            {
                Common.ShowErrorMessage(Common.InvalidFileNameMessage);
                return;
            }

            // Example: FullFileName C:\Music\a.mp3 and a typed " b.mp3 " give C:\Music\b.mp3.
            ResultText = Path.Combine(Path.GetDirectoryName(fFullFileName), name);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void clkClose_Click(object sender, EventArgs e)
        {
            // ResultText is left unset on Cancel.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
