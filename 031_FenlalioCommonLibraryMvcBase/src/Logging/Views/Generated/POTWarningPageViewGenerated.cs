/************************************************************************************************
 * DO NOT MODIFY - This File is generated ! 
 * 
 * To modify this class, take a look at the POTWarningPage.cs.
 * 
 ***********************************************************************************************/

using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Views.Generated
{
    /// <summary>
    /// View base for the warning page, typed to POTWarningPageModel, whose control fields are
    /// filled from ViewData during initialization.
    /// </summary>
    public abstract class POTWarningPageViewGenerated : MVCCommonViewPage<POTWarningPageModel>
    {

        // concrete controls
        protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblContainer;
        
        /// <summary>
        /// base.OnInit runs first, then the controls are bound, so later lifecycle steps and
        /// derived views see populated fields.
        /// </summary>
        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }

        protected virtual void InitControls()
        {
            // Keys must match what the controller stored: a missing key gives null, and a value of
            // another type makes the cast throw InvalidCastException.
            _frmMainForm = (MVCViewForm)this.ViewData["frmMainForm"];
            _frmMainFormTblContainer = (MVCViewTable)this.ViewData["tblContainer"];
        }
    }
}
