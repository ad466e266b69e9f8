/*
 * An abstract generated base binding the collection value node to BalancePointModelValueNode items
 * that wrap BalancePointModel entities.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable]
	public abstract class BalancePointModelValueNodeCollectionValueNodeGenerated:MVCEntityModelValueNodeCollectionBase<BalancePointModelValueNode, BalancePointModel>
	{
	}
}
