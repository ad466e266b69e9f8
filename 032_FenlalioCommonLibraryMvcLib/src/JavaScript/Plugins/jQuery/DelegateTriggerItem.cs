/*
 * Renders a jQuery delegated event binding on the element with ElementId, for the descendants that
 * match Selector.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery {
    public class DelegateTriggerItem : MVCViewJavaScriptItem {
        public const string TRIGGER_TYPE_CHANGE = "change";
        public const string SELECTOR_INPUT = "input";
        public const string SELECTOR_INPUT_SELECTS = "input, select";

        public string ElementId { get; set; }
        public string Selector { get; set; }
        public string Trigger { get; set; }
        public string Method { get; set; }

        protected override void RenderInternal(HtmlTextWriter writer) {
            // Unbinding the same selector and event first stops repeated renders from stacking
            // handlers. Method is written unquoted, so it must be a JavaScript function name or
            // expression.
            writer.Write("$('#{0}').undelegate('{1}', '{2}');", ElementId, Selector, Trigger);
            writer.Write("$('#{0}').delegate('{1}', '{2}', {3});", ElementId, Selector, Trigger, Method);
        }
    }
}
