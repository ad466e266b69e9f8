/*
 * Serializes JsonModel with Json.NET and renders a call that adds it, parsed in the browser, to
 * the procedure storage.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine {
    public class StorageAddModelAction : MVCViewJavaScriptItem {

        /// <summary>
        /// Gets or sets the model
        /// </summary>
        public object JsonModel { get; set; }


        protected override void RenderInternal(HtmlTextWriter writer) {
            string valueString = JsonConvert.SerializeObject(JsonModel, Newtonsoft.Json.Formatting.None);
            // Encoding with quotes yields a JavaScript string literal, which $.parseJSON turns
            // back into an object on the client.
            string encodedValueString = HttpUtility.JavaScriptStringEncode(valueString, true);

            writer.Write("$.procedureStorage.add($.parseJSON({0}));", encodedValueString);
        }

    }
}
