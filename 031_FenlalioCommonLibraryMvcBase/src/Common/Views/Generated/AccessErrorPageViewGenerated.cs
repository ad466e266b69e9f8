/*
 * Typed base page for the access error view, bound to AccessErrorPageModel. During page
 * initialization it copies its form and container table from ViewData into protected fields for
 * the rendering code.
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
    public abstract class AccessErrorPageViewGenerated : MVCCommonViewPage<AccessErrorPageModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewTable _frmMainFormTblContainer;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // InitControls runs only after base.OnInit returns, so the fields are still null while the
        // base initializes.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // The key is "tblContainer", not the field name. A missing key leaves the field null, and
        // an element of another type makes the cast throw InvalidCastException.
        this._frmMainFormTblContainer = (MVCViewTable) ViewData["tblContainer"];
    }
            
    }
}
