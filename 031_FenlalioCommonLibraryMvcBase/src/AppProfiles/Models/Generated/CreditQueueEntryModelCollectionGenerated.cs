using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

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
