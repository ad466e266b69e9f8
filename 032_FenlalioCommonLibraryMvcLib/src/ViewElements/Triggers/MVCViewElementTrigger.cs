using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers
{
    /// <summary>
    /// Represents a base class for render triggers.
    /// </summary>
    public abstract class MVCViewElementTrigger {
        /// <summary>
        /// Derived triggers supply the script body; this base adds the optional confirm wrapper
        /// around it.
        /// </summary>
        protected MVCViewElementTrigger() { }

        /// <summary>
        /// Name that tells this trigger apart among an element's triggers.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Render method.
        /// </summary>
        /// <param name="writer">The writer.</param>
        protected abstract void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName);

        /// <summary>
        /// Gets or sets a string message that will popup a confirm window prior to being executed.
        /// </summary>
        public IValueWrapper<string> ConfirmationMessage {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets an <see cref="MVCViewElementTrigger"/> that will be executed if the user cancels the confirmation message.
        /// </summary>
        public MVCViewElementTrigger ConfirmationCancelTrigger {
            get;
            set;
        }

        /// <summary>
        /// Renders the trigger outside any element event (e.g. as a script of its own).
        /// </summary>
        public void Render(MVCViewElement elem, HtmlTextWriter writer)
        {
            Render(elem, writer, null);
        }

        /// <summary>
        /// Renders the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        public void Render(MVCViewElement elem, HtmlTextWriter writer, string eventName)
        {
            // A wrapper whose HasValue is false counts as no confirmation, so the body is written
            // with no if block.
            bool hasConfirmation = ConfirmationMessage != null && ConfirmationMessage.HasValue;
            if (hasConfirmation) {
            
                // &quot; entities stand in for double quotes, which only work when the script sits
                // inside an HTML attribute that gets decoded.
                writer.Write("if (confirm(&quot;{0}&quot;))", ConfirmationMessage.Value);
                writer.Write("{");
            }

            RenderAux(elem, writer, eventName, hasConfirmation);
        }

        // Usado em locais, onde as '' eram convertidas em &quot;
        public void Render2(MVCViewElement elem, HtmlTextWriter writer, string eventName) {
            bool hasConfirmation = ConfirmationMessage != null && ConfirmationMessage.HasValue;
            if (hasConfirmation) {

                writer.Write("if (confirm('{0}'))", HttpUtility.JavaScriptStringEncode(ConfirmationMessage.Value));
                writer.Write("{");
            }

            RenderAux(elem, writer, eventName, hasConfirmation);
        }

        /// <summary>
        /// Closes the brace opened by Render or Render2, so it must only run after one of them has
        /// written the "if (...) {" opener.
        /// </summary>
        private void RenderAux(MVCViewElement elem, HtmlTextWriter writer, string eventName, bool hasConfirmation) {
            this.RenderInternal(elem, writer, eventName);

            if (hasConfirmation) {
                writer.Write("}");
                // The cancel trigger is rendered through Render, so it can carry its own
                // confirmation and nesting.
                if (this.ConfirmationCancelTrigger != null) {
                    writer.Write(" else {");
                    this.ConfirmationCancelTrigger.Render(elem, writer, eventName);
                    writer.Write("}");
                }
            }
        }
    }
}
