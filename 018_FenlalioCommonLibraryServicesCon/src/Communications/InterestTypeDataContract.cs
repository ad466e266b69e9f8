/*
 * Kind of interest, Commercial (0) or Informative (1), serialized by member name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/09")]
    public enum InterestTypeDataContract
    {
        [EnumMember]
        Commercial,
        [EnumMember]
        Informative
    }
}
