namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    
    
    /// <summary>
    /// Base class for SentenceValueDuplicatesView.
    /// </summary>
    public abstract class SentenceValueDuplicatesViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.SentenceValueDuplicatesModel>
    {
        
        /// <summary>
        /// Field for ViewElement 'Form' with Name = 'frmMainForm'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Field for ViewElement 'Table' with Name = 'tblMain'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMain;
        
        /// <summary>
        /// Performs processing that occurs when the view is initialized.
        /// </summary>
        /// <param name="e">
        /// The event data.
        /// </param>
        protected override void OnInit(System.EventArgs e)
        {
            // The base OnInit has to finish before InitControls reads ViewData.
            base.OnInit(e);
            this.InitControls();
        }
        
        /// <summary>
        /// Performs processing that occurs to init view controls.
        /// </summary>
        protected virtual void InitControls()
        {
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
            // The field is named _frmMainFormTblMain, but the ViewData key is "tblMain". A rename
            // must keep this key, not the field name.
            this._frmMainFormTblMain = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(ViewData["tblMain"]));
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
    /// Concrete class for SentenceValueDuplicatesView.
    /// </summary>
    public class SentenceValueDuplicatesView : Fenlalio.Translator.Mvc.Core.Views.Generated.SentenceValueDuplicatesViewGenerated
    {
    }
}
