/*
 * Publishes the generated menu item contract under the contract name MenuItem and adds no members
 * of its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region Data Contract
	[Serializable()]
	[DataContract(Name="MenuItem", Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemDataContract : Generated.MenuItemDataContractGenerated
	{
	}
	#endregion
}
