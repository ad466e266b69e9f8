<%@ Page Language="C#" Inherits="Fenlalio.Receiver.Mvc.Tsaproxy.Views.TsaProviderTestView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% if (_frmMainForm != null) { _frmMainForm.OpenFormTag(Html); %>
<% if (_lblResultTsaProvider != null) _lblResultTsaProvider.Render(writer); %>
<% if (_txtResultTsaProvider != null) _txtResultTsaProvider.Render(writer); %>
<% if (_lblResultTsaProviderDateTime != null) _lblResultTsaProviderDateTime.Render(writer); %>
<% if (_txtResultTsaProviderDateTime != null) _txtResultTsaProviderDateTime.Render(writer); %>
<% if (_btnTestZip != null) _btnTestZip.Render(writer); %>
<% if (_btnTestTsaProvider != null) _btnTestTsaProvider.Render(writer); %>
<% if (_btnSerialize != null) _btnSerialize.Render(writer); %>
<% if (_btnTestGenerateReceipt != null) _btnTestGenerateReceipt.Render(writer); %>
<% if (_btnTestSerealizarRules != null) _btnTestSerealizarRules.Render(writer); %>
<% if (_spnScreenNumber != null) _spnScreenNumber.Render(writer); %>
<% if (_lnkHelp != null) _lnkHelp.Render(writer); %>
<% _frmMainForm.CloseFormTag(Html); } %>
</asp:Content>
