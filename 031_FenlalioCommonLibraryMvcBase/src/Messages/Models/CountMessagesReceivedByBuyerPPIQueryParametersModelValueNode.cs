using System;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{	
	/// <summary>
	/// Used for custom business logic for a(n) CountMessagesReceivedByBuyerPPIQueryParametersModel node.
	/// </summary>
	[Serializable]
	public class CountMessagesReceivedByBuyerPPIQueryParametersModelValueNode : CountMessagesReceivedByBuyerPPIQueryParametersModelValueNodeGenerated
	{
        #region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CountMessagesReceivedByBuyerPPIQueryParametersModelValueNode()
		{
		}

		/// <summary>
		/// Constructor accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public CountMessagesReceivedByBuyerPPIQueryParametersModelValueNode(CountMessagesReceivedByBuyerPPIQueryParametersModel value)
			: base(value)
		{
		}
		#endregion

    }
}
