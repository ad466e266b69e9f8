/*
 * State of a digest notification; values follow declaration order, so Sending, declared last, is 3
 * even though Processed and Failed precede it.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2014/11")]
    public enum DigestNotificationStateDataContract
    {
        [EnumMember]
        Waiting,
        [EnumMember]
        Processed,
        [EnumMember]
        Failed,
        [EnumMember]
        Sending
    }
}
