/*
 * Exposes twenty-one view elements of a LocalizedSentenceGroupDisplayModel page as protected
 * fields: a form, title and screen-number spans, links, buttons, label and text-box pairs, a scope
 * select and a sentences grid. OnInit calls the base initialisation and then InitControls, which
 * reads each element from ViewData under its own key and casts it to the field's type. Warning
 * 1591 on missing XML comments is silenced for the whole file.
 */
#pragma warning disable 1591


namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    public  abstract class LocalizedSentenceGroupDisplayViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.LocalizedSentenceGroupDisplayModel>
    {
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle ;

        /// <summary>
        /// Three links in all, each its own field: back to management, paging style change and
        /// help.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBackToManagement ;

        /// <summary>
        /// Two edit buttons exist, _btnTopEdit and _btnEdit, each read under its own ViewData key.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopEdit ;

        /// <summary>
        /// Four label and text-box pairs follow; each element of a pair is a separate ViewData
        /// entry, so a missing label does not affect its text box.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLanguageName ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtLanguageName ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblLanguageCode ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtLanguageCode ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceGroupCode ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceGroupCode ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceGroupType ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceGroupType ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblScope ;

        /// <summary>
        /// Scope is held in a select element rather than a text box.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selScope ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentences ;

        /// <summary>
        /// The grid type lives in the ViewElements namespace, not ViewElements.Elements like the
        /// other fields; its cast in InitControls must use the same type.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdSentences ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkChangePagingStyle ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEdit ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel ;

        /// <summary>
        /// The screen number span and the page title span are the only spans here.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp ;

        /// <summary>
        /// Base initialisation runs first, then the fields are filled; InitControls can be
        /// overridden to read more entries or replace these.
        /// </summary>
        protected override void OnInit( System.EventArgs e )
        {
            base.OnInit( e ) ;
            InitControls() ;
        }

        /// <summary>
        /// Each assignment is an explicit reference cast of a ViewData value: an entry of another
        /// type throws InvalidCastException and stops initialisation at that line, leaving later
        /// fields unset, while a null entry just leaves its own field null.
        /// </summary>
        protected virtual void InitControls()
        {
            // Every key equals the field name without its leading underscore, so adding an element
            // means adding a field and a line with the matching key.
            _frmMainForm                   = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)    ViewData[ "frmMainForm"                   ] ;
            _spnPageTitle                  = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)    ViewData[ "spnPageTitle"                  ] ;
            _lnkBackToManagement           = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)    ViewData[ "lnkBackToManagement"           ] ;
            _btnTopEdit                    = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)  ViewData[ "btnTopEdit"                    ] ;
            _lblLanguageName               = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblLanguageName"               ] ;
            _txtLanguageName               = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData[ "txtLanguageName"               ] ;
            _lblLanguageCode               = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblLanguageCode"               ] ;
            _txtLanguageCode               = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData[ "txtLanguageCode"               ] ;
            _lblSentenceGroupCode          = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblSentenceGroupCode"          ] ;
            _txtSentenceGroupCode          = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData[ "txtSentenceGroupCode"          ] ;
            _lblSentenceGroupType          = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblSentenceGroupType"          ] ;
            _txtSentenceGroupType          = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData[ "txtSentenceGroupType"          ] ;
            _lblScope                      = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblScope"                      ] ;
            _selScope                      = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect)  ViewData[ "selScope"                      ] ;
            _lblSentences                  = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblSentences"                  ] ;
            // Cast to MVCViewGrid from the ViewElements namespace, matching the field declaration.
            _grdSentences                  = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid)    ViewData[ "grdSentences"                  ] ;
            _lnkLinkChangePagingStyle      = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)    ViewData[ "lnkLinkChangePagingStyle"      ] ;
            _btnEdit                       = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)  ViewData[ "btnEdit"                       ] ;
            _btnCancel                     = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)  ViewData[ "btnCancel"                     ] ;
            _spnScreenNumber               = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)    ViewData[ "spnScreenNumber"               ] ;
            _lnkHelp                       = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)    ViewData[ "lnkHelp"                       ] ;
        }

    }
}
#pragma warning restore 1591
