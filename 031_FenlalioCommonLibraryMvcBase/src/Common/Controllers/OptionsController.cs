/*
 * Options screen controller that adds area, menu-group and admin-mode handling on top of the
 * generated options controller. IndexInternal redirects non-administrators who ask for the
 * "AdminMode" resource area to the error page with AUTH_ERROR. InitializeElements passes the
 * requested area or menu group to the more-options menu, flags admin mode and swaps the breadcrumb
 * text for the admin title.
 */
using System;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.ResourceConfiguration;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using System.Linq;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers
{
    /// <summary>
    /// Controller </summary>
    public class OptionsController : OptionsControllerGenerated
	{

		#region Initialization

        public override void InitializeElements()
        {
            // ResourceAreaName must be set before base.InitializeElements so that the base element
            // setup sees the requested area.
            ResourceAreaName = IndexResourceAreaName;
            base.InitializeElements();

            //update menu area name refreshed in the page
            if (!String.IsNullOrWhiteSpace(this.IndexAreaName))
            {
                // An area name takes precedence; the menu group is used only when no area name is
                // given.
                this._optMoreOptionsId.MenuAreaName = new StringValueWrapper(this.IndexAreaName);
            }
            else if (!String.IsNullOrWhiteSpace(this.IndexMenuGroup)) {
                this._optMoreOptionsId.MenuGroupName = new StringValueWrapper(this.IndexMenuGroup);
            }

            //Admin Mode
            this._optMoreOptionsId.IsAdminMode = !String.IsNullOrEmpty(this.ResourceAreaName) && this.ResourceAreaName.Equals("AdminMode") && this.CurrentUserContext.InAnAdministratorMode;
                
            // Casts the breadcrumb's first entry to a label, so the breadcrumb list must be
            // non-empty and start with an MVCViewLabel.
            MVCViewLabel lblBreadCrumbText = (MVCViewLabel)this._breadcrumb._list.First();
            if (this._optMoreOptionsId.IsAdminMode)
            {
                lblBreadCrumbText.Text = this._spnPageTitleAdminMode.Text;
            }
           
        }

        protected override ActionResult IndexInternal()
        {
            // This is the same "AdminMode" test as in InitializeElements, applied before any
            // rendering, so a non-administrator never reaches the base index.
            if (!string.IsNullOrEmpty(IndexResourceAreaName) && IndexResourceAreaName.Equals("AdminMode") && !CurrentUserContext.InAnAdministratorMode)
            {
                var errorPageParams = new System.Collections.Generic.Dictionary<string, object>();
                errorPageParams.Add("ErrorCode", "AUTH_ERROR");
                return RedirectToAction("Common", "ErrorPage", "Index", errorPageParams);
            }
            else
            {
                return base.IndexInternal();
            }
        }
		#endregion
    }
}
