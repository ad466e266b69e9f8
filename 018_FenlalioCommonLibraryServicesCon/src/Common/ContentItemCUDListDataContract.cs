using System;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common {

	/// <summary>
	/// List of ContentItem create and update to bulk data
	/// </summary>
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    [Serializable]
    public class ContentItemCUDListDataContract : CUDListDataContract<ContentItemCreateDataContract, ContentItemUpdateDataContract>
    {
    }
}
