/*
 * Abstract base for a collection type of CountMessagesReceivedByBuyerPPI parameter models, built
 * on NodeBase typed on that model. It adds only a protected constructor, so instances come only
 * from subclasses such as the concrete collection class.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	[Serializable]
	public abstract class CountMessagesReceivedByBuyerPPIQueryParametersModelCollectionGenerated : NodeBase<CountMessagesReceivedByBuyerPPIQueryParametersModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected CountMessagesReceivedByBuyerPPIQueryParametersModelCollectionGenerated()
		{
		}
		#endregion
	}
}
