using PandaBatchFileRenamer.Properties;

namespace PandaBatchFileRenamer.Controls
{
    partial class RenamingOption
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            grdRenamingOption = new System.Windows.Forms.DataGridView();
            mnuMain = new System.Windows.Forms.ContextMenuStrip(components);
            mnuShowExtendedOptions = new System.Windows.Forms.ToolStripMenuItem();
            mnuMoveUp = new System.Windows.Forms.ToolStripMenuItem();
            mnuMoveDown = new System.Windows.Forms.ToolStripMenuItem();
            mnuEnabled = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            mnuRemove = new System.Windows.Forms.ToolStripMenuItem();
            tipMain = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)grdRenamingOption).BeginInit();
            mnuMain.SuspendLayout();
            SuspendLayout();
            // 
            // grdRenamingOption
            // 
            grdRenamingOption.AllowUserToAddRows = false;
            grdRenamingOption.AllowUserToDeleteRows = false;
            grdRenamingOption.AllowUserToResizeRows = false;
            grdRenamingOption.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCellsExceptHeaders;
            grdRenamingOption.BackgroundColor = System.Drawing.SystemColors.Info;
            grdRenamingOption.BorderStyle = System.Windows.Forms.BorderStyle.None;
            grdRenamingOption.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            grdRenamingOption.ColumnHeadersVisible = false;
            grdRenamingOption.Dock = System.Windows.Forms.DockStyle.Top;
            grdRenamingOption.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            grdRenamingOption.Location = new System.Drawing.Point(0, 2);
            grdRenamingOption.MultiSelect = false;
            grdRenamingOption.Name = "grdRenamingOption";
            grdRenamingOption.RowHeadersVisible = false;
            grdRenamingOption.RowTemplate.Height = 18;
            grdRenamingOption.ScrollBars = System.Windows.Forms.ScrollBars.None;
            grdRenamingOption.Size = new System.Drawing.Size(559, 40);
            grdRenamingOption.StandardTab = true;
            grdRenamingOption.TabIndex = 1;
            grdRenamingOption.CellValueChanged += grdMain_CellValueChanged;
            grdRenamingOption.CellBeginEdit += grdMain_CellBeginEdit;
            grdRenamingOption.Enter += grdMain_Enter;
            grdRenamingOption.MouseClick += grdMain_MouseClick;
            grdRenamingOption.RowPrePaint += grdMain_RowPrePaint;
            grdRenamingOption.Leave += grdMain_Leave;
            grdRenamingOption.CellPainting += grdMain_CellPainting;
            grdRenamingOption.EditingControlShowing += grdMain_EditingControlShowing;
            grdRenamingOption.CurrentCellDirtyStateChanged += grdMain_CurrentCellDirtyStateChanged;
            grdRenamingOption.DataError += grdMain_DataError;
            grdRenamingOption.KeyDown += grdMain_KeyDown;
            grdRenamingOption.SelectionChanged += grdMain_SelectionChanged;
            grdRenamingOption.CellContentClick += grdMain_CellContentClick;
            // 
            // mnuMain
            // 
            mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { mnuShowExtendedOptions, mnuMoveUp, mnuMoveDown, mnuEnabled, toolStripSeparator1, mnuRemove });
            mnuMain.Name = "mnuMain";
            mnuMain.Size = new System.Drawing.Size(199, 120);
            mnuMain.Closed += mnuMain_Closed;
            mnuMain.Opening += mnuMain_Opening;
            // 
            // mnuShowExtendedOptions
            // 
            mnuShowExtendedOptions.Image = Resources.Unticked;
            mnuShowExtendedOptions.Name = "mnuShowExtendedOptions";
            mnuShowExtendedOptions.Size = new System.Drawing.Size(198, 22);
            mnuShowExtendedOptions.Text = "Show extended options";
            mnuShowExtendedOptions.Click += mnuShowExtendedOptions_Click;
            // 
            // mnuMoveUp
            // 
            mnuMoveUp.Image = Resources.ArrowUp;
            mnuMoveUp.Name = "mnuMoveUp";
            mnuMoveUp.Size = new System.Drawing.Size(198, 22);
            mnuMoveUp.Text = "Move up";
            mnuMoveUp.Click += mnuMoveUp_Click;
            // 
            // mnuMoveDown
            // 
            mnuMoveDown.Image = Resources.ArrowDown;
            mnuMoveDown.Name = "mnuMoveDown";
            mnuMoveDown.Size = new System.Drawing.Size(198, 22);
            mnuMoveDown.Text = "Move down";
            mnuMoveDown.Click += mnuMoveDown_Click;
            // 
            // mnuEnabled
            // 
            mnuEnabled.Image = Resources.Unticked;
            mnuEnabled.Name = "mnuEnabled";
            mnuEnabled.Size = new System.Drawing.Size(198, 22);
            mnuEnabled.Text = "Enabled";
            mnuEnabled.Click += mnuEnabled_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
            // 
            // mnuRemove
            // 
            mnuRemove.Image = Resources.Remove;
            mnuRemove.Name = "mnuRemove";
            mnuRemove.Size = new System.Drawing.Size(198, 22);
            mnuRemove.Text = "Remove";
            mnuRemove.Click += mnuRemove_Click;
            // 
            // RenamingOption
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            Controls.Add(grdRenamingOption);
            DoubleBuffered = true;
            Name = "RenamingOption";
            Padding = new System.Windows.Forms.Padding(0, 2, 0, 2);
            Size = new System.Drawing.Size(559, 150);
            Load += RenamingOption_Load;
            Enter += RenamingOption_Enter;
            ((System.ComponentModel.ISupportInitialize)grdRenamingOption).EndInit();
            mnuMain.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView grdRenamingOption;
        private System.Windows.Forms.ContextMenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuRemove;
        private System.Windows.Forms.ToolStripMenuItem mnuEnabled;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuMoveUp;
        private System.Windows.Forms.ToolStripMenuItem mnuMoveDown;
        private System.Windows.Forms.ToolTip tipMain;
        private System.Windows.Forms.ToolStripMenuItem mnuShowExtendedOptions;
    }
}
