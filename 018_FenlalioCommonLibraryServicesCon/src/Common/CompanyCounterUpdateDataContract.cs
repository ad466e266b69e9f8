using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Update a new Company Counter
    /// </summary>
    [DataContract(Name = "CompanyCounterUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class CompanyCounterUpdateDataContract : Generated.CompanyCounterUpdateDataContractGenerated
    {
    }
}
