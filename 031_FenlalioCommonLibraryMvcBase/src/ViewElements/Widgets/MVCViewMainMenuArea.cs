/*
 * Renders a menu area as a table cell holding a one-row table, with the cell's class picked from
 * AreaType. Each item in Items renders itself inside that row, in list order.
 */
using System.Collections.Generic;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets
{
    internal class MVCViewMainMenuArea : MVCViewElement
    {
        public MVCViewMainMenuArea(string sentenceCode = null)
            : base(sentenceCode)
        {
        }

        public List<MVCViewMainMenuItem> Items { get; set; }
        public MenuBarAreaType AreaType { get; set; }

        protected override string DefaultCssClass
        {
            get
            {
                // Left gives "LeftArea", Right gives "RightArea", and any other AreaType value
                // falls to "CenterArea MenuBackground".
                switch (AreaType)
                {
                    case MenuBarAreaType.Left:
                        return "LeftArea";
                    case MenuBarAreaType.Right:
                        return "RightArea";

                    default:
                        return "CenterArea MenuBackground";
                }
            }
        }

        protected override string TagName
        {
            get { return "td"; }
        }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            // Overwrites any CssClass already set, so an area's class comes only from AreaType.
            CssClass = DefaultCssClass;
            base.WriteAttributes(writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            writer.Write(@"<table class=""Area"" cellpadding=""0"" cellspacing=""0"">");
            writer.Write("<tr>");
            // Items must be assigned before rendering, because the loop does not check for null.
            foreach (MVCViewMainMenuItem item in Items) item.Render(writer);
            writer.Write("</tr>");
            writer.Write("</table>");
        }
    }
}
