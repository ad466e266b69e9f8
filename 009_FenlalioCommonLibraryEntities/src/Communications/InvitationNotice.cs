/*
 * Gives the notice XML round-tripping through plain strings, built on the inherited stream and
 * reader methods. Serializing writes to a memory stream and reads it back as text. Deserializing
 * scans the input for elements named after the object's runtime type and passes each to the
 * inherited method. Both directions use the default serialization configuration.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [Serializable]
    public class InvitationNotice : InvitationNoticeGenerated
    {
        public string SerializeToXml()
        {
            string result;

            using (MemoryStream stream = new MemoryStream())
            {
                base.SerializeToXml(stream, GetDefaultXmlSerializationConfiguration());
                // Rewind after writing, or the reader starts at the end and returns an empty
                // string.
                stream.Position = 0;

                using (StreamReader reader = new StreamReader(stream))
                {
                    result = reader.ReadToEnd();
                }
            }

            return result;
        }

        public void DeserializeFromXml(string data)
        {
            // Fragment conformance lets input with several top-level nodes or stray text be read
            // without an error.
            XmlReaderSettings readerSettings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Fragment,
                IgnoreWhitespace = true,
                IgnoreComments = true
            };

            XmlReader xmlReader = XmlReader.Create(new StringReader(data), readerSettings);

            try
            {
                while (xmlReader.Read())
                {
                    // GetType returns the runtime type even when called through base, so an
                    // InvitationNotice matches only elements named
                    // Fenlalio.CommonLibrary.Entities.Communications.InvitationNotice.
                    if (xmlReader.Name.Equals(base.GetType().FullName) && xmlReader.NodeType == XmlNodeType.Element)
                    {
                        base.DeserializeFromXml(xmlReader, GetDefaultXmlSerializationConfiguration());
                    }
                }
            }
            finally
            {
                if (xmlReader != null)
                {
                    ((IDisposable)xmlReader).Dispose();
                }
            }
        }
    }
}
