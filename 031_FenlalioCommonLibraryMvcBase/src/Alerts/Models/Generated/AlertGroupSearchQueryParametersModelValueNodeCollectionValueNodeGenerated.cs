/*
 * Abstract generated base binding the search-parameter collection node to
 * AlertGroupSearchQueryParametersModelValueNode elements through MVCModelValueNodeCollectionBase;
 * it adds no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<AlertGroupSearchQueryParametersModelValueNode, AlertGroupSearchQueryParametersModel>
	{
	}
}
