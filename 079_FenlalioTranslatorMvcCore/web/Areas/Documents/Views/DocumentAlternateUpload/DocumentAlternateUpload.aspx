<%@ Page Language="C#" Inherits="Fenlalio.CommonLibrary.MvcBase.Documents.Views.DocumentAlternateUploadView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% if (_divLoadingDiv != null) _divLoadingDiv.Render(writer); %>
<% if (_divUploaderDiv != null) _divUploaderDiv.Render(writer); %>
<% if (_mdboxBlackListDialog != null) _mdboxBlackListDialog.Render(writer); %>
<% if (_mdboxAllowedListDialog != null) _mdboxAllowedListDialog.Render(writer); %>
</asp:Content>
