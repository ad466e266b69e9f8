/*
 * Concrete recipient validator that the generated model constructor assigns; it adds no rules, so
 * the generated OnValidate, which accepts every model, decides.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;

using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	[Serializable]
	public class AlertGroupRecipientModelValidator : AlertGroupRecipientModelValidatorGenerated
	{
	}
}
