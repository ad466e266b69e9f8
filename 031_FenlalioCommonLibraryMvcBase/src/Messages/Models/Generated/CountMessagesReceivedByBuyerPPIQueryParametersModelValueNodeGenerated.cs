using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	/// <summary>
	/// A value node wrapping a single model. The value constructor hands the model to the base
	/// unchanged.
	/// </summary>
	[Serializable]
	public abstract class CountMessagesReceivedByBuyerPPIQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<CountMessagesReceivedByBuyerPPIQueryParametersModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CountMessagesReceivedByBuyerPPIQueryParametersModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Constructor that accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public CountMessagesReceivedByBuyerPPIQueryParametersModelValueNodeGenerated(CountMessagesReceivedByBuyerPPIQueryParametersModel value)
			: base(value)
		{
		}
		#endregion
	}
}
