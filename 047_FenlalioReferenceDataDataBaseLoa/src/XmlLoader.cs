/*
 * Reads XML files embedded as manifest resources in the running assembly and returns selected
 * nodes from them. The constructor sets the loader kind, and LoadXmlDocument uses that kind to
 * build the resource name. LoadDocument picks a loader method by the requested document, such as
 * LoadCategories, which opens the resource and selects its category elements.
 */
using System.Xml;
using System.Reflection;
using System.IO;
using System.Windows.Forms;


namespace Fenlalio.ReferenceData.DataBase.Loader
{
    public class XmlLoader
    {

        public enum AlneDexLoader
        {
            ReferenceData
        }

        public enum Documents
        {
            Categories
        }


        private AlneDexLoader Loader;

        public XmlLoader(AlneDexLoader _loader)
        {
          Loader = _loader;
        }

        /// <summary>
        /// Returns null for any document value that has no case in the switch.
        /// </summary>
        public XmlNodeList LoadDocument(Documents document)
        {
            XmlNodeList documentContent = null;
            switch (document)
            {
                case Documents.Categories:
                    documentContent = LoadCategories();
                    break;
                default:
                    break;
            }

            return documentContent;
        }

        private XmlDocument LoadXmlDocument(string fileName)
        {
            string fileNamespace = string.Empty;
            switch (Loader)
            {
                case AlneDexLoader.ReferenceData:
                    // For "Categories" this yields
                    // Fenlalio.ReferenceData.DataBase.Loader.XmlFiles.Categories.xml, which must
                    // match the embedded resource name exactly.
                    fileNamespace = string.Format("Fenlalio.ReferenceData.DataBase.Loader.XmlFiles.{0}.xml", fileName);
                    break;
                default:
                    break;
            }

            Stream xstream = Assembly.GetExecutingAssembly().
                GetManifestResourceStream(fileNamespace);

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(xstream);

            return xmlDocument;
        }

        private XmlNodeList LoadCategories()
        {
            XmlDocument xmlDocument = LoadXmlDocument("Categories");

            // Takes the first top-level Categories element and returns its direct category
            // children.
            return xmlDocument.SelectNodes("Categories")[0].SelectNodes("category");
        }

    }
}
