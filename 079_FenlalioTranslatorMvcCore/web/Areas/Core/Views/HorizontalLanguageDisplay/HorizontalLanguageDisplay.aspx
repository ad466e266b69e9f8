<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Fenlalio.CommonLibrary.MvcLib.ViewElements" %>
<%@ Import Namespace="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<%-- No view class binds this screen: the controller registers each element in ViewData under its id. --%>
<% var form = (MVCViewForm)ViewData["frmMainForm"]; %>
<% form.OpenFormTag(Html); %>
<% ((MVCViewElement)ViewData["spnPageTitle"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["lnkBackToManagement"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["btnTopEdit"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["txtName"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["txtCode"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["txtDescription"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["txtMarket"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["txtPortal"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["txtCompany"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["btnEdit"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["btnCancel"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["spnScreenNumber"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["lnkHelp"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% form.CloseFormTag(Html); %>
</asp:Content>
