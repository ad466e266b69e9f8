/*
 * Publishes the generated menu item update contract under the contract name MenuItemUpdate and
 * adds no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region Data Contract
	[Serializable()]
	[DataContract(Name="MenuItemUpdate", Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemUpdateDataContract : Generated.MenuItemUpdateDataContractGenerated
	{
	}
	#endregion
}
