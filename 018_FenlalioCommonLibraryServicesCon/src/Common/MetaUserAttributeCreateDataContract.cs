/*
 * Names the attribute create contract MetaUserAttributeCreate on the wire, and closes the generic
 * CUDListDataContract over the create and update attribute contracts.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "MetaUserAttributeCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserAttributeCreateDataContract : MetaUserAttributeCreateDataContractGenerated
    {
        
    }

    /// <summary>
    /// No Name is set, so this contract's wire name is its class name.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class MetaUserAttributeCUDListDataContract : CUDListDataContract<MetaUserAttributeCreateDataContract, MetaUserAttributeUpdateDataContract>
    {
    }
}
