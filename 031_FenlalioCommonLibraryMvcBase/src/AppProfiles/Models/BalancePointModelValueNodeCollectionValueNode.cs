/*
 * A serializable collection value node for BalancePointModelValueNode items, adding nothing to its
 * generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class BalancePointModelValueNodeCollectionValueNode:Generated.BalancePointModelValueNodeCollectionValueNodeGenerated
	{
	}
}
