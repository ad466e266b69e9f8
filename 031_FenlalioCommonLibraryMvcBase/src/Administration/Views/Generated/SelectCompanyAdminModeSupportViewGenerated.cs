/*
 * Base for a search-and-select view page over InAdminModeSelectorModel. During OnInit, after the
 * base initialization, it reads the main form, the search field set and the results grid from
 * ViewData by key into protected fields. A key with no entry yields null, and an entry of the
 * wrong type makes the cast throw InvalidCastException.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Views.Generated
{
    public abstract class SelectCompanyAdminModeSupportViewGenerated: MVCCommonViewPage<InAdminModeSelectorModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
        protected MVCViewGrid _grdSelectResults;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _frmMainFormFdsSearchSectionFieldSet = (MVCViewFieldSet)this.ViewData["fdsSearchSectionFieldSet"];
            _grdSelectResults = (MVCViewGrid)this.ViewData["grdSelectResults"];
        }
    }
}
