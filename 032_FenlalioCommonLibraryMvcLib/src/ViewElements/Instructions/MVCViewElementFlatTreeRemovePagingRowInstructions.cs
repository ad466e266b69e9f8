/*
 * Writes a script that removes a flat tree's paging row. It uses a tree client id supplied by the
 * caller and the paging row id held by the pagination data.
 */
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions
{
    public class MvcViewElementFlatTreeRemovePagingRowInstructions : MVCViewJavaScriptElement
    {
        public readonly MVCViewPaginationElementData PagingData;

        public readonly string TreeClientId;

        public MvcViewElementFlatTreeRemovePagingRowInstructions(MVCViewPaginationElementData pagingData, String treeClientId) {
            if (pagingData == null) { throw new ArgumentNullException("pagingData"); }

            this.PagingData = pagingData;
            this.TreeClientId = treeClientId;
        }

        protected override void WriteChildren(HtmlTextWriter writer) {
            base.WriteChildren(writer);

            // Only infinite-scroll pagination data produces the removal call; any other pagination
            // type leaves just the base output.
            if (this.PagingData is MVCViewFlatTreeInfiniteScrollData) {
                writer.Write("$('#{0}').flatTreeGradualPaging('removePagingRow', '{1}');", this.TreeClientId, this.PagingData.PagingRowClientId);
            }
        }
    }
}
