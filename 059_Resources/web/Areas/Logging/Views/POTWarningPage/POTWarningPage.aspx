<%@ Page Language="C#" Inherits="Fenlalio.CommonLibrary.MvcBase.Logging.Views.POTWarningPageView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% _frmMainForm.Render(writer); %>
</asp:Content>
