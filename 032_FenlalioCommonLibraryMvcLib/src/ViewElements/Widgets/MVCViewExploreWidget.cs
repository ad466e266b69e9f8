/*
 * Lays out its Elements in an HTML table row by row, with each element in its own cell and at most
 * MaxColumns cells per row, or 2 when MaxColumns has no value. Cellpadding and cellspacing are
 * written as fixed table attributes after the base attributes.
 */
using System.Collections.Generic;
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets
{
    public class MVCViewExploreWidget : MVCViewElement
    {
        private List<MVCViewElement> _elements = new List<MVCViewElement>();

        public List<MVCViewElement> Elements
        {
            get { return _elements; }
        }

        /// <summary>
        /// A public field that is read without a null check during rendering, so it must be
        /// assigned before the widget is rendered.
        /// </summary>
        public IntValueWrapper MaxColumns;
        
        public MVCViewExploreWidget(string sentenceCode = null) : base(sentenceCode) 
        {
        }

        protected override string TagName
        {
            get { return "table"; }
        }

        protected override string DefaultCssClass
        {
            get { return "FenlalioExploreWidget"; }
        }

        private int defaultColumns = 2;

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            base.WriteAttributes(writer);
            base.WriteAttribute("cellpadding", "5px", writer);
            base.WriteAttribute("cellspacing", "0", writer);
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            int i = 1;
            // A wrapper holding no value selects the default of two columns.
            int maxColumnsNumber = this.MaxColumns.HasValue ? this.MaxColumns.Value.Value : defaultColumns;

            foreach (MVCViewElement elem in _elements)
            {
                if (i == 1)
                {
                    writer.Write("<tr>");
                }

                writer.Write("<td class=\"FenlalioExploreWidgetCell\">");
                elem.Render(writer);
                writer.Write("</td>");

                // The counter i runs from 1 to the column count. With 2 columns and 4 elements,
                // i=1 opens a row, i=2 closes it and is reset, and the pattern repeats, which
                // gives two rows of two cells each.
                if (i % maxColumnsNumber == 0)
                {
                    writer.Write("</tr>");
                }

                // The post-increment compares the value before incrementing, so the counter
                // returns to 1 right after the last cell of a full row.
                if (i++ == maxColumnsNumber)
                {
                    i = 1;
                }
            }
        }
    }
}
