/*
 * Abstract view page for MessageEditModel whose OnInit calls the overridable InitControls after
 * base initialization, filling protected fields with the form, its table and three modal dialogs
 * taken from ViewData by key.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Views.Generated
{
	public abstract class MessageEditViewGenerated : MVCCommonViewPage<MessageEditModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        protected MVCViewModalDialog _mdboxTimestampBalanceDialog;
        protected MVCViewModalDialog _mdboxTimestampBalanceErrorDialog;
        protected MVCViewModalDialog _mdboxImportWarningDialog;
        
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Subclasses that override this should call the base version to keep all five fields
        /// filled; each cast yields null for a null entry.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
            _mdboxTimestampBalanceDialog = (MVCViewModalDialog)ViewData["mdboxTimestampBalanceDialog"];
            _mdboxTimestampBalanceErrorDialog = (MVCViewModalDialog)ViewData["mdboxTimestampBalanceErrorDialog"];
            _mdboxImportWarningDialog = (MVCViewModalDialog)ViewData["mdboxImportWarningDialog"];
        }    
    }
}
