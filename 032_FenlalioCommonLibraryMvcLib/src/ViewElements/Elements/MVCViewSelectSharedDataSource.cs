namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    using System.Collections.Generic;
    using System.Text;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using System.Web.UI;

    /// <summary>
    /// Specific Javascript block to writes a Dictionary ov valid option to a select element of an external Javascript file
    /// </summary>
    public class MVCViewSelectSharedDataSource : MVCViewJavaScriptElement
    {
        private string _sharedDataSourceId;
        private Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>> _options;

        /// <summary>
        /// Creates an instance of the javascript select element fill method with <see cref="Dictionary{TKey,TValue}"/> arguments 
        /// </summary>
        /// <param name="sharedDataSourceId">Unique ID of the select element</param>
        /// <param name="options"><see cref="Dictionary{TKey,TValue}"/> of the options that will be inserted into the select (First string is the text(Value in the DOM), the Keyvaluepair is the value(Title and Innertext in the DOM))</param>
        public MVCViewSelectSharedDataSource(string sharedDataSourceId, Dictionary<string, System.Collections.Generic.KeyValuePair<string, string>> options)
            : base(null)
        {
            _sharedDataSourceId = sharedDataSourceId;
            _options = options;
        }

        /// <summary>
        /// The ID of the select this will set the options to
        /// </summary>
        public string SharedDataSourceId
        {
            get { return _sharedDataSourceId; }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            base.WriteChildren(writer);
            // Print mode writes no option script at all.
            if (base.ViewMode != MVCViewElementViewMode.Print)
            {
                // The default option text is not HTML-encoded while the other options are.
                var result = new StringBuilder("<option value=\"\">" + this.Controller.GetGlobalSentenceValue("Global.MvcResources.SelectDefaultOptionText", "Please select...") + "</option>");
                foreach (var item in _options)
                {
                    var value = MvcHtmlHelper.NormalizeValue(item.Key, RenderValueMode.HtmlEncode).Trim();
                    // Title and text stay empty unless key, display text and title are all
                    // present; the value is still written.
                    var title = (!string.IsNullOrEmpty(item.Key) && !string.IsNullOrEmpty(item.Value.Key) && item.Value.Value != null) ? MvcHtmlHelper.NormalizeValue(item.Value.Value, RenderValueMode.HtmlEncode).Trim() : string.Empty;
                    var text = (!string.IsNullOrEmpty(item.Key) && !string.IsNullOrEmpty(item.Value.Key) && item.Value.Value != null) ? MvcHtmlHelper.NormalizeValue(item.Value.Key, RenderValueMode.HtmlEncode).Trim() : string.Empty;

                    result.Append($"<option value=\"{value}\" title=\"{title}\">{text}</option>");
                }
                // The markup is placed inside a single-quoted script string and is
                // script-escaped before it is written.
                writer.Write(" var option = '" + System.Web.HttpUtility.JavaScriptStringEncode(result.ToString()) + "';");
                writer.Write($"applySelectSharedDataSource('{ _sharedDataSourceId}', option);");
            }
        }

    }
}
