/*
 * Publishes the generated parameter create contract as MenuItemParameterCreate and defines the
 * list contract that menu items use for Parameters.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
	#region Data Contract
	[Serializable()]
	[DataContract(Name="MenuItemParameterCreate", Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemParameterCreateDataContract : Generated.MenuItemParameterCreateDataContractGenerated
	{
	}
	#endregion

	#region List Contracts
	/// <summary>
	/// Pairs the parameter create and update contracts; every menu item contract refers to it
	/// through Parameters.
	/// </summary>
	[Serializable()]
	[DataContract(Namespace="http://www.platform.example/commonlibrary/AppProfiles")]
	public class MenuItemParameterCUDListDataContract : CUDListDataContract<MenuItemParameterCreateDataContract, MenuItemParameterUpdateDataContract>
	{
	}
	#endregion
}
