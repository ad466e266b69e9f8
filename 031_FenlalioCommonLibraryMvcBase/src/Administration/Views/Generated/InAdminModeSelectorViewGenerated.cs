/*
 * Base for a view page over InAdminModeSelectorModel. During OnInit, after the base
 * initialization, it takes the main form and the action-mode field set out of ViewData by key and
 * stores them in protected fields for derived views. A missing key leaves the field null, and an
 * entry of another type makes the cast throw.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Administration.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Views.Generated
{
    public abstract class InAdminModeSelectorViewGenerated: MVCCommonViewPage<InAdminModeSelectorModel>
    {
        protected MVCViewForm _frmMainForm;
        protected MVCViewFieldSet _frmMainFormFdsActionModeManagementFieldSet;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _frmMainFormFdsActionModeManagementFieldSet = (MVCViewFieldSet)this.ViewData["fdsActionModeManagementFieldSet"];
        }
    }
}
