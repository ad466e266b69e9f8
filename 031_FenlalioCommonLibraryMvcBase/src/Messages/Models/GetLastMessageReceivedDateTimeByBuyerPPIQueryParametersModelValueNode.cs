using System;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{	
	/// <summary>
	/// Used for custom business logic for a(n) GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel node.
	/// </summary>
	[Serializable]
	public class GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNode : GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNodeGenerated
	{
        #region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNode()
		{
		}

		/// <summary>
		/// Constructor accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNode(GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel value)
			: base(value)
		{
		}
		#endregion

    }
}
