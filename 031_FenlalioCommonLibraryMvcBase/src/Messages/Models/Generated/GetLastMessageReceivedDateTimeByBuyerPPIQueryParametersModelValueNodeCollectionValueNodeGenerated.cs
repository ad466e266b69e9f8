/*
 * Abstract base for a value-node collection. It supplies the
 * GetLastMessageReceivedDateTimeByBuyerPPI parameter wrapper node and its model as the two generic
 * arguments of MVCModelValueNodeCollectionBase. Only a protected constructor is declared, so
 * instances are created only through subclasses.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using System.Linq.Expressions;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{   
	[Serializable]
	public abstract class GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNode, GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModel>
	{
		#region Constructors
		/// <summary>
		/// Default constructor.
		/// </summary>
		protected GetLastMessageReceivedDateTimeByBuyerPPIQueryParametersModelValueNodeCollectionValueNodeGenerated()
		{
		}
		#endregion
	}
}
