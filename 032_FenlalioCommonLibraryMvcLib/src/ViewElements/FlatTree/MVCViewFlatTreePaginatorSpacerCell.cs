/*
 * Spacer cell placed beside a flat-tree paginator, with a fixed CSS class and a column span that
 * grows with the row's rendering level and the tree's sorting mode.
 */
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /*
    * Paginator spacer cell
    * 
    */
    public class MVCViewFlatTreePaginatorSpacerCell : MVCViewTableCell
    {

        public MVCViewFlatTreeBaseData Data { get; set; }

        protected override void WriteAttributes(HtmlTextWriter writer)
        {
            // Overwrites any CssClass set earlier each time attributes are written.
            CssClass = "FltPaginatorSpacerTd";
            base.WriteAttributes(writer);
        }

        protected override void RenderInternal(HtmlTextWriter writer)
        {
            // Two fixed columns, plus one while the tree is sorting, when flat-tree rows show
            // their drag chevron cell; e.g. level 2 while sorting spans 2 + 3 = 5 columns.
            int extraCellCount = 2;
            if (Data.TreeData.IsSorting.Value.Value)
            {
               extraCellCount++;
            }

            ColumnSpan = new IntValueWrapper(Data.RenderingLevel.Value + extraCellCount);
            base.RenderInternal(writer);
        }

        public MVCViewFlatTreePaginatorSpacerCell()
            : base(null)
        {
        }

    }
}
