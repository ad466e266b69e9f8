/*
 * Membership states as a data contract enum sent by name; Member is 0 and so the default value.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum MembershipStateDataContract
    {
        [EnumMember]
        Member,
        [EnumMember]
        Pending,
        [EnumMember]
        Rejected,
        [EnumMember]
        Cancelled,
    }
}
