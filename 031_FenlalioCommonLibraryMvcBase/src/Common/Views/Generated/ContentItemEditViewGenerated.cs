/*
 * Typed base page for editing a content item, bound to ContentItemEditModel. At page
 * initialization it pulls the main form, a hidden custom-skin CSS field and the content definition
 * table from ViewData into protected fields.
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
    public abstract class ContentItemEditViewGenerated : MVCCommonViewPage<ContentItemEditModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewHidden _hdnCustomSkinCss;
    
           
        protected MVCViewTable _frmMainFormTblContentTableContentItemDefinition;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This is called after base.OnInit, so the fields stay null during base initialization.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // Keys are the element names, so "hdnCustomSkinCss" must be present as an MVCViewHidden. A
        // missing key leaves null, and a different type makes the cast throw.
        this._hdnCustomSkinCss = (MVCViewHidden) ViewData["hdnCustomSkinCss"];
    
        this._frmMainFormTblContentTableContentItemDefinition = (MVCViewTable) ViewData["tblContentTableContentItemDefinition"];
    }
            
    }
}
