using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Contains information about a Content Item
    /// </summary>
    [DataContract(Name = "ContentItem", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class ContentItemDataContract : Generated.ContentItemDataContractGenerated
    {
    }
}
