/*
 * Encoding or form of a communication's content: Raw (0), Xml, Base64, NIE or ArchiveReference
 * (4), sent by name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum ContentTypeDataContract
    {
        [EnumMember]
        Raw,
        [EnumMember]
        Xml,
        [EnumMember]
        Base64,
        [EnumMember]
        NIE,
        [EnumMember]
        ArchiveReference
    }
}
