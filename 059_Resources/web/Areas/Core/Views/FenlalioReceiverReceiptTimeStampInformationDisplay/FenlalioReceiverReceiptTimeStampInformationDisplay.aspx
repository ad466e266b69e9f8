<%@ Page Language="C#" Inherits="Fenlalio.Receiver.Mvc.Core.Views.FenlalioReceiverReceiptTimeStampInformationDisplayView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% if (_frmMainForm != null) { _frmMainForm.OpenFormTag(Html); %>
<% if (_lblTimeStampAuthority != null) _lblTimeStampAuthority.Render(writer); %>
<% if (_txtTimeStampAuthority != null) _txtTimeStampAuthority.Render(writer); %>
<% if (_lblTimeStamp != null) _lblTimeStamp.Render(writer); %>
<% if (_txtTimeStamp != null) _txtTimeStamp.Render(writer); %>
<% if (_lblValidationDate != null) _lblValidationDate.Render(writer); %>
<% if (_txtValidationDate != null) _txtValidationDate.Render(writer); %>
<% if (_lblHash != null) _lblHash.Render(writer); %>
<% if (_txtHash != null) _txtHash.Render(writer); %>
<% if (_txaTechnicalInformation != null) _txaTechnicalInformation.Render(writer); %>
<% if (_lnkDownloadTimeStamp != null) _lnkDownloadTimeStamp.Render(writer); %>
<% if (_lnkAttachmentsInformation != null) _lnkAttachmentsInformation.Render(writer); %>
<% if (_lnkGeneralInfo != null) _lnkGeneralInfo.Render(writer); %>
<% if (_btnClose != null) _btnClose.Render(writer); %>
<% if (_spnScreenNumber != null) _spnScreenNumber.Render(writer); %>
<% if (_lnkHelp != null) _lnkHelp.Render(writer); %>
<% _frmMainForm.CloseFormTag(Html); } %>
</asp:Content>
