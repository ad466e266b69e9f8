using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	#region Using Directives
		using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
	#endregion

	#region CreditQueueEntryModelCollection
	/// <summary>
	/// .
	/// </summary>
	[System.SerializableAttribute()]
	public  class CreditQueueEntryModelCollection : CreditQueueEntryModelCollectionGenerated
	{
	}
	#endregion

}
