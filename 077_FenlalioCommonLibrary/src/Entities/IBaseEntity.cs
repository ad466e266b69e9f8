/*
 * Sets out what serializers and entity lists need from an entity: its identity and newness, a
 * runtime state they can set, a type code, XML writing and reading under a configuration with a
 * default, and binary reading.
 */
using System.IO;
using System.Xml;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities
{
    /// <summary>
    /// An entity as the serializers and entity lists see it.
    /// </summary>
    public interface IBaseEntity
    {
        long Id { get; }
        bool IsNew { get; }
        BaseEntityStateEnum RuntimeState { get; set; }
        int GetSerializationTypeCode();
        XmlSerializationConfig GetDefaultXmlSerializationConfiguration();
        void SerializeToXml(XmlWriter writer, XmlSerializationConfig config);
        void DeserializeFromXml(XmlReader reader, XmlSerializationConfig config);
        void DeserializeFromBinary(BinaryReader br);
    }
}
