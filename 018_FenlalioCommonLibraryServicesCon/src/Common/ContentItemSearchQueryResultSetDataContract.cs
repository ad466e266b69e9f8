using System;
using System.Runtime.Serialization;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Carries information about a ContentItem Saved search.
    /// </summary>
    [DataContract(Name = "ContentItemSearchQueryResultSet", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class ContentItemSearchQueryResultSetDataContract : Generated.ContentItemSearchQueryResultSetDataContractGenerated
    {
    }
}
