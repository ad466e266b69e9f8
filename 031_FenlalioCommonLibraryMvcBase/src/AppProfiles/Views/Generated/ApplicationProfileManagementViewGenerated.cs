/*
 * Abstract page base typed to ApplicationProfileManagementModel, with the same init flow as the
 * bulk-action base. OnInit hands off to InitControls, which loads a form and a table from ViewData
 * into protected fields for the derived view.
 */
using System;
using System.Web;

using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Common;


using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Views.Generated
{
    /// <summary>
    /// class ApplicationProfileManagementView   ApplicationManagementView
    /// Generated UI Class for ApplicationProfileManagementView
    /// Derived From : CommonViewPage
    /// </summary>
    public abstract class ApplicationProfileManagementViewGenerated : MVCCommonViewPage<ApplicationProfileManagementModel>
    {

        #region Fields

        /// <summary>
        /// Main form of View
        /// </summary>
        protected MVCViewForm _frmMainForm;

        /// <summary>
        /// Main Table
        /// </summary>
        protected MVCViewTable _tblMainTable;

        #endregion Fields


        #region Constructors
        protected ApplicationProfileManagementViewGenerated()
            : base()
        { }
        #endregion  Constructors


        #region Page Methods

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // InitControls is virtual, so an override that skips the base call leaves _frmMainForm
            // and _tblMainTable null unless it sets them itself.
            InitControls();
        }

        /// <summary>
        /// Initialize page controls
        /// </summary>
        protected virtual void InitControls()
        {
            // The keys are fixed strings, so renaming them means renaming the ViewData entries
            // too, and an entry of the wrong type throws InvalidCastException here.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
        #endregion

    }
}
