/*
 * State of a communication address: Standby (0), Success (1) or Error (2), serialized by member
 * name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum CommunicationAddressStateDataContract
    {
        [EnumMember]
        Standby,
        [EnumMember]
        Success,
        [EnumMember]
        Error
    }
}
