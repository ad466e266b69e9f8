using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine
{
    /// <summary>
    /// Represents a <see cref="MVCViewJavaScriptItem"/> responsible to call the function MathContextModelRetriever.initModel passing relevant information for the model storaege
    /// </summary>
    public class MathModelInitializeAction : MVCViewJavaScriptItem
    {
        /// <summary>
        /// Gets or sets the element id
        /// </summary>
        public string ElementId { get; set; }

        /// <summary>
        /// <see cref="MVCViewJavaScriptItem.RenderInternal"/>
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // Relies on ProcedureRequestMathExecutor being defined in the page before this line
            // runs.
            writer.Write("MathContextModelRetriever.initModel('{0}', ProcedureRequestMathExecutor.procReqVariableMappings);", ElementId);
        }
    }
}
