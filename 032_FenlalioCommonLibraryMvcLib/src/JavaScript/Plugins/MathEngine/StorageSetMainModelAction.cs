/*
 * Serializes the main model to JSON and renders $.procedureStorage.setMainModel, passing it the
 * result of the function named by StorageFactoryName.
 */
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine {
    /// <summary>
    /// Represents an action to add a main model to a model storage
    /// </summary>
    public class StorageSetMainModelAction : MVCViewJavaScriptItem {
        public object JsonModel { get; set; }

        public string StorageFactoryName { get; set; }

        protected override void RenderInternal(HtmlTextWriter writer) {
            string valueString = JsonConvert.SerializeObject(JsonModel, Newtonsoft.Json.Formatting.None);
            string encodedValueString = HttpUtility.JavaScriptStringEncode(valueString, true);

            // There is no $.parseJSON here, so the factory receives the quoted JSON string itself
            // rather than a parsed object.
            writer.Write("$.procedureStorage.setMainModel({0}({1}));", StorageFactoryName, encodedValueString);
        }

    }
}
