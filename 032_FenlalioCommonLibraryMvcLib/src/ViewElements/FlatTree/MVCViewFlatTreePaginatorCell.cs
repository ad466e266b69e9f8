/*
 * Paginator cell of a flat tree that widens its column span to cover the tree's rendered depth
 * below its own level before the base cell renders.
 */
using System.Web.UI;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /*
    * Paginator cell
    * 
    */
    public class MVCViewFlatTreePaginatorCell : MVCViewTableCell
    {

        public MVCViewFlatTreeBaseData Data { get; set; }


        protected override void RenderInternal(HtmlTextWriter writer)
        {

            //set the column span
            int depth = Data.TreeData.RenderedDepth - Data.RenderingLevel.Value + 2;
            // The span is RenderedDepth minus RenderingLevel plus 2; e.g. depth 3 at level 1 gives
            // 4. A result of 1 or less leaves the current span as it was.
            if (depth > 1)
            {
                ColumnSpan = new IntValueWrapper(depth);
            }

            //base render
            base.RenderInternal(writer);
        }

        public MVCViewFlatTreePaginatorCell()
            : base(null)
        {
        }

    }
}
