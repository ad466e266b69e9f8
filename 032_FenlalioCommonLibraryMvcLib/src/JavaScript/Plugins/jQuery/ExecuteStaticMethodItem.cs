using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery {
    public class ExecuteStaticMethodItem : MVCViewJavaScriptItem {
        /// <summary>
        /// Gets or sets the name of the method.
        /// </summary>
        /// <value>The name of the method.</value>
        public string MethodName { get; set; }

        /// <summary>
        /// Gets or sets the arguments.
        /// </summary>
        /// <value>The arguments.</value>
        public MVCViewArgumentCollection Arguments { get; private set; }

        public ExecuteStaticMethodItem() {
            // Created here so callers can add arguments without a null check.
            this.Arguments = new MVCViewArgumentCollection();
        }

        protected override void RenderInternal(HtmlTextWriter writer) {
            // MethodName is written as given, so it may be a dotted path such as "ns.fn".
            writer.Write("{0}(", MethodName);
            // Arguments are written by the base WriteArguments; an empty collection gives "fn();".
            WriteArguments(this.Arguments, writer);
            writer.Write(");");
        }
    }
}
