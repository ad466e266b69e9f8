using System;
using System.ServiceModel;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch.Generated;
																																			
namespace Fenlalio.CommonLibrary.Services.Contracts.Globalsearch
{
	/// <summary>
	/// Persistent class representing the GlobalSearchResults Attribute Group.
	/// </summary>
	#region CommonLibrary.Globalsearch.GlobalSearchResultsDataContract
	
	[Serializable]
	[DataContract(Name="GlobalSearchResults", Namespace = "http://schemas.procurement.example/commonlibrary/Globalsearch")]
	public class GlobalSearchResultsDataContract: GlobalSearchResultsDataContractGenerated
	{
		
	}
	#endregion
}
