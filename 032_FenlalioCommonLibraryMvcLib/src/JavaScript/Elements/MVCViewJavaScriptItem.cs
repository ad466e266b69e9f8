namespace Fenlalio.CommonLibrary.MvcLib.JavaScript.Elements
{
    using System;
    using System.Web.Mvc;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

    /// <summary>
    /// Defines the <see cref="MVCViewJavaScriptItem" />
    /// </summary>
    public abstract class MVCViewJavaScriptItem : IMVCRenderElement
    {
        /// <summary>
        /// The RenderInternal
        /// </summary>
        /// <param name="writer">The writer<see cref="HtmlTextWriter"/></param>
        protected abstract void RenderInternal(HtmlTextWriter writer);

        /// <summary>
        /// The Render
        /// </summary>
        /// <param name="writer">The writer<see cref="HtmlTextWriter"/></param>
        public void Render(HtmlTextWriter writer)
        {
            // Standalone rendering wraps the item in its own script tag. Collections call
            // RenderItem instead, to avoid nested tags.
            writer.Write("<script Type=\"text/javascript\">");
            RenderInternal(writer);
            writer.Write("</script>");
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

        /// <summary>
        /// The RenderItem
        /// </summary>
        /// <param name="writer">The writer<see cref="HtmlTextWriter"/></param>
        public void RenderItem(HtmlTextWriter writer)
        {
            RenderInternal(writer);
        }

        /// <summary>
        /// Writes the URL arguments
        /// </summary>
        /// <param name="arguments">The <see cref="MVCViewArgumentCollection"/> to write</param>
        /// <param name="writer">The writer</param>
        protected void WriteArguments(MVCViewArgumentCollection arguments, HtmlTextWriter writer)
        {
            if (arguments != null && arguments.Count > 0)
            {
                for (int i = 0; i < arguments.Count; i++)
                {
                    MVCViewArgument arg = arguments[i];
                    if (i > 0)
                    {
                        writer.Write(",");
                    }

                    // Arguments are written without encoding because they go into script code, and
                    // this flag is set on the argument object that was passed in.
                    arg.AvoidEncode = true;
                    // The arguments are written as values only, with no names, as a
                    // comma-separated list for the client side using GET.
                    arg.Value.WriteValue(arg, writer, false, true, HttpVerbs.Get);
                }
            }
        }
    }
}
