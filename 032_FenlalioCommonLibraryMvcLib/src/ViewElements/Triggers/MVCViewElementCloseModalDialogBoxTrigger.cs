/*
 * Writes the script that closes a modal dialog, optionally wrapped in a script element. It uses
 * either the plugin close call or bPopup's 'close' on the element with id ModalDialogId. The open
 * and close script tags are guarded by the same test, so they are written as a pair.
 */
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// This triggers closes the window of a dialog modal.
    /// </summary>
    public class MVCViewElementCloseModalDialogBoxTrigger : MVCViewElementOpenModalDialogBoxBaseTrigger
    {
        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">
        /// The <see cref="MVCViewElement"/> Element that contains this trigger.
        /// </param>
        /// <param name="writer">The HTML Text Writer.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // A null WrapWithScriptTags behaves like false, so no tag is written.
            if ( WrapWithScriptTags != null )
            {
                if (WrapWithScriptTags.Value)
                {
                    writer.Write("<script language=\"javascript\" type=\"text/javascript\">");
                }
            }
            // When NoPopUp is set, ModalDialogId is ignored and the plugin's global close call is
            // written instead.
            if (NoPopUp)
            {
                writer.Write("$.AlneDexDebitPlugin.close();");
            }
            else
            {
                // ModalDialogId is placed after '#' in a jQuery id selector, so it must be a bare
                // id. For example, "dlg" gives $('#dlg').bPopup('close');.
                writer.Write(
                    string.Format("$('#{0}').bPopup('close');", ModalDialogId));
            }
            // Same test as the opening tag, so a closing tag is written only when an opening tag
            // was.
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
