using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	/// <summary>
	/// Wraps one result-set model as a value node. The value is passed to the base unchanged.
	/// </summary>
	[Serializable]
	public abstract class CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CountMessagesReceivedByBuyerPPIQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Constructor that accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNodeGenerated(CountMessagesReceivedByBuyerPPIQueryResultSetModel value)
			: base(value)
		{
		}
		#endregion
	}
}
