/*
 * Generated validator base for recipient models; its OnValidate override accepts every node, and
 * the protected constructor means only subclasses such as AlertGroupRecipientModelValidator are
 * created.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupRecipientModelValidatorGenerated : NodeValidator<AlertGroupRecipientModel>
	{
		protected override bool OnValidate(AlertGroupRecipientModel node)
		{
			
			bool ret = true;

			return ret;
		}

		protected AlertGroupRecipientModelValidatorGenerated()
			: base()
		{
		}
	}
}
