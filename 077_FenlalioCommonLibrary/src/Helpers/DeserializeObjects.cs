/*
 * Wraps XmlSerializer to write objects to XML files or strings and to read them back. Every call
 * builds a serializer from obj.GetType(), so the deserialize methods use the passed instance only
 * for its runtime type and the caller must cast the returned object. String round trips go through
 * UTF-8 bytes, which matches SerializeObject(object), since that overload writes UTF-8 without a
 * byte-order mark.
 */
using System.Data;
using System.IO;
using System.Text;
using System.Web;
using System.Xml;
using System.Xml.Serialization;

namespace Fenlalio.CommonLibrary.Helpers
{
    public class DeserializeObjects
    {
        private static string UTF8ByteArrayToString(byte[] characters)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            string constructedString = encoding.GetString(characters);
            return constructedString;
        }

        private static byte[] StringToUTF8ByteArray(string pXmlString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            byte[] byteArray = encoding.GetBytes(pXmlString);
            return byteArray;
        }

        /// <summary>
        /// FileShare.Read lets other readers open the file at the same time; a null obj fails on
        /// GetType before anything is read.
        /// </summary>
        public static object GetDeserializeObjects(object obj, string filePath)
        {
            object deserializedProject = null;
            System.IO.Stream xmlStream = null;

            xmlStream = new System.IO.FileStream(filePath, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            deserializedProject = serializer.Deserialize(xmlStream);
            xmlStream.Close();
            return deserializedProject;
        }

        /// <summary>
        /// The XML text is re-encoded as UTF-8 bytes before parsing, so it should come from
        /// SerializeObject(object) or another UTF-8 source.
        /// </summary>
        public static object GetDeserializeObjectsFromString(object obj, string xmlObj)
        {
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            MemoryStream memStream = new MemoryStream(StringToUTF8ByteArray(xmlObj));

            return serializer.Deserialize(memStream);
        }
        /// <summary>
        /// Serializes an object to a XML file in the path specified
        /// </summary>
        /// <param name="obj">Object to be serialized</param>
        /// <param name="filePath">Path to where the objects should be serialized</param>
        public static void SerializeObject(object obj, string filePath)
        {
            // FileMode.Create overwrites any existing file at filePath.
            System.IO.Stream xmlStream = new System.IO.FileStream(filePath, System.IO.FileMode.Create);
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            serializer.Serialize(xmlStream, obj);
            xmlStream.Close();
        }

        public static string SerializeObject(object obj)
        {
            string attendancesXML = null;

            MemoryStream memoryStream = new MemoryStream();
            XmlSerializer xs = new XmlSerializer(obj.GetType());
            // new UTF8Encoding(false) omits the byte-order mark, so the returned string does not
            // start with U+FEFF.
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, new UTF8Encoding(false));
            xs.Serialize(xmlTextWriter, obj);
            // BaseStream is the same MemoryStream passed in, and Serialize flushes the writer, so
            // ToArray sees the complete document.
            memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
            attendancesXML = UTF8ByteArrayToString(memoryStream.ToArray());

            return attendancesXML;
        }

        /// <summary>
        /// The chosen encoding both writes and decodes the bytes. With an encoding that emits a
        /// preamble, such as Encoding.UTF8, the byte-order mark is written into the stream and
        /// survives GetString as a leading U+FEFF character.
        /// </summary>
        public static string SerializeObject(object obj, Encoding encoding)
        {
            MemoryStream memoryStream = new MemoryStream();
            XmlSerializer xs = new XmlSerializer(obj.GetType());
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memoryStream, encoding);
            xs.Serialize(xmlTextWriter, obj);
            memoryStream = (MemoryStream)xmlTextWriter.BaseStream;
            string attendancesXML = encoding.GetString(memoryStream.ToArray());

            return attendancesXML;
        }
    }
}
