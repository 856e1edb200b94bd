namespace PandaBatchFileRenamer
{
    partial class frmDonate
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblLicence = new System.Windows.Forms.Label();
            this.lblAppreciation = new System.Windows.Forms.Label();
            this.lblContribute = new System.Windows.Forms.Label();
            this.lblClick = new System.Windows.Forms.Label();
            this.clkDonatePage = new System.Windows.Forms.Button();
            this.conMainBottom = new System.Windows.Forms.ToolStrip();
            this.clkClose = new System.Windows.Forms.ToolStripButton();
            this.conMainBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Location = new System.Drawing.Point(8, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(404, 24);
            this.lblTitle.Text = "Please donate";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            // 
            // lblLicence
            // 
            this.lblLicence.BackColor = System.Drawing.Color.Transparent;
            this.lblLicence.Location = new System.Drawing.Point(8, 44);
            this.lblLicence.Name = "lblLicence";
            this.lblLicence.Size = new System.Drawing.Size(404, 18);
            this.lblLicence.Text = "If you wish to purchase a license for commercial use (£14.99)";
            this.lblLicence.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAppreciation
            // 
            this.lblAppreciation.BackColor = System.Drawing.Color.Transparent;
            this.lblAppreciation.Location = new System.Drawing.Point(8, 64);
            this.lblAppreciation.Name = "lblAppreciation";
            this.lblAppreciation.Size = new System.Drawing.Size(404, 18);
            this.lblAppreciation.Text = "or you would like to show your appreciation and";
            this.lblAppreciation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblContribute
            // 
            this.lblContribute.BackColor = System.Drawing.Color.Transparent;
            this.lblContribute.Location = new System.Drawing.Point(8, 84);
            this.lblContribute.Name = "lblContribute";
            this.lblContribute.Size = new System.Drawing.Size(404, 18);
            this.lblContribute.Text = "contribute to further development -";
            this.lblContribute.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblClick
            // 
            this.lblClick.BackColor = System.Drawing.Color.Transparent;
            this.lblClick.Location = new System.Drawing.Point(8, 104);
            this.lblClick.Name = "lblClick";
            this.lblClick.Size = new System.Drawing.Size(404, 18);
            this.lblClick.Text = "please click on the button below.";
            this.lblClick.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // clkDonatePage
            // 
            this.clkDonatePage.Location = new System.Drawing.Point(160, 132);
            this.clkDonatePage.Name = "clkDonatePage";
            this.clkDonatePage.Size = new System.Drawing.Size(100, 26);
            this.clkDonatePage.Text = "Donate";
            this.clkDonatePage.UseVisualStyleBackColor = true;
            this.clkDonatePage.Click += new System.EventHandler(this.clkDonatePage_Click);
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
            // frmDonate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 196);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lblLicence);
            this.Controls.Add(this.lblAppreciation);
            this.Controls.Add(this.lblContribute);
            this.Controls.Add(this.lblClick);
            this.Controls.Add(this.clkDonatePage);
            this.Controls.Add(this.conMainBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDonate";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Donate";
            this.conMainBottom.ResumeLayout(false);
            this.conMainBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblLicence;
        private System.Windows.Forms.Label lblAppreciation;
        private System.Windows.Forms.Label lblContribute;
        private System.Windows.Forms.Label lblClick;
        private System.Windows.Forms.Button clkDonatePage;
        private System.Windows.Forms.ToolStrip conMainBottom;
        private System.Windows.Forms.ToolStripButton clkClose;
    }
}
