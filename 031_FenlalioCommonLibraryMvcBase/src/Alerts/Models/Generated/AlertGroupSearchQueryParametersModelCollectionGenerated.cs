/*
 * Abstract generated base giving the search-parameter collection
 * NodeBase<AlertGroupSearchQueryParametersModel> typing, with no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupSearchQueryParametersModelCollectionGenerated : NodeBase<AlertGroupSearchQueryParametersModel>
	{
	}
}
