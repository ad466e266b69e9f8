/*
 * Declares an abstract management controller bound to DatabaseListenerAdminPanelViewModel that
 * adds no behaviour of its own: a parameterless constructor chains to the base, and ActionGeneric
 * hands the action name straight to the base class.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.DBListener.Managements
{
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
        /// Overriding only to call the base keeps the inherited behaviour unchanged, while derived
        /// controllers can still override this method to intercept generic actions.
        /// </summary>
        public override ActionResult ActionGeneric(string actionName)
        {
            return base.ActionGeneric(actionName);
        }
    }
}
