/*
 * Typed base page for content item management, bound to ContentItemManagementModel. During page
 * initialization it copies the main form and main table from ViewData into protected fields.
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
    public abstract class ContentItemManagementViewGenerated : MVCCommonViewPage<ContentItemManagementModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewTable _tblMainTable;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This is called after base.OnInit, so the fields are unset while the base initializes.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // A missing "tblMainTable" entry yields null, and a non-table entry throws
        // InvalidCastException.
        this._tblMainTable = (MVCViewTable) ViewData["tblMainTable"];
    }
            
    }
}
