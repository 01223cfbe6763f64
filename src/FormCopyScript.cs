using System;
using System.ComponentModel;
using System.IO;
using System.Linq;

namespace Annonceur.Explorer
{
    public partial class FormCopyScript : System.Windows.Forms.Form
    {
        private readonly string _scriptFolder;
        private readonly Uri _destination;

        public FormCopyScript()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The script is read from its folder under FormMain.MyScriptsFolder; the destination is the
        /// Uri of the target subfolder it is copied into.
        /// </summary>
        public FormCopyScript(string scriptName, Uri destination)
            : this()
        {
            _scriptFolder = Path.Combine(FormMain.MyScriptsFolder, scriptName);
            _destination = destination;

            Text = string.Format("Copie du script \"{0}\"", scriptName);
        }

        /// <summary>
        /// The copy runs on a background worker, so the main window stays usable meanwhile.
        /// </summary>
        private void FormCopyScript_Shown(object sender, EventArgs e)
        {
            CopyBackgroundWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Each distinct file the script names is copied once, then script.xml, so the destination
        /// names no file before it is there. Older copies of the same names are replaced.
        /// </summary>
        private void CopyBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            var script = Utility.Script.Load(_scriptFolder);
            var filenames = script.Files.Select(s => s.Nom).Distinct().Concat(new[] { "script.xml" }).ToArray();

            for (var i = 0; i < filenames.Length; i++)
            {
                CopyBackgroundWorker.ReportProgress(i * 100 / filenames.Length, filenames[i]);

                File.Copy(FormMain.CombineInFolder(_scriptFolder, filenames[i]), FormMain.CombineInFolder(_destination.LocalPath, filenames[i]), true);
            }
        }

        private void CopyBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            FileLabel.Text = string.Format("Copie de : {0}", e.UserState);
            CopyProgressBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// The window closes itself when the copy ends, after showing the error if it failed.
        /// </summary>
        private void CopyBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                System.Windows.Forms.MessageBox.Show(e.Error.Message, "Erreur",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }

            Close();
        }
    }
}
