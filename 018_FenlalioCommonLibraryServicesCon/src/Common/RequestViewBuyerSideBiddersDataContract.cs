/*
 * Bidder view choices sent by name; All through Replied take 0 to 4 implicitly.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum RequestViewBuyerSideBiddersDataContract
    {
        [EnumMember]
        All,
        [EnumMember]
        Invited,
        [EnumMember]
        Interested,
        [EnumMember]
        RegisterToReply,
        [EnumMember]
        Replied,
        /// <summary>
        /// Deprecated is set to 6, so no member has the value 5.
        /// </summary>
        [EnumMember]
        Deprecated = 6,
    }
}
