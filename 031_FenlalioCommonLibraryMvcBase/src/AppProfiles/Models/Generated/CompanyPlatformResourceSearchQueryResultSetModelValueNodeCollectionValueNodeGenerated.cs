using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CompanyPlatformResourceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public abstract class CompanyPlatformResourceSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated :
		MVCModelValueNodeCollectionBase<CompanyPlatformResourceSearchQueryResultSetModelValueNode,
		CompanyPlatformResourceSearchQueryResultSetModel>
	{
	}
	#endregion

}
