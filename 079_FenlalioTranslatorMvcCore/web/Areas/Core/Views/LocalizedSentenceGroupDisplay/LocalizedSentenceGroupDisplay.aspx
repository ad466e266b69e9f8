<%@ Page Language="C#" Inherits="Fenlalio.Translator.Mvc.Core.Views.LocalizedSentenceGroupDisplayView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% _frmMainForm.OpenFormTag(Html); %>
<% if (_spnPageTitle != null) _spnPageTitle.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lnkBackToManagement != null) _lnkBackToManagement.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnTopEdit != null) _btnTopEdit.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblLanguageName != null) _lblLanguageName.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtLanguageName != null) _txtLanguageName.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblLanguageCode != null) _lblLanguageCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtLanguageCode != null) _txtLanguageCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblSentenceGroupCode != null) _lblSentenceGroupCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtSentenceGroupCode != null) _txtSentenceGroupCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblSentenceGroupType != null) _lblSentenceGroupType.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtSentenceGroupType != null) _txtSentenceGroupType.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblScope != null) _lblScope.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_selScope != null) _selScope.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblSentences != null) _lblSentences.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_grdSentences != null) _grdSentences.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lnkLinkChangePagingStyle != null) _lnkLinkChangePagingStyle.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnEdit != null) _btnEdit.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnCancel != null) _btnCancel.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_spnScreenNumber != null) _spnScreenNumber.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lnkHelp != null) _lnkHelp.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% _frmMainForm.CloseFormTag(Html); %>
</asp:Content>
