/*
 * Priority of a communication item, Lower (0), Normal (1) or Higher (2), separate from the mail
 * priority enum.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/06")]
    public enum ItemPriorityDataContract
    {
        [EnumMember]
        Lower,
        [EnumMember]
        Normal,
        [EnumMember]
        Higher
    }
}
