/*
 * Typed base page for the bubble chart view, bound to BubbleChartPageModel. During page
 * initialization it takes the main form and the bubble chart element out of ViewData into
 * protected fields.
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
    public abstract class BubbleChartPageViewGenerated : MVCCommonViewPage<BubbleChartPageModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewBubbleChart _bchBubbleChartElement;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This runs after base.OnInit, so the fields stay null while the base initializes.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // If "bchBubbleChartElement" is missing the field stays null; if it holds a different
        // element type, the cast throws.
        this._bchBubbleChartElement = (MVCViewBubbleChart) ViewData["bchBubbleChartElement"];
    }
            
    }
}
