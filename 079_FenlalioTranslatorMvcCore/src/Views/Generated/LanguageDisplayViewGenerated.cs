/*
 * Caches two ViewData entries, a form and a table, in protected fields of a LanguageDisplayModel
 * view page during OnInit, after the base page has initialised, so derived views can use them.
 * Warning 1591 on missing XML comments is silenced here.
 */
#pragma warning disable 1591


namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    public  abstract class LanguageDisplayViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.LanguageDisplayModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable ;

        protected override void OnInit( System.EventArgs e )
        {
            base.OnInit( e ) ;
            InitControls() ;
        }

        protected virtual void InitControls()
        {
            _frmMainForm                   = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)  ViewData[ "frmMainForm"                   ] ;
            // The key lacks the form prefix that the field name carries.
            _frmMainFormTblMainTable       = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData[ "tblMainTable"                  ] ;
        }

    }
}
#pragma warning restore 1591
