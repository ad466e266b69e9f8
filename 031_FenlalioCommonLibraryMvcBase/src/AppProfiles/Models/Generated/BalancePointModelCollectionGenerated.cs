/*
 * An abstract serializable base that gives the BalancePointModel collection its node behaviour
 * through NodeBase<BalancePointModel>.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
	[Serializable]
	public abstract class BalancePointModelCollectionGenerated:NodeBase<BalancePointModel>
	{
	}
}
