/*
 * How often digest notifications are produced: Never (0), WhenOccurs (1), Daily, Weekly or Monthly
 * (4), serialized by name.
 */
using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2014/11")]
    public enum PericiodityDataContract
    {
        [EnumMember]
        Never,
        [EnumMember]
        WhenOccurs,
        [EnumMember]
        Daily,
        [EnumMember]
        Weekly,
        [EnumMember]
        Monthly
    }
}
