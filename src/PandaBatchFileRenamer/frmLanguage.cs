/*
 * Lets the user pick the interface language from a grid of flag buttons. The constructor builds
 * the button table and checks the button for the saved language, falling back to the system
 * culture and then to English; it then applies the active language to this form. Each click checks
 * one button, switches the language through Program.Languages at once, and refreshes the credit
 * message. The setting is saved to disk only when OK is pressed.
 */
using System;
using System.Windows.Forms;
using PandaBatchFileRenamer.Classes;

namespace PandaBatchFileRenamer
{
    public partial class frmLanguage : Form
    {
        /// <summary>
        /// Ties each flag button to its Language value and its upper-case two-letter culture code,
        /// so that lookups by saved title, by system culture or by clicked button all go through
        /// one table.
        /// </summary>
        private class LanguageButton
        {
            public LanguageButton(ToolStripButton button, Language language, String culture)
            {
                this.Button = button;
                this.Language = language;
                this.Culture = culture;
            }
            public ToolStripButton Button { get; private set; }
            public Language Language { get; private set; }
            public String Culture { get; private set; }
        }

        /// <summary>
        /// Order matters: the controls must exist before fButtons can refer to them, and fButtons
        /// must be filled before SetCurrentLanguage searches it.
        /// </summary>
        public frmLanguage()
        {
            this.InitializeComponent();
            this.InitialiseButtons();
            this.SetCurrentLanguage();
            Program.Languages.ApplyLanguageToForm(this);
        }

        /// <summary>
        /// Paint the background
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Classes.Common.PaintGradientBackground(this.ClientRectangle, e.ClipRectangle, e.Graphics);
        }

        /// <summary>
        /// Filled once by InitialiseButtons and read by every other method; it is null before that
        /// call.
        /// </summary>
        LanguageButton[] fButtons;
        private void InitialiseButtons()
        {
            fButtons = new LanguageButton[] {
                new LanguageButton(this.clkCzech,      Language.Czech,      "CS"),
                new LanguageButton(this.clkEnglish,    Language.English,    "EN"),
                new LanguageButton(this.clkFrench,     Language.French,     "FR"),
                new LanguageButton(this.clkGerman,     Language.German,     "DE"),
                new LanguageButton(this.clkHungarian,  Language.Hungarian,  "HU"),
                new LanguageButton(this.clkItalian,    Language.Italian,    "IT"),
                new LanguageButton(this.clkPolish,     Language.Polish,     "PL"),
                new LanguageButton(this.clkPortuguese, Language.Portuguese, "PT"),
                new LanguageButton(this.clkRomanian,   Language.Romanian,   "RO"),
                new LanguageButton(this.clkRussian,    Language.Russian,    "RU"),
                new LanguageButton(this.clkSpanish,    Language.Spanish,    "ES"),
                new LanguageButton(this.clkSwedish,    Language.Swedish,    "SV"),
            };

            // The buttons have AutoSize off, so each one is set to the Portuguese button's width
            // (98 in the designer), the widest label, which lines the columns up; Polish, for
            // example, grows from 66 to 98.
            foreach (LanguageButton button in this.fButtons)
            {
                button.Button.Width = this.clkPortuguese.Width;
            }
        }
        private void SetCurrentLanguage()
        {
            if (Properties.Settings.Default.Language != "")
            {
                foreach (LanguageButton button in this.fButtons)
                {
                    if (button.Language.Title() == Properties.Settings.Default.Language)
                    {
                        this.SetLanguageButton(button);
                    }
                }
            }

            // Each fallback runs only while the Language setting is still empty after the step
            // before it.
            if (Properties.Settings.Default.Language == "")
            {
                // Upper-cased to match the table's codes; a system culture of "sv" becomes "SV"
                // and selects Swedish.
                String currentCulture = Application.CurrentCulture.TwoLetterISOLanguageName.ToUpper();
                foreach (LanguageButton button in this.fButtons)
                {
                    if (button.Culture == currentCulture)
                    {
                        this.SetLanguageButton(button);
                    }
                }
            }

            if (Properties.Settings.Default.Language == "")
            {
                foreach (LanguageButton button in this.fButtons)
                {
                    if (button.Button == this.clkEnglish)
                    {
                        this.SetLanguageButton(button);
                    }
                }
            }
        }

		private void clkLanguage_Click(object sender, System.EventArgs e)
		{
            // Compares references to find the table entry for the clicked button; a sender that is
            // not a ToolStripButton matches nothing.
            foreach (LanguageButton button in this.fButtons)
            {
                if (button.Button == sender as ToolStripButton)
                {
                    this.SetLanguageButton(button);
                }
            }
		}

        /// <summary>
        /// A language button has been selected
        /// </summary>
        private void SetLanguageButton(LanguageButton button)
        {
            // Unchecking every button first leaves only the chosen one checked.
            foreach (LanguageButton innerButton in this.fButtons)
            {
                innerButton.Button.Checked = false;
            }
            button.Button.Checked = true;

            this.lblMessage.Text = "";
            Program.Languages.SetLanguage(button.Language);

            // Built after SetLanguage, so both the German check and Translate() see the newly
            // chosen language.
            String message = "Translations by www.translate.google.com" + Environment.NewLine + Environment.NewLine + "Please post any corrections to:";
            if (Properties.Settings.Default.Language == Language.German.Title())
            {
                message = "Thank you to Jonas Berger for the German translation." + Environment.NewLine + Environment.NewLine + "Please post any corrections to:";
            }
            this.lblMessage.Text = message.Translate();
        }
		
		/// <summary>
		/// The changed setting is written to disk only here; closing the form any other way does
		/// not call Save.
		/// </summary>
		private void clkOk_Click(object sender, System.EventArgs e)
		{
			Properties.Settings.Default.Save();
			this.Close();
		}

        private void label1_Click(object sender, EventArgs e)
        {
            Common.Start("http://www.vendor-site.example/forum");
        }
    }
}
