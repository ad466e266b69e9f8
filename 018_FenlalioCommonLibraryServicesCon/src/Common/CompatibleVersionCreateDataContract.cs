using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Create a new Compatible Version
    /// </summary>
    [DataContract(Name = "CompatibleVersionCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class CompatibleVersionCreateDataContract : Generated.CompatibleVersionCreateDataContractGenerated
    {
    }
}
