/*
 * Abstract base for a collection of value nodes. It binds the wrapper node type and the parameter
 * model it wraps as the two generic arguments of MVCModelValueNodeCollectionBase. Only a protected
 * constructor is added, so instances come from subclasses.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	[Serializable]
	public abstract class CountMessagesReceivedByBuyerPPIQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CountMessagesReceivedByBuyerPPIQueryParametersModelValueNode, CountMessagesReceivedByBuyerPPIQueryParametersModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected CountMessagesReceivedByBuyerPPIQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{
		}
		#endregion
	}
}
