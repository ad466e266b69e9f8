/*
 * Declares the data contract enums that indexing messages use for the index action to take and the
 * search visibility scope.
 */
using System;
using System.Runtime.Serialization;
using System.Web;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Indexing
{
    #region Enumerations

    [Serializable]
    [DataContract()]
    public enum NIEIndexActionDataContract
    {
        /// <summary>
        /// Create is 0, so an unset field of this type reads as Create rather than None, which is
        /// 3.
        /// </summary>
        [EnumMember()]
        Create,
        [EnumMember()]
        ReIndex,
        [EnumMember()]
        Delete,
        [EnumMember()]
        None
    }

    [Serializable]
    [DataContract()]
    public enum GlobalIndexSearchVisibilityTypeDataContract
    {
        [EnumMember()]
        GlobalAndManagement,
        [EnumMember()]
        Global,
        [EnumMember()]
        Management
    }
    #endregion
}
