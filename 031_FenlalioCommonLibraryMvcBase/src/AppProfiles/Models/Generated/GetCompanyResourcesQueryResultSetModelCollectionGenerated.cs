using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetCompanyResourcesQueryResultSet collection
	/// </summary>
	[Serializable]
	public abstract class GetCompanyResourcesQueryResultSetModelCollectionGenerated : NodeBase<_Models.GetCompanyResourcesQueryResultSetModel>
	{

	}
}
