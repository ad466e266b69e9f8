/*
 * Acknowledgement level of a communication; None is 0, so an unset field of this type reads as
 * None, then Delivered and Processed.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2013/04")]
    public enum AcknowledgeTypeDataContract
    {
        [EnumMember]
        None,
        [EnumMember]
        Delivered,
        [EnumMember]
        Processed
    }
}
