using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Carries information about the ContentItem query request.
    /// </summary>
    [DataContract(Name = "ContentItemSearchQueryParameters", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class ContentItemSearchQueryParametersDataContract : Generated.ContentItemSearchQueryParametersDataContractGenerated
    {
    }
}
