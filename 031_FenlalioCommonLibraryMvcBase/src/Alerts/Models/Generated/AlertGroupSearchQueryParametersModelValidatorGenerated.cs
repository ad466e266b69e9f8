/*
 * Generated validator base for search parameters: OnValidate returns true for any node without
 * reading its fields, so filters, date bounds and indexes pass as given, and the protected
 * constructor limits creation to subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Alerts;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupSearchQueryParametersModelValidatorGenerated : NodeValidator<AlertGroupSearchQueryParametersModel>
	{
		protected override bool OnValidate(AlertGroupSearchQueryParametersModel node)
		{
			
			bool ret = true;

			return ret;
		}

		protected AlertGroupSearchQueryParametersModelValidatorGenerated()
			: base()
		{
		}
	}
}
