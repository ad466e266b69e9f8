/*
 * Binds the document uploader page's view elements to typed fields. An abstract base page, typed
 * to DocumentUploaderModel, declares one protected field per element. When the page initializes,
 * OnInit first runs the base initialization and then InitControls. InitControls reads each element
 * from ViewData under a key equal to the field name minus its leading underscore, and casts it to
 * the field's type. Until OnInit has run, every field is null, so code in a derived page can rely
 * on them only after initialization.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Mvc.Documents.Controllers;
using Fenlalio.Receiver.Mvc.Documents.Models;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Implementation;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using System.Web.Mvc;
namespace Fenlalio.Receiver.Mvc.Documents.Views.Generated
{
	/// <summary>
	/// Abstract, so only a derived class such as DocumentUploaderView can be instantiated.
	/// </summary>
	public abstract class DocumentUploaderViewGenerated : MVCCommonViewPage<DocumentUploaderModel>
	{
		/// <summary>
		/// These protected fields are visible to derived pages, and the only assignments in this
		/// class are in InitControls, which reads them in this same order. The fields that follow
		/// each form field are grouped with it by position only; nothing in this class links an
		/// element to its form.
		/// </summary>
		protected MVCViewForm _frmProcedureDataForm;
		protected MVCViewLabel _lblCountry;
		protected MVCViewTextBox _txtCountry;
		protected MVCViewLabel _lblVatNumber;
		protected MVCViewTextBox _txtVatNumber;
		protected MVCViewLabel _lblUsername;
		protected MVCViewTextBox _txtUsername;
		protected MVCViewLabel _lblProcedureReference;
		protected MVCViewTextBox _txtProcedureReference;
		protected MVCViewLabel _lblDescription;
		protected MVCViewTextBox _txtDescription;
		protected MVCViewLabel _lblProposalReference;
		protected MVCViewTextBox _txtProposalReference;
		protected MVCViewButton _btnSendFinalConfirmation;
		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnPageTitle;
		protected MVCViewLabel _lblFileName;
		protected MVCViewTextBox _txtFileName;
		protected MVCViewButton _btnBrowseFile;
		protected MVCViewLabel _lblFileDescription;
		protected MVCViewTextBox _txtFileDescription;
		protected MVCViewHidden _hdnFileRole;
		protected MVCViewLabel _lblSignedFile;
		protected MVCViewCheckBox _chkSignedFile;
		protected MVCViewLabel _lblSignatureFile;
		protected MVCViewTextBox _txtSignatureFile;
		protected MVCViewButton _btnBrowseSignature;
		protected MVCViewButton _btnAddSignature;
		protected MVCViewButton _btnAddFile;
		protected MVCViewHidden _hdnFileSize;
		protected MVCViewHidden _hdnFileHash;
		protected MVCViewHidden _hdnSignatureHash;
		protected MVCViewGrid _grdSignatureList;
		protected MVCViewGrid _grdFileList;
		protected MVCViewDiv _divBigProgress;
		protected MVCViewDiv _divSmallProgress;
		protected MVCViewButton _btnUpload;
		protected MVCViewButton _btnSignAndUpload;
		protected MVCViewButton _btnCancel;
		protected MVCViewButton _btnConfirm;
		protected MVCViewButton _btnClose;
		protected MVCViewForm _frmSignatureInfoForm;
		protected MVCViewHidden _hdnCreatedSignatureName;
		protected MVCViewHidden _hdnCreatedSignatureHash;
		protected MVCViewHidden _hdnCreatedSignatureIdx;
		protected MVCViewButton _btnSendSignatureInfoForm;
		protected MVCViewForm _frmFilePreparationForm;
		/// <summary>
		/// The three hash text boxes are separate fields read from separate keys (txtHash1,
		/// txtHash2, txtHash3), one after each of the preparation, chunk and confirmation forms, so
		/// changing one key leaves the other two untouched.
		/// </summary>
		protected MVCViewTextBox _txtHash1;
		protected MVCViewButton _btnSendPreparationForm;
		protected MVCViewForm _frmFileChunkForm;
		protected MVCViewTextBox _txtHash2;
		protected MVCViewTextBox _txtChunkNumber;
		protected MVCViewTextBox _txtDataBase64;
		protected MVCViewButton _btnSendChunkForm;
		protected MVCViewForm _frmFileConfirmationForm;
		protected MVCViewTextBox _txtHash3;
		protected MVCViewTextBox _txtFileNameHidden;
		protected MVCViewButton _btnSendConfirmationForm;
		protected MVCViewForm _frmDocumentSendForm;
		protected MVCViewTextBox _txtDocumentInfo;
		protected MVCViewTextBox _txtRole;
		protected MVCViewButton _btnSendDocumentForm;
		protected MVCViewForm _frmSignatureForm;
		protected MVCViewHidden _hdnSignatureInput;
		protected MVCViewHidden _hdnSignatureOutput;
		protected MVCViewHidden _hdnSignatureFileName;
		/// <summary>
		/// _sigSelectCertificate is the only MVCViewSignature field; it is loaded the same way as
		/// the others, and only its cast type differs.
		/// </summary>
		protected MVCViewSignature _sigSelectCertificate;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;
		/// <summary>
		/// Overrides page initialization so that the fields are filled at the start of the page's
		/// life, before any code that runs in later stages uses them.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			// Base initialization runs first and InitControls second; swapping them would read
			// ViewData before the base page has finished its own setup.
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Virtual, so a derived page can replace or extend the binding. An override that does not
		/// call this method leaves every field null unless it assigns the fields itself.
		/// </summary>
		protected virtual void InitControls()
		{
			// Each line looks up a ViewData entry by a verbatim string key equal to the field name
			// without its underscore, then casts it explicitly; for example, the entry under
			// "txtCountry" becomes _txtCountry. A null entry casts to null and leaves that field
			// null. An entry of another type throws InvalidCastException here during
			// initialization, so the lines after it do not run.
			_frmProcedureDataForm = (MVCViewForm)ViewData[@"frmProcedureDataForm"];
			_lblCountry = (MVCViewLabel)ViewData[@"lblCountry"];
			_txtCountry = (MVCViewTextBox)ViewData[@"txtCountry"];
			_lblVatNumber = (MVCViewLabel)ViewData[@"lblVatNumber"];
			_txtVatNumber = (MVCViewTextBox)ViewData[@"txtVatNumber"];
			_lblUsername = (MVCViewLabel)ViewData[@"lblUsername"];
			_txtUsername = (MVCViewTextBox)ViewData[@"txtUsername"];
			_lblProcedureReference = (MVCViewLabel)ViewData[@"lblProcedureReference"];
			_txtProcedureReference = (MVCViewTextBox)ViewData[@"txtProcedureReference"];
			_lblDescription = (MVCViewLabel)ViewData[@"lblDescription"];
			_txtDescription = (MVCViewTextBox)ViewData[@"txtDescription"];
			_lblProposalReference = (MVCViewLabel)ViewData[@"lblProposalReference"];
			_txtProposalReference = (MVCViewTextBox)ViewData[@"txtProposalReference"];
			// The reads follow the field declaration order. A new element needs both a field above
			// and a line here with the matching key, or the field is never set.
			_btnSendFinalConfirmation = (MVCViewButton)ViewData[@"btnSendFinalConfirmation"];
			_frmMainForm = (MVCViewForm)ViewData[@"frmMainForm"];
			_spnPageTitle = (MVCViewSpan)ViewData[@"spnPageTitle"];
			_lblFileName = (MVCViewLabel)ViewData[@"lblFileName"];
			_txtFileName = (MVCViewTextBox)ViewData[@"txtFileName"];
			_btnBrowseFile = (MVCViewButton)ViewData[@"btnBrowseFile"];
			_lblFileDescription = (MVCViewLabel)ViewData[@"lblFileDescription"];
			_txtFileDescription = (MVCViewTextBox)ViewData[@"txtFileDescription"];
			_hdnFileRole = (MVCViewHidden)ViewData[@"hdnFileRole"];
			_lblSignedFile = (MVCViewLabel)ViewData[@"lblSignedFile"];
			_chkSignedFile = (MVCViewCheckBox)ViewData[@"chkSignedFile"];
			_lblSignatureFile = (MVCViewLabel)ViewData[@"lblSignatureFile"];
			_txtSignatureFile = (MVCViewTextBox)ViewData[@"txtSignatureFile"];
			_btnBrowseSignature = (MVCViewButton)ViewData[@"btnBrowseSignature"];
			_btnAddSignature = (MVCViewButton)ViewData[@"btnAddSignature"];
			_btnAddFile = (MVCViewButton)ViewData[@"btnAddFile"];
			_hdnFileSize = (MVCViewHidden)ViewData[@"hdnFileSize"];
			_hdnFileHash = (MVCViewHidden)ViewData[@"hdnFileHash"];
			_hdnSignatureHash = (MVCViewHidden)ViewData[@"hdnSignatureHash"];
			_grdSignatureList = (MVCViewGrid)ViewData[@"grdSignatureList"];
			_grdFileList = (MVCViewGrid)ViewData[@"grdFileList"];
			_divBigProgress = (MVCViewDiv)ViewData[@"divBigProgress"];
			_divSmallProgress = (MVCViewDiv)ViewData[@"divSmallProgress"];
			_btnUpload = (MVCViewButton)ViewData[@"btnUpload"];
			_btnSignAndUpload = (MVCViewButton)ViewData[@"btnSignAndUpload"];
			_btnCancel = (MVCViewButton)ViewData[@"btnCancel"];
			_btnConfirm = (MVCViewButton)ViewData[@"btnConfirm"];
			_btnClose = (MVCViewButton)ViewData[@"btnClose"];
			_frmSignatureInfoForm = (MVCViewForm)ViewData[@"frmSignatureInfoForm"];
			_hdnCreatedSignatureName = (MVCViewHidden)ViewData[@"hdnCreatedSignatureName"];
			_hdnCreatedSignatureHash = (MVCViewHidden)ViewData[@"hdnCreatedSignatureHash"];
			_hdnCreatedSignatureIdx = (MVCViewHidden)ViewData[@"hdnCreatedSignatureIdx"];
			_btnSendSignatureInfoForm = (MVCViewButton)ViewData[@"btnSendSignatureInfoForm"];
			_frmFilePreparationForm = (MVCViewForm)ViewData[@"frmFilePreparationForm"];
			_txtHash1 = (MVCViewTextBox)ViewData[@"txtHash1"];
			_btnSendPreparationForm = (MVCViewButton)ViewData[@"btnSendPreparationForm"];
			_frmFileChunkForm = (MVCViewForm)ViewData[@"frmFileChunkForm"];
			_txtHash2 = (MVCViewTextBox)ViewData[@"txtHash2"];
			_txtChunkNumber = (MVCViewTextBox)ViewData[@"txtChunkNumber"];
			_txtDataBase64 = (MVCViewTextBox)ViewData[@"txtDataBase64"];
			_btnSendChunkForm = (MVCViewButton)ViewData[@"btnSendChunkForm"];
			_frmFileConfirmationForm = (MVCViewForm)ViewData[@"frmFileConfirmationForm"];
			_txtHash3 = (MVCViewTextBox)ViewData[@"txtHash3"];
			_txtFileNameHidden = (MVCViewTextBox)ViewData[@"txtFileNameHidden"];
			_btnSendConfirmationForm = (MVCViewButton)ViewData[@"btnSendConfirmationForm"];
			_frmDocumentSendForm = (MVCViewForm)ViewData[@"frmDocumentSendForm"];
			_txtDocumentInfo = (MVCViewTextBox)ViewData[@"txtDocumentInfo"];
			_txtRole = (MVCViewTextBox)ViewData[@"txtRole"];
			_btnSendDocumentForm = (MVCViewButton)ViewData[@"btnSendDocumentForm"];
			_frmSignatureForm = (MVCViewForm)ViewData[@"frmSignatureForm"];
			_hdnSignatureInput = (MVCViewHidden)ViewData[@"hdnSignatureInput"];
			_hdnSignatureOutput = (MVCViewHidden)ViewData[@"hdnSignatureOutput"];
			_hdnSignatureFileName = (MVCViewHidden)ViewData[@"hdnSignatureFileName"];
			_sigSelectCertificate = (MVCViewSignature)ViewData[@"sigSelectCertificate"];
			_spnScreenNumber = (MVCViewSpan)ViewData[@"spnScreenNumber"];
			// This is the last read: once it completes, every field declared above has been
			// assigned from ViewData, whether the value is null or not.
			_lnkHelp = (MVCViewLink)ViewData[@"lnkHelp"];
		}
	}
}
