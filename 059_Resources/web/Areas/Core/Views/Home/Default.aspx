<%@ Page Language="C#" Inherits="System.Web.Mvc.ViewPage" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<h1>Fenlalio Receiver</h1>
<p>Home page of the Receiver web site (Core/Home/Default).</p>
</asp:Content>
