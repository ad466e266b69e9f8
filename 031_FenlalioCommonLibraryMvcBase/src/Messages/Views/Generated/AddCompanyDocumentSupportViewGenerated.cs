/*
 * Abstract view page for MessageEditModel that, on init, takes three prebuilt view elements from
 * ViewData by key and casts them into protected fields for subclasses.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Views.Generated
{
	public abstract class AddCompanyDocumentSupportViewGenerated : MVCCommonViewPage<MessageEditModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;
        protected MVCViewDiv _frmMainFormDivButtons;
        
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Runs after base.OnInit, so the base page is initialized before ViewData is read; the
            // table field is filled from the "tblContainerTable" key.
            InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
            _frmMainFormDivButtons = (MVCViewDiv)ViewData["divButtons"];
        }    
    }
}
