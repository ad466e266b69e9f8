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

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {
        /// <summary>
        /// Navigation targets the screen offers: Back returns to the previous page, ClosePopUp
        /// shuts the popup. The enum is protected, so only this base class and its subclasses can
        /// use these values. Adding or renaming a member changes what subclasses can refer to.
        /// </summary>
        protected enum PerpectiveFoldersEnum { Back, ClosePopUp }
    }
}
