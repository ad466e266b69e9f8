/*
 * Writes the script that opens an already-defined modal with bPopup's 'open' command. It can also
 * apply inline CSS to the same element and can wrap the output in a script element. RenderInternal
 * forwards to the public Render, which needs only a TextWriter, so the same script can be written
 * outside the element pipeline.
 */
using System.IO;
using System.Web.UI;
using Fenlalio.CommonLibrary.Messages;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// This triggers opens a dialog modal, that is defined by an Id. The
    /// dialog modal must previously defined with a <see cref="PlaceHolderForModal"/> Element.
    /// </summary>
    /// <remarks>
    /// At the moment the jquery plugin bPopup is used to manage the modals.
    /// </remarks>
    public class MVCViewElementOpenModalDialogBoxTrigger : MVCViewElementOpenModalDialogBoxBaseTrigger
    {
        #region Properties


        /// <summary>
        /// Gets or sets a boolean value that indicates if a custom style shall be set when the box is opened.
        /// </summary>
        /// <value><c>true</c> if a custom style shall be set when the box is opened ; otherwise, <c>false</c>.</value>
        public bool DefineCustomStyle { get; set; }

        /// <summary>
        /// Gets or sets a string that represents a set of css attribute/value pairs.
        /// </summary>
        public string CustomStyle { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">
        /// The <see cref="MVCViewElement"/> Element that contains this trigger.
        /// </param>
        /// <param name="writer">The HTML Text Writer.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // The containing element and the event name play no part in the output.
            Render(writer);
        }

        /// <summary>
        /// Accepts any TextWriter, not only an HtmlTextWriter, so callers can render into a string
        /// or another stream.
        /// </summary>
        public void Render(TextWriter writer)
        {
            if ( WrapWithScriptTags != null )
            {
                if (WrapWithScriptTags.Value)
                {
                    writer.Write("<script language=\"javascript\" type=\"text/javascript\">");
                }
            }

            // The dialog is opened before any custom style is applied, so the css call acts on an
            // element that is already shown.
            writer.Write(string.Format("$('#{0}').bPopup('open');", ModalDialogId));
            // CustomStyle is ignored unless DefineCustomStyle is true. The doubled braces in the
            // format string produce literal braces, so with id "dlg" and CustomStyle
            // "width:'500px'" this writes $('#dlg').css({width:'500px'});.
            if (DefineCustomStyle)
            {
                writer.Write(
                    string.Format("$('#{0}').css({{{1}}});",
                    ModalDialogId,
                    CustomStyle));
            }

            // Mirrors the opening-tag test, so the closing tag appears only when an opening tag
            // was written.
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
