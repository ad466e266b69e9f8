/*
 * Concrete value node wrapping one AlertGroupRecipientModel, so a recipient can be held as an
 * element of the recipient collection value node; both constructors only forward to the generated
 * base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;

using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	[Serializable]
	public class AlertGroupRecipientModelValueNode : AlertGroupRecipientModelValueNodeGenerated
	{
		public AlertGroupRecipientModelValueNode() : base() { }
		public AlertGroupRecipientModelValueNode(AlertGroupRecipientModel value) : base(value) { }
	}
}
