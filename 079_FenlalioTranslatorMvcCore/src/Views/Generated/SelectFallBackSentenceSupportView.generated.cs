namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    
    
    /// <summary>
    /// Base class for SelectFallBackSentenceSupportView.
    /// </summary>
    public abstract class SelectFallBackSentenceSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.SentenceEditModel>
    {
        
        /// <summary>
        /// Field for ViewElement 'Form' with Name = 'frmMainForm'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Field for ViewElement 'Span' with Name = 'spnPageTitle'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan _spnPageTitle;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblCode'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblCode;
        
        /// <summary>
        /// Field for ViewElement 'TextBox' with Name = 'txtCode'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox _txtCode;
        
        /// <summary>
        /// Field for ViewElement 'Button' with Name = 'btnSearch'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnSearch;
        
        /// <summary>
        /// Field for ViewElement 'Button' with Name = 'btnCancel'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton _btnCancel;
        
        /// <summary>
        /// Field for ViewElement 'Label' with Name = 'lblFoundSentences'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel _lblFoundSentences;
        
        /// <summary>
        /// Field for ViewElement 'Grid' with Name = 'grdFoundSentences'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid _grdFoundSentences;
        
        /// <summary>
        /// Performs processing that occurs when the view is initialized.
        /// </summary>
        /// <param name="e">
        /// The event data.
        /// </param>
        protected override void OnInit(System.EventArgs e)
        {
            // The base initialization runs first so that ViewData is populated before the controls
            // are read from it.
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// Performs processing that occurs to init view controls.
        /// </summary>
        protected virtual void InitControls()
        {
            // This view uses the same SentenceEditModel as the sentence edit page, but it needs
            // only its own eight entries in ViewData. Keys that are missing leave their fields
            // null.
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
            this._spnPageTitle = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan)(ViewData["spnPageTitle"]));
            this._lblCode = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblCode"]));
            this._txtCode = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox)(ViewData["txtCode"]));
            this._btnSearch = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnSearch"]));
            this._btnCancel = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton)(ViewData["btnCancel"]));
            this._lblFoundSentences = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel)(ViewData["lblFoundSentences"]));
            // Search results are shown in this grid, and its entry must be a MVCViewGrid, or the
            // cast throws.
            this._grdFoundSentences = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid)(ViewData["grdFoundSentences"]));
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
    /// Concrete class for SelectFallBackSentenceSupportView.
    /// </summary>
    public class SelectFallBackSentenceSupportView : Fenlalio.Translator.Mvc.Core.Views.Generated.SelectFallBackSentenceSupportViewGenerated
    {
    }
}
