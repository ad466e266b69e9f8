/*
 * Processing state of an inbox item. The first five members run 0 to 4, while Ignore has the
 * explicit value 666, so it stays fixed when members are added before it.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum InboxStateDataContract
    {
        [EnumMember]
        Received,
        [EnumMember]
        Processed,
        [EnumMember]
        Failed,
        [EnumMember]
        Receiving,
        [EnumMember]
        InProcess,
        [EnumMember]
        Ignore = 666
    }
}
