/*
 * Abstract generated base that fixes the recipient collection's element type to
 * AlertGroupRecipientModel via NodeBase; it declares no members of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Alerts;
using Fenlalio.CommonLibrary.MvcBase.Alerts.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models.Generated
{
	[Serializable]
	public abstract class AlertGroupRecipientModelCollectionGenerated : NodeBase<AlertGroupRecipientModel>
	{
	}
}
