/*
 * Binds the view elements that arrive in ViewData to typed fields for a SignatureDetailModel page.
 * OnInit lets the base class initialize first and then calls InitControls. InitControls reads each
 * entry from ViewData under a key equal to its field's name without the leading underscore and
 * casts it to the field's element type. The entries therefore have to be in ViewData before OnInit
 * runs, and every field is null until then.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Mvc.Signaturedetail.Models;

namespace Fenlalio.Receiver.Mvc.Signaturedetail.Views.Generated
{
	/// <summary>
	/// Abstract, so only a subclass such as SignatureDetailView is created; the fields are
	/// protected so that subclass can use the bound elements.
	/// </summary>
	public abstract class SignatureDetailViewGenerated : MVCCommonViewPage<SignatureDetailModel>
	{
		#region Declarations
		/// <summary>
		/// Only InitControls sets these fields. Each field stays null before that runs or when its
		/// ViewData entry is null, and nothing here checks for that.
		/// </summary>
		protected MVCViewForm _frmDigitalSignatureDetailForm; 
		protected MVCViewSpan _spnDigitalSignatureDetailTitle; 
		protected MVCViewSpan _spnDigitalSignatureDetailHelpID; 
		protected MVCViewSpan _spnDocumentInformationDescription; 
		protected MVCViewSpan _spnDocumentInformationDescriptionValue; 
		protected MVCViewSpan _spnDocumentInformationName; 
		protected MVCViewSpan _spnDocumentInformationNameValue; 
		protected MVCViewSpan _spnDocumentInformationHash; 
		protected MVCViewSpan _spnDocumentInformationHashSha1; 
		protected MVCViewSpan _spnDocumentInformationHashValue; 
		protected MVCViewSpan _spnDocumentInformationHashSha1Value; 
		protected MVCViewSpan _spnSignatureInformationType; 
		protected MVCViewSpan _spnSignatureInformationTypeValue; 
		protected MVCViewSpan _spnSignatureInformationDate; 
		protected MVCViewSpan _spnSignatureInformationDateValue; 
		protected MVCViewSpan _spnSignatureInformationDocumentHash; 
		protected MVCViewSpan _spnSignatureInformationDocumentHashValue; 
		protected MVCViewSpan _spnSignatureInformationValidation; 
		protected MVCViewSpan _spnSignatureInformationValidationValue; 
		protected MVCViewTextArea _txaSignatureInformationDetail; 
		protected MVCViewButton _btnDownloadSignature; 
		protected MVCViewSpan _spnCertificateInformationSerialNumber; 
		protected MVCViewSpan _spnCertificateInformationSerialNumberValue; 
		protected MVCViewSpan _spnCertificateInformationIssuedTo; 
		protected MVCViewSpan _spnCertificateInformationIssuedToValue; 
		protected MVCViewSpan _spnCertificateInfomationIssuer; 
		protected MVCViewSpan _spnCertificateInformationIssuerValue; 
		protected MVCViewSpan _spnCertificateInformationValidFrom; 
		protected MVCViewSpan _spnCertificateInformationValidFromValue; 
		protected MVCViewSpan _spnCertificateInformationValidUntil; 
		protected MVCViewSpan _spnCertificateInformationValidUntilValue; 
		protected MVCViewSpan _spnCertificateInformationState; 
		protected MVCViewSpan _spnCertificateInformationStateValue; 
		protected MVCViewImage _imgDownloadCertificateIcon; 
		protected MVCViewLink _lnkDownloadCertificateLink; 
		protected MVCViewButton _btnDigitalSignatureDetailCancel; 
		protected MVCViewSpan _spnScreenNumber; 
		protected MVCViewLink _lnkHelp;
		#endregion

		/// <summary>
		/// Overrides the page's Init step so the fields are bound before later lifecycle stages
		/// such as rendering use them.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			// Runs first so the base class finishes its own initialization before any field is
			// read from ViewData; calling InitControls earlier would bind ahead of that setup.
			base.OnInit(e);
			this.InitControls();
		}
		
		/// <summary>
		/// Virtual, so a subclass can bind extra elements, but an override that skips
		/// base.InitControls() leaves every field here null. A null entry yields a null field. An
		/// entry of another type makes its cast throw InvalidCastException, and the bindings after
		/// it are not run.
		/// </summary>
		protected virtual void InitControls()
		{
			 // Example: ViewData["frmDigitalSignatureDetailForm"] must hold an MVCViewForm, and
			 // the same name-minus-underscore rule gives every key below.
			 this._frmDigitalSignatureDetailForm = (MVCViewForm)this.ViewData["frmDigitalSignatureDetailForm"];
			 this._spnDigitalSignatureDetailTitle = (MVCViewSpan)this.ViewData["spnDigitalSignatureDetailTitle"];
			 this._spnDigitalSignatureDetailHelpID = (MVCViewSpan)this.ViewData["spnDigitalSignatureDetailHelpID"];
			 // Most elements come in pairs, a span and a same-named span ending in Value, and each
			 // member of a pair is bound under its own key.
			 this._spnDocumentInformationDescription = (MVCViewSpan)this.ViewData["spnDocumentInformationDescription"];
			 this._spnDocumentInformationDescriptionValue = (MVCViewSpan)this.ViewData["spnDocumentInformationDescriptionValue"];
			 this._spnDocumentInformationName = (MVCViewSpan)this.ViewData["spnDocumentInformationName"];
			 this._spnDocumentInformationNameValue = (MVCViewSpan)this.ViewData["spnDocumentInformationNameValue"];
			 this._spnDocumentInformationHash = (MVCViewSpan)this.ViewData["spnDocumentInformationHash"];
			 this._spnDocumentInformationHashSha1 = (MVCViewSpan)this.ViewData["spnDocumentInformationHashSha1"];
			 this._spnDocumentInformationHashValue = (MVCViewSpan)this.ViewData["spnDocumentInformationHashValue"];
			 this._spnDocumentInformationHashSha1Value = (MVCViewSpan)this.ViewData["spnDocumentInformationHashSha1Value"];
			 this._spnSignatureInformationType = (MVCViewSpan)this.ViewData["spnSignatureInformationType"];
			 this._spnSignatureInformationTypeValue = (MVCViewSpan)this.ViewData["spnSignatureInformationTypeValue"];
			 this._spnSignatureInformationDate = (MVCViewSpan)this.ViewData["spnSignatureInformationDate"];
			 this._spnSignatureInformationDateValue = (MVCViewSpan)this.ViewData["spnSignatureInformationDateValue"];
			 this._spnSignatureInformationDocumentHash = (MVCViewSpan)this.ViewData["spnSignatureInformationDocumentHash"];
			 this._spnSignatureInformationDocumentHashValue = (MVCViewSpan)this.ViewData["spnSignatureInformationDocumentHashValue"];
			 this._spnSignatureInformationValidation = (MVCViewSpan)this.ViewData["spnSignatureInformationValidation"];
			 this._spnSignatureInformationValidationValue = (MVCViewSpan)this.ViewData["spnSignatureInformationValidationValue"];
			 // The text area and the button are cast to their own element types, so their ViewData
			 // entries must be an MVCViewTextArea and an MVCViewButton, not spans.
			 this._txaSignatureInformationDetail = (MVCViewTextArea)this.ViewData["txaSignatureInformationDetail"];
			 this._btnDownloadSignature = (MVCViewButton)this.ViewData["btnDownloadSignature"];
			 this._spnCertificateInformationSerialNumber = (MVCViewSpan)this.ViewData["spnCertificateInformationSerialNumber"];
			 this._spnCertificateInformationSerialNumberValue = (MVCViewSpan)this.ViewData["spnCertificateInformationSerialNumberValue"];
			 this._spnCertificateInformationIssuedTo = (MVCViewSpan)this.ViewData["spnCertificateInformationIssuedTo"];
			 this._spnCertificateInformationIssuedToValue = (MVCViewSpan)this.ViewData["spnCertificateInformationIssuedToValue"];
			 // The key and the field share the spelling Infomation, unlike their neighbors, so
			 // whatever fills ViewData must use exactly this key.
			 this._spnCertificateInfomationIssuer = (MVCViewSpan)this.ViewData["spnCertificateInfomationIssuer"];
			 this._spnCertificateInformationIssuerValue = (MVCViewSpan)this.ViewData["spnCertificateInformationIssuerValue"];
			 this._spnCertificateInformationValidFrom = (MVCViewSpan)this.ViewData["spnCertificateInformationValidFrom"];
			 this._spnCertificateInformationValidFromValue = (MVCViewSpan)this.ViewData["spnCertificateInformationValidFromValue"];
			 this._spnCertificateInformationValidUntil = (MVCViewSpan)this.ViewData["spnCertificateInformationValidUntil"];
			 this._spnCertificateInformationValidUntilValue = (MVCViewSpan)this.ViewData["spnCertificateInformationValidUntilValue"];
			 this._spnCertificateInformationState = (MVCViewSpan)this.ViewData["spnCertificateInformationState"];
			 this._spnCertificateInformationStateValue = (MVCViewSpan)this.ViewData["spnCertificateInformationStateValue"];
			 // The certificate download is exposed as two elements, an image and a link, each
			 // bound from its own key.
			 this._imgDownloadCertificateIcon = (MVCViewImage)this.ViewData["imgDownloadCertificateIcon"];
			 this._lnkDownloadCertificateLink = (MVCViewLink)this.ViewData["lnkDownloadCertificateLink"];
			 this._btnDigitalSignatureDetailCancel = (MVCViewButton)this.ViewData["btnDigitalSignatureDetailCancel"];
			 this._spnScreenNumber = (MVCViewSpan)this.ViewData["spnScreenNumber"];
			 // This is the last binding. Any element added to the page needs both a field above
			 // and a line here, or it is never read from ViewData.
			 this._lnkHelp = (MVCViewLink)this.ViewData["lnkHelp"];
		}
		
	}
}
