<%@ Page Language="C#" Inherits="Fenlalio.Translator.Mvc.Core.Views.SelectFallBackSentenceSupportView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% _frmMainForm.OpenFormTag(Html); %>
<% if (_spnPageTitle != null) _spnPageTitle.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblCode != null) _lblCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtCode != null) _txtCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnSearch != null) _btnSearch.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnCancel != null) _btnCancel.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblFoundSentences != null) _lblFoundSentences.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_grdFoundSentences != null) _grdFoundSentences.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% _frmMainForm.CloseFormTag(Html); %>
</asp:Content>
