namespace PandaBatchFileRenamer
{
	partial class frmUndo
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.DataGridView grdFiles;
		private System.Windows.Forms.ToolStrip conMainBottom;
		private System.Windows.Forms.ToolStrip conMainTop;
		private System.Windows.Forms.ToolStripLabel mnuUndoTitle;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private System.Windows.Forms.Panel conGap;
		private System.Windows.Forms.ToolTip tipFiles;
		private System.Windows.Forms.ToolStripButton clkUndoAllChanges;
		private System.Windows.Forms.ToolStripButton clkUndoSelectedChanges;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripProgressBar pbarProgress;
		private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private System.Windows.Forms.ToolStripButton clkStop;
		private System.Windows.Forms.DataGridViewImageColumn colError;
		private System.Windows.Forms.DataGridViewImageColumn colIcon;
		private System.Windows.Forms.DataGridViewTextBoxColumn colFolder;
		private System.Windows.Forms.DataGridViewTextBoxColumn colCurrent;
		private System.Windows.Forms.DataGridViewTextBoxColumn colOriginal;
		private System.Windows.Forms.Panel panel3;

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
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.grdFiles = new System.Windows.Forms.DataGridView();
			this.colError = new System.Windows.Forms.DataGridViewImageColumn();
			this.colIcon = new System.Windows.Forms.DataGridViewImageColumn();
			this.colFolder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colOriginal = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.conMainBottom = new System.Windows.Forms.ToolStrip();
			this.clkUndoAllChanges = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.clkUndoSelectedChanges = new System.Windows.Forms.ToolStripButton();
			this.pbarProgress = new System.Windows.Forms.ToolStripProgressBar();
			this.clkStop = new System.Windows.Forms.ToolStripButton();
			this.conMainTop = new System.Windows.Forms.ToolStrip();
			this.mnuUndoTitle = new System.Windows.Forms.ToolStripLabel();
			this.conGap = new System.Windows.Forms.Panel();
			this.tipFiles = new System.Windows.Forms.ToolTip(this.components);
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.panel3 = new System.Windows.Forms.Panel();
			((System.ComponentModel.ISupportInitialize)(this.grdFiles)).BeginInit();
			this.conMainBottom.SuspendLayout();
			this.conMainTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// grdFiles
			// 
			this.grdFiles.AllowDrop = true;
			this.grdFiles.AllowUserToAddRows = false;
			this.grdFiles.AllowUserToDeleteRows = false;
			this.grdFiles.AllowUserToOrderColumns = true;
			this.grdFiles.AllowUserToResizeRows = false;
			this.grdFiles.BackgroundColor = System.Drawing.SystemColors.Window;
			this.grdFiles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdFiles.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			this.grdFiles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdFiles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colError,
			this.colIcon,
			this.colFolder,
			this.colCurrent,
			this.colOriginal});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdFiles.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdFiles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdFiles.GridColor = System.Drawing.SystemColors.Control;
			this.grdFiles.Location = new System.Drawing.Point(4, 33);
			this.grdFiles.Name = "grdFiles";
			this.grdFiles.ReadOnly = true;
			this.grdFiles.RowHeadersVisible = false;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdFiles.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.grdFiles.RowTemplate.Height = 18;
			this.grdFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdFiles.ShowCellErrors = false;
			this.grdFiles.ShowCellToolTips = false;
			this.grdFiles.ShowRowErrors = false;
			this.grdFiles.Size = new System.Drawing.Size(785, 383);
			this.grdFiles.StandardTab = true;
			this.grdFiles.TabIndex = 2;
			this.grdFiles.VirtualMode = true;
			this.grdFiles.Enter += new System.EventHandler(this.grdFiles_Enter);
			this.grdFiles.RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.grdFiles_RowPrePaint);
			this.grdFiles.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.grdFiles_CellValueNeeded);
			this.grdFiles.Leave += new System.EventHandler(this.grdFiles_Leave);
			this.grdFiles.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.grdFiles_CellFormatting);
			this.grdFiles.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdFiles_CellMouseEnter);
			this.grdFiles.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdFiles_DataError);
			this.grdFiles.Resize += new System.EventHandler(this.grdFiles_Resize);
			this.grdFiles.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.grdFiles_ColumnWidthChanged);
			this.grdFiles.SelectionChanged += new System.EventHandler(this.grdFiles_SelectionChanged);
			// 
			// colError
			// 
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colError.DefaultCellStyle = dataGridViewCellStyle4;
			this.colError.HeaderText = "";
			this.colError.MinimumWidth = 20;
			this.colError.Name = "colError";
			this.colError.ReadOnly = true;
			this.colError.Width = 20;
			// 
			// colIcon
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.colIcon.DefaultCellStyle = dataGridViewCellStyle5;
			this.colIcon.HeaderText = "";
			this.colIcon.MinimumWidth = 20;
			this.colIcon.Name = "colIcon";
			this.colIcon.ReadOnly = true;
			this.colIcon.Width = 20;
			// 
			// colFolder
			// 
			this.colFolder.HeaderText = "Folder";
			this.colFolder.Name = "colFolder";
			this.colFolder.ReadOnly = true;
			// 
			// colCurrent
			// 
			this.colCurrent.HeaderText = "Current file name";
			this.colCurrent.Name = "colCurrent";
			this.colCurrent.ReadOnly = true;
			this.colCurrent.Width = 321;
			// 
			// colOriginal
			// 
			this.colOriginal.HeaderText = "Original file name";
			this.colOriginal.Name = "colOriginal";
			this.colOriginal.ReadOnly = true;
			this.colOriginal.Width = 321;
			// 
			// conMainBottom
			// 
			this.conMainBottom.AllowMerge = false;
			this.conMainBottom.BackColor = System.Drawing.SystemColors.Window;
			this.conMainBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.conMainBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.conMainBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.clkUndoAllChanges,
			this.toolStripSeparator2,
			this.clkUndoSelectedChanges,
			this.pbarProgress,
			this.clkStop});
			this.conMainBottom.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.conMainBottom.Location = new System.Drawing.Point(4, 420);
			this.conMainBottom.Name = "conMainBottom";
			this.conMainBottom.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.conMainBottom.ShowItemToolTips = false;
			this.conMainBottom.Size = new System.Drawing.Size(785, 25);
			this.conMainBottom.TabIndex = 22;
			this.conMainBottom.Resize += new System.EventHandler(this.conMainBottom_Resize);
			// 
			// clkUndoAllChanges
			// 
			this.clkUndoAllChanges.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkUndoAllChanges.DoubleClickEnabled = true;
			this.clkUndoAllChanges.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.clkUndoAllChanges.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowRight;
			this.clkUndoAllChanges.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkUndoAllChanges.Name = "clkUndoAllChanges";
			this.clkUndoAllChanges.Size = new System.Drawing.Size(122, 22);
			this.clkUndoAllChanges.Text = "Undo all changes";
			this.clkUndoAllChanges.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkUndoAllChanges.Click += new System.EventHandler(this.clkUndoAllChanges_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// clkUndoSelectedChanges
			// 
			this.clkUndoSelectedChanges.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.clkUndoSelectedChanges.DoubleClickEnabled = true;
			this.clkUndoSelectedChanges.Enabled = false;
			this.clkUndoSelectedChanges.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.clkUndoSelectedChanges.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowRight;
			this.clkUndoSelectedChanges.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.clkUndoSelectedChanges.Name = "clkUndoSelectedChanges";
			this.clkUndoSelectedChanges.Size = new System.Drawing.Size(157, 22);
			this.clkUndoSelectedChanges.Text = "Undo selected changes";
			this.clkUndoSelectedChanges.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.clkUndoSelectedChanges.Click += new System.EventHandler(this.clkUndoSelectedChanges_Click);
			// 
			// pbarProgress
			// 
			this.pbarProgress.Name = "pbarProgress";
			this.pbarProgress.Size = new System.Drawing.Size(350, 22);
			this.pbarProgress.Step = 1;
			this.pbarProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.pbarProgress.Value = 100;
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
			// conMainTop
			// 
			this.conMainTop.AllowMerge = false;
			this.conMainTop.BackColor = System.Drawing.Color.LightSteelBlue;
			this.conMainTop.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.conMainTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.conMainTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuUndoTitle});
			this.conMainTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.conMainTop.Location = new System.Drawing.Point(4, 4);
			this.conMainTop.Name = "conMainTop";
			this.conMainTop.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
			this.conMainTop.ShowItemToolTips = false;
			this.conMainTop.Size = new System.Drawing.Size(785, 25);
			this.conMainTop.TabIndex = 23;
			this.conMainTop.Paint += new System.Windows.Forms.PaintEventHandler(this.conMainTop_Paint);
			// 
			// mnuUndoTitle
			// 
			this.mnuUndoTitle.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mnuUndoTitle.Name = "mnuUndoTitle";
			this.mnuUndoTitle.Size = new System.Drawing.Size(281, 22);
			this.mnuUndoTitle.Text = "Undo changes from 00 000 0000  00:00:00";
			// 
			// conGap
			// 
			this.conGap.BackColor = System.Drawing.Color.Transparent;
			this.conGap.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.conGap.Location = new System.Drawing.Point(4, 416);
			this.conGap.Name = "conGap";
			this.conGap.Size = new System.Drawing.Size(785, 4);
			this.conGap.TabIndex = 24;
			// 
			// dataGridViewTextBoxColumn1
			// 
			this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn1.FillWeight = 1F;
			this.dataGridViewTextBoxColumn1.HeaderText = "Current file name";
			this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
			this.dataGridViewTextBoxColumn1.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn2
			// 
			this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn2.FillWeight = 1F;
			this.dataGridViewTextBoxColumn2.HeaderText = "Original file name";
			this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
			this.dataGridViewTextBoxColumn2.ReadOnly = true;
			// 
			// dataGridViewTextBoxColumn3
			// 
			this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn3.FillWeight = 175.4386F;
			this.dataGridViewTextBoxColumn3.HeaderText = "Column1";
			this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
			this.dataGridViewTextBoxColumn3.ReadOnly = true;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(4, 29);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(785, 4);
			this.panel3.TabIndex = 25;
			// 
			// frmUndo
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(793, 449);
			this.Controls.Add(this.grdFiles);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.conGap);
			this.Controls.Add(this.conMainBottom);
			this.Controls.Add(this.conMainTop);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
			this.MinimumSize = new System.Drawing.Size(400, 200);
			this.Name = "frmUndo";
			this.Padding = new System.Windows.Forms.Padding(4);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Undo";
			this.Shown += new System.EventHandler(this.frmUndo_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUndo_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.grdFiles)).EndInit();
			this.conMainBottom.ResumeLayout(false);
			this.conMainBottom.PerformLayout();
			this.conMainTop.ResumeLayout(false);
			this.conMainTop.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
