/*
 * Renders a call to the client-side factory named by MathModelClassName, passing it the model
 * serialized to JSON and parsed back in the browser. The serializing helper is public and static,
 * so other code can reuse it.
 */
using System;
using System.Web;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.MathEngine {
    public class MathJsonModelFactory : MVCViewJavaScriptItem {

        public object JsonModel { get; set; }

        public string MathModelClassName { get; set; }


        protected override void RenderInternal(HtmlTextWriter writer) {
            // Both checks run before anything is written, so a missing model or class name leaves
            // the writer untouched.
            if (JsonModel == null) throw new NullReferenceException("JsonModel");
            if (string.IsNullOrEmpty(MathModelClassName)) throw new NullReferenceException("MathModelClassName");

            string valueString = SerializeAndEncodeModel(JsonModel);

            writer.Write("{0}.factory( $.parseJSON({1}) );", MathModelClassName, valueString);
        }

        /// <summary>
        /// Serializes the model, encode for javascript and returns it ready to be passed to someone
        /// </summary>
        /// <param name="jsonModel"></param>
        /// <returns></returns>
        public static string SerializeAndEncodeModel(object jsonModel) {
            string json = JsonConvert.SerializeObject(jsonModel, Newtonsoft.Json.Formatting.None);
            // The true argument wraps the escaped JSON in double quotes, so {"a":1} becomes
            // "{\"a\":1}", a string literal ready for $.parseJSON.
            string encodedValueString = HttpUtility.JavaScriptStringEncode(json, true);
            return encodedValueString;
        }
    }
}
