using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Create a new Company Counter
    /// </summary>
    [DataContract(Name = "CompanyCounterCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class CompanyCounterCreateDataContract : Generated.CompanyCounterCreateDataContractGenerated
    {
    }
}
