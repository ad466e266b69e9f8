/*
 * Collects script items and renders them all inside one script block. It calls each item's
 * RenderItem, which writes only the script body, instead of Render, which would add script tags
 * around each item. Each item is followed by a line break. The HtmlHelper overload writes the same
 * output to the current response.
 */
namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements
{
    using System;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Defines the <see cref="MVCViewJavaScriptCollection" />
    /// </summary>
    public class MVCViewJavaScriptCollection : CustomList<MVCViewJavaScriptItem>, IMVCRenderElement, IMVCRenderHtmlElement
    {
        /// <summary>
        /// Defines the <see cref="Render(HtmlTextWriter)" />
        /// </summary>
        /// <param name="writer">The writer<see cref="HtmlTextWriter"/></param>
        public void Render(HtmlTextWriter writer)
        {
            // An empty collection writes nothing, not even empty script tags.
            if (Count > 0)
            {
                writer.WriteLine("<script Type=\"text/javascript\">");
                foreach (MVCViewJavaScriptItem item in this)
                {
                    item.RenderItem(writer);
                    writer.WriteLine();
                }

                writer.WriteLine("</script>");
            }
        }

        /// <summary>
        /// The Render
        /// </summary>
        /// <param name="helper">The helper<see cref="HtmlHelper"/></param>
        public void Render(HtmlHelper helper)
        {
            using (HtmlTextWriter writer = new HtmlTextWriter(helper.ViewContext.HttpContext.Response.Output))
            {
                this.Render(writer);
            }
        }
    }
}
