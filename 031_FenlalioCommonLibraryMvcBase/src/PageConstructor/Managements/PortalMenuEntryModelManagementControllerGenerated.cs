/*
 * Declares an abstract management controller for PortalMenuEntryModel that fixes its release name,
 * its area and its controller name.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.PageConstructor.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcBase.PageConstructor.Managements
{
    public abstract class PortalMenuEntryModelManagementControllerGenerated : AlneDexMVCManagementControllerBase<PortalMenuEntryModel>
    {
        #region Fields

        /// <summary>
        /// Returned by AreaName, so any change here changes the area for every derived controller.
        /// </summary>
        private const string AREA_NAME = "PageConstructor";

        #endregion

        #region Properties

        #region ReleaseName
        /// <summary>
        /// The release name is a fixed literal that does not depend on AREA_NAME.
        /// </summary>
        public override string ReleaseName
        {
            get { return "Intrawebsite"; }            
        }
        #endregion

        #region AreaName

        public override string AreaName
        {
            get { return AREA_NAME; }
        }
        #endregion

        #region ControllerName

        public override string ControllerName
        {
            // GetType returns the runtime type, so each concrete subclass reports its own class
            // name. A subclass named PortalMenuController would report "PortalMenuController",
            // including the suffix.
            get { return GetType().Name; }            
        }
        #endregion

        #endregion
    }
}
