/*
 * Gives a LanguageSelectModel view page a form and a table read from ViewData, assigned in OnInit
 * after the base page's own initialisation so both are set once OnInit returns. Warning 1591 on
 * missing XML comments is silenced.
 */
#pragma warning disable 1591


namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    public  abstract class LanguageSelectViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.LanguageSelectModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable ;

        protected override void OnInit( System.EventArgs e )
        {
            base.OnInit( e ) ;
            InitControls() ;
        }

        /// <summary>
        /// Overridable; an override should call this version to keep both fields set.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm                   = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)  ViewData[ "frmMainForm"                   ] ;
            _frmMainFormTblMainTable       = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData[ "tblMainTable"                  ] ;
        }

    }
}
#pragma warning restore 1591
