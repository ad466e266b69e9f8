/*
 * Typed base page for bulk actions on content items, bound to
 * ContentItemManagementBulkActionModel. During page initialization it retrieves the main form and
 * main table from ViewData into protected fields.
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
    public abstract class ContentItemManagementBulkActionViewGenerated : MVCCommonViewPage<ContentItemManagementBulkActionModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewTable _tblMainTable;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // InitControls follows base.OnInit, so the fields are null until the base has initialized.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // A missing "tblMainTable" entry leaves the field null, and an entry of another type
        // throws on the cast.
        this._tblMainTable = (MVCViewTable) ViewData["tblMainTable"];
    }
            
    }
}
