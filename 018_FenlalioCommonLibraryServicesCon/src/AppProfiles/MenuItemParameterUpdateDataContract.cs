/*
 * Publishes the generated parameter update contract, VersionNumber included, under the contract
 * name MenuItemParameterUpdate.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region Data Contract
	[Serializable()]
	[DataContract(Name="MenuItemParameterUpdate", Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemParameterUpdateDataContract : Generated.MenuItemParameterUpdateDataContractGenerated
	{
	}
	#endregion
}
