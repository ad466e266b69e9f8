// Stand-in for NAnt.Core (NAnt is not served): projects made from a build file. Run sets the
// build file's top-level <property name value/> elements and then runs its default target when
// one was registered; no other tasks are read. Only the members the 072 tests call.
using System.IO;
using System.Xml;

namespace NAnt.Core
{
    public partial class Project
    {
        private XmlDocument _document;

        public Project(XmlDocument doc, Level threshold, int indentLevel)
            : this(doc, threshold, indentLevel, Directory.GetCurrentDirectory())
        {
        }

        public Project(string uriOrFilePath, Level threshold, int indentLevel)
            : this(Load(uriOrFilePath), threshold, indentLevel, Path.GetDirectoryName(Path.GetFullPath(uriOrFilePath)))
        {
        }

        private Project(XmlDocument doc, Level threshold, int indentLevel, string baseDirectory)
            : this(baseDirectory)
        {
            _document = doc;
            Threshold = threshold;
            XmlElement root = doc.DocumentElement;
            string baseDir = root == null ? string.Empty : root.GetAttribute("basedir");
            if (baseDir.Length > 0)
            {
                BaseDirectory = Path.GetFullPath(Path.Combine(baseDirectory, baseDir));
            }
            DefaultTargetName = root == null ? string.Empty : root.GetAttribute("default");
        }

        public string DefaultTargetName { get; set; }

        private static XmlDocument Load(string filePath)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(filePath);
            return doc;
        }

        /// <summary>
        /// Sets the top-level properties of the build file, then runs the default target (if any).
        /// </summary>
        public void Run()
        {
            if (_document != null && _document.DocumentElement != null)
            {
                foreach (XmlNode node in _document.DocumentElement.ChildNodes)
                {
                    XmlElement element = node as XmlElement;
                    if (element != null && element.LocalName == "property")
                    {
                        Properties[element.GetAttribute("name")] = element.GetAttribute("value");
                    }
                }
            }
            if (!string.IsNullOrEmpty(DefaultTargetName))
            {
                Execute(DefaultTargetName);
            }
        }
    }
}
