/*
 * Typed base page for the options view, bound to OptionsModel. During page initialization it
 * fetches an admin-mode page title and a more-options widget from ViewData; the widget type comes
 * from the MvcBase widgets namespace, not from MvcLib.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;


using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Views.Generated
{
    public abstract class OptionsViewGenerated : MVCCommonViewPage<OptionsModel>
    {

        protected MVCViewPageTitle _spnPageTitleAdminMode;
    
        protected Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets.MVCViewMoreOptionsWidget _optMoreOptionsId;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This runs after base.OnInit, so both fields are null while the base initializes.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._spnPageTitleAdminMode = (MVCViewPageTitle) ViewData["spnPageTitleAdminMode"];
    
        // The cast uses the fully qualified widget type, so "optMoreOptionsId" must hold an
        // MVCViewMoreOptionsWidget. Another type throws, and a missing key leaves null.
        this._optMoreOptionsId = (Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets.MVCViewMoreOptionsWidget) ViewData["optMoreOptionsId"];
    }
            
    }
}
