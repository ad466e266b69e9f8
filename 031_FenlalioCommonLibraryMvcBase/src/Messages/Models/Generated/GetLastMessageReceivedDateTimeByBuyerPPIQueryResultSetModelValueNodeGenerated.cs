using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	/// <summary>
	/// Value node wrapping one last-received result set. The value is passed to the base unchanged.
	/// </summary>
	[Serializable]
	public abstract class GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Constructor that accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelValueNodeGenerated(GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel value)
			: base(value)
		{
		}
		#endregion
	}
}
