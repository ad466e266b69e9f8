/*
 * On page init, after the base initialization, copies the main form and one table out of ViewData
 * into protected fields, cast to their element types. Code in the derived view for this model can
 * then use them directly.
 */
using System;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Views.Generated
{
    /// <summary>
    /// Core abstract class for EditUsersUsersGroupsBusinessUnitsView. This view was generated, do not make any changes
    /// </summary>
    public abstract partial class EditUsersUsersGroupsBusinessUnitsViewGenerated : MVCCommonViewPage<Fenlalio.CommonLibrary.MvcBase.Documents.Models.EditUsersUsersGroupsBusinessUnitsModel>
    {
        // Elements
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _tblRenderElement;

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            
            this.InitControls();
        }

        protected virtual void InitControls()
        {
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            // The field name and its key differ: _tblRenderElement is read from
            // "tblContainerTable", so renaming either side alone breaks the lookup.
            _tblRenderElement = (MVCViewTable)ViewData["tblContainerTable"];
        }

    }
}
