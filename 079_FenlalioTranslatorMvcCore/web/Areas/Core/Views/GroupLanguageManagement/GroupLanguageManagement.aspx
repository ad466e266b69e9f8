<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Fenlalio.CommonLibrary.MvcLib.ViewElements" %>
<%@ Import Namespace="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<%-- No view class binds this screen: the controller registers its form (with the table and grid inside) in ViewData. --%>
<% ((MVCViewForm)ViewData["frmMainForm"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
</asp:Content>
