/*
 * Abstract base for a collection type of CountMessagesReceivedByBuyerPPI result-set models, built
 * on NodeBase typed on that model. Its constructor is protected, so only subclasses create
 * instances.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	[Serializable]
	public abstract class CountMessagesReceivedByBuyerPPIQueryResultSetModelCollectionGenerated : NodeBase<CountMessagesReceivedByBuyerPPIQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected CountMessagesReceivedByBuyerPPIQueryResultSetModelCollectionGenerated()
		{
		}
		#endregion
	}
}
