using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using _Models = Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	/// <summary>
	/// GetPageConfigurationAllQueryResultSet collection
	/// </summary>
	[Serializable]
	public abstract class GetPageConfigurationAllQueryResultSetModelCollectionGenerated : NodeBase<_Models.GetPageConfigurationAllQueryResultSetModel>
	{

	}
}
