/*
 * Sending state of an outbox item; Waiting to Sending run 0 to 3, and Ignore keeps the explicit
 * value 666 whatever is inserted before it.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum OutboxStateDataContract
    {
        [EnumMember]
        Waiting,
        [EnumMember]
        Sent,
        [EnumMember]
        Failed,
        [EnumMember]
        Sending,
        [EnumMember]
        Ignore = 666
    }
}
