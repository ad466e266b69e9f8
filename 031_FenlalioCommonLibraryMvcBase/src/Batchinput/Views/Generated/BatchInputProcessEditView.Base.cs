/*
 * Typed view page for the edit model. During OnInit it reads the main form and table elements from
 * ViewData under the keys frmMainForm and tblMain and keeps them in protected fields for the page
 * markup.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Views.Generated
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

    public abstract class BatchInputProcessEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessEditModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMain;

        protected override void OnInit(EventArgs e)
        {
	        base.OnInit(e);
	        this.InitControls();
        }

        protected virtual void InitControls() 
        {
            // A missing key leaves the field null; an entry of another type makes the cast throw
            // InvalidCastException.
            this._frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            this._frmMainFormTblMain = (MVCViewTable)ViewData["tblMain"];
        }
    }
}
