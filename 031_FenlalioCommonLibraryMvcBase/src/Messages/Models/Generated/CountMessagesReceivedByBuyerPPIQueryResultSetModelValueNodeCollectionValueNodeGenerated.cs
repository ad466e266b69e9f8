/*
 * Abstract base for a value-node collection. It pairs the result-set wrapper node with the
 * result-set model as the generic arguments of MVCModelValueNodeCollectionBase. It only declares a
 * protected constructor, so it can be built only through a subclass.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	[Serializable]
	public abstract class CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNode, CountMessagesReceivedByBuyerPPIQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected CountMessagesReceivedByBuyerPPIQueryResultSetModelValueNodeCollectionValueNodeGenerated()
		{
		}
		#endregion
	}
}
