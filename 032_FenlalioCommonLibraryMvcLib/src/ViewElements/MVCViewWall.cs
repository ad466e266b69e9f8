/*
 * Forces a flat-tree view into a fixed wall layout: gradual paging at the top, always expanded, no
 * row boxes or checkboxes, and infinite-scroll paging with no top-block limit.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    public class MVCViewWall : MVCViewFlatTree
    {
        public MVCViewWall() : base(null) { }

        protected override string DefaultCssClass
        {
            get { return "MVCViewWall"; }
        }

        protected override void RenderInternal(System.Web.UI.HtmlTextWriter writer)
        {
            // The data comes from the controller under DataKey; a missing entry throws here, and
            // data of another type fails at the cast.
            MVCViewFlatTreeData tData = (MVCViewFlatTreeData)Controller.GetElementData(DataKey);
            if (tData == null) throw new ArgumentNullException("RenderInternal : data must be set.");
            // These assignments replace whatever the caller set, on every render.
            tData.FlatTreePagingType = FlatTreePagingType.GRADUAL;
            tData.FlatTreePagingPosition = FlatTreePagingPosition.TOP;
            tData.UsePaging = BooleanValueWrapper.TRUE;
            
            tData.ShowExpandCollapseAll = BooleanValueWrapper.FALSE;
            tData.AllwaysExpanded = BooleanValueWrapper.TRUE;
            tData.IncludeRowsInHierarchy = BooleanValueWrapper.FALSE;
            tData.ShowRowsExpandCollapseBoxes = BooleanValueWrapper.FALSE;
            tData.ShowRowsCheckBoxes = BooleanValueWrapper.FALSE;

            // Fresh infinite-scroll paging data, keyed like the tree data, replaces any existing
            // PagingData.
            tData.PagingData = new MVCViewFlatTreeInfiniteScrollData(tData.Key);
            ((MVCViewFlatTreeInfiniteScrollData)tData.PagingData).MaxTopBlock = int.MaxValue;

            // The base renderer reads the settings above, so they must be assigned before this
            // call.
            base.RenderInternal(writer);
        }
    }
}
