/*
 * A serializable collection of BalancePointModel nodes that adds nothing to its generated base.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
	[Serializable]
	public class BalancePointModelCollection:Generated.BalancePointModelCollectionGenerated
	{
	}
}
