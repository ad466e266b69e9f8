/*
 * Generated base for the search-parameter value node, typing MVCModelValueNodeBase to
 * AlertGroupSearchQueryParametersModel; both constructors, empty and with an initial model,
 * forward directly to that base without extra logic.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<AlertGroupSearchQueryParametersModel>
	{
		public AlertGroupSearchQueryParametersModelValueNodeGenerated() : base() { }
		public AlertGroupSearchQueryParametersModelValueNodeGenerated(AlertGroupSearchQueryParametersModel value) : base(value) { }
	}
}
