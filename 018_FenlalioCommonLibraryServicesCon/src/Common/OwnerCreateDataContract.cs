/*
 * Names the owner create contract OwnerCreate on the wire and closes CUDListDataContract over
 * OwnerCreateDataContract and OwnerUpdateDataContract.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    [Serializable]
    [DataContract(Name = "OwnerCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class OwnerCreateDataContract : OwnerCreateDataContractGenerated
    {
        
    }

    /// <summary>
    /// No Name is given, so the wire name is the class name OwnerCUDListDataContract.
    /// </summary>
    [Serializable]
    [DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Common")]
    public class OwnerCUDListDataContract : CUDListDataContract<OwnerCreateDataContract, OwnerUpdateDataContract>
    {
    }
}
