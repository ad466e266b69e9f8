/*
 * Typed base page for the concurrent update error view, bound to ConcurrentUpdateErrorPageModel.
 * During page initialization it moves the main form and container table from ViewData into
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
    public abstract class ConcurrentUpdateErrorPageViewGenerated : MVCCommonViewPage<ConcurrentUpdateErrorPageModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewTable _frmMainFormTblContainer;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Fields are filled only once base initialization is complete.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // This reads key "tblContainer", not the field name. A missing entry gives null, and a
        // non-table entry throws InvalidCastException.
        this._frmMainFormTblContainer = (MVCViewTable) ViewData["tblContainer"];
    }
            
    }
}
