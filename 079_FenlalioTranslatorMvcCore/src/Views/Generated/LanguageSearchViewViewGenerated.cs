/*
 * Takes four elements from ViewData for a LanguageSearchViewModel page, a form, a fieldset and two
 * divs, and keeps them in protected fields that InitControls fills during OnInit once the base
 * page has initialised. Warning 1591 on missing XML comments is silenced.
 */
#pragma warning disable 1591


namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    public  abstract class LanguageSearchViewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.LanguageSearchViewModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet _frmMainFormFdsSearchSectionFieldSet ;

        /// <summary>
        /// Two div fields share one type, so only their keys tell them apart, and swapping the keys
        /// would swap the sections without any error.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivSingleSelectResultsSection ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv _frmMainFormDivMultipleSelectResultsSection ;

        protected override void OnInit( System.EventArgs e )
        {
            base.OnInit( e ) ;
            InitControls() ;
        }

        protected virtual void InitControls()
        {
            // The frmMainForm prefix in the field names is absent from the keys, as in the other
            // views.
            _frmMainForm                                = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)     ViewData[ "frmMainForm"                                ] ;
            _frmMainFormFdsSearchSectionFieldSet        = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet) ViewData[ "fdsSearchSectionFieldSet"                   ] ;
            _frmMainFormDivSingleSelectResultsSection   = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)      ViewData[ "divSingleSelectResultsSection"              ] ;
            _frmMainFormDivMultipleSelectResultsSection = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv)      ViewData[ "divMultipleSelectResultsSection"            ] ;
        }

    }
}
#pragma warning restore 1591
