/*
 * Generated base for the recipient value node, typing MVCEntityModelValueNodeBase to
 * AlertGroupRecipientModel; the empty constructor and the one taking an initial model both forward
 * straight to that base, adding no logic.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupRecipientModelValueNodeGenerated : MVCEntityModelValueNodeBase<AlertGroupRecipientModel>
	{
		public AlertGroupRecipientModelValueNodeGenerated() : base() { }
		public AlertGroupRecipientModelValueNodeGenerated(AlertGroupRecipientModel value) : base(value) { }
	}
}
