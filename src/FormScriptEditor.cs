/*
 * Edits the ordered media list of one script folder. Load reads the Script into list rows: the row
 * text is the file name, the image index is the file type, sub-item 1 holds the repeat count for
 * videos and sub-item 2 holds the duration for images. Toolbar buttons, the file dialog and
 * drag-and-drop add, remove, reorder and edit rows, and each change enables the Save button, whose
 * Enabled state also serves as the unsaved-changes flag. Save rebuilds a Script from the rows,
 * writes it, then deletes every other file in the folder except script.xml. Closing the form with
 * unsaved changes asks whether to save them.
 */
using System;
using System.IO;
using System.Linq;
using Annonceur.Explorer.Utility;

namespace Annonceur.Explorer
{
    public partial class FormScriptEditor : System.Windows.Forms.Form
    {
        /// <summary>
        /// Folder holding script.xml and the media files; added files are copied into it and Save
        /// writes and prunes it.
        /// </summary>
        private readonly string _uriFolder;
        /// <summary>
        /// The single selected row that the two text boxes write into, or null. It stays null while
        /// the selection handler fills the boxes, so those programmatic Text changes neither
        /// overwrite a row nor mark the script modified.
        /// </summary>
        private System.Windows.Forms.ListViewItem _currentSelectedItem;

        /// <summary>
        /// Recognised extensions, matched case-insensitively by both drag-and-drop and
        /// AddScriptFile; a file whose extension is in neither list is rejected.
        /// </summary>
        private static readonly string[] _imagesExt = new[] { ".bmp", ".jpg", ".png", ".gif", ".webp" };
        private static readonly string[] _videoExt = new[] { ".avi", ".mp4", ".m4a", ".wmv", ".3gp", ".mkv", ".webm" };

        public FormScriptEditor()
        {
            InitializeComponent();
        }

        public FormScriptEditor(string uriFolder)
            : this()
        {
            _uriFolder = uriFolder;
        }

        private void FormScriptEditor_Load(object sender, EventArgs e)
        {
            Script script = Script.Load(_uriFolder);

            foreach (var file in script.Files)
            {
                // The ScriptFileType value doubles as the image-list index, and Save casts it
                // back, so the row's icon slot is the only record of its type.
                var item = new System.Windows.Forms.ListViewItem(file.Nom, (int)file.Type);
                // The sub-item that does not apply to the type is left empty, which Save later
                // reads as 1.
                item.SubItems.Add(new System.Windows.Forms.ListViewItem.ListViewSubItem(item, file.Type == ScriptFileType.Video ? file.NbFois.ToString() : null));
                item.SubItems.Add(new System.Windows.Forms.ListViewItem.ListViewSubItem(item, file.Type == ScriptFileType.Image ? file.Duree.ToString() : null));

                FilesListView.Items.Add(item);
            }
            
            Text = string.Format("Modification du script : \"{0}\"", Path.GetFileName(_uriFolder));
        }

        private void FilesListView_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
        {
            _currentSelectedItem = null;

            DeleteToolStripButton.Enabled = FilesListView.SelectedItems.Count > 0;
            // With three rows and the last one selected, Up is enabled and Down is not; any
            // multiple selection disables both.
            UpToolStripButton.Enabled = FilesListView.SelectedItems.Count == 1 && FilesListView.SelectedIndices[0] > 0;
            DownToolStripButton.Enabled = FilesListView.SelectedItems.Count == 1 && FilesListView.SelectedIndices[0] < FilesListView.Items.Count - 1;

            // Only videos expose a repeat count.
            NbFoisToolStripLabel.Enabled = FilesListView.SelectedItems.Count == 1 && FilesListView.SelectedItems[0].ImageIndex == (int)ScriptFileType.Video;
            NbFoisToolStripTextBox.Enabled = FilesListView.SelectedItems.Count == 1 && FilesListView.SelectedItems[0].ImageIndex == (int)ScriptFileType.Video;
            NbFoisToolStripTextBox.Text = FilesListView.SelectedItems.Count == 1 && FilesListView.SelectedItems[0].ImageIndex == (int)ScriptFileType.Video ? FilesListView.SelectedItems[0].SubItems[1].Text : null;

            // Only images expose a duration.
            DureeToolStripLabel.Enabled = FilesListView.SelectedItems.Count == 1 && FilesListView.SelectedItems[0].ImageIndex == (int)ScriptFileType.Image;
            DureeToolStripTextBox.Enabled = FilesListView.SelectedItems.Count == 1 && FilesListView.SelectedItems[0].ImageIndex == (int)ScriptFileType.Image;
            DureeToolStripTextBox.Text = FilesListView.SelectedItems.Count == 1 && FilesListView.SelectedItems[0].ImageIndex == (int)ScriptFileType.Image ? FilesListView.SelectedItems[0].SubItems[2].Text : null;

            _currentSelectedItem = FilesListView.SelectedItems.Count == 1 ? FilesListView.SelectedItems[0] : null;
        }

        private void FilesListView_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(System.Windows.Forms.DataFormats.FileDrop))
            {
                var files = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
                // All-or-nothing: one unsupported file among those dragged refuses the whole drop.
                if (files.All(droppedFile => _imagesExt.Contains(Path.GetExtension(droppedFile), StringComparer.OrdinalIgnoreCase) || _videoExt.Contains(Path.GetExtension(droppedFile), StringComparer.OrdinalIgnoreCase)))
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                    // Brings the editor to the front while the user is dragging from another
                    // window.
                    Activate();
                }
                else
                {
                    e.Effect = System.Windows.Forms.DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = System.Windows.Forms.DragDropEffects.None;
            }
        }

        private void FilesListView_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            var files = (string[])e.Data.GetData(System.Windows.Forms.DataFormats.FileDrop);
            // Each file is added separately, so a failing file shows its message and the rest are
            // still added.
            foreach (string file in files)
            {
                try
                {
                    AddScriptFile(file);
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("Erreur\n{0}", ex.Message), "Erreur",
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
            }
        }

        private void SaveToolStripButton_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void AddToolStripButton_Click(object sender, EventArgs e)
        {
            // Cleared so the dialog does not preselect the previously chosen file.
            OpenFileDialog.FileName = null;
            if (OpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                AddScriptFile(OpenFileDialog.FileName);
            }
        }

        private void DeleteToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (System.Windows.Forms.ListViewItem item in FilesListView.SelectedItems)
                {
                    FilesListView.Items.Remove(item);
                }
                // Enabling Save records an unsaved change; FormClosing reads this same flag.
                SaveToolStripButton.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Erreur",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void UpToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var item = FilesListView.SelectedItems[0];
                // The index is read before Remove, because once the row is removed the selected
                // indices no longer describe its old position.
                var index = FilesListView.SelectedIndices[0];
                FilesListView.Items.Remove(item);
                // A row at index 2 is reinserted at 1; the handler relies on Up being enabled only
                // when the index is above 0.
                FilesListView.Items.Insert(index - 1, item);
                SaveToolStripButton.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Erreur",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void DownToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var item = FilesListView.SelectedItems[0];
                var index = FilesListView.SelectedIndices[0];
                FilesListView.Items.Remove(item);
                // A row at index 1 is reinserted at 2; the removal shifts later rows up, so index
                // + 1 is the slot just after the former neighbour.
                FilesListView.Items.Insert(index + 1, item);
                SaveToolStripButton.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Erreur",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void NbFoisToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_currentSelectedItem != null)
            {
                // The raw text is stored without validation; Save parses it later, and text that
                // is not a number makes the save fail and leaves the changes unsaved.
                _currentSelectedItem.SubItems[1].Text = NbFoisToolStripTextBox.Text;
                SaveToolStripButton.Enabled = true;
            }
        }

        private void DureeToolStripTextBox_TextChanged(object sender, EventArgs e)
        {
            if (_currentSelectedItem != null)
            {
                _currentSelectedItem.SubItems[2].Text = DureeToolStripTextBox.Text;
                SaveToolStripButton.Enabled = true;
            }
        }

        private void FormScriptEditor_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            if (SaveToolStripButton.Enabled)
            {
                var result = System.Windows.Forms.MessageBox.Show("Voulez-vous enregistrer les modifications ?", Text, System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Question);
                switch (result)
                {
                    // No closes the form and discards the changes.
                    case System.Windows.Forms.DialogResult.No:
                        break;

                    case System.Windows.Forms.DialogResult.Yes:
                        Save();
                        // Save leaves the button enabled when it fails; the form then stays open.
                        e.Cancel = SaveToolStripButton.Enabled;
                        break;

                    case System.Windows.Forms.DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        private void AddScriptFile(string fileName)
        {
            try
            {
                // Only the file name is kept; the file itself is read from _uriFolder from then
                // on.
                var item = new System.Windows.Forms.ListViewItem(Path.GetFileName(fileName));

                if (_imagesExt.Contains(Path.GetExtension(fileName), StringComparer.OrdinalIgnoreCase))
                {
                    item.ImageIndex = (int)ScriptFileType.Image;
                }
                else if (_videoExt.Contains(Path.GetExtension(fileName), StringComparer.OrdinalIgnoreCase))
                {
                    item.ImageIndex = (int)ScriptFileType.Video;
                }
                else
                {
                    throw new Exception(string.Format("Format de fichier non supporté : {0}", fileName));
                }

                // An existing file of the same name in the folder is kept rather than overwritten,
                // and a file picked from inside the folder is not copied onto itself.
                if (!File.Exists(Path.Combine(_uriFolder, item.Text)))
                {
                    File.Copy(fileName, Path.Combine(_uriFolder, item.Text));
                }

                // A new video plays once; a new image gets the configured default duration.
                item.SubItems.Add(new System.Windows.Forms.ListViewItem.ListViewSubItem(item, item.ImageIndex == (int)ScriptFileType.Video ? "1" : null));
                item.SubItems.Add(new System.Windows.Forms.ListViewItem.ListViewSubItem(item, item.ImageIndex == (int)ScriptFileType.Image ? Properties.Settings.Default.DureeParDefaut.ToString() : null));

                FilesListView.Items.Add(item);
                SaveToolStripButton.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Erreur",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void Save()
        {
            try
            {
                // The script is rebuilt from the rows in their current order, so the list is the
                // only source of truth.
                var script = new Script();
                foreach (System.Windows.Forms.ListViewItem item in FilesListView.Items)
                {
                    // An empty cell becomes 1, so images are saved with NbFois 1 and videos with
                    // Duree 1.
                    script.Files.Add(new ScriptFile
                    {
                        Nom = item.Text,
                        Type = (ScriptFileType)item.ImageIndex,
                        NbFois = string.IsNullOrEmpty(item.SubItems[1].Text) ? 1 : int.Parse(item.SubItems[1].Text),
                        Duree = string.IsNullOrEmpty(item.SubItems[2].Text) ? 1 : int.Parse(item.SubItems[2].Text)
                    });
                }
                // Written before any file is deleted, so an exception here leaves the folder's
                // media untouched and Save still enabled.
                script.Save(_uriFolder);

                // Nettoyage
                Func<string, bool> isUnused = filename => Path.GetFileName(filename) != "script.xml" && !script.Files.Any(file => file.Nom == Path.GetFileName(filename));
                // A file is kept only if its name equals a script entry's name exactly, which is a
                // case-sensitive comparison; every other file except script.xml is deleted.
                foreach (var filename in Directory.GetFiles(_uriFolder).Where(isUnused))
                {
                    File.Delete(filename);
                }

                // Reached only after both the write and the cleanup succeed; this marks the script
                // as saved.
                SaveToolStripButton.Enabled = false;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Erreur",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
