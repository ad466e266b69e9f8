/*
 * Renders a one-row table inside a div: the anchor on the left, a full-width spacer cell in the
 * middle and a go-to-top link on the right. Both children take the bar's view mode before they
 * render. The go-to-top link appears only in Screen mode, but its cell is written in every mode.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewAnchorBar: MVCViewElement
    {
        private MVCViewLink _goToTop;
        private MVCViewAnchor _anchor;

        public MVCViewLink GoToTop { get => _goToTop; set => _goToTop = value; }
        public MVCViewAnchor Anchor { get => _anchor; set => _anchor = value; }

        public MVCViewAnchorBar(String sentenceCode = null) : base(sentenceCode) { }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.Write("<table cellspacing=\"0\" cellpadding=\"0\">");
            writer.Write("<tbody>");
            writer.Write("<tr>");

            writer.Write("<td>");
            if (Anchor != null)
            {
                Anchor.ViewMode = ViewMode;
                Anchor.Render(writer);
            }
            writer.Write("</td>");

            // The full-width spacer cell pushes the last cell, and the go-to-top link when shown,
            // to the right edge.
            writer.Write("<td width=\"100%\">&nbsp;</td>");

            writer.Write("<td>");
            if (GoToTop != null && ViewMode == MVCViewElementViewMode.Screen)
            {
                GoToTop.ViewMode = ViewMode;
                GoToTop.Render(writer);
            }
            writer.Write("</td>");

            writer.Write("</tr>");
            writer.Write("</tbody>");
            writer.Write("</table>");
        }

        protected override string TagName => "div";
    }
}
