/*
 * Exposes thirty elements of a SentenceDisplayModel page as protected fields, filled from ViewData
 * when the page initialises: OnInit runs the base initialisation and then InitControls, which
 * casts each entry to its field's type. Besides the group-level elements also read by the
 * localized sentence group display view, it holds sentence-level spans, label and text-box pairs,
 * a second grid for sentence values and group edit buttons. Warning 1591 on missing XML comments
 * is silenced.
 */
#pragma warning disable 1591


namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    public  abstract class SentenceDisplayViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.SentenceDisplayModel>
    {
        /// <summary>
        /// Three spans come before the form in both declaration and read order; the order matters
        /// only for where a failing cast stops the reads.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFallbackSentence ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSentenceInformation ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTranslation ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle ;

        /// <summary>
        /// Three links in all: back to management, paging style change and help.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBackToManagement ;

        /// <summary>
        /// Each edit action has a top and a lower button, btnTopEdit with btnEdit and
        /// btnTopEditGroup with btnEditGroup, all separate ViewData entries.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopEdit ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopEditGroup ;

        /// <summary>
        /// The group code, group type and sentences block mirrors the fields and keys of the
        /// localized sentence group display view.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceGroupCode ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceGroupCode ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceGroupType ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceGroupType ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentences ;

        /// <summary>
        /// This grid and _grdSentenceValues share the MVCViewGrid type from the ViewElements
        /// namespace, so only their keys keep them apart.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdSentences ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkChangePagingStyle ;

        /// <summary>
        /// Sentence-level label and text-box pairs follow: code, sentence type and fallback
        /// sentence.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCode ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCode ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceType ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceType ;

        /// <summary>
        /// These fields spell FallBack with a capital B while _spnFallbackSentence does not; each
        /// key copies its field name exactly.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFallBackSentence ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtFallBackSentence ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblScope ;

        /// <summary>
        /// Scope again uses a select element rather than a text box.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selScope ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceValues ;

        /// <summary>
        /// Second grid; its key grdSentenceValues must not be confused with grdSentences.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdSentenceValues ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEdit ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnEditGroup ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel ;

        /// <summary>
        /// The screen number span and the help link come last, after the cancel button.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber ;

        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp ;

        /// <summary>
        /// The base page initialises before any field is read; a derived view overriding
        /// InitControls should call this version so all thirty fields stay set.
        /// </summary>
        protected override void OnInit( System.EventArgs e )
        {
            base.OnInit( e ) ;
            InitControls() ;
        }

        /// <summary>
        /// An entry of the wrong type throws InvalidCastException at its line, so fields assigned
        /// after it stay unset; a null entry leaves only its own field null.
        /// </summary>
        protected virtual void InitControls()
        {
            // Keys equal the field names without the underscore, in declaration order, which makes
            // a missing or renamed element easy to spot.
            _spnFallbackSentence           = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)    ViewData[ "spnFallbackSentence"           ] ;
            _spnSentenceInformation        = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)    ViewData[ "spnSentenceInformation"        ] ;
            _spnTranslation                = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)    ViewData[ "spnTranslation"                ] ;
            _frmMainForm                   = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)    ViewData[ "frmMainForm"                   ] ;
            _spnPageTitle                  = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)    ViewData[ "spnPageTitle"                  ] ;
            _lnkBackToManagement           = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)    ViewData[ "lnkBackToManagement"           ] ;
            _btnTopEdit                    = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)  ViewData[ "btnTopEdit"                    ] ;
            _btnTopEditGroup               = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)  ViewData[ "btnTopEditGroup"               ] ;
            _lblSentenceGroupCode          = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblSentenceGroupCode"          ] ;
            _txtSentenceGroupCode          = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData[ "txtSentenceGroupCode"          ] ;
            _lblSentenceGroupType          = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblSentenceGroupType"          ] ;
            _txtSentenceGroupType          = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData[ "txtSentenceGroupType"          ] ;
            _lblSentences                  = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblSentences"                  ] ;
            // Grid casts use MVCViewGrid from ViewElements, not ViewElements.Elements.
            _grdSentences                  = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid)    ViewData[ "grdSentences"                  ] ;
            _lnkLinkChangePagingStyle      = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)    ViewData[ "lnkLinkChangePagingStyle"      ] ;
            _lblCode                       = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblCode"                       ] ;
            _txtCode                       = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData[ "txtCode"                       ] ;
            _lblSentenceType               = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblSentenceType"               ] ;
            _txtSentenceType               = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData[ "txtSentenceType"               ] ;
            _lblFallBackSentence           = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblFallBackSentence"           ] ;
            _txtFallBackSentence           = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox) ViewData[ "txtFallBackSentence"           ] ;
            _lblScope                      = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblScope"                      ] ;
            _selScope                      = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect)  ViewData[ "selScope"                      ] ;
            _lblSentenceValues             = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)   ViewData[ "lblSentenceValues"             ] ;
            // Reads its own key; using grdSentences here would leave both grid fields holding one
            // object.
            _grdSentenceValues             = (Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid)    ViewData[ "grdSentenceValues"             ] ;
            // Three buttons are read in a row with keys that differ only after btn, so a typo
            // naming another existing key binds the wrong button without any error.
            _btnEdit                       = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)  ViewData[ "btnEdit"                       ] ;
            _btnEditGroup                  = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)  ViewData[ "btnEditGroup"                  ] ;
            _btnCancel                     = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)  ViewData[ "btnCancel"                     ] ;
            _spnScreenNumber               = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)    ViewData[ "spnScreenNumber"               ] ;
            _lnkHelp                       = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)    ViewData[ "lnkHelp"                       ] ;
        }

    }
}
#pragma warning restore 1591
