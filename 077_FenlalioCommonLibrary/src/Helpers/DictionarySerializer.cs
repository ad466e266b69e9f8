/*
 * Serializes a Dictionary<string, object> to XML by turning each entry into a pair of strings. The
 * stored key is the dictionary key, "@", then the value type's full name and assembly name, and
 * the stored value is that object's own XML from XmlSerializer. The list of pairs is written with
 * one shared serializer. Deserialize splits each key at its last '@', resolves the type with
 * Type.GetType and deserializes the value, reading enums by hand. Entries with null values are
 * skipped, so a round trip drops those keys.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Text;

namespace Fenlalio.CommonLibrary.Helpers
{
    public class DictionarySerializer
    {
        /// <summary>
        /// XmlSerializer writes the public fields Key and Value; the generic parameters do not
        /// affect them, and both are always strings.
        /// </summary>
        public struct SerializableKeyValuePair<T, V>
        {
            public string Key;
            public string Value;

            public SerializableKeyValuePair(KeyValuePair<string, string> kvp)
            {
                this.Key = kvp.Key;
                this.Value = kvp.Value;
            }
        }

        /// <summary>
        /// Built once per instance and reused by Serialize and Deserialize for the outer list.
        /// </summary>
        private XmlSerializer Serializer = new XmlSerializer(typeof(List<SerializableKeyValuePair<string, string>>));
        /// <summary>
        /// Serializes a Object based Dictionary. All contained elements in the Dictionary must be Serializable.
        /// Entries with a null value are skipped.
        ///
        /// Each entry is written as a key/value pair where the key is
        /// "Key@FullTypeName,AssemblyName" of the value and the value is
        /// the value serialized to XML.
        /// </summary>
        /// <param name="dictionary">Dictionary object or object that subclasses a dictionary.</param>
        /// <param name="serializationStream"></param>
        public void Serialize(Dictionary<string, object> dictionary, TextWriter serializationStream)
        {
            Serializer.Serialize(serializationStream, BuildItemList(dictionary));
        }

        private List<SerializableKeyValuePair<string, string>> BuildItemList(Dictionary<string, object> dictionary)
        {
            List<SerializableKeyValuePair<string, string>> dictionaryItems = new List<SerializableKeyValuePair<string, string>>();

            foreach (KeyValuePair<string, object> Item in dictionary)
            {
                StringBuilder xmlSb = new StringBuilder();
                StringWriter sw = new StringWriter(xmlSb);

                if (Item.Value != null)
                {

                    XmlSerializer ser = new XmlSerializer(Item.Value.GetType());
                    ser.Serialize(sw, Item.Value);
                    dictionaryItems.Add(
                        new SerializableKeyValuePair<string, string>(
                        new KeyValuePair<string, string>(Item.Key + "@" + Item.Value.GetType().FullName + "," + Item.Value.GetType().Assembly.GetName().Name,
                        xmlSb.ToString())
                        ));
                }
            }

            return dictionaryItems;
        }

        public Dictionary<string, object> Deserialize(TextReader serializationStream)
        {
            List<SerializableKeyValuePair<string, string>> items = this.Serializer.Deserialize(serializationStream) as List<SerializableKeyValuePair<string, string>>;
            return BuildDictionary(items);
        }

        private Dictionary<string, object> BuildDictionary(List<SerializableKeyValuePair<string, string>> dictionaryItems)
        {
            Dictionary<string, object> result = new Dictionary<string, object>(dictionaryItems.Count);

            foreach (SerializableKeyValuePair<string, string> kvp in dictionaryItems)
            {
                StringReader sr = new StringReader(kvp.Value);

                int separatorIndex = kvp.Key.LastIndexOf('@');
                string[] tempKeys = new string[] { kvp.Key.Substring(0, separatorIndex), kvp.Key.Substring(separatorIndex + 1) };

                // Type.GetType with "FullName,AssemblyName" finds the type by simple assembly
                // name; it returns null when the type cannot be found, and the XmlSerializer
                // constructor then throws.
                System.Type type = System.Type.GetType(tempKeys[1]);

                XmlSerializer ser = new XmlSerializer(type);
                object newValue = null;

                // Enums are read by hand: the root element must be named after the enum type,
                // compared ignoring case, as XmlSerializer names it unless attributes rename it,
                // and its text is passed to Enum.Parse.
                if (type.IsEnum)
                {
                    var xmlReader = new System.Xml.XmlTextReader(sr);
                    xmlReader.WhitespaceHandling = System.Xml.WhitespaceHandling.Significant;
                    xmlReader.Normalization = true;
                    // A null XmlResolver means no external resources referenced by the XML are
                    // resolved.
                    xmlReader.XmlResolver = null;
                    xmlReader.MoveToContent();
                    // If the first content node is not an element, newValue stays null and the key
                    // is added with a null value.
                    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        if (xmlReader.LocalName.ToLower() != type.Name.ToLower())
                        {
                            throw new System.InvalidOperationException("XmlUnknownNode: " + xmlReader.LocalName);
                        }
                        newValue = System.Enum.Parse(type, xmlReader.ReadString());

                    }
                }
                else
                {
                    newValue = ser.Deserialize(sr);
                }
                // Add throws on a repeated key; a dictionary written by this class has unique
                // keys, so this can only happen with edited input.
                result.Add(tempKeys[0], newValue);
            }
            return result;
        }
    }
}
