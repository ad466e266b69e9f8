using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	#region Using Directives
		using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;
	#endregion

	#region CreditQueueEntryModelValueNode
	/// <summary>
	/// .
	/// </summary>
	[System.SerializableAttribute()]
	public  class CreditQueueEntryModelValueNode : CreditQueueEntryModelValueNodeGenerated
	{
		/// <summary>
		/// Default constructor for the <see cref="CreditQueueEntryModelValueNode"/> class.
		/// </summary>
		public CreditQueueEntryModelValueNode() : base()
		{
		}
		/// <summary>
		/// Value constructor for the <see cref="CreditQueueEntryModelValueNode"/> class.
		/// </summary>
		/// <param name='value'>Initial <c>Value</c> for this <c>ValueNode</c>.</param>
		public CreditQueueEntryModelValueNode(
			CreditQueueEntryModel value) : base(value)
		{
		}
	}
	#endregion

}
