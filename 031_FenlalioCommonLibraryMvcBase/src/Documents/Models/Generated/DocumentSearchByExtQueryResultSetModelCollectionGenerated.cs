using System;
using AlneDex.CertificateValidator.Contracts;
using Fenlalio.CommonLibrary.Extensions.Exceptions;
using Fenlalio.CommonLibrary.Common.Migration;
using Fenlalio.CommonLibrary.DocumentsManager.Data;
using Fenlalio.CommonLibrary.DocumentsManager.Data.Base;
using Fenlalio.CommonLibrary.DocumentsManager.Data.Base.Migration;
using Fenlalio.CommonLibrary.DocumentsManager.Enums;
using Fenlalio.CommonLibrary.MetaModels.PropertyCollector;
using Fenlalio.CommonLibrary.MvcBase.Documents.ActionResults.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controls.Html.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Controls.Links;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcLib.Controls.Menu;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.Archive.Client;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Controls.Notifications.Notifier;
using Fenlalio.CommonLibrary.MvcLib.Controls.Notifications;
using Fenlalio.CommonLibrary.Common.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Controls.Notifications.Collector;
using Fenlalio.CommonLibrary.MvcLib.Controls.Notifications.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controls.Notifications.Notifications;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated {
    /// <summary>
    /// Generated base for a collection of result rows. It declares no members, so behaviour comes
    /// from NodeBase with this item type.
    /// </summary>
    [Serializable]
    public abstract class DocumentSearchByExtQueryResultSetModelCollectionGenerated : 
		Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentSearchByExtQueryResultSetModel> {
	}
}
