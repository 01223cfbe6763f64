/*
 * Tests the script editor on a script Pub with two images and a video. Rows renders each list row,
 * and Saved reads script.xml back as Nom:NbFois:Duree, so tests can compare what is shown with
 * what was written. Edits change only the list until Save. Save rewrites script.xml and deletes
 * the files no row names. Closing with unsaved changes asks whether to save.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Annonceur.Explorer.Tests
{
    public class ScriptEditorTests : Ui
    {
        private readonly string _folder;
        private readonly FormScriptEditor _editor;
        private readonly ListView _files;

        public ScriptEditorTests()
        {
            _folder = MakeScript("Pub", "a.png", "b.mp4", "c.png");
            _editor = new FormScriptEditor(_folder);
            _editor.Show();
            // DoEvents lets the form finish loading its rows before the tests read them.
            Application.DoEvents();
            _files = Find<ListView>(_editor, "FilesListView");
        }

        /// <summary>Each row as name|icon|Nb. fois|Durée.</summary>
        private string[] Rows()
        {
            // Icon 0 marks an image and icon 1 a video, as the load test shows.
            return _files.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.Text, i.ImageIndex, i.SubItems[1].Text, i.SubItems[2].Text)).ToArray();
        }

        private string Saved()
        {
            // Gives each file as Nom:NbFois:Duree, joined by commas in saved order.
            return string.Join(",", Utility.Script.Load(_folder).Files.Select(f => f.Nom + ":" + f.NbFois + ":" + f.Duree));
        }

        /// <summary>
        /// Writes into a toolbar text box, and the editor applies the value to the selected row.
        /// </summary>
        private void Type(string textBox, string text)
        {
            ((ToolStripTextBox)Item(_editor, textBox)).Text = text;
        }

        [Fact]
        public void LoadShowsARowPerFileWithItsIconAndNbFoisForVideosOrDureeForImages()
        {
            // Saved shows every file stores both values, for example a.png:1:5 and b.mp4:2:1. Each
            // row displays only the value its kind uses.
            Assert.Equal(new[] { "a.png|0||5", "b.mp4|1|2|", "c.png|0||5" }, Rows());
        }

        [Fact]
        public void AddingFilesCopiesImagesAndVideosAndRefusesOtherExtensions()
        {
            // d.PNG checks that extensions are matched whatever their case.
            var files = new[] { "d.PNG", "e.webm", "f.txt" }.Select(f => Path.Combine(Targets, f)).ToArray();
            foreach (var file in files)
            {
                File.WriteAllText(file, file);
            }
            var enter = DropFiles(files);
            Raise(_files, "OnDragEnter", enter);
            // One unsupported file in the drag refuses the whole drag-enter.
            Assert.Equal(DragDropEffects.None, enter.Effect);

            // The drop itself still adds the supported files and reports the unsupported one.
            Raise(_files, "OnDragDrop", DropFiles(files));

            // d.PNG gets Durée 10 and e.webm gets Nb. fois 1.
            Assert.Equal(new[] { "d.PNG|0||10", "e.webm|1|1|" }, Rows().Skip(3));
            Assert.True(File.Exists(Path.Combine(_folder, "e.webm")));
            Assert.False(File.Exists(Path.Combine(_folder, "f.txt")));
            Assert.Equal(new[] { "Format de fichier non supporté : " + files[2] }, Messages);
        }

        [Fact]
        public void RowsAreDeletedAndMovedUpOrDown()
        {
            Select(_files, "c.png");
            // Moving c.png up from third gives a, c, b. Moving a.png down then gives c, a, b.
            Click(_editor, "UpToolStripButton");
            Select(_files, "a.png");
            Click(_editor, "DownToolStripButton");
            Assert.Equal(new[] { "c.png", "a.png", "b.mp4" }, Texts(_files));

            Select(_files, "c.png", "b.mp4");
            // Both selected rows go in one click, and no confirmation is asked.
            Click(_editor, "DeleteToolStripButton");
            Assert.Equal(new[] { "a.png" }, Texts(_files));
            Assert.Empty(Messages);
        }

        [Fact]
        public void NbFoisIsEditedForAVideoAndDureeForAnImage()
        {
            Select(_files, "b.mp4");
            Assert.False(Item(_editor, "DureeToolStripTextBox").Enabled);
            // Typing applies to the selected row, while the box for the other kind is disabled.
            Type("NbFoisToolStripTextBox", "4");
            Select(_files, "c.png");
            Assert.False(Item(_editor, "NbFoisToolStripTextBox").Enabled);
            Type("DureeToolStripTextBox", "9");

            Assert.Equal(new[] { "a.png|0||5", "b.mp4|1|4|", "c.png|0||9" }, Rows());
        }

        [Fact]
        public void SaveWritesTheRowsInOrderAndDeletesTheFilesNoRowNames()
        {
            Select(_files, "c.png");
            Click(_editor, "UpToolStripButton");
            Select(_files, "a.png");
            Click(_editor, "DeleteToolStripButton");

            Click(_editor, "SaveToolStripButton");

            // After c.png moves up and a.png is deleted, the order is c, b, with each file's
            // values kept.
            Assert.Equal("c.png:1:5,b.mp4:2:1", Saved());
            // a.png is removed from disk because no row names it any more.
            Assert.Equal(new[] { "b.mp4", "c.png", "script.xml" }, Directory.GetFiles(_folder).Select(Path.GetFileName).OrderBy(f => f));
            // Save disables itself until the next change.
            Assert.False(Item(_editor, "SaveToolStripButton").Enabled);
        }

        [Fact]
        public void SaveRefusesTextThatIsNotANumberAndSavesNothing()
        {
            Select(_files, "b.mp4");
            // "deux" is not a number, so Save must fail before writing anything.
            Type("NbFoisToolStripTextBox", "deux");
            Select(_files, "a.png");
            Click(_editor, "DeleteToolStripButton");

            Click(_editor, "SaveToolStripButton");

            Assert.Single(Messages);
            // Nothing changed on disk: script.xml still lists all three files and a.png still
            // exists.
            Assert.Equal("a.png:1:5,b.mp4:2:1,c.png:1:5", Saved());
            Assert.True(File.Exists(Path.Combine(_folder, "a.png")));
            Assert.True(Item(_editor, "SaveToolStripButton").Enabled);

            // Closing and answering Yes keeps the editor open when the save fails.
            Answer(DialogResult.Yes);
            _editor.Close();
            Assert.True(_editor.Visible);
        }

        [Fact]
        public void ClosingWithChangesAsksToSaveAndCancelKeepsTheEditorOpen()
        {
            Select(_files, "a.png");
            Click(_editor, "DeleteToolStripButton");

            // Cancel keeps the editor open and No closes it without saving. A Yes on a new editor
            // then saves before closing.
            Answer(DialogResult.Cancel);
            _editor.Close();
            Assert.True(_editor.Visible);

            Answer(DialogResult.No);
            _editor.Close();
            Assert.False(_editor.Visible);
            Assert.Equal("a.png:1:5,b.mp4:2:1,c.png:1:5", Saved());

            var editor = new FormScriptEditor(_folder);
            editor.Show();
            Select(Find<ListView>(editor, "FilesListView"), "a.png");
            Click(editor, "DeleteToolStripButton");
            Answer(DialogResult.Yes);
            editor.Close();
            // Each close with unsaved changes asks once.
            Assert.Equal(new[] { "Voulez-vous enregistrer les modifications ?", "Voulez-vous enregistrer les modifications ?", "Voulez-vous enregistrer les modifications ?" }, Messages);
            Assert.Equal("b.mp4:2:1,c.png:1:5", Saved());
        }
    }
}
