/*
 * Level a skin is attached to: Portal, Market or Company, numbered 0 to 2 and serialized by member
 * name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum SkinDefinedOnDataContract
    {
        [EnumMember]
        Portal,
        [EnumMember]
        Market,
        [EnumMember]
        Company
    }
}
