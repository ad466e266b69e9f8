/*
 * Renders a br element with no children. Its marker is written as an empty, hidden span that
 * carries the element's Id.
 */
using System.Web.UI;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public class MVCViewBreakline : MVCViewElement
    {
        public MVCViewBreakline(string sentenceCode = null) : base(sentenceCode) { }

        protected override string TagName
        {
            get { return "br"; }
        }

        /// <summary>
        /// Returning false means nothing is rendered inside the br tag.
        /// </summary>
        protected override bool HasChildren
        {
            get { return false; }
        }

        protected override void RenderMarker(HtmlTextWriter writer)
        {
            writer.Write("<span id=\"{0}\" style=\"display:none\"></span>", Id);
        }
    }
}
