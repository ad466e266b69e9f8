using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Communication;
using Fenlalio.CommonLibrary.MvcBase.DBListener.Models;
using Fenlalio.CommonLibrary.MvcBase.DBListener.ViewModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.DBListener.Enumerators;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Enums;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.SharedTypes.DBListenerHandlers;
using Fenlalio.CommonLibrary.Services.Contracts.Authentication;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.DBListener.Constants;
using Fenlalio.CommonLibrary.ExtensionMethods;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Binding.ModelBinders;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.Common.Logging.ContractModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Types;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Components;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Databases.Models;
using Fenlalio.CommonLibrary.Common.Shared.ExtensionMethods;
using Fenlalio.CommonLibrary.Common.Communication.ContractModels.DataModels;
using Fenlalio.CommonLibrary.MvcBase.DBListener.Models.Paging;

namespace Fenlalio.CommonLibrary.MvcBase.DBListener.Managements
{
    /// <summary>
    /// Abstract base for database listener management controllers. It fixes the page view model to
    /// DatabaseListenerAdminPanelViewModel, so every derived controller works with that model type.
    /// </summary>
    public abstract class DatabaseListenerManagementBaseController : AlneDexMVCManagementControllerBase<DatabaseListenerAdminPanelViewModel>
    {
        /// <summary>
        /// Empty constructor required by MVC framework.
        /// </summary>
        public DatabaseListenerManagementBaseController()
            : base()
        {
        }

        /// <summary>
        /// Passes straight through to the base implementation, so every action name is handled
        /// exactly as the base class handles it. Derived controllers can still override this
        /// method.
        /// </summary>
        public override ActionResult ActionGeneric(string actionName)
        {
            return base.ActionGeneric(actionName);
        }
    }
}
