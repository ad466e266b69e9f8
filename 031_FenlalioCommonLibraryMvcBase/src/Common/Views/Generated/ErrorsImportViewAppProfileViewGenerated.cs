/*
 * Typed base page for the import errors view, bound to ErrorsImportViewAppProfileModel. Unlike
 * most views it has no form element: during page initialization it fetches a header table, a
 * content table and a button container from ViewData.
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
    public abstract class ErrorsImportViewAppProfileViewGenerated : MVCCommonViewPage<ErrorsImportViewAppProfileModel>
    {

        protected MVCViewTable _tblHeader;
    
           
        protected MVCViewTable _tblContent;
    
           
        protected MVCViewDiv _divButtons;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This is called after base.OnInit, so the three fields stay null during base
        // initialization.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._tblHeader = (MVCViewTable) ViewData["tblHeader"];
    
        this._tblContent = (MVCViewTable) ViewData["tblContent"];
    
        // "divButtons" must hold an MVCViewDiv; a missing key leaves null, and another type makes
        // the cast throw.
        this._divButtons = (MVCViewDiv) ViewData["divButtons"];
    }
            
    }
}
