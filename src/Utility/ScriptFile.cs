/*
 * Describes one script entry (a name, a media type, a count and a duration) and converts it to and
 * from a fichier XML element whose four attributes are all required.
 */
using System;
using System.Xml.Linq;

namespace Annonceur.Explorer.Utility
{
    public enum ScriptFileType { Image, Video }

    public class ScriptFile
    {
        public string Nom { get; set; }
        public ScriptFileType Type { get; set; }
        public int NbFois { get; set; }
        public int Duree { get; set; }

        public ScriptFile()
        {
        }

        public ScriptFile(XElement element)
        {
            Nom = element.Attribute("nom").Value;
            // Upper-cases the first letter and lower-cases the rest, so the lowercase text written
            // by GetElement, such as "video", parses back as Video.
            Type = (ScriptFileType)Enum.Parse(typeof(ScriptFileType), Char.ToUpper(element.Attribute("type").Value[0]) + element.Attribute("type").Value.Substring(1).ToLower());
            NbFois = Int32.Parse(element.Attribute("nbFois").Value);
            Duree = Int32.Parse(element.Attribute("duree").Value);
        }

        public XElement GetElement()
        {
            return new XElement("fichier",
                                new XAttribute("nom", Nom),
                                new XAttribute("type", Type.ToString().ToLower()),
                                new XAttribute("nbFois", NbFois),
                                new XAttribute("duree", Duree)
                                );
        }
    }
}
