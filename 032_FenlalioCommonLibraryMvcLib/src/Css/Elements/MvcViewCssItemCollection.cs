/*
 * Gathers CSS items and writes them all inside a single style element, one item per line; an empty
 * collection writes nothing, not even the opening and closing tags.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System.Web.UI;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.Css.Elements {
    public class MvcViewCssItemCollection : CustomList<MvcViewCssItem>, IMVCRenderElement, IMVCRenderHtmlElement {
        #region IMVCRenderElement Members

        public void Render(System.Web.UI.HtmlTextWriter writer) {
            if (this.Count > 0) {
                writer.Write("<style type=\"text/css\">");
                foreach (MvcViewCssItem item in this) {
                    item.RenderItem(writer);
                    writer.WriteLine();
                }
                writer.Write("</style>");
            }
        }

        public void Render(System.Web.Mvc.HtmlHelper helper) {
            // Wraps the view's response output, so the style block goes directly into the response
            // instead of being returned as a string.
            using (HtmlTextWriter writer = new HtmlTextWriter(helper.ViewContext.HttpContext.Response.Output)) {
                this.Render(writer);
            }
        }
        #endregion
    }
}
