/*
 * Adds string-based XML round-tripping to the notice entity on top of the inherited stream and
 * reader serializers, using the default XML serialization configuration in both directions.
 */
using System;

using System.IO;
using System.Xml;

namespace Fenlalio.CommonLibrary.Entities.Communications
{
  [Serializable]
  public class NegotiationNotice : NegotiationNoticeGenerated
  {
    public string SerializeToXml()
    {
      // serialize...
      string data;
      using (MemoryStream ms = new MemoryStream())
      {
        SerializeToXml(ms, this.GetDefaultXmlSerializationConfiguration());
        // Rewind after writing, otherwise the reader would start at the end of the stream and
        // return an empty string.
        ms.Position = 0;

        // read serialized xml to string...
        using (StreamReader reader = new StreamReader(ms))
        {
          data = reader.ReadToEnd();
        }
      }

      return data;
    }

    public void DeserializeFromXml(string data)
    {
      XmlReaderSettings readerSettings = new XmlReaderSettings();
      // Fragment conformance lets the input hold more than one top-level node without the reader
      // throwing.
      readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
      readerSettings.IgnoreWhitespace = true;
      readerSettings.IgnoreComments = true;
      XmlReader reader = XmlReader.Create(new StringReader(data), readerSettings);
      try
      {
        while (reader.Read())
        {
          // Entity found
          if (reader.Name.Equals(this.GetType().FullName) && reader.NodeType == XmlNodeType.Element)
          {
            // Each element whose name equals this type's full name is read into this same instance
            // in turn.
            this.DeserializeFromXml(reader, this.GetDefaultXmlSerializationConfiguration());
          }
        }
      }
      finally
      {
        if (reader != null)
        {
          ((IDisposable)reader).Dispose();
        }
      }
    }

    public NegotiationNotice()
    {
    }
  }
}
