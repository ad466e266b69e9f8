using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Contains information about a Compatible Version
    /// </summary>
    [DataContract(Name = "CompatibleVersion", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class CompatibleVersionDataContract : Generated.CompatibleVersionDataContractGenerated
    {
    }
}
