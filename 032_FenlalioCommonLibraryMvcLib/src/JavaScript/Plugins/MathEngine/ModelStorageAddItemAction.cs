using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine
{
    /// <summary>
    /// Represents an action to add a model to storage
    /// </summary>
    public class ModelStorageAddItemAction : MVCViewJavaScriptItem
    {
        /// <summary>
        /// Gets or sets the context model key
        /// </summary>
        public string ContextModelKey { get; set; }

        /// <summary>
        /// Gets or sets a JSON serialized model
        /// </summary>
        public string JsonModel { get; set; }

        /// <summary>
        /// Gets or sets the variable name that represents the JSON model
        /// </summary>
        public string VariableName { get; set; }

        /// <summary>
        /// <see cref="MVCViewJavaScriptItem.RenderInternal(HtmlTextWriter)"/>
        /// </summary>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // encoded and parsed JSON string, for example:
            // {"int":0,"str":"text","itens":[1,0]}
            string valueString = HttpUtility.JavaScriptStringEncode(JsonModel, true);

            // variable that represents the JSON model
            writer.Write("var {0} = $.parseJSON({1});", VariableName, valueString);

            // add to model models storage
            writer.Write("$.modelStorage.add('{0}', {1});", ContextModelKey, VariableName);
        }
    }
}
