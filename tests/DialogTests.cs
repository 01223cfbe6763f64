/*
 * Tests the Preferences and About dialogs opened from the main window's menu. Each Answer is set
 * up before the menu click that opens the modal dialog, so its action runs while the dialog is
 * shown.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Annonceur.Explorer.Tests
{
    public class DialogTests : Ui
    {
        /// <summary>
        /// Sets the duration box, then presses the named button, which is OkButton or
        /// CancelDialogButton.
        /// </summary>
        private static void SetDuree(FormPreferences preferences, int duree, string button)
        {
            Find<NumericUpDown>(preferences, "DureeParDefautNumericUpDown").Value = duree;
            Find<Button>(preferences, button).PerformClick();
        }

        [Fact]
        public void TheDureeConfirmedInPreferencesIsTheDureeOfTheNextImageAddedAndCancelKeepsIt()
        {
            var form = ShowMain();
            // Only the OK run should stick. The later Cancel with 30 must leave the default
            // duration at 20.
            Answer<FormPreferences>(preferences => SetDuree(preferences, 20, "OkButton"));
            Click(form, "PreferencesToolStripMenuItem");
            Answer<FormPreferences>(preferences => SetDuree(preferences, 30, "CancelDialogButton"));
            Click(form, "PreferencesToolStripMenuItem");

            var image = Path.Combine(Targets, "photo.jpg");
            // The content does not matter here. The .jpg extension alone makes it an image row.
            File.WriteAllText(image, "");
            var editor = new FormScriptEditor(MakeScript("Pub"));
            editor.Show();
            var files = Find<ListView>(editor, "FilesListView");
            Raise(files, "OnDragDrop", DropFiles(image));

            // SubItems[2] is the Durée column, which a newly added image fills from the confirmed
            // preference.
            Assert.Equal("20", files.Items[0].SubItems[2].Text);
        }

        [Fact]
        public void AboutShowsTheNameAndVersionOfTheProgramAndClosesWithOk()
        {
            var form = ShowMain();
            string[] texts = null;
            Answer<FormAbout>(about =>
            {
                texts = new[] { Find<Label>(about, "NameLabel").Text, Find<Label>(about, "VersionLabel").Text };
                about.AcceptButton.PerformClick();
            });

            Click(form, "AboutToolStripMenuItem");

            // The version label is "Version " followed by the assembly version.
            Assert.Equal(new[] { "Annonceur.Explorer", "Version " + typeof(FormMain).Assembly.GetName().Version }, texts);
            // Pressing the accept button closes the dialog, so no FormAbout remains open.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is FormAbout);
        }
    }
}
