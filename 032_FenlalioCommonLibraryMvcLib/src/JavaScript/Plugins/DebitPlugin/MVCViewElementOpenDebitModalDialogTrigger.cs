/*
 * Renders a trigger that opens the debit modal dialog with a URL built from the inherited model
 * key, area, controller, action and arguments. When follow-up triggers were given, they are passed
 * as a callback function whose body renders each of them in order, each with its own confirmation
 * handling.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.DebitPlugin {
    /// <summary>
    /// Represents an element that calls an open modal.
    /// </summary>
    public class MVCViewElementOpenDebitModalDialogTrigger : MVCViewActionBaseTrigger {
        MVCViewElementTriggerCollection _triggers;
    
        /// <summary>
        /// Initializes a new instance of the <see cref="MVCViewElementOpenDebitModalDialogTrigger"/> class.
        /// </summary>
        public MVCViewElementOpenDebitModalDialogTrigger(MVCViewElementTriggerCollection triggers) {
            // A null or empty collection leaves _triggers null, so no callback is written.
            // Otherwise the items are copied into a collection this trigger owns.
            if (triggers != null && triggers.Count > 0) {
                _triggers = new MVCViewElementTriggerCollection();
                _triggers.AddRange(triggers);
            }
        }

        /// <summary>
        /// Renders the specified writer.
        /// </summary>
        /// <param name="writer">The writer.</param>
        protected override void RenderInternal(MVCViewElement elem, HtmlTextWriter writer, string eventName) {
            writer.Write("$.AlneDexDebitPlugin.open(");

            
            MVCHelper.WriteUrl(writer, base.ModelKey, base.AreaName, base.ControllerName, base.ActionName, base.Arguments);


            if (_triggers != null && _triggers.Count > 0) {
                writer.Write(", function(){");
                // Triggers are joined by semicolons, with none after the last, so two triggers A
                // and B give open(url, function(){A;B});.
                for (int i = 0; i < _triggers.Count; i++) {
                    _triggers[i].Render(elem, writer, eventName);
                    if (i != _triggers.Count - 1) writer.Write(";");
                }
                writer.Write("}");
            }

            writer.Write(");");
        }
    }
}
