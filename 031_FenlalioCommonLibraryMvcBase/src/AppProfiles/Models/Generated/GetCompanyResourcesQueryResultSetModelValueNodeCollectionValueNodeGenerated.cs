using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryResultSet collection value node
	/// </summary>
	[Serializable]
	public abstract class GetCompanyResourcesQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<_Models.GetCompanyResourcesQueryResultSetModelValueNode, _Models.GetCompanyResourcesQueryResultSetModel>
	{

	}
}
