/*
 * Renders a call to a jQuery method on the element with ElementId. The argument text is written by
 * the inherited WriteArguments.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

#pragma warning disable 1591

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery {
     public class ExecuteMethodItem : MVCViewJavaScriptItem
     {
       
        public string ElementId { get; set; }

 
        /// <summary>
        /// Written unquoted after the dot, so it must be a valid member name of the jQuery object.
        /// </summary>
        public string MethodName { get; set; }

       
        public MVCViewArgumentCollection Arguments { get; private set; }


        public ExecuteMethodItem()
        {
            // Created here and given a private setter, so the collection is never null and callers
            // fill it rather than replace it.
            Arguments = new MVCViewArgumentCollection();
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // Writes "$('#id').methodName(arguments);"; an empty collection gives "methodName();".
            writer.Write("$('#{0}').{1}(", ElementId, MethodName);
            WriteArguments(this.Arguments, writer);
            writer.Write(");");
        }
    }
}
