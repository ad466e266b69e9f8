/*
 * Typed base page for the BPIN contract information results, bound to
 * BPINContractInformationResultsModel. At page initialization it fetches a form, two line breaks
 * and a validation dialog table from ViewData and keeps them in protected fields.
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
    public abstract class BPINContractInformationResultsViewGenerated : MVCCommonViewPage<BPINContractInformationResultsModel>
    {

        protected MVCViewForm _frmMainForm;
    
           
        protected MVCViewBreakline _frmMainFormBrkBR1;
    
           
        protected MVCViewBreakline _frmMainFormBrkBR2;
    
           
        protected MVCViewTable _tblBPINValidationDialogTable;
    

    protected override void OnInit(EventArgs e)
    {
        base.OnInit(e);
        // Elements are fetched only after base initialization finishes, so the fields are null
        // until then.
        InitControls();
    }

    protected virtual void InitControls()
    {
        this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
    
        // The ViewData keys are the short element names, "brkBR1" and "brkBR2", not the field
        // names. A missing key yields null, and an element of the wrong type throws
        // InvalidCastException.
        this._frmMainFormBrkBR1 = (MVCViewBreakline) ViewData["brkBR1"];
    
        this._frmMainFormBrkBR2 = (MVCViewBreakline) ViewData["brkBR2"];
    
        this._tblBPINValidationDialogTable = (MVCViewTable) ViewData["tblBPINValidationDialogTable"];
    }
            
    }
}
