using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Organization Id and Counter Type, along with a Counter Value and last update date.
    /// </summary>
    [DataContract(Name = "CompanyCounter", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class CompanyCounterDataContract : Generated.CompanyCounterDataContractGenerated
    {
    }
}
