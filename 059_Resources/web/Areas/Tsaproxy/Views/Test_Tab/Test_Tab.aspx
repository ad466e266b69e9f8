<%@ Page Language="C#" Inherits="Fenlalio.Receiver.Mvc.Tsaproxy.Views.Test_TabView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% if (_tabmTabsManager != null) _tabmTabsManager.Render(writer); %>
</asp:Content>
