using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Create a new Content Item
    /// </summary>
    [DataContract(Name = "ContentItemCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class ContentItemCreateDataContract : Generated.ContentItemCreateDataContractGenerated
    {
    }
}
