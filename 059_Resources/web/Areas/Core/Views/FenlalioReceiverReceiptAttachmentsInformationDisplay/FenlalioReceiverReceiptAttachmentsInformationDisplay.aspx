<%@ Page Language="C#" Inherits="Fenlalio.Receiver.Mvc.Core.Views.FenlalioReceiverReceiptAttachmentsInformationDisplayView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% if (_frmMainForm != null) { _frmMainForm.OpenFormTag(Html); %>
<% if (_grdDocumentsGrid != null) _grdDocumentsGrid.Render(writer); %>
<% if (_btnClose != null) _btnClose.Render(writer); %>
<% if (_lnkGeneralInfo != null) _lnkGeneralInfo.Render(writer); %>
<% if (_spnScreenNumber != null) _spnScreenNumber.Render(writer); %>
<% if (_lnkHelp != null) _lnkHelp.Render(writer); %>
<% _frmMainForm.CloseFormTag(Html); } %>
</asp:Content>
