/*
 * Renders a call that sets the selected text and value of the lookup plugin instance whose client
 * id is LookupClientId.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.Lookup {
    public class LookupSetSelectedValueAction : MVCViewJavaScriptItem {
        public string LookupClientId { get; set; }

        // value
        public string Value { get; set; }
        // label
        public string Text { get; set; }

        public bool TriggerValueOnChange { get; set; }

        public LookupSetSelectedValueAction() {
            TriggerValueOnChange = false; // default
        }

        protected override void RenderInternal(HtmlTextWriter writer) {
            // A null or empty id throws before anything is written.
            if (string.IsNullOrEmpty(LookupClientId)) throw new ArgumentNullException("LookupClientId");

            writer.Write("$('#{0}').lookup('setvalue', ", LookupClientId);
            // Text and value are JavaScript-escaped for their single-quoted literals.
            // Convert.ToByte turns the flag into 1 or 0, so the default gives TriggerChange: 0.
            writer.Write("{{ Text: '{0}', Value: '{1}', TriggerChange: {2} }}",
                HttpUtility.JavaScriptStringEncode(Text), HttpUtility.JavaScriptStringEncode(Value), Convert.ToByte(TriggerValueOnChange));

            writer.Write(");");

        }

    }
}
