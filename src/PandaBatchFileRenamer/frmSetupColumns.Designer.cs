namespace PandaBatchFileRenamer
{
    partial class frmSetupColumns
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
            this.lblQuestion = new System.Windows.Forms.Label();
            this.clkMusic = new System.Windows.Forms.Button();
            this.lblMusic = new System.Windows.Forms.Label();
            this.clkImages = new System.Windows.Forms.Button();
            this.lblImages = new System.Windows.Forms.Label();
            this.clkAllFiles = new System.Windows.Forms.Button();
            this.lblAllFiles = new System.Windows.Forms.Label();
            this.chkShowSetupColumns = new System.Windows.Forms.CheckBox();
            this.conMainBottom = new System.Windows.Forms.ToolStrip();
            this.conMainBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblQuestion
            // 
            this.lblQuestion.BackColor = System.Drawing.Color.Transparent;
            this.lblQuestion.Location = new System.Drawing.Point(8, 8);
            this.lblQuestion.Name = "lblQuestion";
            this.lblQuestion.Size = new System.Drawing.Size(404, 24);
            this.lblQuestion.Text = "What type of files would you like to rename?";
            this.lblQuestion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblQuestion.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // clkMusic
            // 
            this.clkMusic.Location = new System.Drawing.Point(8, 40);
            this.clkMusic.Name = "clkMusic";
            this.clkMusic.Size = new System.Drawing.Size(404, 26);
            this.clkMusic.Text = "Rename music files";
            this.clkMusic.UseVisualStyleBackColor = true;
            this.clkMusic.Click += new System.EventHandler(this.clkMusic_Click);
            // 
            // lblMusic
            // 
            this.lblMusic.BackColor = System.Drawing.Color.Transparent;
            this.lblMusic.Location = new System.Drawing.Point(8, 68);
            this.lblMusic.Name = "lblMusic";
            this.lblMusic.Size = new System.Drawing.Size(404, 18);
            this.lblMusic.Text = "This will display useful information related to music files.";
            this.lblMusic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clkImages
            // 
            this.clkImages.Location = new System.Drawing.Point(8, 96);
            this.clkImages.Name = "clkImages";
            this.clkImages.Size = new System.Drawing.Size(404, 26);
            this.clkImages.Text = "Rename pictures and images";
            this.clkImages.UseVisualStyleBackColor = true;
            this.clkImages.Click += new System.EventHandler(this.clkImages_Click);
            // 
            // lblImages
            // 
            this.lblImages.BackColor = System.Drawing.Color.Transparent;
            this.lblImages.Location = new System.Drawing.Point(8, 124);
            this.lblImages.Name = "lblImages";
            this.lblImages.Size = new System.Drawing.Size(404, 18);
            this.lblImages.Text = "This will display useful information related to pictures and images.";
            this.lblImages.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clkAllFiles
            // 
            this.clkAllFiles.Location = new System.Drawing.Point(8, 152);
            this.clkAllFiles.Name = "clkAllFiles";
            this.clkAllFiles.Size = new System.Drawing.Size(404, 26);
            this.clkAllFiles.Text = "Rename all file types";
            this.clkAllFiles.UseVisualStyleBackColor = true;
            this.clkAllFiles.Click += new System.EventHandler(this.clkAllFiles_Click);
            // 
            // lblAllFiles
            // 
            this.lblAllFiles.BackColor = System.Drawing.Color.Transparent;
            this.lblAllFiles.Location = new System.Drawing.Point(8, 180);
            this.lblAllFiles.Name = "lblAllFiles";
            this.lblAllFiles.Size = new System.Drawing.Size(404, 18);
            this.lblAllFiles.Text = "This will display standard information applicable to all files.";
            this.lblAllFiles.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkShowSetupColumns
            // 
            this.chkShowSetupColumns.BackColor = System.Drawing.Color.Transparent;
            this.chkShowSetupColumns.Location = new System.Drawing.Point(8, 208);
            this.chkShowSetupColumns.Name = "chkShowSetupColumns";
            this.chkShowSetupColumns.Size = new System.Drawing.Size(404, 22);
            this.chkShowSetupColumns.Text = "Always show this screen when the software starts";
            this.chkShowSetupColumns.CheckedChanged += new System.EventHandler(this.chkShowSetupColumns_CheckedChanged);

            // 
            // conMainBottom
            // 
            this.conMainBottom.AllowMerge = false;
            this.conMainBottom.BackColor = System.Drawing.SystemColors.Window;
            this.conMainBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conMainBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conMainBottom.Name = "conMainBottom";
            this.conMainBottom.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            // 
            // frmSetupColumns
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 266);
            this.Controls.Add(this.lblQuestion);
            this.Controls.Add(this.clkMusic);
            this.Controls.Add(this.lblMusic);
            this.Controls.Add(this.clkImages);
            this.Controls.Add(this.lblImages);
            this.Controls.Add(this.clkAllFiles);
            this.Controls.Add(this.lblAllFiles);
            this.Controls.Add(this.chkShowSetupColumns);
            this.Controls.Add(this.conMainBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetupColumns";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Setup columns";
            this.conMainBottom.ResumeLayout(false);
            this.conMainBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblQuestion;
        private System.Windows.Forms.Button clkMusic;
        private System.Windows.Forms.Label lblMusic;
        private System.Windows.Forms.Button clkImages;
        private System.Windows.Forms.Label lblImages;
        private System.Windows.Forms.Button clkAllFiles;
        private System.Windows.Forms.Label lblAllFiles;
        private System.Windows.Forms.CheckBox chkShowSetupColumns;
        private System.Windows.Forms.ToolStrip conMainBottom;
    }
}
