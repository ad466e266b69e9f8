/*
 * Abstract page base typed to ApplicationProfileManagementBulkActionModel. On init it copies two
 * view elements out of ViewData, under the keys frmMainForm and tblMainTable, into protected
 * fields that the derived view can use while rendering.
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
    /// class ApplicationProfileManagementBulkActionView   ApplicationManagementView
    /// Generated UI Class for ApplicationProfileManagementBulkActionView
    /// Derived From : CommonViewPage
    /// </summary>
    public abstract class ApplicationProfileManagementBulkActionViewGenerated : MVCCommonViewPage<ApplicationProfileManagementBulkActionModel>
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
        protected ApplicationProfileManagementBulkActionViewGenerated()
            : base()
        { }
        #endregion  Constructors


        #region Page Methods

        /// <summary>
        /// Runs the base page init before InitControls, so the fields are filled only after base
        /// setup and stay null until OnInit has run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Initialize page controls
        /// </summary>
        protected virtual void InitControls()
        {
            // The casts are direct: a null entry leaves the field null, and an entry of another
            // type throws InvalidCastException.
            _frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
            _tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
        }
        #endregion

    }
}
