namespace PandaBatchFileRenamer
{
    partial class frmRenameFiles
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.conMainBottom = new System.Windows.Forms.ToolStrip();
            this.clkRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clkSkip = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.clkRenameAll = new System.Windows.Forms.ToolStripButton();
            this.clkStop = new System.Windows.Forms.ToolStripButton();
            this.lblInitialFileNameTitle = new System.Windows.Forms.Label();
            this.lblInitialFileName = new System.Windows.Forms.Label();
            this.lblFinalFileNameTitle = new System.Windows.Forms.Label();
            this.lblFinalFileName = new System.Windows.Forms.Label();
            this.lblProgress = new System.Windows.Forms.Label();
            this.pbarProgress = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.conMainBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // conMainBottom
            // 
            this.conMainBottom.AllowMerge = false;
            this.conMainBottom.BackColor = System.Drawing.SystemColors.Window;
            this.conMainBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conMainBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conMainBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkRename,
            this.toolStripSeparator1,
            this.clkSkip,
            this.toolStripSeparator2,
            this.clkRenameAll,
            this.clkStop});
            this.conMainBottom.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conMainBottom.Location = new System.Drawing.Point(4, 124);
            this.conMainBottom.Name = "conMainBottom";
            this.conMainBottom.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conMainBottom.ShowItemToolTips = false;
            this.conMainBottom.Size = new System.Drawing.Size(612, 25);
            this.conMainBottom.TabIndex = 21;
            // 
            // clkRename
            // 
            this.clkRename.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.clkRename.DoubleClickEnabled = true;
            this.clkRename.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clkRename.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowRight;
            this.clkRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clkRename.Name = "clkRename";
            this.clkRename.Size = new System.Drawing.Size(74, 22);
            this.clkRename.Text = "Rename";
            this.clkRename.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.clkRename.Click += new System.EventHandler(this.clkRename_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // clkSkip
            // 
            this.clkSkip.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.clkSkip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clkSkip.Image = global::PandaBatchFileRenamer.Properties.Resources.Skip;
            this.clkSkip.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clkSkip.Name = "clkSkip";
            this.clkSkip.Size = new System.Drawing.Size(51, 22);
            this.clkSkip.Text = "Skip";
            this.clkSkip.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.clkSkip.Click += new System.EventHandler(this.clkSkip_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // clkRenameAll
            // 
            this.clkRenameAll.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.clkRenameAll.DoubleClickEnabled = true;
            this.clkRenameAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clkRenameAll.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowRight;
            this.clkRenameAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clkRenameAll.Name = "clkRenameAll";
            this.clkRenameAll.Size = new System.Drawing.Size(90, 22);
            this.clkRenameAll.Text = "Rename all";
            this.clkRenameAll.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.clkRenameAll.Click += new System.EventHandler(this.clkRenameAll_Click);
            // 
            // clkStop
            // 
            this.clkStop.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.clkStop.DoubleClickEnabled = true;
            this.clkStop.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clkStop.Image = global::PandaBatchFileRenamer.Properties.Resources.Stop;
            this.clkStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clkStop.Name = "clkStop";
            this.clkStop.Size = new System.Drawing.Size(53, 22);
            this.clkStop.Text = "Stop";
            this.clkStop.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.clkStop.Click += new System.EventHandler(this.clkStop_Click);
            // 
            // lblInitialFileNameTitle
            // 
            this.lblInitialFileNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblInitialFileNameTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInitialFileNameTitle.Location = new System.Drawing.Point(4, 4);
            this.lblInitialFileNameTitle.Name = "lblInitialFileNameTitle";
            this.lblInitialFileNameTitle.Size = new System.Drawing.Size(612, 16);
            this.lblInitialFileNameTitle.TabIndex = 22;
            this.lblInitialFileNameTitle.Text = "Rename";
            this.lblInitialFileNameTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblInitialFileName
            // 
            this.lblInitialFileName.AutoEllipsis = true;
            this.lblInitialFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblInitialFileName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInitialFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInitialFileName.Location = new System.Drawing.Point(4, 20);
            this.lblInitialFileName.Name = "lblInitialFileName";
            this.lblInitialFileName.Size = new System.Drawing.Size(612, 24);
            this.lblInitialFileName.TabIndex = 23;
            this.lblInitialFileName.Text = "Initial file name";
            // 
            // lblFinalFileNameTitle
            // 
            this.lblFinalFileNameTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblFinalFileNameTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFinalFileNameTitle.Location = new System.Drawing.Point(4, 44);
            this.lblFinalFileNameTitle.Name = "lblFinalFileNameTitle";
            this.lblFinalFileNameTitle.Size = new System.Drawing.Size(612, 16);
            this.lblFinalFileNameTitle.TabIndex = 24;
            this.lblFinalFileNameTitle.Text = "To";
            this.lblFinalFileNameTitle.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblFinalFileName
            // 
            this.lblFinalFileName.AutoEllipsis = true;
            this.lblFinalFileName.BackColor = System.Drawing.Color.Transparent;
            this.lblFinalFileName.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblFinalFileName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinalFileName.Location = new System.Drawing.Point(4, 60);
            this.lblFinalFileName.Name = "lblFinalFileName";
            this.lblFinalFileName.Size = new System.Drawing.Size(612, 24);
            this.lblFinalFileName.TabIndex = 25;
            this.lblFinalFileName.Text = "Final file name";
            // 
            // lblProgress
            // 
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblProgress.Location = new System.Drawing.Point(4, 88);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(612, 16);
            this.lblProgress.TabIndex = 26;
            this.lblProgress.Text = "0 / 0";
            this.lblProgress.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // pbarProgress
            // 
            this.pbarProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbarProgress.Location = new System.Drawing.Point(4, 104);
            this.pbarProgress.Name = "pbarProgress";
            this.pbarProgress.Size = new System.Drawing.Size(612, 16);
            this.pbarProgress.Step = 1;
            this.pbarProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbarProgress.TabIndex = 27;
            this.pbarProgress.Value = 100;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(4, 120);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(612, 4);
            this.panel1.TabIndex = 30;
            // 
            // frmRenameFiles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 153);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.pbarProgress);
            this.Controls.Add(this.lblFinalFileName);
            this.Controls.Add(this.lblFinalFileNameTitle);
            this.Controls.Add(this.lblInitialFileName);
            this.Controls.Add(this.lblInitialFileNameTitle);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.conMainBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(2000, 187);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(485, 187);
            this.Name = "frmRenameFiles";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Rename files";
            this.Shown += new System.EventHandler(this.frmRenameFiles_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRenameFiles_FormClosing);
            this.conMainBottom.ResumeLayout(false);
            this.conMainBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip conMainBottom;
        private System.Windows.Forms.ToolStripButton clkStop;
        private System.Windows.Forms.ToolStripButton clkRename;
        private System.Windows.Forms.Label lblInitialFileNameTitle;
        private System.Windows.Forms.Label lblInitialFileName;
        private System.Windows.Forms.Label lblFinalFileNameTitle;
        private System.Windows.Forms.Label lblFinalFileName;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ProgressBar pbarProgress;
        private System.Windows.Forms.ToolStripButton clkRenameAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton clkSkip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Panel panel1;
    }
}
