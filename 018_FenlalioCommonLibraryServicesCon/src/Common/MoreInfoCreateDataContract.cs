/*
 * Names the more-info create contract MoreInfoCreate on the wire and closes CUDListDataContract
 * over the create and update more-info contracts.
 */
using Fenlalio.CommonLibrary.SOA;
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "MoreInfoCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class MoreInfoCreateDataContract : MoreInfoCreateDataContractGenerated
    {
        
    }

    /// <summary>
    /// Without a Name, the wire name falls back to the class name MoreInfoCUDListDataContract.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class MoreInfoCUDListDataContract : CUDListDataContract<MoreInfoCreateDataContract, MoreInfoUpdateDataContract>
    {
    }
}
