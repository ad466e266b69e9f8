using System;
using System.CodeDom.Compiler;
using System.Data.Common;
using Fenlalio.CommonLibrary;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Schema;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
    [Serializable()]
    public class InterestNotice : InterestNoticeGenerated
    {
        /// <summary>
        /// Serializes the object to an XML snippet
        /// </summary>
        /// <returns>
        /// String containing the object serialized as XML
        /// </returns>
        public string SerializeToXml()
        {
            string result;

            using (MemoryStream stream = new MemoryStream())
            {
                SerializeToXml(stream, GetDefaultXmlSerializationConfiguration());
                // Rewind before reading, because writing leaves the position at the end and
                // ReadToEnd would return an empty string.
                stream.Position = 0;

                using (StreamReader sr = new StreamReader(stream))
                {
                    result = sr.ReadToEnd();
                }
            }

            return result;
        }

	    /// <summary>
        /// Deserializes an xml snippet
        /// </summary>        
        /// <param name="data">
        /// An unencrypted Xml snippet encoded in UTF8
        /// </param>
        public void DeserializeFromXml(string data)
        {
            //We'll read trough the data using an XMLReader
            XmlReaderSettings settings = new XmlReaderSettings();
            // Fragment conformance accepts snippets with several top-level elements or no single
            // root.
            settings.ConformanceLevel = System.Xml.ConformanceLevel.Fragment;
            settings.IgnoreWhitespace = true;
            settings.IgnoreComments = true;
            System.Xml.XmlReader reader = XmlReader.Create(new System.IO.StringReader(data), settings);

	        try
	        {   
                    //Loop trough the document nodes to identify nodes from the InterestNotice class
                    while (reader.Read())
                    {
                        // Only an element named with this type's full name starts a notice; its
                        // end tag and other nodes are passed over.
                        if ((reader.Name.Equals(this.GetType().FullName)) && (reader.NodeType == System.Xml.XmlNodeType.Element))
                        {
                            // Each matching element is read into this same instance, so with
                            // several matches the last one's values win.
                            DeserializeFromXml(reader, GetDefaultXmlSerializationConfiguration());
                        }
                    }
                }
                finally
                {
                    // The reader is disposed even when deserializing throws.
                    if (reader != null)
                        reader.Dispose();
                }
	        
        }
        
    }
}
