/*
 * Concrete, serializable collection node whose elements are AlertGroupRecipientModelValueNode
 * wrappers around AlertGroupRecipientModel; its list handling comes from
 * MVCEntityModelValueNodeCollectionBase through the generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;

using Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
	[Serializable]
	public class AlertGroupRecipientModelValueNodeCollectionValueNode : AlertGroupRecipientModelValueNodeCollectionValueNodeGenerated
	{
	}
}
