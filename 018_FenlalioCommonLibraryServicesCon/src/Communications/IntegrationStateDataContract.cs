/*
 * Integration state of an external item, eight members numbered 0 to 7 in declaration order.
 * Pending is 0 and is therefore the value of an unset field; WaitingForRetry (5) and
 * ToBeProcessedConnect (7) sit beside the terminal-sounding Processed, Failed and Archived.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/09")]
    public enum IntegrationStateDataContract
    {
        [EnumMember]
        Pending,
        [EnumMember]
        Processed,
        [EnumMember]
        Failed,
        [EnumMember]
        Sent,
        [EnumMember]
        InProcess,
        [EnumMember]
        WaitingForRetry,
        [EnumMember]
        Archived,
        [EnumMember]
        ToBeProcessedConnect
    }
}
