/*
 * Base page for the receipt time-stamp screen that binds sixteen view elements to protected
 * fields: labels paired with text boxes for authority, time stamp, validation date and hash, a
 * technical information text area, navigation and download links, a close button, a screen number
 * span and a help link. OnInit runs the base initialization and then InitControls, which reads
 * each element from view data by its key.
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
    /// <summary>
    /// Generated view for the receipt time-stamp screen. Its model is
    /// FenlalioReceiverReceiptTimeStampInformationDisplayModel.
    /// </summary>
    public abstract class FenlalioReceiverReceiptTimeStampInformationDisplayViewGenerated : MVCCommonViewPage<FenlalioReceiverReceiptTimeStampInformationDisplayModel>
    {

        #region Controls

        /// <summary>
        /// These fields stay null until InitControls runs, so code in subclasses or markup should
        /// touch them only after OnInit.
        /// </summary>
        protected MVCViewForm _frmMainForm;
        protected MVCViewLabel _lblTimeStampAuthority;
        protected MVCViewTextBox _txtTimeStampAuthority;
        protected MVCViewLabel _lblTimeStamp;
        protected MVCViewTextBox _txtTimeStamp;
        protected MVCViewLabel _lblValidationDate;
        protected MVCViewTextBox _txtValidationDate;
        protected MVCViewLabel _lblHash;
        protected MVCViewTextBox _txtHash;
        protected MVCViewTextArea _txaTechnicalInformation;
        protected MVCViewLink _lnkDownloadTimeStamp;
        protected MVCViewLink _lnkAttachmentsInformation;
        protected MVCViewLink _lnkGeneralInfo;
        protected MVCViewButton _btnClose;
        protected MVCViewSpan _spnScreenNumber;
        protected MVCViewLink _lnkHelp;




        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        /// <summary>
        /// Virtual so a subclass can replace or extend the lookup; an override that skips
        /// base.InitControls leaves these fields null.
        /// </summary>
        protected virtual void InitControls()
        {

            //Fetch Controls from ViewDataDictionary()

            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            // Each label is read separately from the text box it describes, so both keys need
            // entries for both fields to be set.
            _lblTimeStampAuthority = (MVCViewLabel)this.ViewData["lblTimeStampAuthority"];
            _txtTimeStampAuthority = (MVCViewTextBox)this.ViewData["txtTimeStampAuthority"];
            _lblTimeStamp = (MVCViewLabel)this.ViewData["lblTimeStamp"];
            _txtTimeStamp = (MVCViewTextBox)this.ViewData["txtTimeStamp"];
            _lblValidationDate = (MVCViewLabel)this.ViewData["lblValidationDate"];
            _txtValidationDate = (MVCViewTextBox)this.ViewData["txtValidationDate"];
            _lblHash = (MVCViewLabel)this.ViewData["lblHash"];
            _txtHash = (MVCViewTextBox)this.ViewData["txtHash"];
            // A value stored under this key with a different element type, such as a text box,
            // makes the cast throw InvalidCastException.
            _txaTechnicalInformation = (MVCViewTextArea)this.ViewData["txaTechnicalInformation"];
            _lnkDownloadTimeStamp = (MVCViewLink)this.ViewData["lnkDownloadTimeStamp"];
            _lnkAttachmentsInformation = (MVCViewLink)this.ViewData["lnkAttachmentsInformation"];
            _lnkGeneralInfo = (MVCViewLink)this.ViewData["lnkGeneralInfo"];
            _btnClose = (MVCViewButton)this.ViewData["btnClose"];
            _spnScreenNumber = (MVCViewSpan)this.ViewData["spnScreenNumber"];
            _lnkHelp = (MVCViewLink)this.ViewData["lnkHelp"];
        }
        #endregion
        
    }
}
