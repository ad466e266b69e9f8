/************************************************************************************************
 * DO NOT MODIFY - This File is generated ! 
 * 
 * To modify this class, take a look at the SendReport.cs.
 * 
 ***********************************************************************************************/

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Views.Generated
{
    /// <summary>
    /// View base for the send-report page, typed to SendReportModel, holding a form and two tables
    /// bound from ViewData.
    /// </summary>
    public abstract class SendReportViewGenerated : MVCCommonViewPage<SendReportModel>
    {

        // concrete controls
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblTitleTable;
        protected MVCViewTable _frmMainFormTblTable;
        
        /// <summary>
        /// Binding runs after base.OnInit so the page is initialized first; an InitControls
        /// override that skips the base call leaves these three fields null.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        protected virtual void InitControls()
        {
            // Each lookup casts directly: a key absent from ViewData yields null, while a stored
            // value of another type throws InvalidCastException.
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _frmMainFormTblTitleTable = (MVCViewTable)this.ViewData["tblTitleTable"];
            _frmMainFormTblTable = (MVCViewTable)this.ViewData["tblTable"];
        }
    }
}
