/*
 * Keeps the paging state for the numbered pager, where each page is a separate slice of the
 * records. The pager's button posts a page number, and UpdateInfo copies it into
 * CurrentPageNumber. The start and end indexes then give the slice to show. GoToIndex moves to the
 * page holding a given record index and raises the numbered go-to-page handler. Adding or removing
 * rows leaves the state untouched.
 */
using System;
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.Paging
{
    [Serializable()]
    public class MVCViewNumberedPaginationElementData : MVCViewPaginationElementData
    {
        public override int GetStartIndex()
        {
            int result = 0;
            // Example: PageSize 10 and CurrentPageNumber 3 give 30; with no records, or on page 0,
            // the start is 0.
            if ((this.TotalRecordsCount > 0) && (this.CurrentPageNumber > 0))
            {
                result = this.CurrentPageNumber * this.PageSize;
            }

            return result;
        }

        public override int GetEndIndex()
        {
            // Example: page 3, size 10 and 35 records give min(39, 34) = 34; with no records the
            // result is -1.
            return Math.Min(this.GetRealEndIndex(), this.TotalRecordsCount - 1);
        }

        private int GetRealEndIndex()
        {
            return this.GetStartIndex() + this.PageSize - 1;
        }

        public override MVCViewPaginationElement CreateElement()
        {
            return new MVCViewNumberedPaginationElement()
            {
                Data = this
            };
        }

        public override void UpdateInfo(MVCControllerBase ctrl, string eventName)
        {
            if (ctrl.PostBackArguments != null)
            {
                string[] argumentsSplitted = ctrl.PostBackArguments.Split('&');
                // Missing page arguments are tolerated and keep the current page, but more than
                // one argument whose name contains "page" throws.
                var pagination = argumentsSplitted.SingleOrDefault(s => s.Split('=')[0].Contains("page"));
                if (!string.IsNullOrEmpty(pagination))
                {
                    // Convert.ToInt32 throws on a non-numeric value, and a matching argument with
                    // no '=' has no second part to read.
                    this.CurrentPageNumber = Convert.ToInt32(pagination.Split('=')[1]);
                }

            }

        }

        public override bool GoToIndex(int idx, string eventKey, string dataKey, string contextKey, MVCControllerBase ctrl)
        {
            bool result = false;

            // Nothing changes when idx already falls in start..start+PageSize-1; the unclamped end
            // is used, so a short last page still counts as covering its full range.
            if ((idx < this.GetStartIndex()) || (idx > this.GetRealEndIndex()))
            {
                // Turns the zero-based index into a one-based record count. With PageSize 10,
                // index 25 becomes 26, and 26/10 = 2 gives page 2. Index 29 becomes 30, and 30/10
                // = 3 with no remainder, dropped to page 2. Index 9 becomes 10, which is not above
                // 10, so the page is 0.
                idx++;
                int newIdx = 0;

                if (idx > this.PageSize)
                {
                    newIdx = idx / this.PageSize;

                    if ((idx % this.PageSize) == 0)
                    {
                        // The > condition has been put in the index because it caused problems for lists with a size
                        // equal to the page size * N.
                        newIdx--;
                    }

                    this.CurrentPageNumber = newIdx;
                }
                else
                {
                    this.CurrentPageNumber = 0;
                }

                // Refresh goes through the handler's base Raise, which throws when ctrl is null or
                // eventKey is empty.
                this.Refresh(eventKey, dataKey, contextKey, ctrl);

                result = true;
            }

            return result;
        }

        public override void Refresh(string eventKey, string dataKey, string contextKey, MVCControllerBase ctrl)
        {
            MVCViewNumberedPaginationElementGoToPageEventHandler.INSTANCE.Raise(ctrl, eventKey, dataKey, contextKey);
        }

        public override bool ShouldRemoveLastRenderedRow()
        {
            return true;
        }

        /// <summary>
        /// Page bounds derive only from CurrentPageNumber, PageSize and TotalRecordsCount, so row
        /// changes need no bookkeeping here.
        /// </summary>
        public override void UpdateDataOnRowAdded(int idx, IMVCViewFlatTreeRowCreator row, bool rowWasRendered, MVCViewFlatTreeData treeData)
        {
            //No op
        }

        public override void UpdateDataOnRowsAdded(MVCViewFlatTreeBaseData baseData, CustomList<IMVCViewFlatTreeRowCreator> rows, MVCControllerBase ctrl)
        {
            //No op
        }

        public override void UpdateDataOnRowAdded(MVCViewFlatTreeBaseData baseData, IMVCViewFlatTreeRowCreator row, MVCControllerBase ctrl)
        {
            //No op
        }

        public override bool ShouldAddPagingRow()
        {
            return true;
        }

        public override bool ShouldRemovePagingRow()
        {
            return false;
        }

        public override bool ShouldRefreshWhenRowsRemoved()
        {
            return true;
        }

        public override void UpdateDataOnRowRemoved(int removedRowIdx, MVCViewFlatTreeData treeData)
        {
            // No op
        }
    }
}
