/*
 * Renders a CSS fragment wrapped in a style element, either to a given writer or straight to the
 * response output of an MVC view; subclasses supply only the rules.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.Css.Elements {
    public abstract class MvcViewCssItem : IMVCRenderElement {
        internal const string CSS_OPEN_TAG = "<style type=\"text/css\">";
        internal const string CSS_CLOSE_TAG = "</style>";

        public void Render(System.Web.UI.HtmlTextWriter writer) {
            writer.Write(CSS_OPEN_TAG);
            RenderInternal(writer);
            writer.Write(CSS_CLOSE_TAG);
        }

        protected abstract void RenderInternal(HtmlTextWriter writer);

        public void Render(HtmlHelper helper) {
            using (HtmlTextWriter writer = new HtmlTextWriter(helper.ViewContext.HttpContext.Response.Output)) {
                this.Render(writer);
            }
        }

        /// <summary>
        /// Writes the rules without the style tags, so a collection can place many items inside one
        /// shared style element.
        /// </summary>
        public void RenderItem(HtmlTextWriter writer) {
            this.RenderInternal(writer);
        }
    }
}
