using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetPageConfigurationAllQueryResultSet collection value node
	/// </summary>
	[Serializable]
	public abstract class GetPageConfigurationAllQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<_Models.GetPageConfigurationAllQueryResultSetModelValueNode, _Models.GetPageConfigurationAllQueryResultSetModel>
	{

	}
}
