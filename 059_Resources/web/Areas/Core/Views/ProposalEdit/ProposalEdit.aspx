<%@ Page Language="C#" Inherits="Fenlalio.Receiver.Mvc.Core.Views.ProposalEditView" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
<% var writer = new System.Web.UI.HtmlTextWriter(Html.ViewContext.Writer); %>
<% if (_frmFilePreparationForm != null) { _frmFilePreparationForm.OpenFormTag(Html); %>
<% if (_lblCountry != null) _lblCountry.Render(writer); %>
<% if (_selCountry != null) _selCountry.Render(writer); %>
<% if (_lblVatNumber != null) _lblVatNumber.Render(writer); %>
<% if (_txtVatNumber != null) _txtVatNumber.Render(writer); %>
<% if (_lblUsername != null) _lblUsername.Render(writer); %>
<% if (_txtUsername != null) _txtUsername.Render(writer); %>
<% if (_lblProcedureReference != null) _lblProcedureReference.Render(writer); %>
<% if (_txtProcedureReference != null) _txtProcedureReference.Render(writer); %>
<% if (_btnNext != null) _btnNext.Render(writer); %>
<% _frmFilePreparationForm.CloseFormTag(Html); } %>
<% if (_frmMainForm != null) { _frmMainForm.OpenFormTag(Html); %>
<% if (_btnCancel != null) _btnCancel.Render(writer); %>
<% if (_spnScreenNumber != null) _spnScreenNumber.Render(writer); %>
<% if (_lnkHelp != null) _lnkHelp.Render(writer); %>
<% _frmMainForm.CloseFormTag(Html); } %>
</asp:Content>
