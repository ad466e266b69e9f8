<%@ Page Language="C#" Inherits="Fenlalio.Receiver.Mvc.Core.Views.DigitalSignatureDetailSupportView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% _frmDigitalSignatureDetailForm.Render(writer); %>
</asp:Content>
