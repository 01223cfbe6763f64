/*
 * Exercises the main window's My Scripts list and the state it saves on close. Each script is a
 * folder under FormMain.MyScriptsFolder holding script.xml and its files. Tests act through
 * controls found by name and through raised events, then check the list texts, the folders on disk
 * and the messages shown.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Annonceur.Explorer.Tests
{
    public class MainFormTests : Ui
    {
        /// <summary>
        /// Builds the full path of a script folder from the script's name.
        /// </summary>
        private static string Script(string name)
        {
            return Path.Combine(FormMain.MyScriptsFolder, name);
        }

        [Fact]
        public void StartRestoresTheViewsAndTheTargetsSavedWhenTheWindowClosed()
        {
            // Salle makes the targets list non-empty, so restoring it can be checked after
            // reopening.
            Directory.CreateDirectory(Path.Combine(Targets, "Salle"));
            var form = ShowMain();
            Raise(Find<ListView>(form, "TargetsListView"), "OnDragDrop", DropFiles(Targets));
            Click(form, "MyScriptsViewListToolStripMenuItem");
            // The window has to be closed for the view and targets to be saved. The second
            // ShowMain reads them back.
            form.Close();

            form = ShowMain();
            Assert.Equal(View.List, Find<ListView>(form, "MyScriptsListView").View);
            // The combo shows the target path with a trailing slash.
            Assert.Equal(Targets + "/", Item(form, "TargetsToolStripComboBox").Text);
            Assert.Equal(new[] { "Salle" }, Texts(Find<ListView>(form, "TargetsListView")));
            form.Close();
        }

        [Fact]
        public void MyScriptsIsCreatedWhenMissingListsEveryFolderAndRefreshes()
        {
            var form = ShowMain();
            // Opening the window alone creates MyScriptsFolder when it is missing.
            Assert.True(Directory.Exists(FormMain.MyScriptsFolder));

            // B is created before A, yet the list must show A then B.
            Directory.CreateDirectory(Script("B"));
            Directory.CreateDirectory(Script("A"));
            Click(form, "MyScriptsRefreshToolStripButton");

            Assert.Equal(new[] { "A", "B" }, Texts(Find<ListView>(form, "MyScriptsListView")));
        }

        [Fact]
        public void NewScriptTakesTheFirstFreeNameWithAnEmptyScript()
        {
            var form = ShowMain();
            Click(form, "MyScriptsAddToolStripButton");
            // The second click finds "Nouveau script" taken and appends " (2)".
            Click(form, "MyScriptsAddToolStripButton");

            var list = Find<ListView>(form, "MyScriptsListView");
            Assert.Equal(new[] { "Nouveau script", "Nouveau script (2)" }, Texts(list));
            // The new folder holds a script.xml that lists no files.
            Assert.Empty(Utility.Script.Load(Script("Nouveau script (2)")).Files);
        }

        [Fact]
        public void ImportAcceptsOnlyScriptXmlAndCopiesTheScriptWithItsFilesUnderAFreeName()
        {
            var source = MakeScript("Pub", "a.png");
            // Moving the script out of My Scripts makes this an import from elsewhere.
            Directory.Move(source, Path.Combine(Targets, "Pub"));
            var form = ShowMain();
            var list = Find<ListView>(form, "MyScriptsListView");

            // Any file other than script.xml in the drag makes the whole drag-enter refused.
            var enter = DropFiles(Path.Combine(Targets, "Pub", "script.xml"), Path.Combine(Targets, "Pub", "a.png"));
            Raise(list, "OnDragEnter", enter);
            Assert.Equal(DragDropEffects.None, enter.Effect);
            enter = DropFiles(Path.Combine(Targets, "Pub", "script.xml"));
            Raise(list, "OnDragEnter", enter);
            Assert.Equal(DragDropEffects.Copy, enter.Effect);

            // The same script.xml is dropped twice. The first import keeps the name Pub, and the
            // second gets a copy name, as the assertion below shows.
            Raise(list, "OnDragDrop", DropFiles(Path.Combine(Targets, "Pub", "script.xml"), Path.Combine(Targets, "Pub", "script.xml")));

            Assert.Equal(new[] { "Pub", "Pub - Copie (1)" }, Texts(list));
            // The import brings the script's files along, not only script.xml.
            Assert.True(File.Exists(Path.Combine(Script("Pub - Copie (1)"), "a.png")));
        }

        [Fact]
        public void DeleteRemovesTheSelectedScriptsOnlyOnceConfirmed()
        {
            MakeScript("A");
            MakeScript("B");
            MakeScript("C");
            var form = ShowMain();
            var list = Find<ListView>(form, "MyScriptsListView");
            // A and C are selected, and B is left unselected.
            Select(list, "A", "C");

            // The No answer must leave the folders in place. The Yes answer then deletes A and C.
            Answer(DialogResult.No);
            Click(form, "MyScriptsDeleteToolStripButton");
            Assert.True(Directory.Exists(Script("A")));

            Answer(DialogResult.Yes);
            Click(form, "MyScriptsDeleteToolStripButton");
            // The confirmation appears once per click, whatever the answer.
            Assert.Equal(new[] { "Voulez-vous vraiment supprimer les scripts sélectionnés ?", "Voulez-vous vraiment supprimer les scripts sélectionnés ?" }, Messages);
            Assert.Equal(new[] { "B" }, Texts(list));
            Assert.Equal(new[] { Script("B") }, Directory.GetDirectories(FormMain.MyScriptsFolder));
        }

        [Fact]
        public void CopyTakesTheNextFreeCopyNameWithTheFiles()
        {
            MakeScript("Pub", "a.png", "b.mp4");
            var form = ShowMain();
            var list = Find<ListView>(form, "MyScriptsListView");

            Select(list, "Pub");
            Click(form, "MyScriptsCopyToolStripButton");
            // Pub is selected again so the second copy is also made from Pub.
            Select(list, "Pub");
            Click(form, "MyScriptsCopyToolStripButton");

            // The first copy takes "Pub - Copie", and the next free name is "Pub - Copie (1)".
            Assert.Equal(new[] { "Pub", "Pub - Copie", "Pub - Copie (1)" }, Texts(list));
            // Checks that the file's content was carried over, not just its name.
            Assert.Equal("b.mp4", File.ReadAllText(Path.Combine(Script("Pub - Copie (1)"), "b.mp4")));
        }

        [Fact]
        public void CopyRefusesAFileNameOutsideTheScriptFolder()
        {
            // The script names a file one level above its own folder.
            MakeScript("Pub", "../dehors.png");
            var form = ShowMain();
            Select(Find<ListView>(form, "MyScriptsListView"), "Pub");

            Click(form, "MyScriptsCopyToolStripButton");

            // The copy is refused with this single message.
            Assert.Equal(new[] { "Nom de fichier invalide : ../dehors.png" }, Messages);
        }

        [Fact]
        public void RenameMovesTheFolderRefusesATakenNameAndCancelsAnEmptyOrSameLabel()
        {
            MakeScript("A");
            MakeScript("B");
            var form = ShowMain();
            var list = Find<ListView>(form, "MyScriptsListView");

            // Renames A to C, which is accepted, then B to C, which is taken. It then tries an
            // empty label and B renamed to itself. Only the first edit must stay uncancelled.
            var edits = new[] { new LabelEditEventArgs(0, "C"), new LabelEditEventArgs(1, "C"), new LabelEditEventArgs(1, ""), new LabelEditEventArgs(1, "B") };
            foreach (var edit in edits)
            {
                Raise(list, "OnAfterLabelEdit", edit);
            }

            Assert.Equal(new[] { false, true, true, true }, edits.Select(e => e.CancelEdit));
            // Only the taken name shows a message. The empty and unchanged labels cancel without
            // one.
            Assert.Equal(new[] { "Un script porte déjà ce nom !" }, Messages);
            // A's folder is now C, and B is untouched.
            Assert.Equal(new[] { Script("B"), Script("C") }, Directory.GetDirectories(FormMain.MyScriptsFolder).OrderBy(d => d));
        }

        [Fact]
        public void DispositionSwitchesBothListsBetweenListAndIcons()
        {
            var form = ShowMain();
            // Each list switches through its own menu items, first to List and then back to
            // LargeIcon.
            Click(form, "MyScriptsViewListToolStripMenuItem");
            Click(form, "TargetViewListToolStripMenuItem");
            Assert.Equal(new[] { View.List, View.List }, new[] { Find<ListView>(form, "MyScriptsListView").View, Find<ListView>(form, "TargetsListView").View });

            Click(form, "MyScriptsViewIconsToolStripMenuItem");
            Click(form, "TargetsViewIconsToolStripMenuItem");
            Assert.Equal(new[] { View.LargeIcon, View.LargeIcon }, new[] { Find<ListView>(form, "MyScriptsListView").View, Find<ListView>(form, "TargetsListView").View });
        }

        [Fact]
        public void ModifierAndDoubleClickOpenTheScriptEditorOnTheSelectedScript()
        {
            MakeScript("A");
            MakeScript("Pub", "a.png");
            var form = ShowMain();
            var list = Find<ListView>(form, "MyScriptsListView");
            // Only Pub is selected, so both the button and the double click must open Pub and not
            // A.
            Select(list, "Pub");
            var titles = new System.Collections.Generic.List<string>();
            // Two answers are set up, one for each editor window opened below. Each records the
            // window title and closes it.
            Answer<FormScriptEditor>(editor => { titles.Add(editor.Text); editor.Close(); });
            Answer<FormScriptEditor>(editor => { titles.Add(editor.Text); editor.Close(); });

            Click(form, "MyScriptsEditToolStripButton");
            // A left double click with Pub selected opens the same editor.
            Raise(list, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));

            Assert.Equal(new[] { "Modification du script : \"Pub\"", "Modification du script : \"Pub\"" }, titles);
        }
    }
}
