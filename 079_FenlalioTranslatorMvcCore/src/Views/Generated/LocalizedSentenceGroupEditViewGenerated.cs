/*
 * Supplies a LocalizedSentenceGroupEditModel view page with a form and a table taken from
 * ViewData, assigned by InitControls right after the base OnInit. Warning 1591 on missing XML
 * comments is silenced.
 */
#pragma warning disable 1591


namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    public  abstract class LocalizedSentenceGroupEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupEditModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMain ;

        protected override void OnInit( System.EventArgs e )
        {
            base.OnInit( e ) ;
            InitControls() ;
        }

        protected virtual void InitControls()
        {
            _frmMainForm                   = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)  ViewData[ "frmMainForm"                   ] ;
            // Key is tblMain, unlike the tblMainTable key the language views read.
            _frmMainFormTblMain            = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData[ "tblMain"                       ] ;
        }

    }
}
#pragma warning restore 1591
