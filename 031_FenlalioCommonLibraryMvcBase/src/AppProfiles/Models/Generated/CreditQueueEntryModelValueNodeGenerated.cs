using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	#region CreditQueueEntryModelValueNodeGenerated
	/// <summary>
	/// .
	/// </summary>
	[Serializable]
	public abstract class CreditQueueEntryModelValueNodeGenerated :
		MVCEntityModelValueNodeBase<CreditQueueEntryModel>
	{
		/// <summary>
		/// Default constructor for the <see cref="CreditQueueEntryModelValueNodeGenerated"/> class.
		/// </summary>
		public CreditQueueEntryModelValueNodeGenerated() : base()
		{
		}
		/// <summary>
		/// Value constructor for the <see cref="CreditQueueEntryModelValueNodeGenerated"/> class.
		/// </summary>
		/// <param name='value'>Initial <c>Value</c> for this <c>ValueNode</c>.</param>
		public CreditQueueEntryModelValueNodeGenerated(
			CreditQueueEntryModel value) : base(value)
		{
		}
	}
	#endregion

}
