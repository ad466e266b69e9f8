using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace Fenlalio.CommonLibrary.MvcBase.Controllers
{
    /// <summary>
    /// Base of every MvcBase screen controller (generated, management and support controllers):
    /// the MvcLib controller base over an instance model that is also a tree node.
    /// </summary>
    public abstract class AlneDexMVCControllerBase<T> : MVCControllerBase<T> where T : MVCInstanceModelBase, INode
    {
        /// <summary>
        /// The page's breadcrumb trail, built once by InitializeBreadCrumbElement and handed to the
        /// view through ViewData["breadcrumbKey"].
        /// </summary>
        protected MVCViewBreadCrumb _breadcrumb;

        /// <summary>
        /// Builds the breadcrumb trail; screens that show one override it. None by default.
        /// </summary>
        public virtual void InitializeBreadCrumbElement()
        {
        }

        /// <summary>
        /// Every action goes ahead; a controller that guards its actions overrides this.
        /// </summary>
        public override bool ExecuteBeforeActionMetaAction(string actionName)
        {
            return true;
        }

        /// <summary>
        /// Nothing runs after an action by default.
        /// </summary>
        public override void ExecuteAfterActionMetaAction(string actionName)
        {
        }
    }
}
