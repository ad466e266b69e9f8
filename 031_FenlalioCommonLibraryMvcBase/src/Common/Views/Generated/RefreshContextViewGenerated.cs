/*
 * Typed base page for the refresh-context view, bound to RefreshContextModel. It declares no
 * elements, so InitControls is empty, but OnInit still calls it so an override can run during page
 * initialization.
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
    public abstract class RefreshContextViewGenerated : MVCCommonViewPage<RefreshContextModel>
    {

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        InitControls();
    }

    /// <summary>
    /// This has nothing to bind; it is a virtual hook invoked after base.OnInit.
    /// </summary>
    protected virtual void InitControls()
    {
            }
            
    }
}
