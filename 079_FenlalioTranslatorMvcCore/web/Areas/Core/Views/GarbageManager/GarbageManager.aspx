<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Fenlalio.CommonLibrary.MvcLib.ViewElements" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<%-- No view class binds this screen: the controller registers its form and its confirmation dialog under their ids. --%>
<% ((MVCViewElement)ViewData["frmMainForm"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% var dialog = ViewData["mdboxConfirmationDeleteSentences"] as MVCViewElement; if (dialog != null) dialog.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
</asp:Content>
