using System;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{	
	/// <summary>
	/// Used for custom business logic for a(n) GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel node.
	/// </summary>
	[Serializable]
	public class GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNode : GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNodeGenerated
	{
        #region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNode()
		{
		}

		/// <summary>
		/// Constructor accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNode(GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel value)
			: base(value)
		{
		}
		#endregion

    }
}
