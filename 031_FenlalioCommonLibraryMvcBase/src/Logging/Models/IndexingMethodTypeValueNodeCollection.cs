/*
 * Serializable collection of IndexingMethodTypeValueNode items over nullable
 * IndexingMethodTypeDataContract values, adding nothing beyond the generic primitive collection
 * base class.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
	using System;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using LoggingContract = Fenlalio.CommonLibrary.Services.Contracts.Logging;

	[Serializable]
	public class IndexingMethodTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<IndexingMethodTypeValueNode, LoggingContract.IndexingMethodTypeDataContract?>
	{
	}
}
