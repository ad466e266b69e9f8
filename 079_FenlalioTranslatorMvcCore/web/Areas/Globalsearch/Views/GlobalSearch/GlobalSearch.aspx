<%@ Page Language="C#" Inherits="Fenlalio.CommonLibrary.MvcBase.Globalsearch.Views.GlobalSearchView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% _frmMainForm.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
</asp:Content>
