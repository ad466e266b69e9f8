using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.CollectionNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CreditQueueEntryModelCollectionGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public  abstract class CreditQueueEntryModelCollectionGenerated :
		NodeBase<CreditQueueEntryModel>
	{
	}
	#endregion

}
