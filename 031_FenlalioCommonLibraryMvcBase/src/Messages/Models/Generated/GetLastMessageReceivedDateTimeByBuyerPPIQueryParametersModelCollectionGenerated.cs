/*
 * Abstract base for a collection type of GetLastMessageReceivedDateTimeByBuyerPPI parameter
 * models, derived from NodeBase typed on that model. The protected constructor limits creation to
 * subclasses.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	[Serializable]
	public abstract class GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelCollectionGenerated : NodeBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelCollectionGenerated()
		{
		}
		#endregion
	}
}
