/*
 * Names a target location by URI and round-trips it through a target XML element with name and uri
 * attributes; ToString returns the name.
 */
using System;
using System.Xml.Linq;
using System.IO;
using System.Net.NetworkInformation;

namespace Annonceur.Explorer.Utility
{
    public class TargetPreference
    {
        public string Name { get; set; }
        public Uri Uri { get; set; }

        public TargetPreference()
        {
        }

        public TargetPreference(XElement element)
        {
            Name = element.Attribute("name").Value;
            Uri = new Uri(element.Attribute("uri").Value);
        }

        public TargetPreference(Uri uri)
        {
            if (uri.IsLoopback)
            {
                // A local file URI counts as loopback, so a path such as C:\Ads is named by its
                // local path.
                Name = uri.LocalPath;
            }
            else
            {
                // A remote URI is named by its last path segment and host, e.g. \\srv\share\pub
                // gives "pub sur srv".
                Name = String.Format("{0} sur {1}",Path.GetFileName(uri.AbsolutePath),uri.Host);
            }
            Uri = uri;
        }

        public XElement GetElement()
        {
            return new XElement("target",
                        new XAttribute("name", Name),
                        new XAttribute("uri", Uri)
                   );
        }

        public override string ToString()
        {
            return Name;
        }

    }
}
