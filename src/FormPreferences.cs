using System;

namespace Annonceur.Explorer
{
    public partial class FormPreferences : System.Windows.Forms.Form
    {
        public FormPreferences()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the duration that FormScriptEditor gives each newly added image.
        /// </summary>
        private void FormPreferences_Load(object sender, EventArgs e)
        {
            DureeParDefautNumericUpDown.Value = Properties.Settings.Default.DureeParDefaut;
        }

        /// <summary>
        /// The value is stored only on OK; the minimum of 1 keeps a duration the preview can play.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.DureeParDefaut = (int)DureeParDefautNumericUpDown.Value;
            Properties.Settings.Default.Save();
        }
    }
}
