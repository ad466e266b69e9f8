/*
 * Defines two data-contract enums and no service operations. Both are serialized by member name
 * and number their ten members 0 to 9 in declaration order, with NameASC as 0.
 */
using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    [Serializable]
    [DataContract]
    public enum BatchInputProcessIndexedSearchOrderParamDataContract
    { 
        [EnumMember]NameASC, 
        [EnumMember]NameDESC, 
        [EnumMember]Name_CZ_ASC,
        [EnumMember]Name_CZ_DESC, 
        [EnumMember]DescriptionASC, 
        [EnumMember]DescriptionDESC,
        [EnumMember]Description_CZ_ASC, 
        [EnumMember]Description_CZ_DESC, 
        [EnumMember]VersionDateASC, 
        [EnumMember]VersionDateDESC
    }

    /// <summary>
    /// Same ten members in the same order as the indexed variant above, so equal integers match,
    /// but the types stay distinct and need an explicit conversion.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum BatchInputProcessSearchOrderParamDataContract
    { 
        [EnumMember]NameASC, 
        [EnumMember]NameDESC, 
        [EnumMember]Name_CZ_ASC,
        [EnumMember]Name_CZ_DESC, 
        [EnumMember]DescriptionASC, 
        [EnumMember]DescriptionDESC,
        [EnumMember]Description_CZ_ASC, 
        [EnumMember]Description_CZ_DESC, 
        [EnumMember]VersionDateASC, 
        [EnumMember]VersionDateDESC
    }
}
