<%@ Page Language="C#" Inherits="Fenlalio.Translator.Mvc.Core.Views.SentenceDisplayView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% _frmMainForm.OpenFormTag(Html); %>
<% if (_spnFallbackSentence != null) _spnFallbackSentence.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_spnSentenceInformation != null) _spnSentenceInformation.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_spnTranslation != null) _spnTranslation.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_spnPageTitle != null) _spnPageTitle.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lnkBackToManagement != null) _lnkBackToManagement.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnTopEdit != null) _btnTopEdit.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnTopEditGroup != null) _btnTopEditGroup.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblSentenceGroupCode != null) _lblSentenceGroupCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtSentenceGroupCode != null) _txtSentenceGroupCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblSentenceGroupType != null) _lblSentenceGroupType.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtSentenceGroupType != null) _txtSentenceGroupType.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblSentences != null) _lblSentences.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_grdSentences != null) _grdSentences.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lnkLinkChangePagingStyle != null) _lnkLinkChangePagingStyle.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblCode != null) _lblCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtCode != null) _txtCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblSentenceType != null) _lblSentenceType.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtSentenceType != null) _txtSentenceType.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblFallBackSentence != null) _lblFallBackSentence.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtFallBackSentence != null) _txtFallBackSentence.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblScope != null) _lblScope.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_selScope != null) _selScope.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblSentenceValues != null) _lblSentenceValues.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_grdSentenceValues != null) _grdSentenceValues.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnEdit != null) _btnEdit.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnEditGroup != null) _btnEditGroup.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnCancel != null) _btnCancel.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_spnScreenNumber != null) _spnScreenNumber.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lnkHelp != null) _lnkHelp.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% _frmMainForm.CloseFormTag(Html); %>
</asp:Content>
