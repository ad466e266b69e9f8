/*
 * Base page for the receipt attachments screen that, during initialization, pulls six view
 * elements (a form, a document grid, a close button, a general info link, a screen number span and
 * a help link) out of the view data into protected fields for subclasses and markup to use.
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
    public abstract class FenlalioReceiverReceiptAttachmentsInformationDisplayViewGenerated : MVCCommonViewPage<FenlalioReceiverReceiptAttachmentsInformationDisplayModel>
    {

        #region Controls

        protected MVCViewForm _frmMainForm;
        protected MVCViewGrid _grdDocumentsGrid;
        protected MVCViewButton _btnClose;
        protected MVCViewLink _lnkGeneralInfo;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;




        /// <summary>
        /// Runs the base initialization before fetching controls; subclasses can override
        /// InitControls to change how the fields are filled.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// Each key must hold an element of the cast type or the cast throws InvalidCastException;
        /// a missing key yields a null field.
        /// </summary>
        protected virtual void InitControls()
        {

            //Fetch Controls from ViewDataDictionary()

            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _grdDocumentsGrid = (MVCViewGrid)this.ViewData["grdDocumentsGrid"];
            _btnClose = (MVCViewButton)this.ViewData["btnClose"];
            _lnkGeneralInfo = (MVCViewLink)this.ViewData["lnkGeneralInfo"];
            _spnScreenNumber = (MVCViewSpan)this.ViewData["spnScreenNumber"];
            _lnkHelp = (MVCViewLink)this.ViewData["lnkHelp"];
        }
        #endregion
        
    }
}
