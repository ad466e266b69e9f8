/*
 * Publishes the generated create contract as MenuItemCreate and defines the list contract that
 * SubItems uses to nest menu items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region Data Contract
	[Serializable()]
	[DataContract(Name="MenuItemCreate", Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemCreateDataContract : Generated.MenuItemCreateDataContractGenerated
	{
	}
	#endregion

	#region List Contracts
	/// <summary>
	/// Pairs MenuItemCreateDataContract with MenuItemUpdateDataContract; the generated menu item
	/// contracts refer back to it through SubItems.
	/// </summary>
	[Serializable()]
	[DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemCUDListDataContract : CUDListDataContract<MenuItemCreateDataContract, MenuItemUpdateDataContract>
	{
	}
	#endregion
}
