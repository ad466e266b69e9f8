/*
 * Abstract view page for MessageDisplayModel that, after base initialization, copies the main form
 * and its table from ViewData into protected fields for subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Views.Generated
{
	public abstract class MessageDisplayViewGenerated : MVCCommonViewPage<MessageDisplayModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
        
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// An override should call this base version, or the two fields stay unset; a null entry
        /// casts to null.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }    
    }
}
