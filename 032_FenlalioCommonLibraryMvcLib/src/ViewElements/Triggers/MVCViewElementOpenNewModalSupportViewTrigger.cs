/*
 * Builds on the page-in-modal trigger and changes only where the model key comes from.
 * RenderInternal uses the element controller's key instead of the trigger's own ModelKey, and
 * calls the two-argument overload, which passes no element.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// This trigger opens an apresentation in a modal on top of the main application window.
    /// </summary>
    /// <remarks>
    /// At the moment the jquery plugin bPopup is used to manage the modals.
    /// </remarks>
    public class MVCViewElementOpenNewModalSupportViewTrigger : MVCViewElementOpenPageInModalDialogBoxTrigger
    {
        #region Constructors

        /// <summary>
        /// Adds no state, so all settings come from the page-in-modal trigger.
        /// </summary>
        public MVCViewElementOpenNewModalSupportViewTrigger()
        {
        }
        #endregion Constructors

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">Element that contains this trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // The element's controller and its ModelKey must be non-null. Because the two-argument
            // overload passes a null element, the callback URL never gets an mkey appended on this
            // path.
            RenderWithModelKey(elem.Controller.ModelKey.Value, writer);
        }

        #endregion Methods
    }

}
