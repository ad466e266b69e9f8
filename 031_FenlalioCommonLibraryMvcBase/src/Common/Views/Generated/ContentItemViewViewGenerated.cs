/*
 * Typed base page for viewing a content item, bound to ContentItemViewModel. During page
 * initialization it takes the main form and content definition table from ViewData into protected
 * fields.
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
    public abstract class ContentItemViewViewGenerated : MVCCommonViewPage<ContentItemViewModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewTable _frmMainFormTblContentTableContentItemDefinition;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // The fields are assigned only after base initialization completes.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // This reads key "tblContentTableContentItemDefinition", which drops the form prefix used
        // in the field name. A missing key leaves null, and a wrong type throws on the cast.
        this._frmMainFormTblContentTableContentItemDefinition = (MVCViewTable) ViewData["tblContentTableContentItemDefinition"];
    }
            
    }
}
