<%@ Page Language="C#" Inherits="Fenlalio.Translator.Mvc.Core.Views.SelectCompaniesSupportView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% _frmMainForm.OpenFormTag(Html); %>
<% if (_spnSearchFor != null) _spnSearchFor.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_spnPageTitle != null) _spnPageTitle.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblSearchText != null) _lblSearchText.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtSearchText != null) _txtSearchText.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnCancel != null) _btnCancel.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnSearch != null) _btnSearch.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblCompaniesList != null) _lblCompaniesList.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_grdCompaniesList != null) _grdCompaniesList.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% _frmMainForm.CloseFormTag(Html); %>
</asp:Content>
