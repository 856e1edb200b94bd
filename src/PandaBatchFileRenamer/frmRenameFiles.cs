using System;
using System.Windows.Forms;

using Fotofly;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
    public partial class frmRenameFiles : Form
    {
        #region Declarations

        private string fDone = ExtensionString.Translate("Done");

        private int fCurrentFileIndex;
        private int fSelectedFileCount;

        private bool fRenamingDone;
        private bool fStopRenaming;

        #endregion

        public frmRenameFiles(int selectedFileCount)
        {
            InitializeComponent();

            fSelectedFileCount = selectedFileCount;

            Common.CentreForm(this, Application.OpenForms[0] as frmMain);

            clkStop.Visible = false;

            Program.Languages.ApplyLanguageToForm(this);
        }

        private void frmRenameFiles_Shown(object sender, EventArgs e)
        {
            // The bar runs 0 to count-1 and the label adds 1 to both ends; with 5 selected files
            // it shows "File 1 of 5".
            pbarProgress.Maximum = fSelectedFileCount - 1;
            pbarProgress.Value = 0;

            fCurrentFileIndex = 0;

            DisplayFileDetails();

            // Start at the first selected file, which is the one DisplayFileDetails has just
            // shown.
            for (int i = 0; i < Program.FileList.Count; i++)
            {
                if (Program.FileList[i].Selected)
                {
                    fCurrentFileIndex = i;
                    break;
                }
            }
        }

        private void clkRename_Click(object sender, EventArgs e)
        {
            RenameFiles(RenameEvent.One);
        }

        private void clkSkip_Click(object sender, EventArgs e)
        {
            RenameFiles(RenameEvent.Skip);
        }

        private void clkRenameAll_Click(object sender, EventArgs e)
        {
            RenameFiles(RenameEvent.All);
        }

        private void clkStop_Click(object sender, EventArgs e)
        {
            fStopRenaming = true;
        }

        private void RenameFiles(RenameEvent renameEvent)
        {
            Cursor = Cursors.WaitCursor;
            SetButtonStatus(false, renameEvent);

            try
            {
                FileInformation file;
                DialogResult dialogResult;

                // One stamp per click, so every rename from this run goes under the same undo key.
                String undoFileDate = DateTime.Now.ToString(Common.UndoTimeStampFormat);

                // Clear any earlier Stop, so it does not end this new run.
                fStopRenaming = false;

                for (int i = fCurrentFileIndex; i < Program.FileList.Count; i++)
                {
                    file = Program.FileList[i];

                    if (fStopRenaming)
                    {
                        break;
                    }

                    // A selected file whose name does not change is passed over and does not use
                    // up a single-step click.
                    if (file.Selected && (file.InitialFileName != file.FinalFileName))
                    {
                        if (renameEvent == RenameEvent.Skip)
                        {
                            // Clearing Selected lets DisplayFileDetails move past this file.
                            file.Selected = false;
                        }

                        if (renameEvent != RenameEvent.Skip)
                        {
                            dialogResult = Common.RenameFile(file.FullInitialFileName, file.FullFinalFileName);

                            // Abort ends the run, while any other result other than OK leaves the
                            // file unrenamed but still moves on.
                            if (dialogResult == DialogResult.Abort)
                            {
                                break;
                            }
                            else if (dialogResult == DialogResult.OK)
                            {
                                // The undo entry is written before file.Rename() changes the
                                // record.
                                Common.UndoFileAppendRename(undoFileDate, file.FullInitialFileName, file.FullFinalFileName);
                                file.Rename();
                                Application.OpenForms[0].Invalidate();
                            }
                        }

                        pbarProgress.PerformStep();
                        // The next click resumes after this file.
                        fCurrentFileIndex = i + 1;
                        DisplayFileDetails();
                        this.Invalidate();
                        // Lets the Stop click and repaints be handled while the loop is running.
                        // Stop can take effect only through this call.
                        Application.DoEvents();
                        Cursor = Cursors.WaitCursor;

                        // Rename and Skip handle one file per click.
                        if (renameEvent != RenameEvent.All)
                        {
                            break;
                        }
                    }
                }
            }
            finally
            {
                SetButtonStatus(true, renameEvent);
                Cursor = Cursors.Default;
            }

            // DisplayFileDetails puts the Done text here once no selected file is left.
            if (lblInitialFileName.Text == ExtensionString.Translate(fDone))
            {
                Close();
            }
        }

        private void SetButtonStatus(bool enabled, RenameEvent renameEvent)
        {
            clkRename.Visible = enabled && !fRenamingDone;
            toolStripSeparator1.Visible = enabled && !fRenamingDone;
            clkSkip.Visible = enabled && !fRenamingDone;
            toolStripSeparator2.Visible = enabled && !fRenamingDone;
            clkRenameAll.Visible = enabled && !fRenamingDone;
            // Stop shows only while a Rename all run is in progress.
            clkStop.Visible = !enabled && !fRenamingDone && renameEvent == RenameEvent.All;
        }

        private void frmRenameFiles_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Common.MessageStopProcess(clkStop) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                fStopRenaming = true;
            }
        }

        private void DisplayFileDetails()
        {
            for (int i = fCurrentFileIndex; i < Program.FileList.Count; i++)
            {
                FileInformation file = Program.FileList[i];

                // Passes over the same unchanged files that RenameFiles passes over
                if (file.Selected && (file.InitialFileName != file.FinalFileName))
                {
                    lblInitialFileName.Text = file.FullInitialFileName;
                    lblFinalFileName.Text = file.FullFinalFileName;
                    lblProgress.Text = ExtensionString.Translate("File") + " " + (pbarProgress.Value + 1).ToString() + " " + ExtensionString.Translate("of") + " " + (pbarProgress.Maximum + 1).ToString();

                    return;
                }
            }

            // No selected file is left, so set the finished state. This hides the action buttons
            // from now on.
            lblInitialFileNameTitle.Text = "";
            lblInitialFileName.Text = ExtensionString.Translate(fDone);
            lblFinalFileNameTitle.Text = "";
            lblFinalFileName.Text = "";
            lblProgress.Text = "";

            fRenamingDone = true;
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Common.PaintGradientBackground(ClientRectangle, e.ClipRectangle, e.Graphics);
        }
    }
}
