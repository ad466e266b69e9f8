using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	///<summary>
	/// Entity contract for the entity ContentItem and the service Content.
	/// Defines how the entity ContentItem should be transferred within the service(s): Content
	///</summary>	
	[Serializable]
	[DataContract(Name="ContentItemUpdate",Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class ContentItemUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ContentItemUpdateDataContractGenerated
	{
	}
}
