/*
 * Declares five sort-order enumerations exchanged as WCF data contracts, each pairing a field with
 * an ASC and a DESC member. Every member carries EnumMember with no explicit Value, so the
 * DataContractSerializer writes the member name on the wire. Renaming a member therefore breaks
 * any peer still using the old name.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Collections;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.DataTypes;

namespace Fenlalio.Translator.Services.Contracts.Core
{
    #region Data Contracts

    #region Generated Enums

    #region GetSentenceDataForCacheOrderParamDataContract

    /// <summary>
    /// Members take the implicit values 0 and 1. Because the type is also [Serializable], binary
    /// serialization stores the number, so inserting a member ahead of another changes what stored
    /// values mean.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum GetSentenceDataForCacheOrderParamDataContract
    {
        [EnumMember]
        IdASC,

        [EnumMember]
        IdDESC,

    }

    #endregion

    #region GetSentenceListByCodeOrderParamDataContract

    [Serializable]
    [DataContract]
    public enum GetSentenceListByCodeOrderParamDataContract
    {
        [EnumMember]
        CodeASC,

        [EnumMember]
        CodeDESC,

        [EnumMember]
        IdASC,

        [EnumMember]
        IdDESC,

    }

    #endregion

    #region GetSentenceValueDataForCacheOrderParamDataContract

    [Serializable]
    [DataContract]
    public enum GetSentenceValueDataForCacheOrderParamDataContract
    {
        [EnumMember]
        IdASC,

        [EnumMember]
        IdDESC,

    }

    #endregion

    #region HorizontalLanguageIndexedSearchOrderParamDataContract

    /// <summary>
    /// Has the same eight members in the same order as
    /// HorizontalLanguageSearchOrderParamDataContract, so the numeric values line up, from NameASC
    /// 0 to VersionDateDESC 7. A numeric cast between the two maps like to like only while both
    /// orders match.
    /// </summary>
    [Serializable]
    [DataContract]
    public enum HorizontalLanguageIndexedSearchOrderParamDataContract
    {
        [EnumMember]
        NameASC,

        [EnumMember]
        NameDESC,

        [EnumMember]
        CodeASC,

        [EnumMember]
        CodeDESC,

        [EnumMember]
        DescriptionASC,

        [EnumMember]
        DescriptionDESC,

        [EnumMember]
        VersionDateASC,

        [EnumMember]
        VersionDateDESC,

    }

    #endregion

    #region HorizontalLanguageSearchOrderParamDataContract

    [Serializable]
    [DataContract]
    public enum HorizontalLanguageSearchOrderParamDataContract
    {
        [EnumMember]
        NameASC,

        [EnumMember]
        NameDESC,

        [EnumMember]
        CodeASC,

        [EnumMember]
        CodeDESC,

        [EnumMember]
        DescriptionASC,

        [EnumMember]
        DescriptionDESC,

        [EnumMember]
        VersionDateASC,

        [EnumMember]
        VersionDateDESC,

    }

    #endregion

    #endregion

    #endregion

}
