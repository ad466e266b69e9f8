/*
 * Concrete, serializable collection of recipient models; it declares nothing itself and inherits
 * every member through the generated base over NodeBase<AlertGroupRecipientModel>.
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
	public class AlertGroupRecipientModelCollection : AlertGroupRecipientModelCollectionGenerated
	{
	}
}
