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
	/// Class that represents a list of GlobalSearchResults Create, Update, Delete Attribute Groups wrapped into System.CommonLibrary.Globalsearch.CustomList.
	/// </summary>
	#region CommonLibrary.Globalsearch.GlobalSearchResultsCUDListDataContract
	
	[Serializable]
	[DataContract(Namespace = "http://schemas.procurement.example/commonlibrary/Globalsearch")]
	public class GlobalSearchResultsCUDListDataContract: CUDListDataContract<GlobalSearchResultsCreateDataContract, 
		GlobalSearchResultsUpdateDataContract>
	{
		
	}
	#endregion
}
