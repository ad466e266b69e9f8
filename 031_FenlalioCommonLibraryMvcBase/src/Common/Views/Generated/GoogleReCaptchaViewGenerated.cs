/*
 * Typed base page for the reCAPTCHA view, bound to GoogleReCaptchaModel. Its only element, a main
 * div, is fetched from ViewData during page initialization.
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
    public abstract class GoogleReCaptchaViewGenerated : MVCCommonViewPage<GoogleReCaptchaModel>
    {

        protected MVCViewDiv _divmainDiv;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This runs after base initialization, so the field is null until then.
        InitControls();
    }

    protected virtual void InitControls()
    {
        // A missing "divmainDiv" entry leaves null, and a non-div entry throws
        // InvalidCastException.
        this._divmainDiv = (MVCViewDiv) ViewData["divmainDiv"];
    }
            
    }
}
