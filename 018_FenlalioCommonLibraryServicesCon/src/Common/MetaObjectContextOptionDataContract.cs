/*
 * Comparison options as a data contract enum sent by name; Equal is 0 and the default, and
 * Different is 5.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum MetaObjectContextOptionDataContract
    {
        [EnumMember]
        Equal,
        [EnumMember]
        Greater,
        [EnumMember]
        GreaterOrEqual,
        [EnumMember]
        Lesser,
        [EnumMember]
        LesserOrEqual,
        [EnumMember]
        Different,
    }
}
