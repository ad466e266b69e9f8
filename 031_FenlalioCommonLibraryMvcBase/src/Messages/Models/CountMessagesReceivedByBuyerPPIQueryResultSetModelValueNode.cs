using System;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{	
	/// <summary>
	/// Used for custom business logic for a(n) CountMessagesReceivedByBuyerPPIQueryResultSetModel node.
	/// </summary>
	[Serializable]
	public class CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNode : CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNodeGenerated
	{
        #region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNode()
		{
		}

		/// <summary>
		/// Constructor accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNode(CountMessagesReceivedByBuyerPPIQueryResultSetModel value)
			: base(value)
		{
		}
		#endregion

    }
}
