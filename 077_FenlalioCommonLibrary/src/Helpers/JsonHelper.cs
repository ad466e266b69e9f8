using System.Web;
using Newtonsoft.Json;

namespace Fenlalio.CommonLibrary.Helpers
{
    /// <summary>
    /// JSON text of objects, as written into pages.
    /// </summary>
    public static class JsonHelper
    {
        public static string JsonSerializer(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static string JsonConvertSerialize<T>(T value)
        {
            return JsonConvert.SerializeObject(value);
        }

        /// <summary>
        /// The JSON text encoded for use as the value of an HTML attribute.
        /// </summary>
        public static string SerializeToHtmlAttribute<T>(this T value)
        {
            return HttpUtility.HtmlAttributeEncode(JsonConvert.SerializeObject(value));
        }
    }
}
