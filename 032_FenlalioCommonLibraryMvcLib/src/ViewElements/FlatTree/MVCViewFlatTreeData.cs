/*
 * Holds the server-side state of a flat tree view and answers the ajax calls that change it. The
 * state covers a registry of row data keyed by normalized node code, the root row creators,
 * context cells, filters and display flags. CreateRow and CreateHeaderRow register row data
 * through AddRowData, and every lookup goes through GetRowData, which normalizes the key the same
 * way. Add, remove, replace, page and filter operations update that state and write HTML fragments
 * or queued JavaScript actions through the controller. After structural changes FixAllLevels
 * queues one column-span fix, and only while NeedToFixColSpans is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Instructions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// Tree root data: it is both the top-level parent of the root rows and the owner of the shared
    /// row registry, so row data anywhere in the tree is looked up here rather than on its parent.
    /// </summary>
    [Serializable]
    public class MVCViewFlatTreeData : MVCViewFlatTreeBaseData, IPaginatedElementData, IMVCViewFlatTreeConfiguration
    {
        public IMVCViewFlatTreeHeaderRowCreator FlatTreeHeaderRowCreator { get; set; }

        /// <summary>
        /// Paging position and type stay null until configured.
        /// </summary>
        private FlatTreePagingPosition? _flatTreePagingPosition = null;
        private FlatTreePagingType? _flatTreePagingType = null;
        /// <summary>
        /// These four wrappers start with defaults, and their setters put the same default back
        /// when given null, so the getters never return null.
        /// </summary>
        private IValueWrapper<bool?> _allwaysExpanded = BooleanValueWrapper.FALSE;
        private IValueWrapper<bool?> _showExpandCollapseAll = BooleanValueWrapper.TRUE;
        private IValueWrapper<bool?> _enableSort = BooleanValueWrapper.FALSE;
        private IValueWrapper<bool?> _isSorting = BooleanValueWrapper.FALSE;
        /// <summary>
        /// These four have no default and pass null straight through, so readers must allow for a
        /// null wrapper.
        /// </summary>
        private IValueWrapper<bool?> _showRowsCheckBoxes;
        private IValueWrapper<bool?> _showRowsExpandCollapseBoxes;
        private IValueWrapper<bool?> _forceRowsExpand;
        private IValueWrapper<bool?> _includeRowsInHierarchy;
        /// <summary>
        /// The UseTreeFilters setter also turns null back into FALSE.
        /// </summary>
        private BooleanValueWrapper _useTreeFilters = BooleanValueWrapper.FALSE;
        /// <summary>
        /// Name of the client-side static method that FixAllLevels queues; it must match the script
        /// function exactly.
        /// </summary>
        private const string FIX_ALL_LEVELS_METHOD = "fixAllLeves";
        /// <summary>
        /// Set elsewhere when column spans may be stale; FixAllLevels clears it when it queues the
        /// fix, so one fix is sent per change.
        /// </summary>
        private bool _needToFixColSpans = false;
        /// <summary>
        /// Created on the first AddRowData call and null before that; keys are GetNodeKey results,
        /// so '.' in codes is stored as '_'.
        /// </summary>
        private Dictionary<string, MVCViewFlatTreeRowData> _rowDatas;
        /// <summary>
        /// Context cell creators, created lazily by AddContextCell; the same instance can't be
        /// added twice.
        /// </summary>
        private CustomList<IMVCViewFlatTreeContextCellCreator> _contextCells;
        /// <summary>
        /// Root row creators, created lazily by AddItem and kept in display order; null until the
        /// first AddItem.
        /// </summary>
        private CustomList<IMVCViewFlatTreeRowCreator> _rootRows;
        /// <summary>
        /// Created by the first filter added; the filter methods never store a duplicate.
        /// </summary>
        private List<string> _treeFilters;
        private List<MVCViewLink> _optionsLinks;

        public CustomList<IMVCViewFlatTreeContextCellCreator> ContextCells
        {
            get { return _contextCells; }
        }

        public string ContextKey { get; set; }

        public string ClientId { get; set; }

        public int Depth { get; set; }

        public bool NeedToFixColSpans
        {
            get { return _needToFixColSpans; }
            set { _needToFixColSpans = value; }
        }

        public int RenderedDepth { get; set; }

        /// <summary>
        /// A null assignment resets sorting to off instead of storing null.
        /// </summary>
        public IValueWrapper<bool?> EnableSort
        {
            get { return _enableSort; }
            set
            {
                if (value == null)
                {
                    _enableSort = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _enableSort = value;
                }
            }
        }

        public IValueWrapper<bool?> IsSorting
        {
            get { return _isSorting; }
            set
            {
                if (value == null)
                {
                    _isSorting = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _isSorting = value;
                }
            }
        }

        /// <summary>
        /// Unlike the other flags, a null assignment here resets to TRUE, so expand/collapse-all is
        /// shown by default.
        /// </summary>
        public IValueWrapper<bool?> ShowExpandCollapseAll
        {
            get { return _showExpandCollapseAll; }
            set
            {
                if (value == null)
                {
                    _showExpandCollapseAll = BooleanValueWrapper.TRUE;
                }
                else
                {
                    _showExpandCollapseAll = value;
                }
            }
        }

        public IValueWrapper<bool?> ShowRowsExpandCollapseBoxes
        {
            get { return _showRowsExpandCollapseBoxes; }
            set { _showRowsExpandCollapseBoxes = value; }
        }

        public IValueWrapper<bool?> ShowRowsCheckBoxes
        {
            get { return _showRowsCheckBoxes; }
            set { _showRowsCheckBoxes = value; }
        }

        public IValueWrapper<bool?> ForceRowsExpand
        {
            get { return _forceRowsExpand; }
            set { _forceRowsExpand = value; }
        }

        public IValueWrapper<bool?> IncludeRowsInHierarchy
        {
            get { return _includeRowsInHierarchy; }
            set { _includeRowsInHierarchy = value; }
        }

        public IValueWrapper<bool?> AllwaysExpanded
        {
            get { return _allwaysExpanded; }
            set
            {
                if (value == null)
                {
                    _allwaysExpanded = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _allwaysExpanded = value;
                }
            }
        }

        public IRowCreatorsManager RowCreatorManager { get; set; }

        public MVCViewFlatTreeHeaderRowData TreeHeaderData { get; set; }

        #region IPaginatedElementData Members

        public FlatTreePagingPosition? FlatTreePagingPosition
        {
            get { return _flatTreePagingPosition; }
            set { _flatTreePagingPosition = value; }
        }

        public FlatTreePagingType? FlatTreePagingType
        {
            get { return _flatTreePagingType; }
            set { _flatTreePagingType = value; }
        }

        #endregion

        /// <summary>
        /// Only AddTreeFilter and AddFilterToTree create the list; it stays null until the first
        /// filter is added.
        /// </summary>
        public virtual List<string> TreeFilters
        {
            get { return this._treeFilters; }
            private set { _treeFilters = value; }
        }

        public BooleanValueWrapper UseTreeFilters
        {
            get { return _useTreeFilters; }
            set
            {
                if (value == null)
                {
                    _useTreeFilters = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _useTreeFilters = value;
                }
            }
        }


        public List<MVCViewLink> OptionsLinks { get => _optionsLinks; set => _optionsLinks = value; }

        #region Ajax Related

        /// <summary>
        /// The context key is used directly as the row id; GetRowData normalizes it, and the row
        /// must exist, or dereferencing its PagingData fails.
        /// </summary>
        public MVCViewPaginationElementData GetPaginationData(String eventName, String contextKey)
        {
            MVCViewFlatTreeRowData rowData = GetRowData(contextKey);
            return rowData.PagingData;
        }

        /// <summary>
        /// Serves a page change in one of two ways: infinite scroll appends rows before the paging
        /// row, while classic paging removes the rows of the current page and writes the new page
        /// after the parent row. Both return an empty result because the output goes to the
        /// controller's writer.
        /// </summary>
        public ActionResult PageChanged(MVCControllerBase ctrl, String eventName, string contextKey, MVCViewPaginationElementData data)
        {
            if (data is MVCViewFlatTreeInfiniteScrollData)
            {
                MVCViewFlatTreeInfiniteScrollData pData = (data as MVCViewFlatTreeInfiniteScrollData);
                MVCViewFlatTreeBaseData baseData;
                CustomList<MVCViewTableRow> rows = new CustomList<MVCViewTableRow>();
                String pagingRowClientId = pData.PagingRowClientId;

                // An empty context key means the root rows are being paged, so the tree itself is
                // the parent; otherwise the parent row is found by an id built from the tree
                // client id and the key.
                if (string.IsNullOrEmpty(contextKey))
                {
                    pData.AddChildRows(this, ctrl, rows, false);
                    baseData = this;
                }
                else
                {
                    MVCViewFlatTreeRowData rowData = GetRowData(MVCViewFlatTreeRowData.GetRowDataId(this.ClientId, contextKey));
                    pData.AddChildRows(rowData, ctrl, rows, false);
                    baseData = rowData;
                }

                using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                {
                    // The new rows must be written before the paging row, and only then is the
                    // paging element updated, so it stays at the bottom of the loaded rows.
                    WriteRowsBefore(rows, pagingRowClientId, TreeData.GetClientId(ctrl), writer, ctrl);
                    pData.UpdatePagingElement(writer, ctrl, GetClientId(ctrl), baseData);
                }
            }
            else
            {
                MVCViewFlatTreeRowData rowData = GetRowData(contextKey);
                CustomList<MVCViewTableRow> rows = new CustomList<MVCViewTableRow>();
                String rowClientId = rowData.GetClientId(ctrl);

                using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                {
                    // The old page's rendered rows are cleared, with their removal queued on the
                    // client, before the new page's rows are built.
                    RemoveCurrentPageRows(ctrl, rowData, writer);
                    try
                    {
                        // The flag is set to TRUE before AddChildRows so that any FALSE found
                        // afterwards comes from the children just added; the finally block puts it
                        // back to FALSE even if building rows throws.
                        rowData.AllChildrenChecked = BooleanValueWrapper.TRUE;
                        rowData.AddChildRows(ctrl, rows, false);
                        // Keeps the parent checkbox in step with the new page. For example, if the
                        // parent is checked but a child on the new page is not, the parent is
                        // unchecked and a noscript uncheck marker is written; if the parent is
                        // unchecked and every new child is checked, it is checked.
                        if (rowData.IsChecked.Value.Value && !rowData.AllChildrenChecked.Value.Value)
                        {
                            rowData.IsChecked = BooleanValueWrapper.FALSE;
                            writer.Write("<noscript uncheck=\"{0}\"/>", MVCViewFlatTreeRow.GetCheckClientId(rowClientId));
                        }
                        else if (!rowData.IsChecked.Value.Value && rowData.AllChildrenChecked.Value.Value)
                        {
                            rowData.IsChecked = BooleanValueWrapper.TRUE;
                            writer.Write("<noscript check=\"{0}\"/>", MVCViewFlatTreeRow.GetCheckClientId(rowClientId));
                        }

                        WriteRowsAfter(rows, rowClientId, TreeData.GetClientId(ctrl), writer, ctrl);
                    }
                    finally
                    {
                        rowData.AllChildrenChecked = BooleanValueWrapper.FALSE;
                    }
                }
            }
            return new EmptyResult();
        }

        /// <summary>
        /// Recursively clears rendered descendants. Each row that had rendered children queues a
        /// client-side removal and marks every rendered child as no longer rendered, then is itself
        /// marked as not having rendered children, so a later expand renders them again.
        /// </summary>
        private static void RemoveCurrentPageRows(MVCControllerBase ctrl, MVCViewFlatTreeRowData rowData, HtmlTextWriter writer)
        {
            if (rowData.AlreadyRenderedChildren.Value.Value && rowData.CurrentRenderedChildRows != null)
            {
                rowData.AddRemoveChildrenAction(ctrl);
                foreach (MVCViewFlatTreeRowData crd in rowData.CurrentRenderedChildRows)
                {
                    crd.CurrentlyRendered = BooleanValueWrapper.FALSE;
                    RemoveCurrentPageRows(ctrl, crd, writer);
                }
                rowData.AlreadyRenderedChildren = BooleanValueWrapper.FALSE;
            }
        }

        #endregion

        #region MVCViewFlatTreeBaseData members

        /// <summary>
        /// The controller is not used; the tree's client id is the ClientId property itself.
        /// </summary>
        internal override String GetClientId(MVCControllerBase ctrl)
        {
            return ClientId;
        }

        /// <summary>
        /// Rows of the tree are positioned relative to the header row, whose id is derived from the
        /// tree client id.
        /// </summary>
        internal override string GetFirstReferenceRowClientId(MVCControllerBase ctrl)
        {
            return MVCViewFlatTreeHeaderRow.GetHeaderRowClientId(ClientId);
        }

        #endregion

        #region Public Functionality

        /// <summary>
        /// Adds a node as a sibling of an existing template node. The template's row creator is
        /// cloned and tagged with the new node, and the clone is added to the template's parent.
        /// With no index the template's own Index is used, so a template at Index 4 puts the new
        /// row at position 4.
        /// </summary>
        public void AddRow(IMVCViewFlatTreeNode toAdd, IMVCViewFlatTreeNode templateNode, int? indexToAdd, MVCControllerBase controller)
        {
            MVCViewFlatTreeRowData templateTreeRowData = GetRowData(templateNode);
            MVCViewFlatTreeBaseData baseData = templateTreeRowData.ParentData;

            IMVCViewFlatTreeRowCreator rowCreator = (IMVCViewFlatTreeRowCreator)templateTreeRowData.RowCreator.Clone();
            rowCreator.SetTag(toAdd);

            baseData.AddRow(rowCreator, indexToAdd.HasValue ? indexToAdd.Value : templateTreeRowData.Index, controller);
        }

        /// <summary>
        /// Adds the creator at the end of the root rows.
        /// </summary>
        public void AddItem(IMVCViewFlatTreeRowCreator rowCreator)
        {
            AddItem(rowCreator, null);
        }

        /// <summary>
        /// A null index appends, and otherwise the creator is inserted at that position. A null
        /// creator or one already among the root rows throws, and the first call creates the list.
        /// </summary>
        public void AddItem(IMVCViewFlatTreeRowCreator rowCreator, int? idx)
        {
            if (rowCreator == null)
            {
                throw new ArgumentNullException("rowCreator");
            }
            if (_rootRows == null)
            {
                _rootRows = new CustomList<IMVCViewFlatTreeRowCreator>();
            }
            else if (_rootRows.Contains(rowCreator))
            {
                throw new ArgumentException($"The row creator \"{rowCreator}\" is already a root child of the tree \"{this}\"!");
            }

            if (!idx.HasValue)
            {
                _rootRows.Add(rowCreator);
            }
            else
            {
                _rootRows.Insert(idx.Value, rowCreator);
            }
        }

        /// <summary>
        /// Appends a context cell creator; null throws, and adding an instance already in the list
        /// throws.
        /// </summary>
        public void AddContextCell(IMVCViewFlatTreeContextCellCreator ctxCellCreator)
        {
            if (ctxCellCreator == null)
            {
                throw new ArgumentNullException("ctxCellCreator");
            }
            if (_contextCells == null)
            {
                _contextCells = new CustomList<IMVCViewFlatTreeContextCellCreator>();
            }
            else if (_contextCells.Contains(ctxCellCreator))
            {
                throw new ArgumentException(String.Format("The Context Cell Creator \"{0}\" is already a root child of the tree \"{1}\"!", ctxCellCreator, this));
            }

            _contextCells.Add(ctxCellCreator);
        }

        /// <summary>
        /// Registers row data under its Id. A second row with the same Id throws, because the
        /// registry holds exactly one row data per node key.
        /// </summary>
        internal void AddRowData(MVCViewFlatTreeRowData rowData)
        {
            if (rowData == null)
            {
                throw new ArgumentNullException("rowData");
            }

            if (_rowDatas == null)
            {
                _rowDatas = new Dictionary<string, MVCViewFlatTreeRowData>();
            }
            else if (_rowDatas.ContainsKey(rowData.Id))
            {
                throw new ArgumentException(string.Format("RowData with Id \"{0}\" already exists on tree \"{1}\"!", rowData.Id, ClientId));
            }

            _rowDatas.Add(rowData.Id, rowData);
        }

        /// <summary>
        /// After the base handling, the override of AddRow below also records the creator as a root
        /// row. The added row is then found by its tag and expanded, and one column-span fix is
        /// queued in the same writer. If no row data is found for the tag, nothing more is written.
        /// </summary>
        public override void AddRowAndExpand(IMVCViewFlatTreeRowCreator newRowCreator, int idx, MVCControllerBase ctrl, bool expandAddedRow = false)
        {
            base.AddRowAndExpand(newRowCreator, idx, ctrl, expandAddedRow);
            AddRow(newRowCreator, idx, ctrl);
            MVCViewFlatTreeRowData addedRowData = GetRowData(newRowCreator.GetTag());
            if (addedRowData != null)
            {
                using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                {
                    addedRowData.Expand(ctrl, writer, expandAddedRow);
                    this.TreeData.FixAllLevels(ctrl, writer);
                }
            }
        }

        /// <summary>
        /// Only when the base add succeeds is the creator also put into the root row list at the
        /// same index, keeping root rows in step with what was added.
        /// </summary>
        public override bool AddRow(IMVCViewFlatTreeRowCreator newRowCreator, int idx, MVCControllerBase ctrl, bool addTreePrefixes = true)
        {
            bool rv = base.AddRow(newRowCreator, idx, ctrl, addTreePrefixes);
            if (rv)
            {
                AddItem(newRowCreator, idx);
            }

            return rv;
        }

        /// <summary>
        /// Renders one new root row without re-rendering the tree: it builds the row, applies its
        /// paging data, prepares it and its sub rows, and writes them after the reference row. A
        /// drop row follows when children are droppable.
        /// </summary>
        protected override void ShowNewlyChilds(IMVCViewFlatTreeRowCreator newRowCreator, int idx, MVCControllerBase ctrl)
        {
            base.ShowNewlyChilds(newRowCreator, idx, ctrl);
            CustomList<MVCViewTableRow> rows = new CustomList<MVCViewTableRow>();
            MVCViewFlatTreeRow flatTreeRow = TreeData.CreateRow(idx, newRowCreator, this, ctrl, false);
            MVCViewFlatTreeRowData flatTreeRowData = flatTreeRow.Data;
            newRowCreator.ConfigureRowPagingData(flatTreeRowData);
            flatTreeRow.PrepareRow(ctrl);
            flatTreeRow.AddRows(null, false, ctrl);
            rows.Add(flatTreeRow);

            if (DroppableChildrens.Value.Value)
            {
                rows.Add(new MVCViewFlatTreeDropRow(this, flatTreeRowData, ctrl));
            }

            // The new row is written after the first droppable row when children are droppable,
            // and otherwise after the header row.
            String clientIdBefore = DroppableChildrens.Value.Value ? GetFirstDroppableRowClientId(ctrl) : MVCViewFlatTreeHeaderRow.GetHeaderRowClientId(ClientId);

            using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
            {
                WriteRowsAfter(rows, clientIdBefore, TreeData.GetClientId(ctrl), writer, ctrl);
            }
            // Bookkeeping after rendering: the tree now has children, they count as rendered, and
            // the new row data joins both the rendered list and the full child list, which is
            // created on first use.
            HasChildRows = BooleanValueWrapper.TRUE;
            AlreadyRenderedChildren = BooleanValueWrapper.TRUE;
            CurrentRenderedChildRows.Add(flatTreeRowData);
            if (AllChildRows == null)
            {
                AllChildRows = new CustomList<MVCViewFlatTreeRowData>();
            }
            AllChildRows.Add(flatTreeRowData);
        }

        /// <summary>
        /// Removes the row of a node by its normalized key; a node with no row data in the registry
        /// throws ArgumentException.
        /// </summary>
        public void RemoveRow(IMVCViewFlatTreeNode node, MVCControllerBase ctrl)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }
            if (ctrl == null)
            {
                throw new ArgumentNullException("ctrl");
            }

            String key = GetNodeKey(node);
            MVCViewFlatTreeRowData rowData = null;
            if (!_rowDatas.TryGetValue(key, out rowData))
            {
                throw new ArgumentException(string.Format("The node \"{0}\" does not exist on the tree \"{1}\"!", key, ClientId));
            }

            RemoveRow(rowData, ctrl);
        }

        /// <summary>
        /// Removes rows one by one in list order; an exception on one row stops the loop, and
        /// earlier rows stay removed.
        /// </summary>
        public void RemoveRows(List<MVCViewFlatTreeRowData> rowDatas, MVCControllerBase ctrl)
        {
            if (rowDatas == null)
            {
                throw new ArgumentNullException("rowDatas");
            }
            if (ctrl == null)
            {
                throw new ArgumentNullException("ctrl");
            }

            foreach (MVCViewFlatTreeRowData rd in rowDatas)
            {
                RemoveRow(rd, ctrl);
            }
        }

        /// <summary>
        /// Removes a row from its parent. The work depends on whether the parent has rendered
        /// children, whether the row itself is rendered (Index above -1) and whether the parent is
        /// paged. Afterwards the parent's full child list is updated, an emptied parent row is
        /// collapsed, and the root row list is kept in step.
        /// </summary>
        public void RemoveRow(MVCViewFlatTreeRowData rowData, MVCControllerBase ctrl)
        {
            if (rowData == null)
            {
                throw new ArgumentNullException("rowData");
            }
            if (ctrl == null)
            {
                throw new ArgumentNullException("ctrl");
            }

            MVCViewFlatTreeBaseData baseData = rowData.ParentData;
            CustomList<MVCViewFlatTreeRowData> childRows = baseData.CurrentRenderedChildRows;
            if (childRows != null && childRows.Count > 0)
            {
                int ctrdIndex = childRows.IndexOf(rowData);
                int rowIdx = rowData.Index;
                if (rowIdx > -1)
                {
                    bool reRenderPag = false;
                    // On a paged parent whose paging asks to refresh on removal, the paging data
                    // is first rebuilt from the row creator and then told which index was removed;
                    // other paging types only record the removal.
                    if (baseData.HasPaging.Value.Value)
                    {
                        if (baseData.PagingData.ShouldRefreshWhenRowsRemoved())
                        {
                            // Page numbers are compared against GetNumberOfPages() - 1, so the
                            // last page has number count minus one. For example, with 3 pages the
                            // last page is number 2.
                            bool isLastPage = baseData.PagingData.CurrentPageNumber == baseData.PagingData.GetNumberOfPages() - 1;
                            baseData.RowCreator.AddPaginationData(baseData.PagingData);
                            baseData.PagingData.UpdateDataOnRowRemoved(rowIdx, this);
                            // If removing the row made the current page disappear, for instance
                            // going from 3 pages to 2 while on page 2, the view steps back one
                            // page and refreshes. If the current page was not the last, it is
                            // refreshed so a row from the next page moves up. Removing from a
                            // still-existing last page needs no refresh.
                            if (baseData.PagingData.CurrentPageNumber == baseData.PagingData.GetNumberOfPages())
                            {
                                reRenderPag = true;
                                baseData.PagingData.CurrentPageNumber -= 1;
                                baseData.PagingData.Refresh(this.ClientId, this.Key, baseData.Id, ctrl);
                            }
                            else if (!isLastPage)
                            {
                                reRenderPag = true;
                                baseData.PagingData.Refresh(this.ClientId, this.Key, baseData.Id, ctrl);
                            }
                        }
                        else
                        {
                            baseData.PagingData.UpdateDataOnRowRemoved(rowIdx, this);
                        }
                    }

                    using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                    {
                        // Without a paging refresh, the row is removed in place: it leaves the
                        // rendered list, its client row and descendants are removed, and later
                        // siblings shift down.
                        if (!reRenderPag)
                        {
                            childRows.RemoveAt(ctrdIndex);
                            String currRowClientId = rowData.GetClientId(ctrl);
                            rowData.WriteRemoveRow(ctrl, currRowClientId);
                            RemoveRowFromTree(rowData, ctrl, writer);
                            int count = childRows.Count;
                            // Each later sibling's Index drops by one and its label is rewritten.
                            // For example, removing the child at position 2 of five turns the rows
                            // at 3 and 4 into 2 and 3.
                            for (int idx = ctrdIndex; idx < count; idx++)
                            {
                                MVCViewFlatTreeRowData ctrd = childRows[idx];
                                ctrd.Index -= 1;
                                UpdateLabel(ctrd, ctrl, writer);
                            }
                        }
                        else
                        {
                            // The paging refresh already re-rendered the page, so only the row and
                            // its descendants need removing from the registry and client.
                            RemoveRowFromTree(rowData, ctrl, writer);
                        }

                        FixAllLevels(ctrl, writer);
                    }
                }
                else
                {
                    // A row that was never rendered (Index -1) has nothing on the client, so only
                    // it and its descendants leave the registry.
                    RemoveNonRenderedRowFromTree(rowData);
                }
            }

            // This runs whether or not the row was rendered, so the parent's full child list
            // always loses the row.
            if (baseData != null && baseData.AllChildRows != null && baseData.AllChildRows.Contains(rowData))
            {
                baseData.AllChildRows.Remove(rowData);
                // When a parent row loses its last child, its expand/collapse cell is written
                // again and it is marked collapsed with no children. Its remaining child header
                // rows, or its drop rows when droppable, are also removed on the client.
                if (baseData.AllChildRows.Count == 0 && baseData is MVCViewFlatTreeRowData)
                {
                    MVCViewFlatTreeRowData rd = baseData as MVCViewFlatTreeRowData;
                    using (HtmlTextWriter rowWriter = ctrl.CreateHtmlTextWriter())
                    {
                        MVCViewTableCell expandCell = rd.CreateExpandCollapseCell(ctrl);
                        ctrl.WriteCell(rowWriter, expandCell);
                    }
                    rd.IsExpanded = BooleanValueWrapper.FALSE;
                    rd.AlreadyRenderedChildren = BooleanValueWrapper.FALSE;
                    rd.HasChildRows = BooleanValueWrapper.FALSE;
                    bool clearHeaders = rd.DroppableChildrens.Value.Value;
                    if (rd.CurrentRenderedHeaderChildRows != null && rd.CurrentRenderedHeaderChildRows.Count > 0)
                    {
                        rd.CurrentRenderedHeaderChildRows.Clear();
                        clearHeaders = true;
                    }
                    if (clearHeaders)
                    {
                        using (HtmlTextWriter rowTobeRemovedWriter = ctrl.CreateHtmlTextWriter())
                        {
                            rd.AddRemoveChildrenAction(ctrl);
                        }
                    }
                }
            }

            // A removed root row is also dropped from the root list, and HasChildRows follows the
            // list: FALSE at zero, TRUE otherwise.
            if (GetRootRows().Contains(rowData.RowCreator))
            {
                _rootRows.Remove(rowData.RowCreator);
                HasChildRows = _rootRows.Count == 0 ? BooleanValueWrapper.FALSE : BooleanValueWrapper.TRUE;
            }
        }

        /// <summary>
        /// Removes a row and all its descendants from the registry only, without writing to the
        /// client or changing child lists.
        /// </summary>
        private void RemoveNonRenderedRowFromTree(MVCViewFlatTreeRowData rowData)
        {
            _rowDatas.Remove(rowData.Id);
            if (rowData.AllChildRows != null && rowData.AllChildRows.Count > 0)
            {
                foreach (MVCViewFlatTreeRowData crd in rowData.AllChildRows)
                {
                    RemoveNonRenderedRowFromTree(crd);
                }
            }
        }

        /// <summary>
        /// Queues the client static method removeChildren with the tree client id as a quoted
        /// string; the rowClientId argument does not affect what is sent.
        /// </summary>
        internal override void AddRemoveChildrenAction(MVCControllerBase ctrl, String rowClientId)
        {
            MVCViewArgument jsArg = new MVCViewArgument();
            jsArg.Value = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments.JavaScriptArgumentValue() { Value = String.Format("'{0}'", TreeData.ClientId) };
            ExecuteStaticMethodItem item = new ExecuteStaticMethodItem();
            item.MethodName = "removeChildren";
            item.Arguments.Add(jsArg);
            ctrl.AddJavaScriptActionItem(item);

        }

        /// <summary>
        /// Also clears the root row list, so the root list stays in step with the emptied tree.
        /// </summary>
        public override void RemoveAllChildRows(MVCControllerBase ctrl)
        {
            base.RemoveAllChildRows(ctrl);
            if (_rootRows != null)
            {
                _rootRows.Clear();
            }
        }

        /// <summary>
        /// Removes a row and its descendants from the registry and, when its children were
        /// rendered, queues their removal on the client. Child lists are emptied along the way.
        /// </summary>
        internal void RemoveRowFromTree(MVCViewFlatTreeRowData rowData, MVCControllerBase ctrl, HtmlTextWriter writer)
        {
            if (rowData.AlreadyRenderedChildren.Value.Value && rowData.CurrentRenderedChildRows != null && rowData.CurrentRenderedChildRows.Count > 0)
            {
                rowData.AddRemoveChildrenAction(ctrl);
            }
            _rowDatas.Remove(rowData.Id);
            if (rowData.AllChildRows != null && rowData.AllChildRows.Count > 0)
            {
                // The loop walks from the last child to the first so that RemoveAt does not shift
                // children not yet visited.
                int ctrdIdx = rowData.AllChildRows.Count - 1;
                for (int currCtrdIdx = ctrdIdx; currCtrdIdx >= 0; currCtrdIdx--)
                {
                    MVCViewFlatTreeRowData childRowData = rowData.AllChildRows[currCtrdIdx];
                    RemoveRowFromTree(childRowData, ctrl, writer);
                    rowData.AllChildRows.RemoveAt(currCtrdIdx);
                }
            }
        }


        /// <summary>
        /// Writes a noscript element whose eval attribute calls moveFlatTreeRow with the tree, row
        /// and destination client ids.
        /// </summary>
        public void WriteMoveRow(HtmlTextWriter writer, String rowClientId, String destRowClientId, MVCControllerBase ctrl)
        {
            writer.Write(String.Format("<noscript eval=\"moveFlatTreeRow('{0}', '{1}', '{2}');\"/>", GetClientId(ctrl), rowClientId, destRowClientId));
        }

        /// <summary>
        /// A node's key is its unique code with '.' replaced by '_'; an empty or null code throws.
        /// For example, "3.1.2" becomes "3_1_2".
        /// </summary>
        internal String GetNodeKey(IMVCViewFlatTreeNode tag)
        {
            string rv = tag.GetFlatTreeUniqueCode();
            if (string.IsNullOrEmpty(rv))
            {
                throw new ArgumentException(string.Format("The supplied tag object ({0}) has no UniqueCode!", tag));
            }
            return GetNodeKey(rv);
        }

        /// <summary>
        /// Replacing '.' again is harmless, so both a raw code and an already normalized key map to
        /// the same registry key.
        /// </summary>
        private String GetNodeKey(String code)
        {
            return code.Replace('.', '_');
        }

        /// <summary>
        /// Returns the live root list, which is null until the first AddItem.
        /// </summary>
        public CustomList<IMVCViewFlatTreeRowCreator> GetRootRows()
        {
            return _rootRows;
        }

        /// <summary>
        /// Returns a new list each time, empty when there is no registry; the caller can change it
        /// without touching the registry.
        /// </summary>
        public List<MVCViewFlatTreeRowData> GetRowDatas()
        {
            List<MVCViewFlatTreeRowData> rv = new List<MVCViewFlatTreeRowData>();
            if (_rowDatas == null)
            {
                return rv;
            }
            return _rowDatas.Values.ToList();
        }

        /// <summary>
        /// A row counts as checked only when its checkbox is shown and both wrappers have a
        /// non-null value, with IsChecked true. Rows with a null wrapper or hidden checkbox are
        /// skipped.
        /// </summary>
        public List<MVCViewFlatTreeRowData> GetCheckedRowDatas()
        {
            List<MVCViewFlatTreeRowData> rv = new List<MVCViewFlatTreeRowData>();
            if (_rowDatas != null)
            {
                foreach (String key in _rowDatas.Keys)
                {
                    if (_rowDatas[key].ShowCheckBox.HasValue && _rowDatas[key].ShowCheckBox.Value != null && _rowDatas[key].ShowCheckBox.Value.Value && _rowDatas[key].IsChecked.HasValue && _rowDatas[key].IsChecked.Value != null)
                    {
                        if (_rowDatas[key].IsChecked.Value.Value)
                        {
                            rv.Add(_rowDatas[key]);
                        }
                    }
                }
            }
            return rv;
        }

        /// <summary>
        /// True when the normalized id is registered; a null or empty id throws
        /// ArgumentNullException from GetRowData.
        /// </summary>
        public bool HasRowData(String id)
        {
            return GetRowData(id) != null;
        }

        public MVCViewFlatTreeRowData GetRowData(IMVCViewFlatTreeNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            return GetRowData(GetNodeKey(node));
        }

        /// <summary>
        /// Normalizes the id before lookup and returns null when the registry is missing or has no
        /// such key, so callers must allow for null.
        /// </summary>
        public MVCViewFlatTreeRowData GetRowData(String id)
        {
            if (string.IsNullOrEmpty(id))
            {
                throw new ArgumentNullException("id");
            }

            MVCViewFlatTreeRowData rv = null;
            string key = GetNodeKey(id);
            if (_rowDatas != null)
            {
                _rowDatas.TryGetValue(key, out rv);
            }
            return rv;
        }

        /// <summary>
        /// Unlike GetRowDatas, this returns null when there is no registry and otherwise the
        /// dictionary's live value collection, which changes as rows are added or removed.
        /// </summary>
        public ICollection<MVCViewFlatTreeRowData> GetAllRowDatas()
        {
            if (_rowDatas == null)
            {
                return null;
            }
            else
            {
                return _rowDatas.Values;
            }
        }


        /// <summary>
        /// Marks the tree and every registered row as unrendered, so the next render treats all of
        /// them as new.
        /// </summary>
        public void SetAllRowDatasNonRendered()
        {
            this.AlreadyRenderedChildren = BooleanValueWrapper.FALSE;
            if (_rowDatas != null)
            {
                foreach (var rd in _rowDatas.Values)
                {
                    rd.AlreadyRenderedChildren = BooleanValueWrapper.FALSE;
                    rd.CurrentlyRendered = BooleanValueWrapper.FALSE;
                }
            }
        }

        /// <summary>
        /// Puts the given node back as the tag of its row creator, for example to refresh row
        /// contents after the node object changed; the node must already be registered.
        /// </summary>
        public void RefreshRowTag(IMVCViewFlatTreeNode node)
        {
            MVCViewFlatTreeRowData rd = GetRowData(node);
            rd.RowCreator.SetTag(node);
        }

        /// <summary>
        /// Builds the header row bound to this tree, with empty header cells, and carries over the
        /// tree's expand/collapse-all setting.
        /// </summary>
        internal MVCViewFlatTreeHeaderRow CreateFlatTreeHeaderRow(IMVCViewFlatTreeHeaderRowCreator headerRowCreator, MVCViewTable table, MVCControllerBase ctrl)
        {
            MVCViewFlatTreeHeaderRowData headerRowData = new MVCViewFlatTreeHeaderRowData();
            headerRowData.TreeData = this;
            headerRowData.RowCreator = headerRowCreator;
            MVCViewFlatTreeHeaderRow rv = new MVCViewFlatTreeHeaderRow(table);
            rv.Data = headerRowData;
            rv.Controller = ctrl;
            rv.Cells = new MVCViewTableHeaderCellCollection();
            rv.Data.ShowExpandColapseAll = TreeData.ShowExpandCollapseAll;
            return rv;
        }

        /// <summary>
        /// Builds a row for a creator. The row data is reused when its key is already registered,
        /// taking the new creator if it differs, and registered otherwise. Index and parent are set
        /// on every call, so a reused row moves to its new position. The row's client ids are
        /// written back onto the creator.
        /// </summary>
        internal MVCViewFlatTreeRow CreateRow(int rowIdx, IMVCViewFlatTreeRowCreator rowCreator,
            MVCViewFlatTreeBaseData parentData, MVCControllerBase ctrl, bool expanded)
        {
            MVCViewFlatTreeRowData rowData = null;
            String uniqueCode = GetNodeKey(rowCreator.GetTag());
            if (string.IsNullOrEmpty(uniqueCode))
            {
                throw new InvalidOperationException("UniqueCode cannot be null!");
            }
            if (!HasRowData(uniqueCode))
            {
                rowData = new MVCViewFlatTreeRowData();
                rowData.Id = uniqueCode;
                rowData.TreeData = parentData.TreeData;
                rowData.ParentData = parentData;
                rowData.RowCreator = rowCreator;
                AddRowData(rowData);
            }
            else
            {
                rowData = GetRowData(uniqueCode);
                if (rowData.RowCreator != rowCreator)
                {
                    rowData.RowCreator = rowCreator;
                }
            }
            // A false expanded flag leaves an existing row's expand state unchanged.
            if (expanded)
            {
                rowData.IsExpanded = BooleanValueWrapper.TRUE;
            }
            rowData.Index = rowIdx;
            rowData.ParentData = parentData;
            MVCViewFlatTreeRow rv = new MVCViewFlatTreeRow();
            rv.Data = rowData;
            rv.Controller = ctrl;
            rv.Id = uniqueCode.ToString();
            rowCreator.FlatTreeClientId = GetClientId(ctrl);
            rowCreator.FlatTreeRowClientId = rv.ClientId;
            return rv;
        }

        /// <summary>
        /// Like CreateRow, except new row data starts collapsed, and a reused row keeps its
        /// previous Index and parent.
        /// </summary>
        internal MVCViewFlatTreeRow CreateHeaderRow(IMVCViewFlatTreeRowCreator rowCreator, MVCViewFlatTreeBaseData parentData, MVCControllerBase ctrl)
        {
            MVCViewFlatTreeRowData rowData = null;
            String uniqueCode = GetNodeKey(rowCreator.GetTag());
            if (!HasRowData(uniqueCode))
            {
                rowData = new MVCViewFlatTreeRowData();
                rowData.Id = uniqueCode;
                rowData.TreeData = parentData.TreeData;
                rowData.ParentData = parentData;
                rowData.RowCreator = rowCreator;
                rowData.IsExpanded = BooleanValueWrapper.FALSE;
                AddRowData(rowData);
            }
            else
            {
                rowData = GetRowData(uniqueCode);
                if (rowData.RowCreator != rowCreator)
                {
                    rowData.RowCreator = rowCreator;
                }
            }
            return new MVCViewFlatTreeRow() { Data = rowData, Controller = ctrl, Id = uniqueCode.ToString() };
        }
        #endregion

        /// <summary>
        /// Replaces a node in place: the old row's creator is cloned and tagged with the new node,
        /// and the parent switches the rows, so the new row takes the old one's position.
        /// </summary>
        public void ReplaceRow(IMVCViewFlatTreeNode oldNode, IMVCViewFlatTreeNode newNode, MVCControllerBase controller)
        {
            MVCViewFlatTreeRowData oldRowData = GetRowData(oldNode);
            MVCViewFlatTreeBaseData baseData = oldRowData.ParentData;

            IMVCViewFlatTreeRowCreator rowCreator = (IMVCViewFlatTreeRowCreator)oldRowData.RowCreator.Clone();
            rowCreator.SetTag(newNode);
            baseData.SwitchRow(oldRowData, rowCreator, controller);
        }

        /// <summary>
        /// When a fix is pending, the flag is cleared and fixAllLeves is queued with the tree
        /// client id and rendered depth. For example, tree "t1" at depth 3 sends the arguments 't1'
        /// and 3; with no fix pending nothing is queued.
        /// </summary>
        internal void FixAllLevels(MVCControllerBase ctrl, HtmlTextWriter writer)
        {
            if (TreeData.NeedToFixColSpans == true)
            {
                TreeData.NeedToFixColSpans = false;
                MVCViewArgument jsArg = new MVCViewArgument();
                jsArg.Value = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments.JavaScriptArgumentValue() { Value = String.Format("'{0}'", TreeData.ClientId) };
                MVCViewArgument jsArg1 = new MVCViewArgument();
                jsArg1.Value = new Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments.JavaScriptArgumentValue() { Value = TreeData.RenderedDepth.ToString() };
                ExecuteStaticMethodItem item = new ExecuteStaticMethodItem();
                item.MethodName = FIX_ALL_LEVELS_METHOD;
                item.Arguments.Add(jsArg);
                item.Arguments.Add(jsArg1);
                ctrl.AddJavaScriptActionItem(item);
            }
        }

        /// <summary>
        /// Records a filter in state only, without writing anything to the client; null or empty
        /// throws, and a repeat is ignored.
        /// </summary>
        public void AddTreeFilter(String filter)
        {
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }
            if (filter == String.Empty)
            {
                throw new CodeMadeSimple.Common.Exceptions.EmptyStringArgumentException("filter");
            }
            if (this.TreeFilters == null)
            {
                this.TreeFilters = new List<string>();
                this.TreeFilters.Add(filter);
            }
            else
            {
                if (!this.TreeFilters.Contains(filter))
                {
                    this.TreeFilters.Add(filter);
                }
            }
        }

        /// <summary>
        /// Records a filter and renders the add-filter instructions for the client only when it was
        /// new; a repeat writes nothing.
        /// </summary>
        public void AddFilterToTree(String filter, MVCControllerBase ctrl)
        {
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }
            if (filter == String.Empty)
            {
                throw new CodeMadeSimple.Common.Exceptions.EmptyStringArgumentException("filter");
            }
            if (ctrl == null)
            {
                throw new ArgumentNullException("ctrl");
            }
            bool performAdd = true;
            if (this.TreeFilters == null)
            {
                this.TreeFilters = new List<string>();
                this.TreeFilters.Add(filter);
            }
            else
            {
                if (!this.TreeFilters.Contains(filter))
                {
                    this.TreeFilters.Add(filter);
                }
                else
                {
                    performAdd = false;
                }
            }
            if (performAdd)
            {
                MVCViewElementFlatTreeAddFilterInstructions elInst = new MVCViewElementFlatTreeAddFilterInstructions(this, filter);
                using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                {
                    elInst.Render(writer);
                }
            }
        }

        /// <summary>
        /// Removes a filter and renders the remove-filter instructions only if the filter was
        /// present, so removing an unknown filter writes nothing.
        /// </summary>
        public void RemoveFilterFromTree(String filterToRemove, MVCControllerBase ctrl)
        {
            if (filterToRemove == null)
            {
                throw new ArgumentNullException("filterToRemove");
            }
            if (filterToRemove == String.Empty)
            {
                throw new CodeMadeSimple.Common.Exceptions.EmptyStringArgumentException("filterToRemove");
            }
            if (ctrl == null)
            {
                throw new ArgumentNullException("ctrl");
            }
            if (this.TreeFilters != null && this.TreeFilters.Count > 0)
            {
                if (this.TreeFilters.Contains(filterToRemove))
                {
                    this.TreeFilters.Remove(filterToRemove);
                    MVCViewElementFlatTreeRemoveFilterInstructions elInst = new MVCViewElementFlatTreeRemoveFilterInstructions(this, filterToRemove);
                    using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                    {
                        elInst.Render(writer);
                    }
                }
            }
        }
    }

}
