namespace Fenlalio.Translator.Mvc.Core.Views.Generated
{
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    
    
    /// <summary>
    /// Base class for SentenceGroupManagementView.
    /// </summary>
    public abstract class SentenceGroupManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementModel>
    {
        
        /// <summary>
        /// Field for ViewElement 'Form' with Name = 'frmMainForm'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
        
        /// <summary>
        /// Field for ViewElement 'Table' with Name = 'tblMainTable'.
        /// </summary>
        protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;
        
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
            // Only the form and the main table are bound here. Both keys must be present in
            // ViewData, or these fields stay null.
            this._frmMainForm = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)(ViewData["frmMainForm"]));
            this._tblMainTable = ((Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)(ViewData["tblMainTable"]));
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
    /// Concrete class for SentenceGroupManagementView.
    /// </summary>
    public class SentenceGroupManagementView : Fenlalio.Translator.Mvc.Core.Views.Generated.SentenceGroupManagementViewGenerated
    {
    }
}
