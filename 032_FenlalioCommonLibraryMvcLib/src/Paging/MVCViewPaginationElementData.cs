/*
 * Holds the paging state shared by both pagers: a zero-based current page, the total record count,
 * the page size and a more-records flag. It also declares the abstract operations each pager
 * defines. The numbered variant shows one slice per page, while the gradual variant always starts
 * at record 0 and grows its end as the page number rises. Both subclasses read the posted page in
 * UpdateInfo, move to the page holding a record index in GoToIndex, and raise their own go-to-page
 * handler in Refresh.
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
    public abstract class MVCViewPaginationElementData : MVCViewElementData
    {
        private int _currentPageNumber;
        private int _totalRecordsCount;
        private int _pageSize;
        private bool _hasMoreRecords;

        public abstract int GetStartIndex();
        public abstract int GetEndIndex();

        public int CurrentPageNumber
        {
            get { return this._currentPageNumber; }
            set { this._currentPageNumber = value; }
        }

        public int TotalRecordsCount
        {
            get { return this._totalRecordsCount; }
            set { this._totalRecordsCount = value; }
        }

        public int PageSize
        {
            get { return this._pageSize; }
            set { this._pageSize = value; }
        }

        public bool HasMoreRecords
        {
            get { return this._hasMoreRecords; }
            set { this._hasMoreRecords = value; }
        }

        public string PagingRowClientId { get; set; }

        /// <summary>
        /// Ceiling division: 35 records with PageSize 10 give 35/10 = 3 with remainder 5, so 4
        /// pages. No records gives 0, and PageSize 0 with records throws DivideByZeroException.
        /// </summary>
        public int GetNumberOfPages()
        {
            int result = 0;

            if (this.TotalRecordsCount > 0)
            {
                result = this.TotalRecordsCount / this.PageSize;

                if ((this.TotalRecordsCount % this.PageSize) != 0)
                {
                    result++;
                }
            }

            return result;
        }

        /// <summary>
        /// Turns the inclusive end index into an exclusive one before subtracting the start. For
        /// numbered data on page 3, with size 10 and 35 records, end 34 becomes 35 and start is 30,
        /// so the count is 5. With no records, end -1 becomes 0, so the count is 0.
        /// </summary>
        public int GetCount()
        {
            int endIndex = this.GetEndIndex();
            // An end beyond TotalRecordsCount is capped at TotalRecordsCount and used directly as
            // the exclusive bound.
            if (endIndex > this.TotalRecordsCount)
            {
                endIndex = this.TotalRecordsCount;
            }
            else
            {
                endIndex++;
            }

            return endIndex - this.GetStartIndex();
        }

        public abstract MVCViewPaginationElement CreateElement();

        public abstract void UpdateInfo(MVCControllerBase ctrl, string eventName);

        /// <summary>
        /// In both subclasses this returns true after changing the page and refreshing, and false
        /// when idx already lies on the current page.
        /// </summary>
        public abstract bool GoToIndex(int idx, string eventKey, string dataKey, string contextKey, MVCControllerBase ctrl);

        public abstract void Refresh(string eventKey, string dataKey, string contextKey, MVCControllerBase ctrl);

        public abstract bool ShouldRemoveLastRenderedRow();

        public abstract bool ShouldAddPagingRow();

        public abstract bool ShouldRemovePagingRow();

        public abstract void UpdateDataOnRowAdded(int idx, IMVCViewFlatTreeRowCreator row, bool rowWasRendered, MVCViewFlatTreeData treeData);

        public abstract void UpdateDataOnRowAdded(MVCViewFlatTreeBaseData baseData, IMVCViewFlatTreeRowCreator row, MVCControllerBase ctrl);

        public abstract void UpdateDataOnRowsAdded(MVCViewFlatTreeBaseData baseData, CustomList<IMVCViewFlatTreeRowCreator> rows, MVCControllerBase ctrl);

        public abstract bool ShouldRefreshWhenRowsRemoved();

        public abstract void UpdateDataOnRowRemoved(int removedRowIdx, MVCViewFlatTreeData treeData);
    }

    [Serializable()]
    public class MVCViewGradualPaginationElementData : MVCViewPaginationElementData
    {
        public override int GetStartIndex()
        {
            // All pages loaded so far are shown together, so the range begins at the first record.
            return 0;
        }

        public override int GetEndIndex()
        {
            return Math.Min(this.GetRealEndIndex(), this.TotalRecordsCount - 1);
        }

        private int GetRealEndIndex()
        {
            // Example: PageSize 10 and CurrentPageNumber 1 give 20; GetEndIndex then caps this at
            // TotalRecordsCount - 1.
            return (this.PageSize * this.CurrentPageNumber) + this.PageSize;
        }

        public override MVCViewPaginationElement CreateElement()
        {
            return new MVCViewGradualPaginationElement()
            {
                Data = this
            };
        }

        /// <summary>
        /// Throws unless exactly one argument name contains "page", and a non-numeric value also throws.
        /// </summary>
        public override void UpdateInfo(MVCControllerBase ctrl, string eventName)
        {
            // With no postback arguments the current page is left unchanged.
            if (ctrl.PostBackArguments != null)
            {
                string[] argumentsSplitted = ctrl.PostBackArguments.Split('&');
                this.CurrentPageNumber = Convert.ToInt32(argumentsSplitted.Single(s => s.Split('=')[0].Contains("page")).Split('=')[1]);

            }

        }

        public override bool GoToIndex(int idx, string eventKey, string dataKey, string contextKey, MVCControllerBase ctrl)
        {
            bool result = false;

            // Records from 0 up to the unclamped end count as already shown, so no refresh happens
            // for them.
            if ((idx < this.GetStartIndex()) || (idx > this.GetRealEndIndex()))
            {
                // Same page computation as the numbered data: with PageSize 10, indexes 25 and 29
                // both give page 2, and indexes below 10 give page 0.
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

                this.Refresh(eventKey, dataKey, contextKey, ctrl);

                result = true;
            }

            return result;
        }

        public override void Refresh(string eventKey, string dataKey, string contextKey, MVCControllerBase ctrl)
        {
            // Goes through the base Raise, which rejects a null controller or an empty eventKey.
            MVCViewGradualPaginationElementGoToPageEventHandler.INSTANCE.Raise(ctrl, eventKey, dataKey, contextKey);
        }

        public override bool ShouldRemoveLastRenderedRow()
        {
            return true;
        }

        public override void UpdateDataOnRowAdded(int idx, IMVCViewFlatTreeRowCreator row, bool rowWasRendered, MVCViewFlatTreeData treeData)
        {
            //No op
        }

        public override void UpdateDataOnRowAdded(MVCViewFlatTreeBaseData baseData, IMVCViewFlatTreeRowCreator row, MVCControllerBase ctrl)
        {
            //No op
        }

        public override void UpdateDataOnRowsAdded(MVCViewFlatTreeBaseData baseData, CustomList<IMVCViewFlatTreeRowCreator> rows, MVCControllerBase ctrl)
        {
            //No op
        }

        public override bool ShouldAddPagingRow()
        {
            return true; ;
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
