/*
 * Asks which kind of files will be renamed. Each of the three buttons stores its FileType and
 * closes the form, and the caller reads FileType afterwards. The checkbox starts from the saved
 * ShowSetupColumns setting and writes every change straight back to it.
 */
using System;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
    /// <summary>
    /// Asks which type of files will be renamed; frmMain shows that preset of columns.
    /// </summary>
    public partial class frmSetupColumns : Form
    {
        public frmSetupColumns(frmMain parent)
        {
            InitializeComponent();

            chkShowSetupColumns.Checked = Properties.Settings.Default.ShowSetupColumns;

            Common.CentreForm(this, parent);

            Program.Languages.ApplyLanguageToForm(this);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Common.PaintGradientBackground(ClientRectangle, e.ClipRectangle, e.Graphics);
        }

        /// <summary>
        /// FileType.None when the form closed without a choice.
        /// </summary>
        public FileType FileType { get; private set; }

        private void clkMusic_Click(object sender, EventArgs e)
        {
            ChooseFileType(FileType.Music);
        }

        private void clkImages_Click(object sender, EventArgs e)
        {
            ChooseFileType(FileType.Images);
        }

        private void clkAllFiles_Click(object sender, EventArgs e)
        {
            ChooseFileType(FileType.AllFiles);
        }

        /// <summary>
        /// Closes without setting DialogResult, so callers must go by FileType rather than the
        /// dialog result.
        /// </summary>
        private void ChooseFileType(FileType fileType)
        {
            FileType = fileType;
            Close();
        }

        private void chkShowSetupColumns_CheckedChanged(object sender, EventArgs e)
        {
            // Changes the in-memory setting at once, even if the form then closes without a
            // choice; nothing here calls Save.
            Properties.Settings.Default.ShowSetupColumns = chkShowSetupColumns.Checked;
        }
    }
}
