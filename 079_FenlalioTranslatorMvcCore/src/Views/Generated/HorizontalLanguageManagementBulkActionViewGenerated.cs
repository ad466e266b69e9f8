/*
 * Abstract view page typed on HorizontalLanguageManagementBulkActionModel. After base
 * initialisation, OnInit calls InitControls, which pulls the form and main table out of ViewData
 * into protected fields.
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

    public abstract class HorizontalLanguageManagementBulkActionViewGenerated : MVCCommonViewPage<HorizontalLanguageManagementBulkActionModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblMainTable;
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls()
        {

            // Keys are the field names without the underscore. A missing key leaves the field
            // null, and a wrong type throws.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }

    }
}
