/*
 * Concrete, serializable recipient model that the generated base builds when cloning; every field,
 * child node and validator comes from AlertGroupRecipientModelGenerated.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;

using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	[Serializable]
	public class AlertGroupRecipientModel : AlertGroupRecipientModelGenerated
	{
	}
}
