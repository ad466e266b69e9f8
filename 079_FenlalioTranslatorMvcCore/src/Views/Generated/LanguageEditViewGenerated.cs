/*
 * Gives a LanguageEditModel view page typed access to a form and a table taken from ViewData;
 * OnInit lets the base page initialise first and then fills both fields. Warning 1591 on missing
 * XML comments is silenced.
 */
#pragma warning disable 1591


namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    public  abstract class LanguageEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.LanguageEditModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable ;

        protected override void OnInit( System.EventArgs e )
        {
            base.OnInit( e ) ;
            InitControls() ;
        }

        /// <summary>
        /// Virtual, so a derived view can read further entries or replace these.
        /// </summary>
        protected virtual void InitControls()
        {
            _frmMainForm                   = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)  ViewData[ "frmMainForm"                   ] ;
            _frmMainFormTblMainTable       = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable) ViewData[ "tblMainTable"                  ] ;
        }

    }
}
#pragma warning restore 1591
