/*
 * Tests the targets pane. Folders dropped on the targets list become entries in a combo box, and
 * the list shows the selected target's subfolders. A drag is accepted, with a Link effect, only
 * when it holds exactly one folder. Tests then create, rename, refresh and delete subfolders and
 * check them on disk.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Annonceur.Explorer.Tests
{
    public class TargetTests : Ui
    {
        /// <summary>
        /// Builds a path under the test's Targets folder.
        /// </summary>
        private static string Target(string name)
        {
            return Path.Combine(Targets, name);
        }

        [Fact]
        public void DroppingOneExistingFolderAddsItAsATargetOnceAndSelectsIt()
        {
            File.WriteAllText(Target("fichier.txt"), "");
            Directory.CreateDirectory(Target("A"));
            Directory.CreateDirectory(Target("B"));
            var form = ShowMain();
            var list = Find<ListView>(form, "TargetsListView");
            var combo = (ToolStripComboBox)Item(form, "TargetsToolStripComboBox");

            var enters = new[] { DropFiles(Target("fichier.txt")), DropFiles(Target("A"), Target("B")), DropFiles(Target("A")) };
            foreach (var enter in enters)
            {
                Raise(list, "OnDragEnter", enter);
            }
            // A file and a pair of folders are refused, while a single folder links.
            Assert.Equal(new[] { "None", "None", "Link" }, enters.Select(e => e.Effect.ToString()));

            Raise(list, "OnDragDrop", DropFiles(Target("A")));
            Raise(list, "OnDragDrop", DropFiles(Target("B")));
            // A dropped again is not added a second time, but it becomes selected again.
            Raise(list, "OnDragDrop", DropFiles(Target("A")));

            // Targets are shown with a trailing '/' in drop order.
            Assert.Equal(new[] { Target("A") + "/", Target("B") + "/" }, combo.Items.Cast<object>().Select(t => t.ToString()));
            Assert.Equal(0, combo.SelectedIndex);
        }

        [Fact]
        public void SelectingATargetListsItsSubfoldersAndAMissingFolderShowsAnError()
        {
            Directory.CreateDirectory(Target("A/x"));
            Directory.CreateDirectory(Target("A/y"));
            Directory.CreateDirectory(Target("B"));
            var form = ShowMain();
            var list = Find<ListView>(form, "TargetsListView");
            var combo = (ToolStripComboBox)Item(form, "TargetsToolStripComboBox");
            Raise(list, "OnDragDrop", DropFiles(Target("B")));
            Raise(list, "OnDragDrop", DropFiles(Target("A")));
            // B is removed after being added, so selecting it must fail.
            Directory.Delete(Target("B"));

            // Index 1 is A, because B was dropped first.
            combo.SelectedIndex = 1;
            Assert.Equal(new[] { "x", "y" }, Texts(list));

            // Selecting the deleted B empties the list and shows one error.
            combo.SelectedIndex = 0;
            Assert.Empty(Texts(list));
            Assert.Single(Messages);
        }

        [Fact]
        public void DeletingTheSelectedTargetRemovesItAndEmptiesTheList()
        {
            Directory.CreateDirectory(Target("A/x"));
            var form = ShowMain();
            var list = Find<ListView>(form, "TargetsListView");
            Raise(list, "OnDragDrop", DropFiles(Target("A")));

            // Removing a target only drops it from the pane. Its folder and subfolders stay on
            // disk.
            Click(form, "TargetDeleteToolStripButton");

            Assert.Empty(((ToolStripComboBox)Item(form, "TargetsToolStripComboBox")).Items);
            Assert.Empty(Texts(list));
            // With no target selected, adding a subfolder is disabled.
            Assert.False(Item(form, "TargetFolderAddToolStripButton").Enabled);
            Assert.True(Directory.Exists(Target("A/x")));
            // Closing saves the preferences, which then hold no targets.
            form.Close();
            Assert.Empty(Utility.Preferences.Load().Targets);
        }

        [Fact]
        public void TargetFoldersAreCreatedRenamedRefreshedAndDeleted()
        {
            var form = ShowMain();
            var list = Find<ListView>(form, "TargetsListView");
            Raise(list, "OnDragDrop", DropFiles(Targets));

            // Two adds create "Nouveau dossier" and then "Nouveau dossier (2)".
            Click(form, "TargetFolderAddToolStripButton");
            Click(form, "TargetFolderAddToolStripButton");
            Assert.True(Directory.Exists(Target("Nouveau dossier (2)")));

            // Renaming item 0 to an existing name in different case is refused, so name comparison
            // ignores case.
            var taken = new LabelEditEventArgs(0, "nouveau DOSSIER (2)");
            Raise(list, "OnAfterLabelEdit", taken);
            Raise(list, "OnAfterLabelEdit", new LabelEditEventArgs(0, "Salle"));
            Assert.True(taken.CancelEdit);
            Assert.Equal(new[] { "Un dossier porte déjà ce nom !" }, Messages);

            Directory.CreateDirectory(Target("Autre"));
            // Refresh picks up Autre, created outside the window, and lists the folders by name.
            Click(form, "TargetRefreshToolStripButton");
            Assert.Equal(new[] { "Autre", "Nouveau dossier (2)", "Salle" }, Texts(list));

            Select(list, "Autre", "Salle");
            // Deleting folders asks for confirmation, and Yes removes both from disk.
            Answer(DialogResult.Yes);
            Click(form, "TargetFolderDeleteToolStripButton");
            Assert.Equal(new[] { "Nouveau dossier (2)" }, Texts(list));
            Assert.Equal(new[] { Target("Nouveau dossier (2)") }, Directory.GetDirectories(Targets));
        }
    }
}
