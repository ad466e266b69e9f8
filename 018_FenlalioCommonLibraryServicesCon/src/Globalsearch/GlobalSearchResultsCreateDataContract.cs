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
	/// Persistent class representing the GlobalSearchResults Create Attribute Group.
	/// </summary>
	#region CommonLibrary.Globalsearch.GlobalSearchResultsCreateDataContract
	
	[Serializable]
	[DataContract(Name="GlobalSearchResultsCreate", Namespace = "http://schemas.procurement.example/commonlibrary/Globalsearch")]
	public class GlobalSearchResultsCreateDataContract: GlobalSearchResultsCreateDataContractGenerated
	{
		
	}
	#endregion
}
