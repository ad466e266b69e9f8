<%@ Page Language="C#" Inherits="Fenlalio.Receiver.Mvc.Signaturedetail.Views.SignatureDetailView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% if (_frmDigitalSignatureDetailForm != null) { _frmDigitalSignatureDetailForm.OpenFormTag(Html); %>
<% if (_spnDigitalSignatureDetailTitle != null) _spnDigitalSignatureDetailTitle.Render(writer); %>
<% if (_spnDigitalSignatureDetailHelpID != null) _spnDigitalSignatureDetailHelpID.Render(writer); %>
<% if (_spnDocumentInformationDescription != null) _spnDocumentInformationDescription.Render(writer); %>
<% if (_spnDocumentInformationDescriptionValue != null) _spnDocumentInformationDescriptionValue.Render(writer); %>
<% if (_spnDocumentInformationName != null) _spnDocumentInformationName.Render(writer); %>
<% if (_spnDocumentInformationNameValue != null) _spnDocumentInformationNameValue.Render(writer); %>
<% if (_spnDocumentInformationHash != null) _spnDocumentInformationHash.Render(writer); %>
<% if (_spnDocumentInformationHashSha1 != null) _spnDocumentInformationHashSha1.Render(writer); %>
<% if (_spnDocumentInformationHashValue != null) _spnDocumentInformationHashValue.Render(writer); %>
<% if (_spnDocumentInformationHashSha1Value != null) _spnDocumentInformationHashSha1Value.Render(writer); %>
<% if (_spnSignatureInformationType != null) _spnSignatureInformationType.Render(writer); %>
<% if (_spnSignatureInformationTypeValue != null) _spnSignatureInformationTypeValue.Render(writer); %>
<% if (_spnSignatureInformationDate != null) _spnSignatureInformationDate.Render(writer); %>
<% if (_spnSignatureInformationDateValue != null) _spnSignatureInformationDateValue.Render(writer); %>
<% if (_spnSignatureInformationDocumentHash != null) _spnSignatureInformationDocumentHash.Render(writer); %>
<% if (_spnSignatureInformationDocumentHashValue != null) _spnSignatureInformationDocumentHashValue.Render(writer); %>
<% if (_spnSignatureInformationValidation != null) _spnSignatureInformationValidation.Render(writer); %>
<% if (_spnSignatureInformationValidationValue != null) _spnSignatureInformationValidationValue.Render(writer); %>
<% if (_txaSignatureInformationDetail != null) _txaSignatureInformationDetail.Render(writer); %>
<% if (_btnDownloadSignature != null) _btnDownloadSignature.Render(writer); %>
<% if (_spnCertificateInformationSerialNumber != null) _spnCertificateInformationSerialNumber.Render(writer); %>
<% if (_spnCertificateInformationSerialNumberValue != null) _spnCertificateInformationSerialNumberValue.Render(writer); %>
<% if (_spnCertificateInformationIssuedTo != null) _spnCertificateInformationIssuedTo.Render(writer); %>
<% if (_spnCertificateInformationIssuedToValue != null) _spnCertificateInformationIssuedToValue.Render(writer); %>
<% if (_spnCertificateInfomationIssuer != null) _spnCertificateInfomationIssuer.Render(writer); %>
<% if (_spnCertificateInformationIssuerValue != null) _spnCertificateInformationIssuerValue.Render(writer); %>
<% if (_spnCertificateInformationValidFrom != null) _spnCertificateInformationValidFrom.Render(writer); %>
<% if (_spnCertificateInformationValidFromValue != null) _spnCertificateInformationValidFromValue.Render(writer); %>
<% if (_spnCertificateInformationValidUntil != null) _spnCertificateInformationValidUntil.Render(writer); %>
<% if (_spnCertificateInformationValidUntilValue != null) _spnCertificateInformationValidUntilValue.Render(writer); %>
<% if (_spnCertificateInformationState != null) _spnCertificateInformationState.Render(writer); %>
<% if (_spnCertificateInformationStateValue != null) _spnCertificateInformationStateValue.Render(writer); %>
<% if (_imgDownloadCertificateIcon != null) _imgDownloadCertificateIcon.Render(writer); %>
<% if (_lnkDownloadCertificateLink != null) _lnkDownloadCertificateLink.Render(writer); %>
<% if (_btnDigitalSignatureDetailCancel != null) _btnDigitalSignatureDetailCancel.Render(writer); %>
<% if (_spnScreenNumber != null) _spnScreenNumber.Render(writer); %>
<% if (_lnkHelp != null) _lnkHelp.Render(writer); %>
<% _frmDigitalSignatureDetailForm.CloseFormTag(Html); } %>
</asp:Content>
