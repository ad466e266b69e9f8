namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Actions
{
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements;

    /// <summary>
    /// Defines the <see cref="JavaScriptSetCssClass" />
    /// </summary>
    public class JavaScriptSetCssClass : MVCViewJavaScriptItem
    {
        /// <summary>
        /// Defines the _cssClass
        /// </summary>
        private string _cssClass;

        /// <summary>
        /// Defines the _elemId
        /// </summary>
        private string _elemId;

        /// <summary>
        /// Initializes a new instance of the <see cref="JavaScriptSetCssClass"/> class.
        /// </summary>
        public JavaScriptSetCssClass(string elemId, string cssClass)
        {
            _cssClass = cssClass;
            _elemId = elemId;
        }

        /// <summary>
        /// Defines the <see cref="RenderInternal(HtmlTextWriter)" />
        /// </summary>
        /// <param name="writer">The writer<see cref="HtmlTextWriter"/></param>
        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // The id and class are inserted into quoted script text as given, so they must not
            // contain quotes.
            writer.Write("$('#{0}').attr('class','{1}');", _elemId, _cssClass);
        }
    }
}
