/*
 * Two-member data contract enum, Acquisition (0) and Need (1), exchanged between service and
 * client by member name.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;


namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Namespace = "http://www.fenlalio.biz/2012/11")]
    public enum TypeLOVDataContract
    {
        [EnumMember]
        Acquisition,
        [EnumMember]
        Need
    }
}
