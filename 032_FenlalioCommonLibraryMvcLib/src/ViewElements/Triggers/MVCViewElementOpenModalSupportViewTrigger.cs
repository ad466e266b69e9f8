/*
 * Opens an action's output inside an existing modal using bPopup's 'openSupportView' command. It
 * builds an options object holding the window URL from MVCHelper and a frame name derived from
 * ModalDialogId. RenderInternal takes the model key from the element's controller. The public
 * RenderWithModelKey lets a caller supply any key and writer directly.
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
    public class MVCViewElementOpenModalSupportViewTrigger : MVCViewElementOpenModalDialogCallActionBaseTrigger
    {
        public string SupportViewWindowName { get; set; }

        public MVCViewElementOpenModalSupportViewTrigger()
        {
        }

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">Element that contains this trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // The element's controller and its ModelKey must both be non-null here, because Value
            // is read without a check.
            RenderWithModelKey(elem.Controller.ModelKey.Value, writer);
        }

        /// <summary>Renders the trigger.</summary>
        /// <param name="modelKey">The model key.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        public void RenderWithModelKey(string modelKey, HtmlTextWriter writer)
        {

            if ( WrapWithScriptTags != null )
            {
                if (WrapWithScriptTags.Value)
                {
                    writer.Write("<script language=\"javascript\">");
                }
            }
            // Opens the options object that the following writes fill in and that the "});" write
            // closes.
            writer.Write(
                "$('#" + ModalDialogId + "').bPopup('openSupportView', {");
            writer.Write("windowURL: ");
            // The URL expression written by the helper becomes the value of windowURL.
            MVCHelper.WriteUrl(writer, modelKey, AreaName, ControllerName, ActionName, Arguments);

            // The frame name is the dialog id plus "_iframe", so dialog "dlg" gets windowName
            // 'dlg_iframe'.
            writer.Write(string.Format(", windowName: '{0}'", ModalDialogId + "_iframe"));
            writer.Write("}); ");

            if ( WrapWithScriptTags != null )
            {
                if (WrapWithScriptTags.Value)
                {
                    writer.Write("</script>");
                }
            }
        }
        #endregion Methods
    }

}
