<%@ Page Language="C#" Inherits="Fenlalio.Translator.Mvc.Core.Views.TranslationManagementView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% _frmMainForm.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
</asp:Content>
