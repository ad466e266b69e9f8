using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// Paging state for one tree or one parent row in infinite-scroll mode. TotalRecordsCount
    /// counts every known row, TotalRenderedRecordsCount only the rows already on the page, and the
    /// gap between them drives the paging row and the "More items" button.
    /// </summary>
    [System.SerializableAttribute()]
    public class MVCViewFlatTreeInfiniteScrollData : MVCViewPaginationElementData, IMVCViewFlatTreePaginationData
    {
        #region Fields
        /// <summary>
        /// Specifies the maximum top block that
        /// the infinite scroll reached
        /// </summary>
        public int MaxTopBlock;
        /// <summary>
        /// Specifies the current block
        /// </summary>
        public int CurrentTopBlockNumber;

        /// <summary>
        /// Tells the number of rows rendered on the DOM.
        /// This excludes any raw children (children
        /// whose nodes do not have expanded parents)
        /// </summary>
        public int TotalRenderedRecordsCount;
        #endregion
        #region Properties
        /// <summary>
        /// The id of the tag of the first recently row that was added on DOM
        /// (the row that is most top from the resulting set following infinite scroll)
        /// </summary>
        public string BaseRowIdentifier { get; private set; }

        /// <summary>
        /// The key of the tree data
        /// </summary>
        public string TreeDataKey { get; private set; }

        /// <summary>
        /// Specifies the identifier of the row for which
        /// children are being added
        /// </summary>
        public string ContextRowIdentifier { get; private set; }
        #endregion

        #region Constructor
        /// <summary>
        /// With no context row key the data belongs to the tree's root level, and the empty
        /// ContextRowIdentifier is written as such into the plugin options.
        /// </summary>
        public MVCViewFlatTreeInfiniteScrollData(string treeDataKey) : this(treeDataKey, String.Empty) { }

        /// <summary>
        /// Initializes a new instance of this object
        /// </summary>
        public MVCViewFlatTreeInfiniteScrollData(string treeDataKey, string contextRowKey)
        {
            this.ContextRowIdentifier = contextRowKey;
            this.TreeDataKey = treeDataKey;

            // Both start at 5, so the "More items" button first shows when CurrentPageNumber
            // reaches 5, and each show-more request moves that threshold up by another 5 (5, 10,
            // 15, ...).
            MaxTopBlock = 5;
            CurrentTopBlockNumber = MaxTopBlock;
        }
        #endregion
        /// <summary>
        /// Updates data on row added
        /// </summary>
        /// <param name="idx"></param>
        /// <param name="row"></param>
        /// <param name="rowWasRendered"></param>
        /// <param name="treeData"></param>
        public override void UpdateDataOnRowAdded(int idx, IMVCViewFlatTreeRowCreator row, bool rowWasRendered, MVCViewFlatTreeData treeData)
        {
            if (row != null)
            {
                // Only the row whose index equals the rendered count so far becomes the base row.
                // This is the first row of the newly added batch, which the client uses as its
                // anchor.
                if (idx == TotalRenderedRecordsCount)
                    BaseRowIdentifier = row.GetTag().GetFlatTreeUniqueCode();
                // Every non-null row counts toward the total, but only rendered rows count as
                // shown. Rows under collapsed parents therefore widen the gap that keeps paging
                // active.
                TotalRecordsCount = TotalRecordsCount + 1;

                if(rowWasRendered)
                {
                    TotalRenderedRecordsCount++;
                }
            }
        }
        /// <summary>
        /// Updates data on row added
        /// </summary>
        public override void UpdateDataOnRowAdded(MVCViewFlatTreeBaseData baseData, IMVCViewFlatTreeRowCreator row, MVCControllerBase ctrl)
        {
            // The base row id must be set before the counts change, because the element uses it to
            // decide whether to show the button.
            SetBaseRowIdentifier(baseData, ctrl);

            //in this case, the total records count is being incremented
            //because another row was added
            if(this.TotalRenderedRecordsCount == this.TotalRecordsCount)
            {
                this.TotalRecordsCount ++;
            }
            //this row was rendered!
            this.TotalRenderedRecordsCount++;
            this.HasMoreRecords = TotalRenderedRecordsCount < TotalRecordsCount;
            // Integer division, so with PageSize 20 and 45 rendered rows the page number is 2. A
            // PageSize of zero throws here.
            this.CurrentPageNumber = TotalRenderedRecordsCount / PageSize;
        }

        /// <summary>
        /// Updates data on row added
        /// </summary>
        public override void UpdateDataOnRowsAdded(MVCViewFlatTreeBaseData baseData, CustomList<IMVCViewFlatTreeRowCreator> rows, MVCControllerBase ctrl)
        {
            if (rows != null && rows.Count > 0)
            {
                //base identifier
                SetBaseRowIdentifier(baseData, ctrl);
                
                // Same rule as the single-row overload. For example, total 10 and rendered 10 plus
                // 5 rows gives 15 and 15, but total 30 and rendered 10 plus 5 rows gives 30 and
                // 15.
                if(this.TotalRenderedRecordsCount == this.TotalRecordsCount)
                {
                    this.TotalRecordsCount += rows.Count;
                }

                this.TotalRenderedRecordsCount += rows.Count;
                this.HasMoreRecords = TotalRenderedRecordsCount < TotalRecordsCount;
            }
            else
            {
                // An empty batch clears the base row, which hides the "More items" button and
                // removes the paging row.
                this.BaseRowIdentifier = string.Empty;
                this.HasMoreRecords = false;
            }
            // This runs on both branches, so the page number is recalculated even when no rows
            // arrived.
            this.CurrentPageNumber = TotalRenderedRecordsCount / PageSize;
        }

        /// <summary>
        /// The row creator is asked first and the controller second. If neither implements
        /// IMVCViewFlatTreeInfiniteScrollComponent, comp stays null and the call below throws.
        /// </summary>
        private void SetBaseRowIdentifier(MVCViewFlatTreeBaseData baseData, MVCControllerBase ctrl)
        {
            IMVCViewFlatTreeInfiniteScrollComponent comp = null;
            
            //row is the first option
            if(baseData.RowCreator != null)
            {
                comp = baseData.RowCreator as IMVCViewFlatTreeInfiniteScrollComponent;
            }
            
            //fall back to controller
            if(comp == null)
            {
                comp = ctrl as IMVCViewFlatTreeInfiniteScrollComponent;
            }
            
            BaseRowIdentifier = comp.GetNextBaseRowIdentifier();
        }

        /// <summary>
        /// Gets the next start index
        /// </summary>
        /// <returns></returns>
        public int GetNextStartIndex()
        {
            // Before the first full page this returns 0. After that the next batch starts right
            // after the rendered rows.
            if(this.CurrentPageNumber <= 0)
            {
                return 0;
            }
            else
            {
                return this.GetEndIndex();
            }
        }

        /// <summary>
        /// Gets the next end index
        /// </summary>
        /// <returns></returns>
        public int GetNextEndIndex()
        {
            int endIdx;

            if (TotalRenderedRecordsCount < TotalRecordsCount)
            {
                // The end index is capped at the total. For example, rendered 40, total 50, page
                // 20 gives 50, while rendered 10, total 50 gives 30. When nothing is left it
                // returns the rendered count, an empty range.
                if (TotalRecordsCount - TotalRenderedRecordsCount < PageSize)
                {
                    endIdx = TotalRenderedRecordsCount + (TotalRecordsCount - TotalRenderedRecordsCount);
                }
                else
                {
                    endIdx = TotalRenderedRecordsCount + PageSize;
                }
            }
            else
            {
                endIdx = TotalRenderedRecordsCount;
            }
            return endIdx;
        }

        /// <summary>
        /// Gets the start index
        /// </summary>
        public override int GetStartIndex()
        {
            // Infinite scroll keeps every earlier row in the DOM, so the visible range always
            // starts at 0 and ends at the rendered count.
            return 0;
        }

        /// <summary>
        /// Gets the end index
        /// </summary>
        public override int GetEndIndex()
        {
            return TotalRenderedRecordsCount;
        }
        /// <summary>
        /// Creates element for this data
        /// </summary>
        public override MVCViewPaginationElement CreateElement()
        {
            return new MVCViewFlatTreeInfiniteScrollElement(this);
        }

        /// <summary>
        /// Concrete refresh method
        /// </summary>
        public override void Refresh(string eventKey, string dataKey, string contextKey, MVCControllerBase ctrl)
        {
            MVCViewFlatTreeInfiniteScrollEventHandler.Instance.Raise(ctrl, eventKey, dataKey, contextKey);
        }

        /// <summary>
        /// Updates the info
        /// </summary>
        public override void UpdateInfo(MVCControllerBase ctrl, string eventName)
        {
           
        }

        /// <summary>
        /// Indicates whether last rendered row must be removed
        /// </summary>
        public override bool ShouldRemoveLastRenderedRow()
        {
            return false;
        }

        /// <summary>
        /// Indicates if should add paging row
        /// </summary>
        /// <returns></returns>
        public override bool ShouldAddPagingRow()
        {
            return TotalRenderedRecordsCount < TotalRecordsCount;
        }

        /// <summary>
        /// Returns whether should remove paging row
        /// </summary>
        /// <returns></returns>
        public override bool ShouldRemovePagingRow()
        {
            return !HasMoreRecords;
        }

        /// <summary>
        /// Returns value indicating whether a refresh should
        /// be performed following row removal
        /// </summary>
        /// <returns></returns>
        public override bool ShouldRefreshWhenRowsRemoved()
        {
            return false;  
        }

        /// <summary>
        /// Gets to index
        /// </summary>
        public override bool GoToIndex(int idx, string eventKey, string dataKey, string contextKey, MVCControllerBase ctrl)
        {
            bool success = true;

            // Returns true only when rows are still unshown and idx lies beyond the rendered ones.
            // Any other case returns false.
            if (this.TotalRenderedRecordsCount < this.TotalRecordsCount && idx > this.TotalRenderedRecordsCount)
            {
                success = false;
            }

            return !success;
        }

        /// <summary>
        /// Adds child rows
        /// </summary>
        /// <param name="rowData"></param>
        /// <param name="ctrl"></param>
        /// <param name="rowCol"></param>
        internal void AddChildRows(MVCViewFlatTreeRowData rowData, MVCControllerBase ctrl, CustomList<MVCViewTableRow> rowCol, bool forceExpand)
        {
            // Children are added only when the row has children and is either expanded or always
            // expanded. Either way it is then marked expanded and as having rendered its children.
            if (rowData.IsExpanded.Value.Value && rowData.HasChildRows.Value.Value || rowData.AllwaysExpanded.Value.Value && rowData.HasChildRows.Value.Value)
            {
                rowData.IsExpanded = BooleanValueWrapper.TRUE;
                rowData.AlreadyRenderedChildren = BooleanValueWrapper.TRUE;

                CustomList<IMVCViewFlatTreeRowCreator> childRows = rowData.RowCreator.GetChildNodes(rowData);

                //as first index, we start from the total rendered records count
                int idx = TotalRenderedRecordsCount;

                //check if both child row lists are initialized
                //if we are dealing with infinitescroll, then we
                //need to make sure to include invisible records too
                if (rowData.CurrentRenderedChildRows == null)
                    rowData.CurrentRenderedChildRows = new CustomList<MVCViewFlatTreeRowData>();
                if (rowData.AllChildRows == null)
                    rowData.AllChildRows = new CustomList<MVCViewFlatTreeRowData>();


                //see if drop rows must be created
                if(rowData.DroppableChildrens.Value.Value)
                {
                    // A leading drop row is added before the first child, and each child then gets
                    // its own drop row after it.
                    rowCol.Add(new MVCViewFlatTreeDropRow(rowData, ctrl));
                }

                if (childRows != null)
                {
                    for (int i = 0; i < childRows.Count; i++)
                    {
                        IMVCViewFlatTreeRowCreator childRow = childRows[i];

                        //let us create the row data and element
                        MVCViewFlatTreeRow row = rowData.TreeData.CreateRow(idx, childRow, rowData, ctrl, forceExpand);
                        MVCViewFlatTreeRowData childRowData = row.Data;

                        //let children control pagination from this point
                        childRow.ConfigureRowPagingData(childRowData);

                        //let the row do whatever is necessary
                        row.PrepareRow(ctrl);

                        // The child's own subtree rows go into rowCol before the child is recorded
                        // in the lists below.
                        row.AddRows(rowCol,forceExpand,ctrl);

                        //IMPORTANT: always add to CurrentRenderedChildRows
                        //first and AlLChildRows second
                        rowData.CurrentRenderedChildRows.Add(childRowData);
                        // Keep this order, CurrentRenderedChildRows before AllChildRows, as the
                        // comment above requires.
                        rowData.AllChildRows.Add(childRowData);

                        //drop child (next to the recently created child)
                        if (rowData.DroppableChildrens.Value.Value)
                        {
                            rowCol.Add(new MVCViewFlatTreeDropRow(rowData, childRowData, ctrl));
                        }

                        // Counts are updated once after the loop. A null child list takes the
                        // empty branch and hides the "More items" button.
                        idx++;
                    }
                }

                //update here!
                UpdateDataOnRowsAdded(rowData, childRows, ctrl);
            }
        }

        /// <summary>
        /// Adds the root rows of the tree
        /// </summary>
        /// <param name="treeData"></param>
        /// <param name="ctrl"></param>
        /// <param name="rowCol"></param>
        internal void AddChildRows(MVCViewFlatTreeData treeData, MVCControllerBase ctrl, CustomList<MVCViewTableRow> rowCol, bool forceExpand)
        {
            // Root rows are loaded only when the controller implements
            // IMVCViewInfiniteScrollFlatTreeController. Otherwise nothing is added and the counts
            // stay unchanged.
            IMVCViewInfiniteScrollFlatTreeController cont = ctrl as IMVCViewInfiniteScrollFlatTreeController;
            if (cont != null)
            {
                CustomList<IMVCViewFlatTreeRowCreator> childRows = cont.GetTreeNodes(treeData);

                //as first index, we start from the total rendered records count
                int idx = TotalRenderedRecordsCount;

                //check if both child row lists are initialized
                //if we are dealing with infinitescroll, then we
                //need to make sure to include invisible records too
                if (treeData.CurrentRenderedChildRows == null)
                    treeData.CurrentRenderedChildRows = new CustomList<MVCViewFlatTreeRowData>();
                if (treeData.AllChildRows == null)
                    treeData.AllChildRows = new CustomList<MVCViewFlatTreeRowData>();

                //see if drop rows must be created
                if (treeData.DroppableChildrens.Value.Value)
                {
                    rowCol.Add(new MVCViewFlatTreeDropRow(treeData,ctrl));
                }

                if (childRows != null)
                {
                    //we must keep the list of child rows clean
                    CustomList<IMVCViewFlatTreeRowCreator> rootRows = treeData.GetRootRows();

                    for (int i = 0; i < childRows.Count; i++)
                    {
                        IMVCViewFlatTreeRowCreator childRow = childRows[i];

                        //let us create the row data and element
                        MVCViewFlatTreeRow row = treeData.CreateRow(idx, childRow, treeData, ctrl, forceExpand);
                        MVCViewFlatTreeRowData childRowData = row.Data;

                        //let children control pagination from this point
                        childRow.ConfigureRowPagingData(childRowData);

                        //let the row do whatever is necessary
                        row.PrepareRow(ctrl);

                        //row data will be added to tree data current rendered and all child rows lists
                        row.AddRows(rowCol, forceExpand, ctrl);

                        //IMPORTANT: always add to CurrentRenderedChildRows
                        //first and AlLChildRows second
                        treeData.CurrentRenderedChildRows.Add(childRowData);
                        treeData.AllChildRows.Add(childRowData);

                        // Each creator is also appended to the tree's root-row list, so that list
                        // grows with every loaded batch.
                        rootRows.Add(childRow);

                        //drop child (next to the recently created child)
                        if (treeData.DroppableChildrens.Value.Value)
                        {
                            rowCol.Add(new MVCViewFlatTreeDropRow(treeData, childRowData,ctrl));
                        }

                        idx++;
                    }
                }

                //update here!
                UpdateDataOnRowsAdded(treeData, childRows, ctrl);
            }
        }

        /// <summary>
        /// Builds a JavaScript object literal for the client plugin. Values are inserted without
        /// escaping, so a quote in an identifier ends up inside the quoted strings.
        /// </summary>
        internal string CreatePagingPluginOptions()
        {
            List<string> paramCol = new List<string>();
            paramCol.Add(string.Format("CurrentTopBlock: {0}", this.CurrentPageNumber));
            paramCol.Add(string.Format("PageSize: {0}", this.PageSize));
            paramCol.Add(string.Format("MaxTopBlock: {0}", this.CurrentTopBlockNumber));
            // The client receives the base row id under the name FirstBottomId.
            paramCol.Add(string.Format("FirstBottomId: '{0}'", this.BaseRowIdentifier));
            paramCol.Add(string.Format("ContextRowIdentifier: '{0}'", this.ContextRowIdentifier));
            return string.Format("{{{0}}}", String.Join(",", paramCol));
        }

        internal void UpdatePagingElement(HtmlTextWriter writer, MVCControllerBase ctrl,string treeClientId, MVCViewFlatTreeBaseData baseData)
        {
            // When no records remain, the paging row is removed through both a rendered
            // instruction and a "remove" call queued on its client id. Otherwise the paging row is
            // rebuilt in update mode.
            if (ShouldRemovePagingRow())
            {
                ExecuteMethodItem execMet = new ExecuteMethodItem() { ElementId = this.PagingRowClientId, MethodName = "remove" };
                new MvcViewElementFlatTreeRemovePagingRowInstructions(this, treeClientId) { Controller = ctrl }.Render(writer);
                ctrl.AddJavaScriptActionItem(execMet);
            }
            else
            {
                //re-create new paginator row
                MVCViewFlatTreePagingRow pagingRow = baseData.CreatePaginatorRow(ctrl, baseData.GetClientId(ctrl), FlatTreePagingRowMode.Update);
                ctrl.WriteRow(writer, pagingRow);
            }
        }

        /// <summary>
        /// Event fired when row is removed
        /// </summary>
        /// <param name="removedRowIdx"></param>
        /// <param name="treeData"></param>
        /// <returns></returns>
        public override void UpdateDataOnRowRemoved(int removedRowIdx, MVCViewFlatTreeData treeData)
        {
            // Both counts go down by one regardless of whether the removed row was rendered, and
            // neither is kept from going below zero.
            TotalRecordsCount = (TotalRecordsCount - 1);
            TotalRenderedRecordsCount--;
        }
    }
}
