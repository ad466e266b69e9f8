/*
 * Declares the sort options for import/export configuration searches as a data contract enum, with
 * one ascending and one descending member per sort key.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Importexport
{
    #region Enumerations

    /// <summary>
    /// Implicit numbering makes ObjectNameASC 0, the default, and VersionDateDESC 7; inserting a
    /// member shifts every later value.
    /// </summary>
    [Serializable]
    [DataContract()]
    public enum ImpExpConfigSearchOrderParamDataContract
    {
        [EnumMember()]
        ObjectNameASC,
        [EnumMember()]
        ObjectNameDESC,
        [EnumMember()]
        KeyOwnerASC,
        [EnumMember()]
        KeyOwnerDESC,
        [EnumMember()]
        IsPublicASC,
        [EnumMember()]
        IsPublicDESC,

        [EnumMember()]
        VersionDateASC,
        [EnumMember()]
        VersionDateDESC
    }
    #endregion
}
