<%@ Page Language="C#" Inherits="Fenlalio.Receiver.Mvc.Documents.Views.DocumentUploaderView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% if (_frmProcedureDataForm != null) { _frmProcedureDataForm.OpenFormTag(Html); %>
<% if (_lblCountry != null) _lblCountry.Render(writer); %>
<% if (_txtCountry != null) _txtCountry.Render(writer); %>
<% if (_lblVatNumber != null) _lblVatNumber.Render(writer); %>
<% if (_txtVatNumber != null) _txtVatNumber.Render(writer); %>
<% if (_lblUsername != null) _lblUsername.Render(writer); %>
<% if (_txtUsername != null) _txtUsername.Render(writer); %>
<% if (_lblProcedureReference != null) _lblProcedureReference.Render(writer); %>
<% if (_txtProcedureReference != null) _txtProcedureReference.Render(writer); %>
<% if (_lblDescription != null) _lblDescription.Render(writer); %>
<% if (_txtDescription != null) _txtDescription.Render(writer); %>
<% if (_lblProposalReference != null) _lblProposalReference.Render(writer); %>
<% if (_txtProposalReference != null) _txtProposalReference.Render(writer); %>
<% if (_btnSendFinalConfirmation != null) _btnSendFinalConfirmation.Render(writer); %>
<% _frmProcedureDataForm.CloseFormTag(Html); } %>
<% if (_frmMainForm != null) { _frmMainForm.OpenFormTag(Html); %>
<% if (_spnPageTitle != null) _spnPageTitle.Render(writer); %>
<% if (_lblFileName != null) _lblFileName.Render(writer); %>
<% if (_txtFileName != null) _txtFileName.Render(writer); %>
<% if (_btnBrowseFile != null) _btnBrowseFile.Render(writer); %>
<% if (_lblFileDescription != null) _lblFileDescription.Render(writer); %>
<% if (_txtFileDescription != null) _txtFileDescription.Render(writer); %>
<% if (_hdnFileRole != null) _hdnFileRole.Render(writer); %>
<% if (_lblSignedFile != null) _lblSignedFile.Render(writer); %>
<% if (_chkSignedFile != null) _chkSignedFile.Render(writer); %>
<% if (_lblSignatureFile != null) _lblSignatureFile.Render(writer); %>
<% if (_txtSignatureFile != null) _txtSignatureFile.Render(writer); %>
<% if (_btnBrowseSignature != null) _btnBrowseSignature.Render(writer); %>
<% if (_btnAddSignature != null) _btnAddSignature.Render(writer); %>
<% if (_btnAddFile != null) _btnAddFile.Render(writer); %>
<% if (_hdnFileSize != null) _hdnFileSize.Render(writer); %>
<% if (_hdnFileHash != null) _hdnFileHash.Render(writer); %>
<% if (_hdnSignatureHash != null) _hdnSignatureHash.Render(writer); %>
<% if (_grdSignatureList != null) _grdSignatureList.Render(writer); %>
<% if (_grdFileList != null) _grdFileList.Render(writer); %>
<% if (_divBigProgress != null) _divBigProgress.Render(writer); %>
<% if (_divSmallProgress != null) _divSmallProgress.Render(writer); %>
<% if (_btnUpload != null) _btnUpload.Render(writer); %>
<% if (_btnSignAndUpload != null) _btnSignAndUpload.Render(writer); %>
<% if (_btnCancel != null) _btnCancel.Render(writer); %>
<% if (_btnConfirm != null) _btnConfirm.Render(writer); %>
<% if (_btnClose != null) _btnClose.Render(writer); %>
<% _frmMainForm.CloseFormTag(Html); } %>
<% if (_frmSignatureInfoForm != null) { _frmSignatureInfoForm.OpenFormTag(Html); %>
<% if (_hdnCreatedSignatureName != null) _hdnCreatedSignatureName.Render(writer); %>
<% if (_hdnCreatedSignatureHash != null) _hdnCreatedSignatureHash.Render(writer); %>
<% if (_hdnCreatedSignatureIdx != null) _hdnCreatedSignatureIdx.Render(writer); %>
<% if (_btnSendSignatureInfoForm != null) _btnSendSignatureInfoForm.Render(writer); %>
<% _frmSignatureInfoForm.CloseFormTag(Html); } %>
<% if (_frmFilePreparationForm != null) { _frmFilePreparationForm.OpenFormTag(Html); %>
<% if (_txtHash1 != null) _txtHash1.Render(writer); %>
<% if (_btnSendPreparationForm != null) _btnSendPreparationForm.Render(writer); %>
<% _frmFilePreparationForm.CloseFormTag(Html); } %>
<% if (_frmFileChunkForm != null) { _frmFileChunkForm.OpenFormTag(Html); %>
<% if (_txtHash2 != null) _txtHash2.Render(writer); %>
<% if (_txtChunkNumber != null) _txtChunkNumber.Render(writer); %>
<% if (_txtDataBase64 != null) _txtDataBase64.Render(writer); %>
<% if (_btnSendChunkForm != null) _btnSendChunkForm.Render(writer); %>
<% _frmFileChunkForm.CloseFormTag(Html); } %>
<% if (_frmFileConfirmationForm != null) { _frmFileConfirmationForm.OpenFormTag(Html); %>
<% if (_txtHash3 != null) _txtHash3.Render(writer); %>
<% if (_txtFileNameHidden != null) _txtFileNameHidden.Render(writer); %>
<% if (_btnSendConfirmationForm != null) _btnSendConfirmationForm.Render(writer); %>
<% _frmFileConfirmationForm.CloseFormTag(Html); } %>
<% if (_frmDocumentSendForm != null) { _frmDocumentSendForm.OpenFormTag(Html); %>
<% if (_txtDocumentInfo != null) _txtDocumentInfo.Render(writer); %>
<% if (_txtRole != null) _txtRole.Render(writer); %>
<% if (_btnSendDocumentForm != null) _btnSendDocumentForm.Render(writer); %>
<% _frmDocumentSendForm.CloseFormTag(Html); } %>
<% if (_frmSignatureForm != null) { _frmSignatureForm.OpenFormTag(Html); %>
<% if (_hdnSignatureInput != null) _hdnSignatureInput.Render(writer); %>
<% if (_hdnSignatureOutput != null) _hdnSignatureOutput.Render(writer); %>
<% if (_hdnSignatureFileName != null) _hdnSignatureFileName.Render(writer); %>
<% if (_sigSelectCertificate != null) _sigSelectCertificate.Render(writer); %>
<% if (_spnScreenNumber != null) _spnScreenNumber.Render(writer); %>
<% if (_lnkHelp != null) _lnkHelp.Render(writer); %>
<% _frmSignatureForm.CloseFormTag(Html); } %>
</asp:Content>
