/*
 * Typed base page for the help redirect view, bound to HelpRedirectModel. During page
 * initialization it fetches the main form, a screen number span and a help link from ViewData into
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
    public abstract class HelpRedirectViewGenerated : MVCCommonViewPage<HelpRedirectModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewSpan _spnScreenNumber;
    
           
        protected MVCViewLink _lnkHelp;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This is called after base.OnInit, so the fields are null while the base initializes.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        this._spnScreenNumber = (MVCViewSpan) ViewData["spnScreenNumber"];
    
        // Each key must hold the element type cast to here. A missing key leaves that field null,
        // and a mismatched type throws InvalidCastException.
        this._lnkHelp = (MVCViewLink) ViewData["lnkHelp"];
    }
            
    }
}
