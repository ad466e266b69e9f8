/*
 * Abstract base for a collection type of GetLastMessageReceivedDateTimeByBuyerPPI result-set
 * models, derived from NodeBase typed on that model. The constructor is protected, so only
 * subclasses can be created.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	[Serializable]
	public abstract class GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelCollectionGenerated : NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected GetLastMessageReceivedDateTimeByBuyerPPIQueryResultSetModelCollectionGenerated()
		{
		}
		#endregion
	}
}
