namespace PandaBatchFileRenamer
{
    partial class frmLanguage
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.conItalian = new System.Windows.Forms.ToolStrip();
            this.clkItalian = new System.Windows.Forms.ToolStripButton();
            this.conPolish = new System.Windows.Forms.ToolStrip();
            this.clkPolish = new System.Windows.Forms.ToolStripButton();
            this.conPortuguese = new System.Windows.Forms.ToolStrip();
            this.clkPortuguese = new System.Windows.Forms.ToolStripButton();
            this.conHungarian = new System.Windows.Forms.ToolStrip();
            this.clkHungarian = new System.Windows.Forms.ToolStripButton();
            this.conRussian = new System.Windows.Forms.ToolStrip();
            this.clkRussian = new System.Windows.Forms.ToolStripButton();
            this.conRomanian = new System.Windows.Forms.ToolStrip();
            this.clkRomanian = new System.Windows.Forms.ToolStripButton();
            this.conGerman = new System.Windows.Forms.ToolStrip();
            this.clkGerman = new System.Windows.Forms.ToolStripButton();
            this.conFrench = new System.Windows.Forms.ToolStrip();
            this.clkFrench = new System.Windows.Forms.ToolStripButton();
            this.conEnglish = new System.Windows.Forms.ToolStrip();
            this.clkEnglish = new System.Windows.Forms.ToolStripButton();
            this.conSpanish = new System.Windows.Forms.ToolStrip();
            this.clkSpanish = new System.Windows.Forms.ToolStripButton();
            this.conSwedish = new System.Windows.Forms.ToolStrip();
            this.clkSwedish = new System.Windows.Forms.ToolStripButton();
            this.conCzech = new System.Windows.Forms.ToolStrip();
            this.clkCzech = new System.Windows.Forms.ToolStripButton();
            this.lblMessage = new System.Windows.Forms.Label();
            this.conMainBottom = new System.Windows.Forms.ToolStrip();
            this.clkOk = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.conItalian.SuspendLayout();
            this.conPolish.SuspendLayout();
            this.conPortuguese.SuspendLayout();
            this.conHungarian.SuspendLayout();
            this.conRussian.SuspendLayout();
            this.conRomanian.SuspendLayout();
            this.conGerman.SuspendLayout();
            this.conFrench.SuspendLayout();
            this.conEnglish.SuspendLayout();
            this.conSpanish.SuspendLayout();
            this.conSwedish.SuspendLayout();
            this.conCzech.SuspendLayout();
            this.conMainBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // conItalian
            // 
            this.conItalian.AllowMerge = false;
            this.conItalian.BackColor = System.Drawing.SystemColors.Window;
            this.conItalian.Dock = System.Windows.Forms.DockStyle.None;
            this.conItalian.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conItalian.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conItalian.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkItalian});
            this.conItalian.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conItalian.Location = new System.Drawing.Point(128, 44);
            this.conItalian.MinimumSize = new System.Drawing.Size(110, 0);
            this.conItalian.Name = "conItalian";
            this.conItalian.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conItalian.ShowItemToolTips = false;
            this.conItalian.Size = new System.Drawing.Size(110, 25);
            this.conItalian.TabIndex = 27;
            // 
            // clkItalian
            // 
            this.clkItalian.AutoSize = false;
            this.clkItalian.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkItalian.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagItalian;
            this.clkItalian.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkItalian.Name = "clkItalian";
            this.clkItalian.Size = new System.Drawing.Size(78, 22);
            this.clkItalian.Text = "Italiano";
            this.clkItalian.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkItalian.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conPolish
            // 
            this.conPolish.AllowMerge = false;
            this.conPolish.BackColor = System.Drawing.SystemColors.Window;
            this.conPolish.Dock = System.Windows.Forms.DockStyle.None;
            this.conPolish.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conPolish.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conPolish.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkPolish});
            this.conPolish.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conPolish.Location = new System.Drawing.Point(128, 76);
            this.conPolish.MinimumSize = new System.Drawing.Size(110, 0);
            this.conPolish.Name = "conPolish";
            this.conPolish.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conPolish.ShowItemToolTips = false;
            this.conPolish.Size = new System.Drawing.Size(110, 25);
            this.conPolish.TabIndex = 26;
            // 
            // clkPolish
            // 
            this.clkPolish.AutoSize = false;
            this.clkPolish.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkPolish.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagPolish;
            this.clkPolish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkPolish.Name = "clkPolish";
            this.clkPolish.Size = new System.Drawing.Size(66, 22);
            this.clkPolish.Text = "Polski";
            this.clkPolish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkPolish.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conPortuguese
            // 
            this.conPortuguese.AllowMerge = false;
            this.conPortuguese.BackColor = System.Drawing.SystemColors.Window;
            this.conPortuguese.Dock = System.Windows.Forms.DockStyle.None;
            this.conPortuguese.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conPortuguese.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conPortuguese.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkPortuguese});
            this.conPortuguese.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conPortuguese.Location = new System.Drawing.Point(244, 76);
            this.conPortuguese.MinimumSize = new System.Drawing.Size(110, 0);
            this.conPortuguese.Name = "conPortuguese";
            this.conPortuguese.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conPortuguese.ShowItemToolTips = false;
            this.conPortuguese.Size = new System.Drawing.Size(110, 25);
            this.conPortuguese.TabIndex = 25;
            // 
            // clkPortuguese
            // 
            this.clkPortuguese.AutoSize = false;
            this.clkPortuguese.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkPortuguese.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagPortuguese;
            this.clkPortuguese.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkPortuguese.Name = "clkPortuguese";
            this.clkPortuguese.Size = new System.Drawing.Size(98, 22);
            this.clkPortuguese.Text = "Português";
            this.clkPortuguese.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkPortuguese.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conHungarian
            // 
            this.conHungarian.AllowMerge = false;
            this.conHungarian.BackColor = System.Drawing.SystemColors.Window;
            this.conHungarian.Dock = System.Windows.Forms.DockStyle.None;
            this.conHungarian.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conHungarian.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conHungarian.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkHungarian});
            this.conHungarian.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conHungarian.Location = new System.Drawing.Point(244, 44);
            this.conHungarian.MinimumSize = new System.Drawing.Size(110, 0);
            this.conHungarian.Name = "conHungarian";
            this.conHungarian.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conHungarian.ShowItemToolTips = false;
            this.conHungarian.Size = new System.Drawing.Size(110, 25);
            this.conHungarian.TabIndex = 30;
            // 
            // clkHungarian
            // 
            this.clkHungarian.AutoSize = false;
            this.clkHungarian.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkHungarian.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagHungarian;
            this.clkHungarian.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkHungarian.Name = "clkHungarian";
            this.clkHungarian.Size = new System.Drawing.Size(75, 22);
            this.clkHungarian.Text = "Magyar";
            this.clkHungarian.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkHungarian.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conRussian
            // 
            this.conRussian.AllowMerge = false;
            this.conRussian.BackColor = System.Drawing.SystemColors.Window;
            this.conRussian.Dock = System.Windows.Forms.DockStyle.None;
            this.conRussian.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conRussian.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conRussian.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkRussian});
            this.conRussian.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conRussian.Location = new System.Drawing.Point(12, 76);
            this.conRussian.MinimumSize = new System.Drawing.Size(110, 0);
            this.conRussian.Name = "conRussian";
            this.conRussian.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conRussian.ShowItemToolTips = false;
            this.conRussian.Size = new System.Drawing.Size(110, 25);
            this.conRussian.TabIndex = 29;
            // 
            // clkRussian
            // 
            this.clkRussian.AutoSize = false;
            this.clkRussian.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkRussian.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagRussian;
            this.clkRussian.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkRussian.Name = "clkRussian";
            this.clkRussian.Size = new System.Drawing.Size(79, 22);
            this.clkRussian.Text = "Русский";
            this.clkRussian.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkRussian.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conRomanian
            // 
            this.conRomanian.AllowMerge = false;
            this.conRomanian.BackColor = System.Drawing.SystemColors.Window;
            this.conRomanian.Dock = System.Windows.Forms.DockStyle.None;
            this.conRomanian.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conRomanian.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conRomanian.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkRomanian});
            this.conRomanian.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conRomanian.Location = new System.Drawing.Point(12, 108);
            this.conRomanian.MinimumSize = new System.Drawing.Size(110, 0);
            this.conRomanian.Name = "conRomanian";
            this.conRomanian.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conRomanian.ShowItemToolTips = false;
            this.conRomanian.Size = new System.Drawing.Size(110, 25);
            this.conRomanian.TabIndex = 28;
            // 
            // clkRomanian
            // 
            this.clkRomanian.AutoSize = false;
            this.clkRomanian.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkRomanian.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagRomanian;
            this.clkRomanian.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkRomanian.Name = "clkRomanian";
            this.clkRomanian.Size = new System.Drawing.Size(79, 22);
            this.clkRomanian.Text = "Românã";
            this.clkRomanian.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkRomanian.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conGerman
            // 
            this.conGerman.AllowMerge = false;
            this.conGerman.BackColor = System.Drawing.SystemColors.Window;
            this.conGerman.Dock = System.Windows.Forms.DockStyle.None;
            this.conGerman.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conGerman.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conGerman.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkGerman});
            this.conGerman.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conGerman.Location = new System.Drawing.Point(12, 12);
            this.conGerman.MinimumSize = new System.Drawing.Size(110, 0);
            this.conGerman.Name = "conGerman";
            this.conGerman.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conGerman.ShowItemToolTips = false;
            this.conGerman.Size = new System.Drawing.Size(110, 25);
            this.conGerman.TabIndex = 33;
            // 
            // clkGerman
            // 
            this.clkGerman.AutoSize = false;
            this.clkGerman.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkGerman.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagGerman;
            this.clkGerman.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkGerman.Name = "clkGerman";
            this.clkGerman.Size = new System.Drawing.Size(79, 22);
            this.clkGerman.Text = "Deutsch";
            this.clkGerman.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkGerman.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conFrench
            // 
            this.conFrench.AllowMerge = false;
            this.conFrench.BackColor = System.Drawing.SystemColors.Window;
            this.conFrench.Dock = System.Windows.Forms.DockStyle.None;
            this.conFrench.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conFrench.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conFrench.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkFrench});
            this.conFrench.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conFrench.Location = new System.Drawing.Point(12, 44);
            this.conFrench.MinimumSize = new System.Drawing.Size(110, 0);
            this.conFrench.Name = "conFrench";
            this.conFrench.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conFrench.ShowItemToolTips = false;
            this.conFrench.Size = new System.Drawing.Size(110, 25);
            this.conFrench.TabIndex = 32;
            // 
            // clkFrench
            // 
            this.clkFrench.AutoSize = false;
            this.clkFrench.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkFrench.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagFrench;
            this.clkFrench.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkFrench.Name = "clkFrench";
            this.clkFrench.Size = new System.Drawing.Size(83, 22);
            this.clkFrench.Text = "Français";
            this.clkFrench.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkFrench.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conEnglish
            // 
            this.conEnglish.AllowMerge = false;
            this.conEnglish.BackColor = System.Drawing.SystemColors.Window;
            this.conEnglish.Dock = System.Windows.Forms.DockStyle.None;
            this.conEnglish.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conEnglish.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conEnglish.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkEnglish});
            this.conEnglish.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conEnglish.Location = new System.Drawing.Point(128, 12);
            this.conEnglish.MinimumSize = new System.Drawing.Size(110, 0);
            this.conEnglish.Name = "conEnglish";
            this.conEnglish.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conEnglish.ShowItemToolTips = false;
            this.conEnglish.Size = new System.Drawing.Size(110, 25);
            this.conEnglish.TabIndex = 31;
            // 
            // clkEnglish
            // 
            this.clkEnglish.AutoSize = false;
            this.clkEnglish.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkEnglish.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagEnglish;
            this.clkEnglish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkEnglish.Name = "clkEnglish";
            this.clkEnglish.Size = new System.Drawing.Size(74, 22);
            this.clkEnglish.Text = "English";
            this.clkEnglish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkEnglish.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conSpanish
            // 
            this.conSpanish.AllowMerge = false;
            this.conSpanish.BackColor = System.Drawing.SystemColors.Window;
            this.conSpanish.Dock = System.Windows.Forms.DockStyle.None;
            this.conSpanish.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conSpanish.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conSpanish.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkSpanish});
            this.conSpanish.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conSpanish.Location = new System.Drawing.Point(244, 12);
            this.conSpanish.MinimumSize = new System.Drawing.Size(110, 0);
            this.conSpanish.Name = "conSpanish";
            this.conSpanish.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conSpanish.ShowItemToolTips = false;
            this.conSpanish.Size = new System.Drawing.Size(110, 25);
            this.conSpanish.TabIndex = 34;
            // 
            // clkSpanish
            // 
            this.clkSpanish.AutoSize = false;
            this.clkSpanish.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkSpanish.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagSpanish;
            this.clkSpanish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkSpanish.Name = "clkSpanish";
            this.clkSpanish.Size = new System.Drawing.Size(78, 22);
            this.clkSpanish.Text = "Español";
            this.clkSpanish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkSpanish.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conSwedish
            // 
            this.conSwedish.AllowMerge = false;
            this.conSwedish.BackColor = System.Drawing.SystemColors.Window;
            this.conSwedish.Dock = System.Windows.Forms.DockStyle.None;
            this.conSwedish.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conSwedish.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conSwedish.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkSwedish});
            this.conSwedish.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conSwedish.Location = new System.Drawing.Point(128, 108);
            this.conSwedish.MinimumSize = new System.Drawing.Size(110, 0);
            this.conSwedish.Name = "conSwedish";
            this.conSwedish.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conSwedish.ShowItemToolTips = false;
            this.conSwedish.Size = new System.Drawing.Size(110, 25);
            this.conSwedish.TabIndex = 35;
            // 
            // clkSwedish
            // 
            this.clkSwedish.AutoSize = false;
            this.clkSwedish.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkSwedish.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagSwedish;
            this.clkSwedish.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkSwedish.Name = "clkSwedish";
            this.clkSwedish.Size = new System.Drawing.Size(82, 22);
            this.clkSwedish.Text = "Svenska";
            this.clkSwedish.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkSwedish.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // conCzech
            // 
            this.conCzech.AllowMerge = false;
            this.conCzech.BackColor = System.Drawing.SystemColors.Window;
            this.conCzech.Dock = System.Windows.Forms.DockStyle.None;
            this.conCzech.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.conCzech.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conCzech.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkCzech});
            this.conCzech.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conCzech.Location = new System.Drawing.Point(244, 108);
            this.conCzech.MinimumSize = new System.Drawing.Size(110, 0);
            this.conCzech.Name = "conCzech";
            this.conCzech.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conCzech.ShowItemToolTips = false;
            this.conCzech.Size = new System.Drawing.Size(110, 25);
            this.conCzech.TabIndex = 36;
            // 
            // clkCzech
            // 
            this.clkCzech.AutoSize = false;
            this.clkCzech.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clkCzech.Image = global::PandaBatchFileRenamer.Properties.ResourceFlags.FlagCzech;
            this.clkCzech.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkCzech.Name = "clkCzech";
            this.clkCzech.Size = new System.Drawing.Size(75, 22);
            this.clkCzech.Text = "Čeština";
            this.clkCzech.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clkCzech.Click += new System.EventHandler(this.clkLanguage_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMessage.Location = new System.Drawing.Point(4, 139);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(356, 52);
            this.lblMessage.TabIndex = 37;
            this.lblMessage.Text = "Translations by www.translate.google.com\r\n\r\nPlease post any corrections to:";
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // conMainBottom
            // 
            this.conMainBottom.AllowMerge = false;
            this.conMainBottom.BackColor = System.Drawing.SystemColors.Window;
            this.conMainBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.conMainBottom.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.conMainBottom.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clkOk});
            this.conMainBottom.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.conMainBottom.Location = new System.Drawing.Point(4, 220);
            this.conMainBottom.Name = "conMainBottom";
            this.conMainBottom.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.conMainBottom.ShowItemToolTips = false;
            this.conMainBottom.Size = new System.Drawing.Size(356, 25);
            this.conMainBottom.TabIndex = 38;
            // 
            // clkOk
            // 
            this.clkOk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.clkOk.DoubleClickEnabled = true;
            this.clkOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clkOk.Image = global::PandaBatchFileRenamer.Properties.Resources.ArrowRight;
            this.clkOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.clkOk.Name = "clkOk";
            this.clkOk.Size = new System.Drawing.Size(42, 22);
            this.clkOk.Text = "OK";
            this.clkOk.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.clkOk.Click += new System.EventHandler(this.clkOk_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(4, 191);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(356, 29);
            this.label1.TabIndex = 39;
            this.label1.Text = "www.vendor-site.example/forum";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // frmLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 249);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.conCzech);
            this.Controls.Add(this.conSwedish);
            this.Controls.Add(this.conSpanish);
            this.Controls.Add(this.conGerman);
            this.Controls.Add(this.conFrench);
            this.Controls.Add(this.conEnglish);
            this.Controls.Add(this.conHungarian);
            this.Controls.Add(this.conRussian);
            this.Controls.Add(this.conRomanian);
            this.Controls.Add(this.conItalian);
            this.Controls.Add(this.conPolish);
            this.Controls.Add(this.conPortuguese);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.conMainBottom);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::PandaBatchFileRenamer.Properties.Resources.Panda;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLanguage";
            this.Padding = new System.Windows.Forms.Padding(4);
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Language";
            this.conItalian.ResumeLayout(false);
            this.conItalian.PerformLayout();
            this.conPolish.ResumeLayout(false);
            this.conPolish.PerformLayout();
            this.conPortuguese.ResumeLayout(false);
            this.conPortuguese.PerformLayout();
            this.conHungarian.ResumeLayout(false);
            this.conHungarian.PerformLayout();
            this.conRussian.ResumeLayout(false);
            this.conRussian.PerformLayout();
            this.conRomanian.ResumeLayout(false);
            this.conRomanian.PerformLayout();
            this.conGerman.ResumeLayout(false);
            this.conGerman.PerformLayout();
            this.conFrench.ResumeLayout(false);
            this.conFrench.PerformLayout();
            this.conEnglish.ResumeLayout(false);
            this.conEnglish.PerformLayout();
            this.conSpanish.ResumeLayout(false);
            this.conSpanish.PerformLayout();
            this.conSwedish.ResumeLayout(false);
            this.conSwedish.PerformLayout();
            this.conCzech.ResumeLayout(false);
            this.conCzech.PerformLayout();
            this.conMainBottom.ResumeLayout(false);
            this.conMainBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip conItalian;
        private System.Windows.Forms.ToolStripButton clkItalian;
        private System.Windows.Forms.ToolStrip conPolish;
        private System.Windows.Forms.ToolStripButton clkPolish;
        private System.Windows.Forms.ToolStrip conPortuguese;
        private System.Windows.Forms.ToolStripButton clkPortuguese;
        private System.Windows.Forms.ToolStrip conHungarian;
        private System.Windows.Forms.ToolStripButton clkHungarian;
        private System.Windows.Forms.ToolStrip conRussian;
        private System.Windows.Forms.ToolStripButton clkRussian;
        private System.Windows.Forms.ToolStrip conRomanian;
        private System.Windows.Forms.ToolStripButton clkRomanian;
        private System.Windows.Forms.ToolStrip conGerman;
        private System.Windows.Forms.ToolStripButton clkGerman;
        private System.Windows.Forms.ToolStrip conFrench;
        private System.Windows.Forms.ToolStripButton clkFrench;
        private System.Windows.Forms.ToolStrip conEnglish;
        private System.Windows.Forms.ToolStripButton clkEnglish;
        private System.Windows.Forms.ToolStrip conSpanish;
        private System.Windows.Forms.ToolStripButton clkSpanish;
        private System.Windows.Forms.ToolStrip conSwedish;
        private System.Windows.Forms.ToolStripButton clkSwedish;
        private System.Windows.Forms.ToolStrip conCzech;
        private System.Windows.Forms.ToolStripButton clkCzech;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.ToolStrip conMainBottom;
        private System.Windows.Forms.ToolStripButton clkOk;
        private System.Windows.Forms.Label label1;
    }
}
