/*
 * Keeps the list of target locations and the selected one in an XML file under the user's
 * application data folder. Load parses that file when it exists and otherwise returns empty
 * preferences. Save rewrites the whole list, creating the folder first. The selection is stored as
 * URI text and matched against the loaded targets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.IO;

namespace Annonceur.Explorer.Utility
{
    public class Preferences
    {
        #region FIELDS

        public TargetPreference SelectedTarget;
        public List<TargetPreference> Targets = new List<TargetPreference>();

        #endregion

        #region PROPERTIES

        public static string PreferencesFolder
        {
            get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Annonceur.Explorer"); }
        }

        public static string PreferencesFile
        {
            get { return Path.Combine(PreferencesFolder, "preferences.xml"); }
        }

        public static Preferences Load()
        {
            if (File.Exists(PreferencesFile))
            {
                return new Preferences(XDocument.Load(PreferencesFile));
            }
            return new Preferences();
        }

        #endregion

        public Preferences()
        {
        }

        private Preferences(XDocument xml)
        {
            // Requires a targets element under the root; without it Element returns null and the
            // loop throws.
            foreach (XElement element in xml.Root.Element("targets").Elements("target"))
            {
                Targets.Add(new TargetPreference(element));
            }
            XAttribute selectedAttribut = xml.Root.Element("targets").Attribute("selected");
            // A missing selected attribute, or a URI matching no target, leaves SelectedTarget
            // null; with duplicate URIs the first match wins.
            SelectedTarget = Targets.FirstOrDefault(f => selectedAttribut != null && f.Uri.ToString() == selectedAttribut.Value);
        }

        public void Save()
        {
            if (!Directory.Exists(PreferencesFolder))
            {
                Directory.CreateDirectory(PreferencesFolder);
            }
            // XElement ignores null content, so no selected attribute is written when nothing is
            // selected.
            XDocument xml = new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
                                          new XElement("preferences",
                                                new XElement("targets",
                                                    SelectedTarget != null ? new XAttribute("selected", SelectedTarget.Uri.ToString()) : null,
                                                    Targets.Select(s => s.GetElement())
                                                )
                                          )
            );
            xml.Save(PreferencesFile);
        }
    }
}
