using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryParameters collection value node
	/// </summary>
	[Serializable]
	public abstract class GetCompanyResourcesQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<_Models.GetCompanyResourcesQueryParametersModelValueNode, _Models.GetCompanyResourcesQueryParametersModel>
	{

	}
}
