// Stand-in for Spring.NET (not served on NuGet): a small working object container; only the members this project calls.
using System;
using System.IO;
using System.Xml.Linq;

namespace Spring.Core.IO
{
    /// <summary>
    /// Loads the XML element a resource URI points at:
    /// "config://a/b" is the element configuration/a/b of the application's config file;
    /// "file://path" or a plain path is a file, relative paths from the application's base folder.
    /// </summary>
    public static class XmlResource
    {
        const string ConfigPrefix = "config://";
        const string FilePrefix = "file://";

        public static XElement Load(string uri)
        {
            if (uri.StartsWith(ConfigPrefix, StringComparison.OrdinalIgnoreCase))
            {
                XElement element = LoadConfiguration();
                foreach (string part in uri.Substring(ConfigPrefix.Length).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    element = element?.Element(part);
                }
                if (element == null)
                    throw new FileNotFoundException(string.Format("The config section of \"{0}\" was not found.", uri));
                return element;
            }

            string path = uri.StartsWith(FilePrefix, StringComparison.OrdinalIgnoreCase) ? uri.Substring(FilePrefix.Length) : uri;
            return XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path)).Root;
        }

        /// <summary>
        /// The root element of the application's config file, or null when it has none.
        /// </summary>
        public static XElement LoadConfiguration()
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            return string.IsNullOrEmpty(file) || !File.Exists(file) ? null : XDocument.Load(file).Root;
        }
    }
}
