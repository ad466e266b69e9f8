/*
 * Typed page for LanguageManagementModel: OnInit runs the base initialisation and then
 * InitControls, which copies a form and a table element out of ViewData into protected fields.
 * Warning 1591 on missing XML comments is turned off.
 */
#pragma warning disable 1591


namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    public  abstract class LanguageManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.LanguageManagementModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable ;

        protected override void OnInit( System.EventArgs e )
        {
            base.OnInit( e ) ;
            InitControls() ;
        }

        /// <summary>
        /// Keys must match the names the elements were stored under in ViewData.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm                   = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)  ViewData[ "frmMainForm"                   ] ;
            _tblMainTable                  = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData[ "tblMainTable"                  ] ;
        }

    }
}
#pragma warning restore 1591
