/*
 * Exposes the attribute contract as MetaUserAttribute on the wire, inheriting all twelve members
 * unchanged.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "MetaUserAttribute", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserAttributeDataContract : MetaUserAttributeDataContractGenerated
    {
        
    }
}
