/*
 * Sort keys for meta object context searches, each key given as an ascending then a descending
 * member, sent by name over the data contract.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum MetaObjectContextSearchOrderParamDataContract
    {
        /// <summary>
        /// Each pair sits on an even then an odd value, from NameASC 0 and NameDESC 1 up to
        /// VersionDateASC 10 and VersionDateDESC 11.
        /// </summary>
        [EnumMember]
        NameASC,
        [EnumMember]
        NameDESC,
        [EnumMember]
        FieldNameASC,
        [EnumMember]
        FieldNameDESC,
        [EnumMember]
        FieldName_CZ_ASC,
        [EnumMember]
        FieldName_CZ_DESC,
        [EnumMember]
        ObjectClassNameASC,
        [EnumMember]
        ObjectClassNameDESC,
        [EnumMember]
        CreateDateASC,
        [EnumMember]
        CreateDateDESC,
        [EnumMember]
        VersionDateASC,
        [EnumMember]
        VersionDateDESC,
    }
}
