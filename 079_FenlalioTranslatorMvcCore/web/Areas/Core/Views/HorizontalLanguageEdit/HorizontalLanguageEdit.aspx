<%@ Page Language="C#" Inherits="Fenlalio.Translator.Mvc.Core.Views.HorizontalLanguageEditView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% _frmMainForm.OpenFormTag(Html); %>
<% if (_spnPageTitle != null) _spnPageTitle.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lnkBackToManagement != null) _lnkBackToManagement.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnTopSaveAndBack != null) _btnTopSaveAndBack.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnTopSave != null) _btnTopSave.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblName != null) _lblName.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtName != null) _txtName.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblCode != null) _lblCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtCode != null) _txtCode.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblDescription != null) _lblDescription.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_txtDescription != null) _txtDescription.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblMarket != null) _lblMarket.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_selMarket != null) _selMarket.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lblPortal != null) _lblPortal.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_selPortal != null) _selPortal.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_spnCompany != null) _spnCompany.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lkpLUCompany != null) _lkpLUCompany.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnSave != null) _btnSave.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnCancel != null) _btnCancel.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_btnSaveAndBack != null) _btnSaveAndBack.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_spnScreenNumber != null) _spnScreenNumber.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% if (_lnkHelp != null) _lnkHelp.Render(new HtmlTextWriter(Html.ViewContext.Writer)); %>
<% _frmMainForm.CloseFormTag(Html); %>
</asp:Content>
