using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryParameters collection
	/// </summary>
	[Serializable]
	public abstract class GetCompanyResourcesQueryParametersModelCollectionGenerated : NodeBase<_Models.GetCompanyResourcesQueryParametersModel>
	{

	}
}
