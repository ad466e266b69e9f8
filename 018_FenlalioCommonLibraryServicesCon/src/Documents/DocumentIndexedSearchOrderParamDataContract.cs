/*
 * Sort options for indexed document searches, six fields each with an ASC and a DESC member.
 * Members come in pairs, so every ASC value is even and its DESC partner is one higher, for
 * example NameASC is 2 and NameDESC is 3, up to VersionDateDESC at 11.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum DocumentIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        IdASC,
        [EnumMember]
        IdDESC,
        [EnumMember]
        NameASC,
        [EnumMember]
        NameDESC,
        [EnumMember]
        DescriptionASC,
        [EnumMember]
        DescriptionDESC,
        [EnumMember]
        UserCodeASC,
        [EnumMember]
        UserCodeDESC,
        [EnumMember]
        UploadedDateTimeASC,
        [EnumMember]
        UploadedDateTimeDESC,
        [EnumMember]
        VersionDateASC,
        [EnumMember]
        VersionDateDESC
    }
}
