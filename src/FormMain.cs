/*
 * Shows two panes: on the left, the script folders kept under the user's documents folder, and on
 * the right, the subfolders of a chosen target folder. Script actions (new, import, copy, rename,
 * delete, edit, preview) act directly on the folders on disk and then update the list items.
 * Dragging a script from the left pane onto the right pane opens a copy form for a target
 * subfolder, which is created first when nothing sits under the pointer. DragOver records the item
 * under the pointer in a field that DragDrop reads and resets, so the two must run in that order.
 * Window layout and the target list are loaded at start and saved again on close.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Annonceur.Explorer
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Loaded in the constructor and saved on close; holds the list of targets and the selected
        /// one, which every target action reads.
        /// </summary>
        private readonly Utility.Preferences _preferences;
        /// <summary>
        /// The target item under the pointer during a script drag, or null over empty space; set by
        /// TargetsListView_DragOver and consumed by TargetsListView_DragDrop.
        /// </summary>
        private ListViewItem _dragOverItem;

        /// <summary>
        /// Every script is a subfolder of this folder, and the subfolder name is the script name
        /// shown in the left list.
        /// </summary>
        public static string MyScriptsFolder
        {
            get
            {
                return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Mes scripts annonceur");
            }
        }

        public FormMain()
        {
            // Preferences must exist before InitializeComponent, because the Load handler fills
            // the target combo box from them.
            _preferences = Utility.Preferences.Load();

            InitializeComponent();
        }

        #region | Events |

        private void FormMain_Load(object sender, EventArgs e)
        {
            // The bounds of the screen holding the form; the saved size is clamped to it so a
            // window saved on a larger display still fits.
            var virtualScreen = Screen.FromControl(this).Bounds;

            // Keeps a 40 pixel margin: on a 1920 wide screen, a saved width of 2000 becomes
            // min(2000, 1880) = 1880.
            Width = Math.Min(Properties.Settings.Default.MainWidth, virtualScreen.Width - 40);
            Height = Math.Min(Properties.Settings.Default.MainHeight, virtualScreen.Height - 40);

            // A saved value of -10000 means no position is applied from settings.
            if (Properties.Settings.Default.MainTop != -10000)
            {
                Top = Properties.Settings.Default.MainTop;
            }
            else if (Height == virtualScreen.Height - 40)
            {
                // When the height was clamped to the screen, a top of 20 leaves the 40 pixel
                // margin split evenly above and below.
                Top = 20;
            }

            if (Properties.Settings.Default.MainLeft != -10000)
            {
                Left = Properties.Settings.Default.MainLeft;
            }
            else if (Width == virtualScreen.Width - 40)
            {
                // Same as for the top: a clamped width of screen width minus 40 gets 20 pixels on
                // each side.
                Left = 20;
            }

            MyScriptsListView.View = Properties.Settings.Default.MyScriptsListViewView;

            TargetsListView.View = Properties.Settings.Default.TargetsListViewView;

            MainSplitContainer.SplitterDistance = Properties.Settings.Default.MainSliptterDistance;

            MyScriptsRefresh();

            // Items go in before the index is set, because IndexOf only finds targets already in
            // the combo box; a selected target missing from the list gives -1, so nothing is
            // selected.
            TargetsToolStripComboBox.Items.AddRange(this._preferences.Targets.ToArray());
            // Setting SelectedIndex raises SelectedIndexChanged, which stores the target and fills
            // the target pane.
            TargetsToolStripComboBox.SelectedIndex = this._preferences.SelectedTarget != null ? TargetsToolStripComboBox.Items.IndexOf(_preferences.SelectedTarget) : -1;
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A minimized window's own bounds lie off screen; the bounds it restores to are saved.
            var bounds = WindowState == FormWindowState.Minimized ? RestoreBounds : Bounds;
            Properties.Settings.Default.MainWidth = bounds.Width;
            Properties.Settings.Default.MainHeight = bounds.Height;
            Properties.Settings.Default.MainTop = bounds.Top;
            Properties.Settings.Default.MainLeft = bounds.Left;
            Properties.Settings.Default.MyScriptsListViewView = MyScriptsListView.View;
            Properties.Settings.Default.TargetsListViewView = TargetsListView.View;
            Properties.Settings.Default.MainSliptterDistance = MainSplitContainer.SplitterDistance;
            // Window settings are saved before the preferences holding the targets.
            Properties.Settings.Default.Save();

            _preferences.Save();
        }

        private void PreferencesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormPreferences().ShowDialog();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FormAbout().ShowDialog();
        }

        private void GuidesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("http://guides.example/Guides");
        }

    #region MyScripts

        private void MyScriptsRefreshToolStripButton_Click(object sender, EventArgs e)
        {
            MyScriptsRefresh();
        }

        private void MyScriptsViewToolStripSplitButton_DropDownOpening(object sender, EventArgs e)
        {
            // Ticks the menu entry matching the current view each time the menu opens, since the
            // view can also come from the saved settings.
            MyScriptsViewListToolStripMenuItem.Checked = (MyScriptsListView.View == System.Windows.Forms.View.List);
            MyScriptsViewIconsToolStripMenuItem.Checked = (MyScriptsListView.View == System.Windows.Forms.View.LargeIcon);
            MyScriptsViewDetailsToolStripMenuItem.Checked = (MyScriptsListView.View == System.Windows.Forms.View.Details);
        }

        private void MyScriptsViewListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyScriptsListView.View = System.Windows.Forms.View.List;
        }

        private void MyScriptsIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyScriptsListView.View = System.Windows.Forms.View.LargeIcon;
        }

        private void MyScriptsViewDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MyScriptsListView.View = System.Windows.Forms.View.Details;
        }
      
        private void MyScriptsListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            // Delete works on any number of selected scripts; copy, edit and preview read only
            // SelectedItems[0], so they need exactly one.
            MyScriptsDeleteToolStripButton.Enabled = (MyScriptsListView.SelectedItems.Count > 0);
            MyScriptsCopyToolStripButton.Enabled = (MyScriptsListView.SelectedItems.Count == 1);
            MyScriptsEditToolStripButton.Enabled = (MyScriptsListView.SelectedItems.Count == 1);
            MyScriptsPreviewToolStripButton.Enabled = (MyScriptsListView.SelectedItems.Count == 1);
        }

        private void MyScriptsAddToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Picks the first free folder name: if "Nouveau script" exists it tries "Nouveau
                // script (2)", then "(3)", and so on.
                var name = "Nouveau script";
                var i = 2;
                while (Directory.Exists(System.IO.Path.Combine(MyScriptsFolder, name)))
                {
                    name = string.Format("Nouveau script ({0})", i++);
                }

                var item = new ListViewItem(name, 0);
                MyScriptsListView.Items.Add(item);
                // Only the new item stays selected, so the selection-driven buttons match it.
                MyScriptsListView.SelectedItems.Clear();
                item.Selected = true;

                var script = new Utility.Script();
                // Saving an empty script creates the folder that the list item now names.
                script.Save(System.IO.Path.Combine(MyScriptsFolder, name));

                MyScriptsListView.Sort();

                // Starts a rename right away; the new name is applied in
                // MyScriptsListView_AfterLabelEdit.
                item.BeginEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MyScriptsImportToolStripButton_Click(object sender, EventArgs e)
        {
            // Clears the name left over from the last pick; the filter only shows files named
            // script.xml.
            OpenFileDialogScript.FileName = null;
            if (OpenFileDialogScript.ShowDialog() == DialogResult.OK)
            {
                ImportScript(OpenFileDialogScript.FileName);
            }
        }

        private void MyScriptsDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Voulez-vous vraiment supprimer les scripts sélectionnés ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // ToArray takes a snapshot, because removing an item also changes
                    // SelectedItems while the loop runs. An error stops the loop, leaving folders
                    // deleted so far gone and the rest in place.
                    foreach (var item in MyScriptsListView.SelectedItems.Cast<ListViewItem>().ToArray())
                    {
                        // Deletes the script folder recursively, with everything inside it.
                        Directory.Delete(System.IO.Path.Combine(MyScriptsFolder, item.Text), true);
                        item.Remove();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MyScriptsCopyToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                var sourceItem = MyScriptsListView.SelectedItems[0];

                // The copy is named after the source: "A - Copie", then "A - Copie (1)", "A -
                // Copie (2)" while those exist.
                var name = string.Format("{0} - Copie", sourceItem.Text);
                var i = 1;
                while (Directory.Exists(System.IO.Path.Combine(MyScriptsFolder, name)))
                {
                    name = string.Format("{0} - Copie ({1})", sourceItem.Text, i++);
                }

                var item = new ListViewItem(name, 0);
                MyScriptsListView.Items.Add(item);
                MyScriptsListView.SelectedItems.Clear();
                item.Selected = true;

                // The copy is built by loading the source script and saving it into the new
                // folder, then copying each file it lists.
                var script = Utility.Script.Load(System.IO.Path.Combine(MyScriptsFolder, sourceItem.Text));
                script.Save(System.IO.Path.Combine(MyScriptsFolder, name));

                // Distinct keeps a file listed by several entries from being copied twice;
                // File.Copy without overwrite throws when the destination already exists.
                foreach (var filename in script.Files.Select(s => s.Nom).Distinct())
                {
                    // Both paths go through CombineInFolder, so a listed name that points outside
                    // its script folder throws and ends up in the error box.
                    System.IO.File.Copy(CombineInFolder(System.IO.Path.Combine(MyScriptsFolder, sourceItem.Text), filename), CombineInFolder(System.IO.Path.Combine(MyScriptsFolder, name), filename));
                }

                MyScriptsListView.Sort();

                item.BeginEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MyScriptsEditToolStripButton_Click(object sender, EventArgs e)
        {
            EditScript(MyScriptsListView.SelectedItems[0]);
        }

        private void MyScriptsPreviewToolStripButton_Click(object sender, EventArgs e)
        {
            var frm = new FormPreview(System.IO.Path.Combine(MyScriptsFolder, MyScriptsListView.SelectedItems[0].Text));
            frm.ShowDialog();
        }

        private void MyScriptsListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            try
            {
                // e.Label is null when the edit ends without a change, and the item still has its
                // old text at this point, so item.Text is the current folder name.
                var item = MyScriptsListView.Items[e.Item];

                if (!string.IsNullOrEmpty(e.Label) && e.Label != item.Text)
                {
                    // A name already used by another script folder is refused and the old text is
                    // kept.
                    if (Directory.Exists(System.IO.Path.Combine(MyScriptsFolder, e.Label)))
                    {
                        e.CancelEdit = true;
                        MessageBox.Show("Un script porte déjà ce nom !", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Renames the folder on disk; the label change is accepted because
                        // CancelEdit stays false.
                        Directory.Move(System.IO.Path.Combine(MyScriptsFolder, item.Text), System.IO.Path.Combine(MyScriptsFolder, e.Label));
                        MyScriptsListView.Sort();
                    }
                }
                else
                {
                    // An empty or unchanged label is cancelled so the old text stays.
                    e.CancelEdit = true;
                }
            }
            catch (Exception ex)
            {
                // If the move fails, the label goes back so the list still matches the folder on
                // disk.
                e.CancelEdit = true;
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void MyScriptsListView_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var files = (string[])e.Data.GetData(DataFormats.FileDrop);
                // Accepts a drop only when every dropped file is named script.xml; one other file
                // turns the whole drop away.
                if (files != null && files.All(a => Path.GetFileName(a) == "script.xml"))
                {
                    e.Effect = DragDropEffects.Copy;
                    // Brings this window to the front while files are dragged in from another
                    // window.
                    this.Activate();
                    return;
                }
            }
            
            e.Effect = DragDropEffects.None;
        }

        private void MyScriptsListView_DragDrop(object sender, DragEventArgs e)
        {
            // Each file goes through ImportScript, which catches its own errors, so one failing
            // import doesn't stop the rest.
            foreach (var file in (string[])e.Data.GetData(DataFormats.FileDrop))
            {
                ImportScript(file);
            }
        }

        private void MyScriptsListView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The ListViewItem itself is the drag data; TargetsListView checks for that type to
            // tell a script drag apart from a file drop.
            DoDragDrop(e.Item, DragDropEffects.Copy);
        }

        private void MyScriptsListView_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (MyScriptsListView.SelectedItems.Count > 0)
            {
                EditScript(MyScriptsListView.SelectedItems[0]);
            }
        }

        private void MyScriptsRefresh()
        {
            // Rebuilds the list from disk: one item per subfolder of the scripts folder, using
            // image 0, the document icon.
            MyScriptsListView.Items.Clear();

            var directory = new DirectoryInfo(MyScriptsFolder);
            if (!directory.Exists)
            {
                // Creates the scripts folder on first run, so the listing below never sees a
                // missing folder.
                directory.Create();
            }

            foreach (var subDirectory in directory.GetDirectories())
            {
                MyScriptsListView.Items.Add(new ListViewItem(subDirectory.Name, 0));
            }
        }
        
        private void ImportScript(string uri)
        {
            try
            {
                // The script name is the name of the folder holding the script.xml file: for
                // C:\x\Demo\script.xml, folderPath is C:\x\Demo and name is Demo.
                var folderPath = Path.GetDirectoryName(uri);
                var name = Path.GetFileName(folderPath);

                var i = 1;
                while (Directory.Exists(System.IO.Path.Combine(MyScriptsFolder, name)))
                {
                    // When Demo is taken, tries "Demo - Copie (1)", "Demo - Copie (2)", and so on.
                    name = string.Format("{0} - Copie ({1})", Path.GetFileName(folderPath), i++);
                }

                var item = new ListViewItem(name, 0);
                MyScriptsListView.Items.Add(item);
                MyScriptsListView.SelectedItems.Clear();
                item.Selected = true;

                // Loads from the source folder and saves into the new one, then copies every
                // distinct file the script lists, the same way as the copy button.
                var script = Utility.Script.Load(folderPath);
                script.Save(System.IO.Path.Combine(MyScriptsFolder, name));

                foreach (var filename in script.Files.Select(s => s.Nom).Distinct())
                {
                    System.IO.File.Copy(CombineInFolder(folderPath, filename), CombineInFolder(System.IO.Path.Combine(MyScriptsFolder, name), filename));
                }

                MyScriptsListView.Sort();

                item.BeginEdit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void EditScript(ListViewItem item)
        {
            // Opens the editor modally on the script folder, so the list is untouched until it
            // closes.
            var frm = new FormScriptEditor(Path.Combine(MyScriptsFolder, item.Text));
            frm.ShowDialog();
        }

        /// <summary>
        /// Returns the full path of filename inside folder, or throws when the result would land
        /// outside it. Example: folder C:\s\A with "..\B\x.dat" resolves to C:\s\B\x.dat, which
        /// doesn't start with C:\s\A\, so it throws.
        /// </summary>
        internal static string CombineInFolder(string folder, string filename)
        {
            // The trailing separator stops a sibling such as C:\s\AB from passing as inside
            // C:\s\A. The comparison ignores case.
            var basePath = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            var fullPath = Path.GetFullPath(Path.Combine(folder, filename));
            if (!fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase))
            {
                throw new InvalidOperationException(string.Format("Nom de fichier invalide : {0}", filename));
            }
            return fullPath;
        }



    #endregion

    #region Targets

        private void TargetsToolStripComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the index is -1, which clears the selected target; the
            // refresh then empties the pane and disables the target buttons.
            this._preferences.SelectedTarget = TargetsToolStripComboBox.SelectedItem as Utility.TargetPreference;

            TargetRefresh();
        }

        private void TargetAddToolStripButton_Click(object sender, EventArgs e)
        {
        }

        private void TargetDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            // The target is removed from the preferences, which are saved on close, and from the
            // combo box.
            this._preferences.Targets.Remove(this._preferences.SelectedTarget);
            this._preferences.SelectedTarget = null;
            TargetsToolStripComboBox.Items.Remove(TargetsToolStripComboBox.SelectedItem);
            
            TargetRefresh();
        }

        private void TargetPreferenceToolStripButton_Click(object sender, EventArgs e)
        {
        }

        private void TargetFolderAddToolStripButton_Click(object sender, EventArgs e)
        {
            var filename = "Nouveau dossier";
            var i = 2;
            // Checks the listed folder names ignoring case, trying "Nouveau dossier", then
            // "Nouveau dossier (2)", and so on.
            while (TargetsListView.Items.Cast<ListViewItem>().Any(a => a.Text.ToLower() == filename.ToLower()))
            {
                filename = string.Format("Nouveau dossier ({0})", i++);
            }

            TargetCreateFolder(filename);
        }

        private void TargetFolderDeleteToolStripButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Voulez-vous vraiment supprimer les dossiers sélectionnés ?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (var item in TargetsListView.SelectedItems.Cast<ListViewItem>().ToArray())
                    {
                        // Deletes each selected subfolder recursively under the selected target's
                        // local path.
                        Directory.Delete(Path.Combine(this._preferences.SelectedTarget.Uri.LocalPath, item.Text), true);
                        item.Remove();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TargetRefreshToolStripButton_Click(object sender, EventArgs e)
        {
            TargetRefresh();
        }

        private void TargetViewListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TargetsListView.View = View.List;
        }

        private void TargetsViewIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TargetsListView.View = View.LargeIcon;
        }

        private void TargetsListView_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            try
            {
                var item = TargetsListView.Items[e.Item];

                // Same rules as a script rename, except that duplicates are checked against the
                // listed folder names, ignoring case, rather than against the disk.
                if (!string.IsNullOrEmpty(e.Label) && e.Label != item.Text)
                {
                    if (TargetsListView.Items.Cast<ListViewItem>().Any(a => a.Text.ToLower() == e.Label.ToLower()))
                    {
                        e.CancelEdit = true;
                        MessageBox.Show("Un dossier porte déjà ce nom !", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Renames the subfolder inside the selected target's folder.
                        Directory.Move(Path.Combine(this._preferences.SelectedTarget.Uri.LocalPath, item.Text), Path.Combine(this._preferences.SelectedTarget.Uri.LocalPath, e.Label));
                        TargetsListView.Sort();
                    }
                }
                else
                {
                    e.CancelEdit = true;
                }
            }
            catch (Exception ex)
            {
                e.CancelEdit = true;
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TargetsListView_DragEnter(object sender, DragEventArgs e)
        {
            // A ListViewItem comes from a script dragged out of the left pane and is offered as a
            // copy.
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var files = (string[])e.Data.GetData(DataFormats.FileDrop);

                Uri uri = null;
                // A file drop is linked only when it is one absolute file URI pointing to an
                // existing directory; that directory becomes a new target on drop.
                if (files != null && files.Length == 1 && Uri.TryCreate(files[0], UriKind.Absolute, out uri) && uri.Scheme == Uri.UriSchemeFile && !string.IsNullOrEmpty(uri.LocalPath) && Directory.Exists(uri.LocalPath))
                {
                    e.Effect = DragDropEffects.Link;
                    this.Activate();
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                }
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void TargetsListView_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(System.Windows.Forms.ListViewItem)))
            {
                // Drag coordinates are in screen space and must be converted before hit testing.
                var targetPoint = TargetsListView.PointToClient(new Point(e.X, e.Y));
                var item = TargetsListView.HitTest(targetPoint);

                // Null when the pointer is over empty space; DragDrop then creates a folder
                // instead.
                this._dragOverItem = item.Item;
                
                // A script can be dropped over a subfolder item or, once a target is selected, over
                // empty space, where the drop creates a subfolder named after the script.
                e.Effect = this._preferences.SelectedTarget != null ? DragDropEffects.Copy : DragDropEffects.None;
            }
        }
        
        private void TargetsListView_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                // The dragged item from the left pane, whose text is the script name.
                var sourceItem = e.Data.GetData(typeof(ListViewItem)) as ListViewItem;

                var targetListViewItem = this._dragOverItem;
                // Reset here so a later drop doesn't reuse a stale target item.
                this._dragOverItem = null;

                if (targetListViewItem == null)
                {
                    targetListViewItem = TargetCreateFolder(sourceItem.Text);
                }

                new FormCopyScript(sourceItem.Text, new Uri(this._preferences.SelectedTarget.Uri, "./" + targetListViewItem.Text)).Show();
            }
            else if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                var files = (string[])e.Data.GetData(DataFormats.FileDrop);

                Uri uri = null;
                // The appended backslash gives the new target URI a trailing separator, so folder
                // names resolve inside it later.
                if (files != null && files.Length == 1 && Uri.TryCreate(files[0] + @"\", UriKind.Absolute, out uri))
                {
                    TargetAdd(uri);
                }
            }
        }

        private void TargetsListView_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            TargetFolderDeleteToolStripButton.Enabled = TargetsListView.SelectedItems.Count > 0;
        }

        private void TargetAdd(Uri uri)
        {
            try
            {
                // A URI already in the list isn't added again; that target is selected instead.
                if (!this._preferences.Targets.Any(a => a.Uri == uri))
                {
                    var target = new Utility.TargetPreference(uri);

                    this._preferences.Targets.Add(target);
                    // Items.Add returns the new index, and selecting it stores the target through
                    // SelectedIndexChanged.
                    TargetsToolStripComboBox.SelectedIndex = TargetsToolStripComboBox.Items.Add(target);
                }
                else
                {
                    TargetsToolStripComboBox.SelectedIndex = TargetsToolStripComboBox.Items.IndexOf(this._preferences.Targets.FirstOrDefault(f => f.Uri == uri));
                }

                // The explicit refresh also covers reselecting the target that was already
                // selected, where the index doesn't change.
                TargetRefresh();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void TargetRefresh()
        {
            try
            {
                TargetsListView.Items.Clear();

                // The target buttons follow whether a target is selected; the folder delete button
                // is handled by the selection handler.
                this.TargetDeleteToolStripButton.Enabled = (this._preferences.SelectedTarget != null);
                this.TargetFolderAddToolStripButton.Enabled = (this._preferences.SelectedTarget != null);
                this.TargetRefreshToolStripButton.Enabled = (this._preferences.SelectedTarget != null);

                if (this._preferences.SelectedTarget != null)
                {
                    var baseFolder = new DirectoryInfo(this._preferences.SelectedTarget.Uri.LocalPath);
                    foreach (var folder in baseFolder.GetDirectories())
                    {
                        // Image 1 is the folder icon; every subfolder of the target becomes one
                        // item.
                        TargetsListView.Items.Add(new ListViewItem(folder.Name, 1));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private ListViewItem TargetCreateFolder(string filename)
        {
            // Stays null when no target is selected or when an error is shown.
            ListViewItem item = null;

            try
            {
                if (this._preferences.SelectedTarget != null)
                {
                    var directory = new DirectoryInfo(this._preferences.SelectedTarget.Uri.LocalPath);

                    if (TargetsListView.Items.Cast<ListViewItem>().Any(a => a.Text.ToLower() == filename.ToLower()))
                    {
                        // A folder already listed is reused, so dropping a script with the same
                        // name twice targets one folder.
                        item = TargetsListView.Items.Cast<ListViewItem>().First(a => a.Text.ToLower() == filename.ToLower());
                    }
                    else if (!directory.GetDirectories(filename).Any())
                    {
                        directory.CreateSubdirectory(filename);

                        item = TargetsListView.Items.Add(new ListViewItem(filename, 1));
                        TargetsListView.Sort();

                        item.BeginEdit();
                    }
                    else
                    {
                        // The folder exists on disk but isn't listed yet, so only the item is
                        // added, without a rename.
                        item = TargetsListView.Items.Add(new ListViewItem(filename, 1));
                        TargetsListView.Sort();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return item;
        }

    #endregion
      
    #endregion
    }
}
