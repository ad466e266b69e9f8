using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Update a new Compatible Version
    /// </summary>
    [DataContract(Name = "CompatibleVersionUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class CompatibleVersionUpdateDataContract : Generated.CompatibleVersionUpdateDataContractGenerated
    {
    }
}
