/*
 * Mail priority, Low (0) to High (2); IMailMessageDataContract holds it as nullable, so unset
 * differs from Low.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum MailPriorityDataContract
    {
        [EnumMember]
        Low,
        [EnumMember]
        Normal,
        [EnumMember]
        High
    }
}
