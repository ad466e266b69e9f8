namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    
    
    /// <summary>
    /// Base class for SentenceEditView.
    /// </summary>
    public abstract class SentenceEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.SentenceEditModel>
    {
        
        /// <summary>
        /// Field for ViewElement 'Span' with Name = 'spnFallbackSentence'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnFallbackSentence;
        
        /// <summary>
        /// Field for ViewElement 'Span' with Name = 'spnSentenceInformation'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnSentenceInformation;
        
        /// <summary>
        /// Field for ViewElement 'Span' with Name = 'spnTranslation'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnTranslation;
        
        /// <summary>
        /// Field for ViewElement 'Form' with Name = 'frmMainForm'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Field for ViewElement 'Span' with Name = 'spnPageTitle'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle;
        
        /// <summary>
        /// Field for ViewElement 'Link' with Name = 'lnkBackToManagement'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkBackToManagement;
        
        /// <summary>
        /// Field for ViewElement 'Button' with Name = 'btnTopSaveAndBack'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnTopSaveAndBack;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblSentenceGroupCode'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceGroupCode;
        
        /// <summary>
        /// Field for ViewElement 'TextBox' with Name = 'txtSentenceGroupCode'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceGroupCode;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblSentenceGroupType'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceGroupType;
        
        /// <summary>
        /// Field for ViewElement 'TextBox' with Name = 'txtSentenceGroupType'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceGroupType;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblSentences'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentences;
        
        /// <summary>
        /// Field for ViewElement 'Grid' with Name = 'grdSentences'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdSentences;
        
        /// <summary>
        /// Field for ViewElement 'Link' with Name = 'lnkLinkChangePagingStyle'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkLinkChangePagingStyle;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblCode'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCode;
        
        /// <summary>
        /// Field for ViewElement 'TextBox' with Name = 'txtCode'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCode;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblSentenceType'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceType;
        
        /// <summary>
        /// Field for ViewElement 'TextBox' with Name = 'txtSentenceType'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtSentenceType;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblFallBackSentence'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFallBackSentence;
        
        /// <summary>
        /// Field for ViewElement 'Lookup' with Name = 'lkpFallBackSentence'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup _lkpFallBackSentence;
        
        /// <summary>
        /// Field for ViewElement 'Hidden' with Name = 'lkpFallBackSentenceHidden'.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden _lkpFallBackSentenceHidden;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblScope'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblScope;
        
        /// <summary>
        /// Field for ViewElement 'Select' with Name = 'selScope'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect _selScope;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblSentenceValues'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblSentenceValues;
        
        /// <summary>
        /// Field for ViewElement 'Grid' with Name = 'grdSentenceValues'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdSentenceValues;
        
        /// <summary>
        /// Field for ViewElement 'Button' with Name = 'btnCancel'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel;
        
        /// <summary>
        /// Field for ViewElement 'Button' with Name = 'btnSaveAndBack'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSaveAndBack;
        
        /// <summary>
        /// Field for ViewElement 'Span' with Name = 'spnScreenNumber'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnScreenNumber;
        
        /// <summary>
        /// Field for ViewElement 'Link' with Name = 'lnkHelp'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink _lnkHelp;
        
        /// <summary>
        /// Performs processing that occurs when the view is initialized.
        /// </summary>
        /// <param name="e">
        /// The event data.
        /// </param>
        protected override void OnInit(System.EventArgs e)
        {
            // The base initialization runs first so that ViewData is ready before InitControls
            // reads the element entries from it.
            base.OnInit(e);
            // Fields are bound once, during OnInit, so page code that runs later can use them
            // without looking them up again.
            this.InitControls();
        }
        
        /// <summary>
        /// Performs processing that occurs to init view controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // Each field is filled from the ViewData entry of the same name, so the controller
            // must store every element under exactly these keys. A missing key leaves the field
            // null, while an entry of another type throws InvalidCastException here.
            this._spnFallbackSentence = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnFallbackSentence"]));
            this._spnSentenceInformation = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnSentenceInformation"]));
            this._spnTranslation = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnTranslation"]));
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
            this._spnPageTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnPageTitle"]));
            this._lnkBackToManagement = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkBackToManagement"]));
            this._btnTopSaveAndBack = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnTopSaveAndBack"]));
            this._lblSentenceGroupCode = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSentenceGroupCode"]));
            this._txtSentenceGroupCode = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtSentenceGroupCode"]));
            this._lblSentenceGroupType = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSentenceGroupType"]));
            this._txtSentenceGroupType = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtSentenceGroupType"]));
            this._lblSentences = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSentences"]));
            this._grdSentences = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid)(ViewData["grdSentences"]));
            this._lnkLinkChangePagingStyle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkLinkChangePagingStyle"]));
            this._lblCode = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblCode"]));
            this._txtCode = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtCode"]));
            this._lblSentenceType = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSentenceType"]));
            this._txtSentenceType = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtSentenceType"]));
            this._lblFallBackSentence = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblFallBackSentence"]));
            // The lookup and its hidden companion come from two separate ViewData keys. Both must
            // be supplied for the fallback sentence lookup to be fully bound.
            this._lkpFallBackSentence = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLookup)(ViewData["lkpFallBackSentence"]));
            // This field is private, unlike the others, so derived views cannot reach the hidden
            // element and can use only the visible lookup.
            this._lkpFallBackSentenceHidden = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden)(ViewData["lkpFallBackSentenceHidden"]));
            this._lblScope = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblScope"]));
            this._selScope = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSelect)(ViewData["selScope"]));
            this._lblSentenceValues = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblSentenceValues"]));
            // The sentence value grid is bound separately from the sentences grid. Each grid needs
            // its own ViewData entry, under its own key.
            this._grdSentenceValues = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid)(ViewData["grdSentenceValues"]));
            this._btnCancel = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnCancel"]));
            this._btnSaveAndBack = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnSaveAndBack"]));
            this._spnScreenNumber = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnScreenNumber"]));
            this._lnkHelp = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink)(ViewData["lnkHelp"]));
        }
    }
}
namespace Fenlalio.Translator.Mvc.Core.Views
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    
    
    /// <summary>
    /// Concrete class for SentenceEditView.
    /// </summary>
    public class SentenceEditView : Fenlalio.Translator.Mvc.Core.Views.Generated.SentenceEditViewGenerated
    {
    }
}
