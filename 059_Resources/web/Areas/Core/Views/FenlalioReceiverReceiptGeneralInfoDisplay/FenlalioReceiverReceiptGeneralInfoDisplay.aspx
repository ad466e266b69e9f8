<%@ Page Language="C#" Inherits="Fenlalio.Receiver.Mvc.Core.Views.FenlalioReceiverReceiptGeneralInfoDisplayView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% _frmGeneralMainForm.Render(writer); %>
</asp:Content>
