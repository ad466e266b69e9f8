/*
 * Writes a configured piece of JavaScript followed by a semicolon, optionally inside a bare script
 * element. The wrapping flag here is a plain bool, unlike the nullable flag of the modal triggers.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>Represents a trigger capable of raising Javascript events.</summary>
    public class MVCViewElementJavascriptTrigger : MVCViewElementTrigger
    {
        #region Properties

        /// <summary>Gets or sets the Javascript to execute.</summary>
        public string Javascript { get; set; }

        /// <summary>Gets or sets a value indicating whether to wrap the Javascript with Script tags.</summary>
        public bool WrapWithScriptTags { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>Renders the trigger.</summary>
        /// <param name="elem">Element that contains this trigger.</param>
        /// <param name="writer">Writer where the trigger will be rendered.</param>
        /// <param name="eventName">Name of the event being rendered.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // A plain <script> tag without a type or language attribute.
            if (WrapWithScriptTags)
            {
                writer.Write("<script>");
            }
            writer.Write(Javascript);
            // The semicolon is always appended. Script that already ends in ';' yields ";;", which
            // is still valid, and a null Javascript writes only ";".
            writer.Write(";");
            if (WrapWithScriptTags)
            {
                writer.Write("</script>");
            }
        }

        #endregion Methods
    }

}
