/*
 * Abstract generated base that binds the recipient collection value node to
 * AlertGroupRecipientModelValueNode elements carrying AlertGroupRecipientModel values through
 * MVCEntityModelValueNodeCollectionBase; it declares nothing itself.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupRecipientModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<AlertGroupRecipientModelValueNode, AlertGroupRecipientModel>
	{
	}
}
