/*
 * Writes the script that keeps a flat tree's paging row in step with its infinite-scroll state.
 * When more records remain, it adds or updates the row and passes the paging plugin options;
 * otherwise it removes the row. Nothing is written beyond the base output unless paging is on and
 * of the infinite-scroll kind.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MVCViewElementFlatTreePagingInstructions : MVCViewJavaScriptElement
    {
        public MVCViewFlatTreePagingRow PagingRow { get; private set; }

        public MVCViewElementFlatTreePagingInstructions(MVCViewFlatTreePagingRow pagingRow) {
            if (pagingRow == null) { throw new ArgumentNullException("pagingRow"); }

            this.PagingRow = pagingRow;
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            base.WriteChildren(writer);

            var mvcTreeData = this.PagingRow.Data;

            // The paginator row id is derived from the paging data's own client id, while the tree
            // id comes from the tree data that the paging data points to.
            var treePagingRowClientId = MVCViewFlatTreeRow.GetPaginatorRowClientId(mvcTreeData.GetClientId(base.Controller));
            var treeClientId = mvcTreeData.TreeData.GetClientId(base.Controller);

            if (mvcTreeData.UsePaging.Value.Value && mvcTreeData.PagingType == FlatTreePagingType.InfiniteScroll) {
                if (mvcTreeData.PagingData.HasMoreRecords) {

                    var infiniteScrollData = mvcTreeData.PagingData as MVCViewFlatTreeInfiniteScrollData;

                    // Create mode inserts a new row; any other mode updates the existing one.
                    var insertionType = this.PagingRow.Mode == FlatTreePagingRowMode.Create ? "addPagingRow" : "updatePagingRow";

                    writer.Write("$('#{0}').flatTreeGradualPaging('{1}', '{2}', {3});",
                        treeClientId, 
                        insertionType,
                        treePagingRowClientId, 
                        infiniteScrollData.CreatePagingPluginOptions());
                }
                else {
                    writer.Write("$('#{0}').flatTreeGradualPaging('removePagingRow', '{1}');", treeClientId, treePagingRowClientId);
                }
            }
        }
    }
}
