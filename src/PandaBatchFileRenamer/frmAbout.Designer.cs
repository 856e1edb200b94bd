namespace PandaBatchFileRenamer
{
    partial class frmAbout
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
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.lblRights = new System.Windows.Forms.Label();
            this.lblWebSite = new System.Windows.Forms.Label();
            this.lblThanksPhoto = new System.Windows.Forms.Label();
            this.lblThanksIcon = new System.Windows.Forms.Label();
            this.conMainBottom = new System.Windows.Forms.ToolStrip();
            this.clkClose = new System.Windows.Forms.ToolStripButton();
            this.conMainBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.Transparent;
            this.lblVersion.Location = new System.Drawing.Point(8, 12);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(404, 24);
            this.lblVersion.Text = "";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblVersion.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblCopyright
            // 
            this.lblCopyright.BackColor = System.Drawing.Color.Transparent;
            this.lblCopyright.Location = new System.Drawing.Point(8, 44);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(404, 18);
            this.lblCopyright.Text = "Copyright 2010-11 Jane Doe";
            this.lblCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRights
            // 
            this.lblRights.BackColor = System.Drawing.Color.Transparent;
            this.lblRights.Location = new System.Drawing.Point(8, 64);
            this.lblRights.Name = "lblRights";
            this.lblRights.Size = new System.Drawing.Size(404, 18);
            this.lblRights.Text = "All rights reserved";
            this.lblRights.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWebSite
            // 
            this.lblWebSite.BackColor = System.Drawing.Color.Transparent;
            this.lblWebSite.Location = new System.Drawing.Point(8, 92);
            this.lblWebSite.Name = "lblWebSite";
            this.lblWebSite.Size = new System.Drawing.Size(404, 18);
            this.lblWebSite.Text = "www.renamer-tools.example";
            this.lblWebSite.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblThanksPhoto
            // 
            this.lblThanksPhoto.BackColor = System.Drawing.Color.Transparent;
            this.lblThanksPhoto.Location = new System.Drawing.Point(8, 120);
            this.lblThanksPhoto.Name = "lblThanksPhoto";
            this.lblThanksPhoto.Size = new System.Drawing.Size(404, 18);
            this.lblThanksPhoto.Text = "Thanks to Fotofly Photo Metadata Library";
            this.lblThanksPhoto.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblThanksIcon
            // 
            this.lblThanksIcon.BackColor = System.Drawing.Color.Transparent;
            this.lblThanksIcon.Location = new System.Drawing.Point(8, 140);
            this.lblThanksIcon.Name = "lblThanksIcon";
            this.lblThanksIcon.Size = new System.Drawing.Size(404, 18);
            this.lblThanksIcon.Text = "Thanks to www.visualpharm.com for the panda icon";
            this.lblThanksIcon.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.conMainBottom.Items.Add(this.clkClose);
            this.clkClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.clkClose.Image = global::PandaBatchFileRenamer.Properties.Resources.Stop;
            this.clkClose.Name = "clkClose";
            this.clkClose.Text = "Close";
            this.clkClose.Click += new System.EventHandler(this.clkClose_Click);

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
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 196);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblRights);
            this.Controls.Add(this.lblWebSite);
            this.Controls.Add(this.lblThanksPhoto);
            this.Controls.Add(this.lblThanksIcon);
            this.Controls.Add(this.conMainBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "About";
            this.conMainBottom.ResumeLayout(false);
            this.conMainBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Label lblRights;
        private System.Windows.Forms.Label lblWebSite;
        private System.Windows.Forms.Label lblThanksPhoto;
        private System.Windows.Forms.Label lblThanksIcon;
        private System.Windows.Forms.ToolStrip conMainBottom;
        private System.Windows.Forms.ToolStripButton clkClose;
    }
}
