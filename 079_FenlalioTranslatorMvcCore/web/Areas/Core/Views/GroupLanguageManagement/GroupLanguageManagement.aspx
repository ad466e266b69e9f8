<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<%@ Import Namespace="Fenlalio.CommonLibrary.MvcLib.ViewElements" %>
<%@ Import Namespace="Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<%-- No view class binds this screen: the controller registers each element in ViewData under its id. --%>
<% var form = (MVCViewForm)ViewData["frmMainForm"]; %>
<% form.OpenFormTag(Html); %>
<% ((MVCViewElement)ViewData["lnkAllSentenceGroupsPerspectiveBoxLink"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["lnkExportDataAsExcelBoxLink"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["lnkUploadFileBoxLink"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["txtCode"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["selGroupType"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["btnSearchButton"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["btnGoButton"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["lnkAdvancedSearch"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% ((MVCViewElement)ViewData["lnkCollapseFields"]).Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% form.CloseFormTag(Html); %>
</asp:Content>
