/*
 * Checks deploying a script by dragging it from the My Scripts list onto the targets list, which
 * copies the script's files. Each test starts with the Targets folder holding one subfolder,
 * Salle, and that folder dropped as the target, so Items[0] is Salle. Deploy raises DragOver and
 * then DragDrop at the same screen point. It then pumps messages until no FormCopyScript is open,
 * so the assertions run only after the copy window has closed.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Annonceur.Explorer.Tests
{
    public class DeployTests : Ui
    {
        private readonly FormMain _form;
        private readonly ListView _targets;

        public DeployTests()
        {
            // Salle must exist before the drop so that it is listed as the target's only
            // subfolder.
            Directory.CreateDirectory(Path.Combine(Targets, "Salle"));
            _form = ShowMain();
            _targets = Find<ListView>(_form, "TargetsListView");
            // Dropping the Targets folder registers it as a target and lists its subfolders in the
            // targets list.
            Raise(_targets, "OnDragDrop", DropFiles(Targets));
        }

        /// <summary>
        /// Drags the script over the target list, at the folder item or at empty space, drops it
        /// there and waits for the copy window to close.
        /// </summary>
        private void Deploy(string script, ListViewItem folder)
        {
            // Refreshing picks up the script folder that MakeScript wrote, since the list was
            // filled when the window opened.
            Click(_form, "MyScriptsRefreshToolStripButton");
            var item = Find<ListView>(_form, "MyScriptsListView").Items.Cast<ListViewItem>().Single(i => i.Text == script);
            // A point 5 pixels inside the folder item's bounds hits that item. A point 10 pixels
            // in from the list's bottom-right corner is meant to hit empty space, which deploys
            // into a new folder named after the script.
            var at = _targets.PointToScreen(folder != null ? Point.Add(folder.Bounds.Location, new Size(5, 5)) : new Point(_targets.Width - 10, _targets.Height - 10));
            var over = Drop(item, at.X, at.Y);
            Raise(_targets, "OnDragOver", over);
            // The drag-over must report Copy at this point. The drop then uses a fresh event args
            // built for the same point.
            Assert.Equal(DragDropEffects.Copy, over.Effect);

            Raise(_targets, "OnDragDrop", Drop(item, at.X, at.Y));
            Pump(() => !Application.OpenForms.OfType<FormCopyScript>().Any());
        }

        [Fact]
        public void DroppingAScriptOnAFolderCopiesItThereAndDroppingItAgainReplacesTheCopy()
        {
            var script = MakeScript("Pub", "a.png", "b.png", "c.mp4");
            Deploy("Pub", _targets.Items[0]);
            Assert.Equal(new[] { "a.png", "b.png", "c.mp4", "script.xml" }, Directory.GetFiles(Path.Combine(Targets, "Salle")).Select(Path.GetFileName).OrderBy(f => f));

            // Changing a source file and deploying again shows that the second copy overwrites the
            // files already in Salle.
            File.WriteAllText(Path.Combine(script, "a.png"), "nouvelle image");
            Deploy("Pub", _targets.Items[0]);
            Assert.Equal("nouvelle image", File.ReadAllText(Path.Combine(Targets, "Salle", "a.png")));
            Assert.Empty(Messages);
        }

        [Fact]
        public void DroppingAScriptOnEmptySpaceCopiesItIntoAFolderNamedAfterIt()
        {
            MakeScript("Pub", "a.png");
            Deploy("Pub", null);
            Assert.True(File.Exists(Path.Combine(Targets, "Pub", "a.png")));
        }

        [Fact]
        public void AScriptNamingAMissingFileShowsTheErrorAndTheWindowCloses()
        {
            var script = MakeScript("Pub", "a.png");
            // The deletion leaves script.xml naming a file that no longer exists.
            File.Delete(Path.Combine(script, "a.png"));
            Deploy("Pub", _targets.Items[0]);
            Assert.Single(Messages);
            // After the failure, Salle receives no script.xml.
            Assert.False(File.Exists(Path.Combine(Targets, "Salle", "script.xml")));
        }
    }
}
