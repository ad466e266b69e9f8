using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Exceptions;
using Fenlalio.CommonLibrary.Common.Persistency;
using Fenlalio.CommonLibrary.Common.QueryBuilders.Serializable;
using Fenlalio.CommonLibrary.Documents;
using Fenlalio.CommonLibrary.Documents.Contract;
using Fenlalio.CommonLibrary.Documents.Contract.Models;
using Fenlalio.CommonLibrary.MvcBase.Controls.Content;
using Fenlalio.CommonLibrary.MvcBase.Controls.Dialog;
using Fenlalio.CommonLibrary.MvcBase.Controls.Input;
using Fenlalio.CommonLibrary.MvcBase.Controls.Table;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcBase.AlneDexApp;
using Fenlalio.CommonLibrary.MvcBase.Util;
using Fenlalio.CommonLibrary.MvcBase.Util.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Page;
using Fenlalio.CommonLibrary.QueryBuilder.Client;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.QueryBuilders;
using Fenlalio.CommonLibrary.Services.Contracts.SearchClients;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>
    /// Hand-written subclass of the generated base. Keeping custom code here rather than in the
    /// generated file lets the generated partial class be regenerated without losing it.
    /// </summary>
    public class FileExtensionManagementController : Generated.FileExtensionManagementControllerGenerated
    {
        /// <summary>
        /// Override that adds nothing yet. It keeps the standard delete-link setup through the base
        /// call, so removing that call would leave the delete link uninitialized.
        /// </summary>
        public override void InitializeDeleteBoxLinkElement()
        {
            base.InitializeDeleteBoxLinkElement();
        }
    }
}
