using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CompanyPlatformResourceSearchQueryResultSetModelCollectionGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public  abstract class CompanyPlatformResourceSearchQueryResultSetModelCollectionGenerated :
		NodeBase<CompanyPlatformResourceSearchQueryResultSetModel>
	{
	}
	#endregion

}
