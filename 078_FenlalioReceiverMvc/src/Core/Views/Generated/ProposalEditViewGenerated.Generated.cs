/*
 * Base page for the proposal edit screen. It binds a file preparation form with country selection,
 * VAT number, username and procedure reference fields plus a Next button, and a separate main form
 * with a Cancel button, a screen number span and a help link. As in the other pages, OnInit runs
 * base initialization and then InitControls, which fills the protected fields from view data by
 * key.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Receiver.Mvc.Core.Models;

using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Mvc.Core.Views.Generated
{
    public abstract class ProposalEditViewGenerated : MVCCommonViewPage<ProposalEditModel>
    {

        #region Controls

        protected MVCViewForm _frmFilePreparationForm;
        protected MVCViewLabel _lblCountry;
        protected MVCViewSelect _selCountry;
        protected MVCViewLabel _lblVatNumber;
        protected MVCViewTextBox _txtVatNumber;
        protected MVCViewLabel _lblUsername;
        protected MVCViewTextBox _txtUsername;
        protected MVCViewLabel _lblProcedureReference;
        protected MVCViewTextBox _txtProcedureReference;
        protected MVCViewButton _btnNext;
        /// <summary>
        /// A second form, separate from the file preparation form, fetched under its own key
        /// frmMainForm.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewButton _btnCancel;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;




        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// Keys match the field names without the underscore; a missing key leaves its field null
        /// and a value of another type throws on the cast.
        /// </summary>
        protected virtual void InitControls()
        {

            //Fetch Controls from ViewDataDictionary()

            _frmFilePreparationForm = (MVCViewForm)this.ViewData["frmFilePreparationForm"];
            _lblCountry = (MVCViewLabel)this.ViewData["lblCountry"];
            // The country field is a select element rather than a text box, so the entry under
            // selCountry must be an MVCViewSelect.
            _selCountry = (MVCViewSelect)this.ViewData["selCountry"];
            _lblVatNumber = (MVCViewLabel)this.ViewData["lblVatNumber"];
            _txtVatNumber = (MVCViewTextBox)this.ViewData["txtVatNumber"];
            _lblUsername = (MVCViewLabel)this.ViewData["lblUsername"];
            _txtUsername = (MVCViewTextBox)this.ViewData["txtUsername"];
            _lblProcedureReference = (MVCViewLabel)this.ViewData["lblProcedureReference"];
            _txtProcedureReference = (MVCViewTextBox)this.ViewData["txtProcedureReference"];
            _btnNext = (MVCViewButton)this.ViewData["btnNext"];
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _btnCancel = (MVCViewButton)this.ViewData["btnCancel"];
            _spnScreenNumber = (MVCViewSpan)this.ViewData["spnScreenNumber"];
            _lnkHelp = (MVCViewLink)this.ViewData["lnkHelp"];
        }
        #endregion
        
    }
}
