/*
 * A collection of BalancePointSearchOrderParamValueNode items whose primitive type is the nullable
 * enum, so entries may hold no value, the same case the node's string operators treat as blank.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class BalancePointSearchOrderParamValueNodeCollection:PrimitiveValueNodeCollectionBase<BalancePointSearchOrderParamValueNode, BalancePointSearchOrderParamDataContract?>
	{
	}
}
