/*
 * Serializable collection of BTResultValueNode items over nullable BTResultDataContract values,
 * adding nothing to the generic primitive collection base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using LoggingContract = Fenlalio.CommonLibrary.Services.Contracts.Logging;

	[Serializable]
	public class BTResultValueNodeCollection : PrimitiveValueNodeCollectionBase<BTResultValueNode, LoggingContract.BTResultDataContract?>
	{
	}
}
