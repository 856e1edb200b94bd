namespace PandaBatchFileRenamer
{
    partial class frmFilePrompt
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
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.conMainBottom = new System.Windows.Forms.ToolStrip();
            this.clkOk = new System.Windows.Forms.ToolStripButton();
            this.clkClose = new System.Windows.Forms.ToolStripButton();
            this.conMainBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Location = new System.Drawing.Point(8, 12);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.Location = new System.Drawing.Point(8, 32);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(404, 21);
            this.txtName.TabIndex = 1;
            // 
            // conMainBottom
            // 
            this.conMainBottom.AllowMerge = false;
            this.conMainBottom.BackColor = System.Drawing.SystemColors.Window;
            this.conMainBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conMainBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conMainBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkClose,
            this.clkOk});
            this.conMainBottom.Name = "conMainBottom";
            this.conMainBottom.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conMainBottom.TabIndex = 2;
            // 
            // clkOk
            // 
            this.clkOk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.clkOk.Image = global::PandaBatchFileRenamer.Properties.Resources.Ticked;
            this.clkOk.Name = "clkOk";
            this.clkOk.Text = "OK";
            this.clkOk.Click += new System.EventHandler(this.clkOk_Click);
            // 
            // clkClose
            // 
            this.clkClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.clkClose.Image = global::PandaBatchFileRenamer.Properties.Resources.Stop;
            this.clkClose.Name = "clkClose";
            this.clkClose.Text = "Close";
            this.clkClose.Click += new System.EventHandler(this.clkClose_Click);
            // 
            // frmFilePrompt
            // 
            this.AcceptButton = null;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 92);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.conMainBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFilePrompt";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.conMainBottom.ResumeLayout(false);
            this.conMainBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ToolStrip conMainBottom;
        private System.Windows.Forms.ToolStripButton clkOk;
        private System.Windows.Forms.ToolStripButton clkClose;
    }
}
