/*
 * Typed base page for editing a folder, bound to FolderEditModel. During page initialization it
 * copies the main form and main table from ViewData into protected fields.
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
    public abstract class FolderEditViewGenerated : MVCCommonViewPage<FolderEditModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewTable _frmMainFormTblMainTable;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Fields are filled only after base.OnInit has returned.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // The field carries a form prefix, but the key is "tblMainTable". A missing key yields
        // null, and a non-table entry throws.
        this._frmMainFormTblMainTable = (MVCViewTable) ViewData["tblMainTable"];
    }
            
    }
}
