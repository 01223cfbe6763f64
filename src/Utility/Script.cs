/*
 * Holds an ordered list of file entries and reads or writes them as script.xml inside a given
 * folder, one fichier element per entry under a script root.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Annonceur.Explorer.Utility
{
    public class Script
    {
        public List<ScriptFile> Files = new List<ScriptFile>();

        public Script()
        {
        }

        private Script(XDocument xml)
        {
            // Only direct fichier children of the root are read, in document order, which sets the
            // order of Files.
            foreach (XElement element in xml.Root.Elements("fichier"))
            {
                Files.Add(new ScriptFile(element));
            }
        }

        public static Script Load(string uriFolder)
        {
            return new Script(XDocument.Load(Path.Combine(uriFolder, "script.xml")));
        }

        public void Save(string uriFolder)
        {
            if (!Directory.Exists(uriFolder))
            {
                Directory.CreateDirectory(uriFolder);
            }
            XDocument xml = new XDocument(new XDeclaration("1.0", "utf-8", "yes"), new XElement("script", Files.Select(s => s.GetElement())));
            xml.Save(Path.Combine(uriFolder, "script.xml"));
        }

    }
}
