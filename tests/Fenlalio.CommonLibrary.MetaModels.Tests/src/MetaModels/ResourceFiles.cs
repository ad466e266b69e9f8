// Writes the files the metamodel code reads from ResourcesFolder (resources, event catalogue,
// mappings, profiles), each in the XML namespace its model type declares.
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.MetaModels.Tests
{
    internal static class ResourceFiles
    {
        public static string Folder
        {
            get { return ConfigurationManager.AppSettings["ResourcesFolder"]; }
        }

        /// <summary>The XML namespace of the model type T (its XmlType or XmlRoot).</summary>
        public static string Ns<T>()
        {
            var type = typeof(T).GetCustomAttributes(typeof(XmlTypeAttribute), false).Cast<XmlTypeAttribute>().FirstOrDefault();
            if (type != null && type.Namespace != null)
                return type.Namespace;
            return typeof(T).GetCustomAttributes(typeof(XmlRootAttribute), false).Cast<XmlRootAttribute>().First().Namespace;
        }

        public static string Write(string fileName, string xml)
        {
            Directory.CreateDirectory(Folder);
            string path = Folder + fileName;
            File.WriteAllText(path, "<?xml version=\"1.0\" encoding=\"utf-8\"?>" + Environment.NewLine + xml);
            return path;
        }

        /// <summary>
        /// The event catalogue every CompanySessionResourceProvider.Add reads: task event
        /// "Submit Reply" of the Marketplace, procedure event "Reply Submit".
        /// </summary>
        public static void WriteCatalog()
        {
            Write(ConfigurationManager.AppSettings["CatalogEventFile"],
                "<CatalogEvents xmlns=\"" + Ns<CatalogEvents.CatalogEvents>() + "\">" +
                "<ProcedureEvents><ProcedureEvent Name=\"Reply_Submit\" FallbackLabel=\"Reply Submit\" /></ProcedureEvents>" +
                "<TaskEvents><TaskEvent Name=\"SubmitReply\" ApplicationName=\"Marketplace\" FallbackLabel=\"Submit Reply\" /></TaskEvents>" +
                "</CatalogEvents>");
        }
    }
}
