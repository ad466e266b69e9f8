/*
 * Gives a view typed to InAdminModeSelectorModel its three page elements. When the page
 * initializes, base initialization runs first, then InitControls copies a form, a field set and a
 * grid out of ViewData into protected fields for derived views.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Administration.Views.Generated
{
    using global::System;
    using Fenlalio.CommonLibrary.MvcBase.Administration.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.Views;
    using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    
    public abstract class SelectUserAdminModeSupportViewGenerated : MVCCommonViewPage<InAdminModeSelectorModel>
    {
        
        #region MVC VIEW ELEMENT FIELDS
        
        protected MVCViewForm _frmMainForm;
        
        protected MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet;
        
        protected MVCViewGrid _grdSelectResults;
        
        #endregion
        
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.InitControls();
        }
        
        protected virtual void InitControls()
        {
            // Each entry is cast directly, so a stored value of another type throws
            // InvalidCastException, while an absent key leaves the field null.
            _frmMainForm = ((MVCViewForm)(ViewData["frmMainForm"]));
            
            _frmMainFormFdsSearchSectionFieldSet = ((MVCViewFieldSet)(ViewData["fdsSearchSectionFieldSet"]));
            
            _grdSelectResults = ((MVCViewGrid)(ViewData["grdSelectResults"]));
        }
    }
}
