/*
 * Plan states as a data contract enum sent by name; Pending is 0 and the default, and Adhoc,
 * declared last, is 6.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract]
    public enum PlanStateDataContract
    {
        [EnumMember]
        Pending,
        [EnumMember]
        Confirmed,
        [EnumMember]
        Received,
        [EnumMember]
        PartiallyReceived,
        [EnumMember]
        Planned,
        [EnumMember]
        Canceled,
        [EnumMember]
        Adhoc,
    }
}
