using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CreditQueueEntryModelValueNodeCollectionValueNodeGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public abstract class CreditQueueEntryModelValueNodeCollectionValueNodeGenerated :
		MVCEntityModelValueNodeCollectionBase<CreditQueueEntryModelValueNode,
		CreditQueueEntryModel>
	{
	}
	#endregion

}
