/*
 * Abstract view page typed on HorizontalLanguageEditModel, the same model the language edit view
 * uses. It binds a search text box, search and cancel buttons, labels, spans and a grid from
 * ViewData. OnInit runs the base initialisation, then InitControls casts each entry into its
 * protected field.
 */
using System;

namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core.Controllers;

    using Fenlalio.Translator.Mvc.Core.Models;

    using System.Web.Mvc;

    public abstract class SelectCompaniesSupportViewGenerated : MVCCommonViewPage<HorizontalLanguageEditModel>
    {
        protected MVCViewSpan _spnSearchFor;
        protected MVCViewForm _frmMainForm;
        protected MVCViewSpan _spnPageTitle;
        protected MVCViewLabel _lblSearchText;
        protected MVCViewTextBox _txtSearchText;
        protected MVCViewButton _btnCancel;
        protected MVCViewButton _btnSearch;
        protected MVCViewLabel _lblCompaniesList;
        protected MVCViewGrid _grdCompaniesList;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {

            // Here the search span is read before the form. Order has no effect, since each lookup
            // is independent. A missing key only leaves its own field null.
            _spnSearchFor = (MVCViewSpan)ViewData["spnSearchFor"];
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _spnPageTitle = (MVCViewSpan)ViewData["spnPageTitle"];
            _lblSearchText = (MVCViewLabel)ViewData["lblSearchText"];
            _txtSearchText = (MVCViewTextBox)ViewData["txtSearchText"];
            _btnCancel = (MVCViewButton)ViewData["btnCancel"];
            _btnSearch = (MVCViewButton)ViewData["btnSearch"];
            _lblCompaniesList = (MVCViewLabel)ViewData["lblCompaniesList"];
            _grdCompaniesList = (MVCViewGrid)ViewData["grdCompaniesList"];
        }

    }
}
