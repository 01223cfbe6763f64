/*
 * Round-trip tests for Script and Preferences. A script's rows survive Save and Load, and a
 * hand-written script.xml with an upper-case type still loads as Video. Preferences keep their
 * targets and the selected one through Save and Load.
 */
using System;
using System.IO;
using System.Linq;
using Annonceur.Explorer.Utility;
using Xunit;

namespace Annonceur.Explorer.Tests
{
    public class UtilityTests
    {
        [Fact]
        public void ScriptSavedThenLoadedKeepsItsRowsAndReadsTheTypeWhateverItsCase()
        {
            var folder = Path.Combine(Ui.Targets, "script");
            var script = new Script();
            script.Files.Add(new ScriptFile { Nom = "a.png", Type = ScriptFileType.Image, NbFois = 1, Duree = 7 });
            script.Files.Add(new ScriptFile { Nom = "b.mp4", Type = ScriptFileType.Video, NbFois = 3, Duree = 1 });
            script.Save(folder);

            var loaded = Script.Load(folder);

            // Each row is joined into one string, so order and all four values are checked at
            // once.
            Assert.Equal(new[] { "a.png|Image|1|7", "b.mp4|Video|3|1" }, loaded.Files.Select(f => string.Join("|", f.Nom, f.Type, f.NbFois, f.Duree)));

            // The file is overwritten by hand so that the type is written in upper case, which
            // Save itself would not write.
            File.WriteAllText(Path.Combine(folder, "script.xml"), "<script><fichier nom=\"c.avi\" type=\"VIDEO\" nbFois=\"2\" duree=\"1\" /></script>");
            Assert.Equal(ScriptFileType.Video, Script.Load(folder).Files.Single().Type);
        }

        [Fact]
        public void PreferencesKeepTheTargetsAndTheSelectedOneAcrossSaveAndLoad()
        {
            var preferences = new Preferences();
            preferences.Targets.Add(new TargetPreference(new Uri("file:///tmp/cible1/")));
            preferences.Targets.Add(new TargetPreference(new Uri("file:///tmp/cible2/")));
            // The second target is chosen, so the test fails if the first one is restored by
            // default.
            preferences.SelectedTarget = preferences.Targets[1];
            preferences.Save();

            var loaded = Preferences.Load();

            Assert.Equal(new[] { "file:///tmp/cible1/", "file:///tmp/cible2/" }, loaded.Targets.Select(t => t.Uri.ToString()));
            // SelectedTarget's text is compared as a bare path, unlike the Uri strings of the
            // target list.
            Assert.Equal("/tmp/cible2/", loaded.SelectedTarget.ToString());
        }
    }
}
