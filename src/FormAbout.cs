using System;
using System.Reflection;

namespace Annonceur.Explorer
{
    public partial class FormAbout : System.Windows.Forms.Form
    {
        public FormAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Name and version are read from the program's assembly, so they follow the build.
        /// </summary>
        private void FormAbout_Load(object sender, EventArgs e)
        {
            var assemblyName = Assembly.GetExecutingAssembly().GetName();

            NameLabel.Text = assemblyName.Name;
            VersionLabel.Text = string.Format("Version {0}", assemblyName.Version);
        }
    }
}
