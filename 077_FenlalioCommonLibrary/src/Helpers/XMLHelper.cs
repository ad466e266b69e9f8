/*
 * Static XML utilities built on System.Xml. They turn arbitrary text into a valid NCName and read
 * an attribute's text. They validate a stream against an XSD, collecting every error instead of
 * stopping at the first. They load documents and namespaced node lists from a folder beside the
 * executable, and run XmlSerializer round trips between objects and files or strings. The string
 * deserializers share one private core that takes a ready XmlSerializer, so the public overloads
 * differ only in how the serializer is built. CustomXmlValidationError is the record the validator
 * fills.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Helpers;

namespace Fenlalio.CommonLibrary.Helpers
{
    public static class XmlHelper
    {
        /// <summary>
        /// Filter a string to be used as an NCName (xml definition since all elements are declared NCName)
        /// </summary>
        /// <param name="str2Convert"></param>
        /// <returns></returns>
        public static string ConvertStr2NCName(string str2Convert)
        {
            // Uppercases and strips accents through StringHelper.Normalize, then keeps each
            // character that is valid at its position and replaces the rest with '_', so the
            // output has the normalized string's length. "1 ação" becomes "1 AÇÃO", then "1 ACAO";
            // '1' cannot start an NCName and a space is not an NCName character, so the result is
            // "__ACAO". Null or empty input returns an empty string.
            if (!string.IsNullOrEmpty(str2Convert))
            {
                string str2Normalize = StringHelper.Normalize(str2Convert, true);
                // A non-empty input made only of combining marks loses every character in
                // normalization and reaches this throw.
                if (string.IsNullOrEmpty(str2Normalize))
                {
                    throw new ArgumentNullException("str2Normalize");
                }

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < str2Normalize.Length; i++)
                {
                    char c = str2Normalize[i];

                    if (i == 0 && XmlConvert.IsStartNCNameChar(c))
                    {
                        sb.Append(c);
                    }
                    else if (i > 0 && XmlConvert.IsNCNameChar(c))
                    {
                        sb.Append(c);
                    }
                    else
                    {
                        sb.Append("_");
                    }
                }

                return sb.ToString();
            }
            return string.Empty;
        }

        public static string GetAttributeValue(XmlReader reader, string attributeName)
        {
            // Positions the reader on the named attribute and walks its value nodes, returning the
            // first Text node's value. If the attribute is missing, MoveToAttribute leaves the
            // reader in place, ReadAttributeValue finds nothing, and string.Empty is returned. On
            // success the reader stays on the attribute, so a caller that goes on reading elements
            // may need MoveToElement.
            reader.MoveToAttribute(attributeName);
            while (reader.ReadAttributeValue())
            {
                if (reader.NodeType == XmlNodeType.Text)
                {
                    return reader.Value;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Validates the XML with a XSD
        /// </summary>
        /// <param name="xml"></param>
        /// <param name="xsd"></param>
        /// <returns></returns>
        public static List<CustomXmlValidationError> ValidateXmlWithXsd(Stream xml, Stream xsd)
        {
            // Holds every warning and error raised during one full read; an empty list means the
            // document passed validation.
            List<CustomXmlValidationError> errorList = new List<CustomXmlValidationError>();

            // Implicit Initiation
            xml.Position = 0;
            // Both streams are rewound so streams already read or written to the end still work;
            // this requires both to be seekable.
            xsd.Position = 0;

            // No handler is passed to XmlSchema.Read, so a malformed schema throws here instead of
            // being added to the list.
            XmlSchema schema = XmlSchema.Read(xsd, null);
            XmlSchemaSet schemaSet = new XmlSchemaSet();
            schemaSet.Add(schema);

            XmlReaderSettings readerSettings = new XmlReaderSettings();
            readerSettings.ValidationType = ValidationType.Schema;
            readerSettings.Schemas = schemaSet;

            // Each validation event is appended in the order it is raised, with line and position
            // taken from the event's exception.
            readerSettings.ValidationEventHandler += new ValidationEventHandler((object sender, ValidationEventArgs args) =>
            {
                errorList.Add(new CustomXmlValidationError()
                {
                    Severity = args.Severity,
                    Message = args.Message,
                    LineNumber = args.Exception.LineNumber,
                    LinePosition = args.Exception.LinePosition
                });
            });

            // Malformed XML, as opposed to a schema violation, surfaces as an XmlException from
            // Read and is not collected. CloseInput is false by default, so disposing the reader
            // leaves the xml stream open for the caller.
            using (XmlReader xmlReader = XmlReader.Create(xml, readerSettings))
            {
                // THIS IS THE CODE THAT ACTUALLY PERFORMS XML VALIDATION AGAINST SCHEMA
                while (xmlReader.Read()) ;
            }

            return errorList;
        }

        public static XmlDocument LoadXmlDocument(string completeFileName)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.Load(completeFileName);
            return xmlDocument;
        }

        public static XmlNodeList LoadXmlNodeListFromCurrentExecutableDir(string fileName, string rootNode, string node)
        {
            // Builds "<ExecutableDir>\XmlFiles\<fileName>.xml" with backslash separators; ".xml"
            // is appended here, so fileName is passed without an extension.
            string completeFileName = string.Format(@"{0}\XmlFiles\{1}.xml", DirectoryHelper.ExecutableDir, fileName);

            XmlDocument xmlDocument = LoadXmlDocument(completeFileName);
            string prefix = "ns";
            XmlNamespaceManager nsmgr = new XmlNamespaceManager(xmlDocument.NameTable);
            // XPath 1.0 has no default namespace, so the document element's namespace is bound to
            // the prefix "ns" and both queries name elements as ns:name.
            nsmgr.AddNamespace(prefix, xmlDocument.DocumentElement.NamespaceURI);
            XmlNodeList nodes = xmlDocument.SelectNodes("//" + prefix + ":" + rootNode, nsmgr);
            // If no rootNode element is found, nodes[0] is null and this line throws
            // NullReferenceException.
            return nodes[0].SelectNodes("//" + prefix + ":" + node, nsmgr);
        }

        /// <summary>
        /// Deserializes the file at filePath as T, applying defaultNamespace to elements without
        /// one. An empty path throws ArgumentNullException, a missing file throws
        /// FileNotFoundException, and a null deserialization result yields default(T).
        /// </summary>
        public static T DeserializeModel<T>(string filePath, string defaultNamespace)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                throw new ArgumentNullException("filePath");
            }

            if (!File.Exists(filePath))
            {
                throw new FileNotFoundException(filePath);
            }

            T result = default(T);

            XmlSerializer serializer = new XmlSerializer(typeof(T), defaultNamespace);
            using (FileStream streamReader = File.OpenRead(filePath))
            {
                object objResult = serializer.Deserialize(streamReader);
                if (objResult != null)
                {
                    result = (T)objResult;
                }
            }

            return result;
        }

        /// <summary>
        /// Serializes the entity to XML.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public static string SerializeEntityToXML<T>(T entity)
        {
            // A null entity returns null; writing through a StringWriter makes the XML declaration
            // state utf-16.
            string serializedXML = null;
            if (entity != null)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(T));

                using (StringWriter sw = new StringWriter())
                {
                    serializer.Serialize(sw, entity);
                    serializedXML = sw.ToString();
                }
            }
            return serializedXML;
        }

        /// <summary>
        /// Serializes the entity to XML.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="entity">The entity.</param>
        /// <returns></returns>
        public static string SerializeEntityToXML<T>(T entity, string defaultNamespace, XmlWriterSettings settings)
        {
            string serializedXML = null;
            if (entity != null)
            {
                // Works like the one-argument overload but writes through an XmlWriter with the
                // given settings into a StringBuilder.
                StringBuilder serializedXMLTxt = new StringBuilder();
                XmlSerializer serializer = new XmlSerializer(typeof(T), defaultNamespace);

                XmlSerializerNamespaces serializerNamespaces = new XmlSerializerNamespaces();
                // A namespace set whose only entry maps the empty prefix to defaultNamespace
                // writes it as the default xmlns and keeps the serializer from adding its usual
                // xsi and xsd declarations.
                serializerNamespaces.Add(string.Empty, defaultNamespace);

                using (XmlWriter xmlWriter = XmlWriter.Create(serializedXMLTxt, settings))
                {
                    serializer.Serialize(xmlWriter, entity, serializerNamespaces);
                }

                // The builder is read only after the writer is disposed, because disposal flushes
                // buffered output into it.
                serializedXML = serializedXMLTxt.ToString();
            }
            return serializedXML;
        }

        /// <summary>
        /// Deserializes the entity from XML.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="serializedEntity">The xml.</param>
        /// <returns></returns>
        public static T DeserializeEntityFromXML<T>(string serializedEntity)
        {
            T result;

            // The serializer is built without a default namespace; null or empty input returns
            // default(T) through the shared core.
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            result = DeserializeEntityFromXML<T>(serializedEntity, serializer);

            return result;
        }

        /// <summary>
        /// Deserializes the entity from XML.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="serializedEntity">The xml.</param>
        /// <returns></returns>
        public static T DeserializeEntityFromXML<T>(string serializedEntity, string defaultNamespace)
        {
            T result;

            // The serializer is built with defaultNamespace, which applies to elements that carry
            // none.
            XmlSerializer serializer = new XmlSerializer(typeof(T), defaultNamespace);
            result = DeserializeEntityFromXML<T>(serializedEntity, serializer);

            return result;
        }

        /// <summary>
        /// Null or empty text yields default(T) without touching the serializer; otherwise the text
        /// is deserialized through a StringReader, and a null result also yields default(T). XML
        /// that does not fit T makes Deserialize throw InvalidOperationException.
        /// </summary>
        private static T DeserializeEntityFromXML<T>(string serializedEntity, XmlSerializer serializer)
        {
            T result = default(T);

            if (!string.IsNullOrEmpty(serializedEntity))
            {
                object objResult = null;

                using (TextReader txtReader = new StringReader(serializedEntity))
                {
                    objResult = serializer.Deserialize(txtReader);
                }

                if (objResult != null)
                {
                    result = (T)objResult;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// One entry collected by ValidateXmlWithXsd, carrying the severity, message, line and position
    /// reported for a validation event.
    /// </summary>
    public class CustomXmlValidationError
    {
        /// <summary>
        /// Gets or sets the severity.
        /// </summary>
        /// <value>
        /// The severity.
        /// </value>
        public XmlSeverityType Severity { get; set; }

        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the line number.
        /// </summary>
        /// <value>
        /// The line number.
        /// </value>
        public int LineNumber { get; set; }

        /// <summary>
        /// Gets or sets the line position.
        /// </summary>
        /// <value>
        /// The line position.
        /// </value>
        public int LinePosition { get; set; }
    }
}
