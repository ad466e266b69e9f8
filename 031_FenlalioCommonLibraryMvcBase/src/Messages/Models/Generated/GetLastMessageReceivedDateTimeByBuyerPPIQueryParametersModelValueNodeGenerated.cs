using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	/// <summary>
	/// Value node wrapping one last-received parameter model. The value is passed to the base as
	/// is.
	/// </summary>
	[Serializable]
	public abstract class GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNodeGenerated()
		{
		}
		/// <summary>
		/// Constructor that accepts a value.
		/// </summary>
		/// <param name="value">the value for the value node</param>
		public GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNodeGenerated(GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel value)
			: base(value)
		{
		}
		#endregion
	}
}
