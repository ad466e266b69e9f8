/*
 * Typed base page for the certificate error view, bound to CertificateErrorPageModel. During page
 * initialization it copies the main form and container table from ViewData into protected fields.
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
    public abstract class CertificateErrorPageViewGenerated : MVCCommonViewPage<CertificateErrorPageModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewTable _frmMainFormTblContainer;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // This is called after base.OnInit, so the fields are unset while the base initializes.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // This reads key "tblContainer" despite the longer field name. A missing entry leaves
        // null, and a non-table entry throws on the cast.
        this._frmMainFormTblContainer = (MVCViewTable) ViewData["tblContainer"];
    }
            
    }
}
