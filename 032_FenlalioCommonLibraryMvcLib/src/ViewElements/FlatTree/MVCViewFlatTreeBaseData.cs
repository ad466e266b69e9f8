/*
 * Holds the state of one flat-tree element (check, expand and render flags, child row lists,
 * paging settings and the parent link) and, mainly through AddRow, inserts a new child into an
 * element that is already shown on the client. AddRow creates the row through TreeData.CreateRow,
 * inserts its data into CurrentRenderedChildRows, renumbers the rows after it, and keeps the
 * paginator in step through PagingData, which SetPagingData builds. It then renders the new rows
 * into an HTML table fragment and queues a JavaScript call through WriteRowsAfter, with
 * FixAllLevels run last. The client ids that anchor these inserts come from virtual methods that
 * return null at this level. SwitchRow replaces one rendered child in place.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Arguments;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.JavaScript.Plugins.jQuery;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Paging;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// Flat tree element base data class
    /// </summary>
    [Serializable]
    public class MVCViewFlatTreeBaseData:MVCViewElementData, IMVCViewFlatTreeBaseConfiguration, IMVCViewFlatTreePagingData
    {
        /// <summary>
        /// Appended after an underscore to Id or to the client id to name the drop row placed
        /// before the first child; for example Id "n1" gives "n1_stDroppable".
        /// </summary>
        internal const string FIRST_DROPPABLE_CHILD_ROW_ID_SUFFIX = "stDroppable";

        /// <summary>
        /// Each flag is kept in an IValueWrapper&lt;bool?&gt; and read as .Value.Value throughout
        /// the class, so the wrapper and its value must never be null; the setters below replace a
        /// null wrapper with a default.
        /// </summary>
        private IValueWrapper<bool?> _usePaging = BooleanValueWrapper.FALSE;

        /// <summary>
        /// Stored droppable setting; the DroppableChildrens getter reports false whenever tree
        /// sorting is off, whatever is stored here.
        /// </summary>
        private IValueWrapper<bool?> _droppableChildrens = BooleanValueWrapper.FALSE;

        /// <summary>
        /// Only when this is false and a parent exists does RenderingLevel take the parent's level
        /// instead of its own.
        /// </summary>
        private bool _renderAsChild = true;

        /// <summary>
        /// Defaults for the check and expand state; a null assignment resets IsChecked,
        /// UpdateChildCheckState, AllChildrenChecked and IsExpanded to FALSE and IsEnabled to TRUE.
        /// </summary>
        private IValueWrapper<bool?> _isChecked = BooleanValueWrapper.FALSE;
        private IValueWrapper<bool?> _isEnabled = BooleanValueWrapper.TRUE;
        private IValueWrapper<bool?> _updateChildCheckState = BooleanValueWrapper.FALSE;
        private IValueWrapper<bool?> _allChildrenChecked = BooleanValueWrapper.FALSE;
        private IValueWrapper<bool?> _isExpanded = BooleanValueWrapper.FALSE;
        /// <summary>
        /// Render bookkeeping: AddRow does nothing unless CurrentlyRendered is true, and it uses
        /// AlreadyRenderedChildren on sibling rows to decide whether to descend into their rendered
        /// subtree.
        /// </summary>
        private IValueWrapper<bool?> _alreadyRendered= BooleanValueWrapper.FALSE;
        private IValueWrapper<bool?> _currentlyRendered = BooleanValueWrapper.FALSE;
        private IValueWrapper<bool?> _alreadyRenderedChildren = BooleanValueWrapper.FALSE;
        /// <summary>
        /// Turned on by AddRow when the first child reports UsePaging; once true, PagingData is
        /// expected to be non-null.
        /// </summary>
        private IValueWrapper<bool?> _hasPaging = BooleanValueWrapper.FALSE;
        private IValueWrapper<bool?> _hasChildRows = BooleanValueWrapper.FALSE;

        /// <summary>
        /// Starts as an empty list; the setter stores whatever it is given, null included.
        /// </summary>
        private List<Enum> _notVisibleColumns= new List<Enum>();
        /// <summary>
        /// Setup list of columns with not visible value/label type columns
        /// </summary>
        public List<Enum> NotVisibleColumns
        {
            get
            {
                return _notVisibleColumns;
            }
            set
            {
                _notVisibleColumns = value;
            }
        }
 
        /// <summary>
        /// Fallback values, returned only when the tree-level setting in TreeData has no value.
        /// </summary>
        private FlatTreePagingPosition _pagingPosition;
        private FlatTreePagingType _pagingType;

        /// <summary>
        /// Gets or sets the paging position. The tree setting takes precedence when it is set.
        /// </summary>
        /// <value>
        /// The paging position.
        /// </value>
        public FlatTreePagingPosition PagingPosition
        {
            get
            {
                // The tree's nullable setting overrides the element's own value: a tree set to TOP
                // makes every element report TOP even if its own field says otherwise. TreeData
                // must be set before this is read.
                if (TreeData.FlatTreePagingPosition.HasValue)
                {
                    return TreeData.FlatTreePagingPosition.Value;
                }
                return _pagingPosition;
            }
            set
            {
                _pagingPosition = value;
            }
        }

        /// <summary>
        /// Gets or sets the paging type. The tree setting takes precedence when it is set.
        /// </summary>
        /// <value>
        /// The paging type.
        /// </value>
        public FlatTreePagingType PagingType
        {
            get
            {
                // Same precedence as PagingPosition: a value on TreeData wins over the element's
                // field.
                if (TreeData.FlatTreePagingType.HasValue)
                {
                    return TreeData.FlatTreePagingType.Value;
                }
                return _pagingType;
            }
            set
            {
                _pagingType = value;
            }
        }

        /// <summary>
        /// Null means no explicit level; RenderingLevel then falls back to Level.
        /// </summary>
        private int? _renderingLevel;
        /// <summary>
        /// Every child data added through AddRow is appended here, at the end, whatever index it
        /// was inserted at; the list is created on first use.
        /// </summary>
        private CustomList<MVCViewFlatTreeRowData> _allChildRows;
        /// <summary>
        /// The children currently on the page, in on-screen order; AddRow uses it to find where a
        /// new row goes, to renumber the rows after it and to drop the last row when a page
        /// overflows.
        /// </summary>
        private CustomList<MVCViewFlatTreeRowData> _currentRenderedChildRows;
        /// <summary>
        /// Gets or sets the current rendered child rows.
        /// </summary>
        /// <value>
        /// The current rendered child rows.
        /// </value>
        internal CustomList<MVCViewFlatTreeRowData> CurrentRenderedChildRows
        {
            get { return _currentRenderedChildRows; }
            set { _currentRenderedChildRows = value; }
        }


        /// <summary>
        /// Rows rendered ahead of the regular children; when a row is inserted at the top of a
        /// non-droppable element, it is placed after the last of these.
        /// </summary>
        private CustomList<MVCViewFlatTreeRowData> _currentRenderedHeaderChildRows;
        /// <summary>
        /// Gets or sets the current rendered header child rows.
        /// </summary>
        /// <value>
		/// The current rendered header child rows.
		/// </value>
		internal CustomList<MVCViewFlatTreeRowData> CurrentRenderedHeaderChildRows
        {
            get { return _currentRenderedHeaderChildRows; }
            set { _currentRenderedHeaderChildRows = value; }
        }

        /// <summary>
        /// Gets or sets the child rows.
        /// </summary>
        /// <value>
        /// The child rows.
        /// </value>
        public CustomList<MVCViewFlatTreeRowData> AllChildRows
        {
            get { return _allChildRows; }
            internal set { _allChildRows = value; }
        }

        /// <summary>
        /// Gets or sets the parent data.
        /// </summary>
        /// <value>
        /// The parent data.
        /// </value>
        public MVCViewFlatTreeBaseData ParentData
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the creator used for the child rows.
        /// </summary>
        /// <value>
        /// The row creator.
        /// </value>
        public IMVCViewFlatTreeRowCreator RowCreator
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates if childrens are droppable or not
        /// </summary>
        /// <value>
        /// The droppable childrens.
        /// </value>
        public IValueWrapper<bool?> DroppableChildrens
        {
            get
            {
                // With sorting disabled on the tree, nothing is droppable, so false is returned
                // regardless of the stored value; TreeData.EnableSort and its value must exist.
                if (!TreeData.EnableSort.Value.Value)
                {
                    return BooleanValueWrapper.FALSE;
                }
                return _droppableChildrens;
            }
            set
            {
                // Null becomes FALSE so that callers can always dereference the wrapper.
                if (value == null)
                {
                    _droppableChildrens = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _droppableChildrens = value;
                }
            }
        }

        /// <summary>
        /// Defines which object types can be accepted when dropped inside the element zone.
        /// </summary>
        /// <value>
        /// The droppable childrens accepted types.
        /// </value>
        public IList<IValueWrapper<string>> DroppableChildrensAcceptedTypes
        {
            get;
            set;
        }

        /// <summary>
        /// If true will enable paging on data rows.
        /// </summary>
        public IValueWrapper<bool?> UsePaging
        {
            get
            {
                return _usePaging;
            }
            set
            {
                // A null assignment here turns paging on (TRUE), unlike the field's initial FALSE
                // and unlike the other flag setters, which reset to their defaults.
                if (value == null)
                {
                    _usePaging=BooleanValueWrapper.TRUE;
                }
                else
                {
                    _usePaging = value;
                }
            }
        }
        internal IValueWrapper<bool?> HasPaging
        {
            get
            {
                return _hasPaging;
            }
            set
            {
                if (value == null)
                {
                    // Null becomes FALSE, so a null assignment counts as no paging.
                    _hasPaging = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _hasPaging = value;
                }
            }
        }

        /// <summary>
        /// Indicates if current tree object will render as child element of parent tree object
        /// </summary>
        /// <value>
        /// <c>true</c> if [render as child]; otherwise, <c>false</c>.
        /// </value>
        public bool RenderAsChild
        {
            get
            {
                return _renderAsChild;
            }
            set
            {
                _renderAsChild = value;
            }
        }

        /// <summary>
        /// The level used for rendering element
        /// </summary>
        /// <value>
        /// The rendering level.
        /// </value>
        public int? RenderingLevel
        {
            get
            {
                // Detached elements (RenderAsChild false) with a parent render at the parent's
                // level, resolved recursively up the chain; for example an element with Level 3,
                // RenderAsChild false and a parent whose level resolves to 2 returns 2.
                if (!_renderAsChild && ParentData != null)
                {
                    return ParentData.RenderingLevel;
                }
                else
                {
                    // Otherwise an explicit level wins; with none set, Level is returned, so the
                    // result is only null if the parent chain yields null.
                    if (!_renderingLevel.HasValue)
                    {
                        return Level;
                    }
                }
                return _renderingLevel ;
            }
            set
            {
                _renderingLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the tree data.
        /// </summary>
        /// <value>
        /// The tree data.
        /// </value>
        public MVCViewFlatTreeData TreeData
        {
            get;
            set;
        }

        /// <summary>
        /// If null element will be autogenerated, users should take care of this param when the setting is explicit to prevent id duplication.
        /// </summary>
        /// <value></value>
        public string Id
        {
            get;
            set;
        }

        /// <summary>
        /// Level property defines rendering level
        /// </summary>
        /// <value>
        /// The level.
        /// </value>
        public int Level
        {
            get;
            set;
        }

        /// <summary>
        /// The label used for rendering current tree element. If label is not specified rendering will be based on CustomProperties.Name field.
        /// </summary>
        /// <value>
        /// The label.
        /// </value>
        public string Label
        {
            get;
            set;
        }

        /// <summary>
        /// Indicates if row is checked or not
        /// </summary>
        /// <value></value>
        public IValueWrapper<bool?> IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                // Null becomes FALSE so reads through .Value.Value stay valid.
                if (value == null)
                {
                    _isChecked = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _isChecked = value;
                }
            }
        }
        /// <summary>
        /// If true checkbox state of row will change
        /// </summary>
        /// <value></value>
        public IValueWrapper<bool?> IsEnabled
        {
            get
            {
                return _isEnabled;
            }
            set
            {
                if (value == null)
                {
                    // Null becomes TRUE, so unsetting the wrapper leaves the row enabled.
                    _isEnabled = BooleanValueWrapper.TRUE;
                }
                else
                {
                    _isEnabled = value;
                }
            }
        }


        /// <summary>
        /// If true check state of child rows will change
        /// </summary>
        /// <value></value>
        public IValueWrapper<bool?> UpdateChildCheckState
        {
            get
            {
                return _updateChildCheckState;
            }
            set
            {
                if (value == null)
                {
                    // Null becomes FALSE.
                    _updateChildCheckState = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _updateChildCheckState = value;
                }
            }
        }
        /// <summary>
        /// Indicates if all childrens are checked or not.
        /// </summary>
        internal IValueWrapper<bool?> AllChildrenChecked
        {
            get
            {
                return _allChildrenChecked;
            }
            set
            {
                if (value == null)
                {
                    // Null becomes FALSE.
                    _allChildrenChecked = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _allChildrenChecked = value;
                }
            }
        }
       
        /// <summary>
        /// Indicates if current row is expanded or not
        /// </summary>
        public IValueWrapper<bool?> IsExpanded
        {
            get
            {
                return _isExpanded;
            }
            set
            {
                if (value == null)
                {
                    // Null becomes FALSE; AddRow only places a new child on screen when this is
                    // true.
                    _isExpanded = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _isExpanded = value;
                }
            }
        }
        internal IValueWrapper<bool?> AlreadyRendered
        {
            get
            {
                return _alreadyRendered;
            }
            set
            {
                if (value == null)
                {
                    // Null becomes FALSE.
                    _alreadyRendered = BooleanValueWrapper.FALSE;
                }
                else
                {

                    _alreadyRendered = value;
                }
            }
        }

        internal IValueWrapper<bool?> CurrentlyRendered
        {
            get
            {
                return _currentlyRendered;
            }
            set
            {
                if (value == null)
                {
                    // Null becomes FALSE, which makes AddRow a no-op for this element.
                    _currentlyRendered = BooleanValueWrapper.FALSE;
                }
                else
                {

                    _currentlyRendered = value;
                }
            }
        }

        internal IValueWrapper<bool?> AlreadyRenderedChildren
        {
            get
            {
                return _alreadyRenderedChildren;
            }
            set
            {
                if (value == null)
                {
                    // Null becomes FALSE.
                    _alreadyRenderedChildren = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _alreadyRenderedChildren = value;
                }
            }
        }
        internal  IValueWrapper<bool?> HasChildRows
        {
            get
            {
                return _hasChildRows;
            }
            set
            {
                if (value == null)
                {
                    // Null becomes FALSE; AddRow then routes new rows to ShowNewlyChilds instead
                    // of inserting them.
                    _hasChildRows = BooleanValueWrapper.FALSE;
                }
                else
                {
                    _hasChildRows = value;
                }
            }
        }

        /// <summary>
        /// Set by SetPagingData when paging is enabled; CreatePaginatorRow and the paging parts of
        /// AddRow dereference it without a null check.
        /// </summary>
        private MVCViewPaginationElementData _pagingData;

        /// <summary>
        /// Holds current pagination data when pagination is enabled.
        /// </summary>
        /// <value>
        /// The paging data.
        /// </value>
        public MVCViewPaginationElementData PagingData
        {
            get
            {
                return _pagingData;
            }
            set
            {
                _pagingData = value;
            }
        }

        /// <summary>
        /// Gets the client id.
        /// </summary>
        /// <param name="ctrl">The CTRL.</param>
        /// <returns></returns>
        internal virtual string GetClientId(MVCControllerBase ctrl)
        {
            // At this level there is no client element and null is returned;
            // GetFirstDroppableRowClientId, CreatePaginatorRow's parentId and the paging row id
            // all build on whatever this returns.
            return null;
        }
        /// <summary>
        /// Client id of the row that rows dropped after this element are placed after; the
        /// base data has none.
        /// </summary>
        internal virtual string GetRelativeDroppableRowClientId(MVCControllerBase ctrl)
        {
            return null;
        }
        /// <summary>
        /// Client id of the row that the first rendered child rows are placed after; the base
        /// data has none.
        /// </summary>
        internal virtual string GetFirstReferenceRowClientId(MVCControllerBase ctrl)
        {
            return null;
        }
        /// <summary>
        /// Builds "{Id}_stDroppable", the server-side id of the leading drop row.
        /// </summary>
        internal virtual string GetFirstDroppableRowId()
        {
            return string.Format("{0}_{1}", Id, FIRST_DROPPABLE_CHILD_ROW_ID_SUFFIX);
        }
        /// <summary>
        /// Same pattern built on the client id; string.Format renders a null client id as empty,
        /// giving "_stDroppable".
        /// </summary>
        internal virtual string GetFirstDroppableRowClientId(MVCControllerBase ctrl)
        {
            return string.Format("{0}_{1}", GetClientId(ctrl), FIRST_DROPPABLE_CHILD_ROW_ID_SUFFIX);
        }
        /// <summary>
        ///  Adds a child row at the given index and renders it when the element is displayed.
        /// </summary>
        public virtual bool AddRow(IMVCViewFlatTreeRowCreator newRowCreator, int idx, MVCControllerBase ctrl, bool addTreePrefixes = true)
        {
            // Stays true unless the pager moves to the page containing idx, in which case the row
            // is not inserted into the rendered list and false is returned.
            bool result = true;

            // Only an element already shown on the client is updated; otherwise nothing changes,
            // not even AllChildRows, and true is returned.
            if (CurrentlyRendered.Value.Value) 
            {
                bool addPaginator = false;
                bool addHasPagingClass = false;

                // With children already present the new row is inserted directly; an element
                // without children hands over to ShowNewlyChilds.
                if (HasChildRows.Value.Value)
                {
                    // CreateRow builds the row view with this element as parent; its data is
                    // recorded in AllChildRows even when the element is collapsed.
                    MVCViewFlatTreeRow rowToAdd = TreeData.CreateRow(idx, newRowCreator, this, ctrl, false);
                    MVCViewFlatTreeRowData dataToAdd = rowToAdd.Data;

                    if (_allChildRows == null)
                    {
                        _allChildRows = new CustomList<MVCViewFlatTreeRowData>();
                    }
                    _allChildRows.Add(dataToAdd);

                    // A collapsed element gets no client output here; only the paging counts are
                    // updated further down.
                    if (IsExpanded.Value.Value)
                    {
                        bool isPaging = true;

                    // The row creator configures the new row's paging; the first child that needs
                    // paging switches paging on for this element, builds PagingData and marks that
                    // a paginator row must be emitted.
                    if (RowCreator != null)
                    {
                            RowCreator.ConfigureRowPagingData(dataToAdd);
                            if (!HasPaging.Value.Value && dataToAdd.UsePaging.Value.Value)
                            {
                                HasPaging = BooleanValueWrapper.TRUE;
                                SetPagingData(true, ctrl);
                                addPaginator = true;
                            }
                        }
                        if (HasPaging.Value.Value)
                        {
                            // If GoToIndex returns true, isPaging becomes false and the insertion
                            // below is skipped in favour of the pager update in the else branch;
                            // the tree ClientId, tree Key and element Id identify the pager.
                            isPaging = !(PagingData.GoToIndex(idx, TreeData.ClientId,TreeData.Key, Id, ctrl));
                            result = isPaging;
                        }
                        if (isPaging)
                        {
                            try
                            {
                                // True when the new row becomes the first visible child: idx 0
                                // without paging, or idx equal to the page start with paging. For
                                // example, with a page starting at index 5, inserting at 5 takes
                                // the top-insert branch.
                                bool fixLayout = ((!HasPaging.Value.Value && idx == 0) || (HasPaging.Value.Value && PagingData.GetStartIndex() == idx)) ? true : false;

                                // Insert after an existing sibling rather than at the top of the
                                // visible list.
                                if (!fixLayout)
                                {
                                    MVCViewFlatTreeRowData lastRowdata = null;
                                    // Picks the rendered sibling with the largest Index below idx;
                                    // Last() throws if there is none. With rendered indexes 0, 1,
                                    // 2, 4 and idx 3, it picks the row with index 2.
                                    MVCViewFlatTreeRowData rowdata = CurrentRenderedChildRows.Where(inRow => inRow.Index < idx).OrderBy(inRow => inRow.Index).Last();
                                    // The sibling's position in the rendered list; the new row is
                                    // inserted one place after it.
                                    int idxFlatData = CurrentRenderedChildRows.IndexOf(rowdata);

                                    if (!DroppableChildrens.Value.Value)
                                    {
                                        // Without drop rows, the new row must follow the sibling's
                                        // whole rendered subtree, so this walks down through last
                                        // rendered children. It stops at the first row that has
                                        // its own paging, because that row's paginator follows its
                                        // children.
                                        while (lastRowdata == null && rowdata.AlreadyRenderedChildren.Value.Value && rowdata.CurrentRenderedChildRows != null && rowdata.CurrentRenderedChildRows.Count > 0)
                                        {
                                            if (rowdata.HasPaging.Value.Value)
                                            {
                                                lastRowdata = rowdata;
                                            }
                                            else
                                            {
                                                rowdata = rowdata.CurrentRenderedChildRows.Last();
                                            }
                                        }
                                    }

                                    string renderBeforeId = null;
                                    // No paged descendant was found: the anchor is the deepest row
                                    // reached, or its drop row when this element has droppable
                                    // children.
                                    if (lastRowdata == null)
                                    {
                                        lastRowdata = rowdata;
                                        renderBeforeId = DroppableChildrens.Value.Value ? lastRowdata.GetRelativeDroppableRowClientId(ctrl) : lastRowdata.GetClientId(ctrl);
                                    }
                                    else
                                    {
                                        // A paged descendant was found: anchor after its drop row,
                                        // after its last rendered child when it is expanded with
                                        // children, or after the row itself.
                                        if (lastRowdata.DroppableChildrens.Value.Value)
                                        {
                                            renderBeforeId = lastRowdata.GetRelativeDroppableRowClientId(ctrl);
                                        }
                                        else if (lastRowdata.IsExpanded.Value.Value && lastRowdata.HasChildRows.Value.Value)
                                        {
                                            MVCViewFlatTreeRowData rd = lastRowdata._currentRenderedChildRows.Last();
                                            renderBeforeId = rd.DroppableChildrens.Value.Value ? rd.GetRelativeDroppableRowClientId(ctrl) : rd.GetClientId(ctrl);
                                        }
                                        else
                                        {
                                            renderBeforeId = lastRowdata.GetClientId(ctrl);
                                        }
                                    }

                                    // Captured before the insert so the row that falls off the
                                    // page can be removed from the client if the page overflows.
                                    MVCViewFlatTreeRowData lastRenderedRow = CurrentRenderedChildRows.Last();
                                    MVCViewTableRowCollection rows = new MVCViewTableRowCollection();
                                    idxFlatData = idxFlatData + 1;
                                    // The rendered list now includes the new row, one place after
                                    // the chosen sibling.
                                    CurrentRenderedChildRows.Insert(idxFlatData, rowToAdd.Data);

                                    // The row is prepared before AddRows and before it is rendered
                                    // into the fragment.
                                    rowToAdd.PrepareRow(ctrl);

                                    // An always-expanded row is followed by its own children and
                                    // then, for droppable elements, by its drop row; otherwise the
                                    // drop row follows the row directly.
                                    if (rowToAdd.Data.AllwaysExpanded.Value.Value)
                                    {
                                        rows.Add(rowToAdd);
                                        rowToAdd.AddRows(null, false, ctrl);
                                        rowToAdd.Data.AddChildRows(ctrl, rows, false);
                                        if (DroppableChildrens.Value.Value)
                                        {
                                            rows.Add(new MVCViewFlatTreeDropRow(this, rowToAdd.Data, ctrl));
                                        }
                                    }
                                    else
                                    {
                                        rows.Add(rowToAdd);
                                        if (DroppableChildrens.Value.Value)
                                        {
                                            rows.Add(new MVCViewFlatTreeDropRow(this, rowToAdd.Data, ctrl));
                                        }
                                        rowToAdd.AddRows(null, false, ctrl);
                                    }
                                    // Every removal, label update, paginator row and inserted
                                    // fragment for this addition goes to this one writer, which is
                                    // disposed at the end.
                                    using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                                    {

                                        if (HasPaging.Value.Value)
                                        {
                                            // The insert can push the rendered count over the page
                                            // size. For example, with page size 5 and 5 rows
                                            // shown, it becomes 6, and if the pager says so the
                                            // last row is dropped from the list and a remove is
                                            // written for its element.
                                            if (CurrentRenderedChildRows.Count > PagingData.PageSize)
                                            {
                                                addHasPagingClass = true;
                                                if (PagingData.ShouldRemoveLastRenderedRow())
                                                {
                                                    int lastId = CurrentRenderedChildRows.Count - 1;
                                                    CurrentRenderedChildRows.RemoveAt(lastId);
                                                    ctrl.WriteRemoveElement(writer, lastRenderedRow.GetClientId(ctrl));
                                                }
                                            }
                                        }
                                        // Rows after the inserted one get consecutive indexes
                                        // starting at idx + 1. With rows indexed 0 to 4 and a new
                                        // row at 3, the old 3 and 4 become 4 and 5, and their
                                        // labels and render indexes are rewritten.
                                        if ((idxFlatData + 1) < CurrentRenderedChildRows.Count)
                                        {
                                            int currentIdx = idx;
                                            for (int i = idxFlatData + 1; i < CurrentRenderedChildRows.Count; i++)
                                            {
                                                currentIdx = currentIdx + 1;
                                                MVCViewFlatTreeRowData rowToFix = CurrentRenderedChildRows[i];
                                                rowToFix.Index = currentIdx;
                                                UpdateLabel(rowToFix, ctrl, writer);
                                                ctrl.WriteSetElementText(MVCViewFlatTreeRow.GetLabelClientId(rowToFix.GetClientId(ctrl)), rowToFix.Label,writer);
                                            }
                                        }
                                        // A newly created paginator goes first in the fragment
                                        // when positioned at the top; otherwise it is written
                                        // separately after the last rendered child, or after that
                                        // child's drop row.
                                        if (addPaginator)
                                        {
                                            if (PagingPosition == FlatTreePagingPosition.TOP)
                                            {
                                                rows.Insert(0, CreatePaginatorRow(ctrl, GetClientId(ctrl)));
                                            }
                                            else
                                            {
                                                MVCViewFlatTreeRowData rowAfter = CurrentRenderedChildRows.Last();
                                                MVCViewFlatTreePagingRow paginatorRow = CreatePaginatorRow(ctrl, GetClientId(ctrl));
                                                string renderAfterId = rowAfter.DroppableChildrens.Value.Value ? rowAfter.GetRelativeDroppableRowClientId(ctrl) : rowAfter.GetClientId(ctrl);
                                                WriteRowAfter(paginatorRow, renderAfterId, TreeData.GetClientId(ctrl), writer, ctrl);
                                            }
                                        }
                                        // Paging already existed and the page overflowed: the
                                        // pager counts are updated and the paginator row is
                                        // written again through WriteRow.
                                        if (addHasPagingClass && !addPaginator)
                                        {
                                            PagingData.UpdateDataOnRowAdded(idx, newRowCreator, result, TreeData);

                                            MVCViewFlatTreePagingRow paginatorRow = CreatePaginatorRow(ctrl, GetClientId(ctrl));
                                            ctrl.WriteRow(writer, paginatorRow);
                                        }

                                        // The collected rows are written as one fragment and
                                        // placed after the row whose client id is in
                                        // renderBeforeId; the levels of the whole tree are then
                                        // fixed.
                                        WriteRowsAfter(rows, renderBeforeId, TreeData.GetClientId(ctrl), writer, ctrl);
                                        TreeData.FixAllLevels(ctrl, writer);
                                    }
                                }
                                else
                                {
                                    // Top-insert branch; the rendered list is created if it does
                                    // not exist yet.
                                    if (_currentRenderedChildRows == null)
                                    {
                                        _currentRenderedChildRows = new CustomList<MVCViewFlatTreeRowData>();
                                    }
                                    // Children are already shown: the new row goes to position 0
                                    // and all rendered rows are renumbered.
                                    if (_currentRenderedChildRows.Count > 0)
                                    {
                                        MVCViewFlatTreeRowData firstRenderedRow = CurrentRenderedChildRows.First();
                                        MVCViewFlatTreeRowData lastRenderedRow = CurrentRenderedChildRows.Last();
                                        CurrentRenderedChildRows.Insert(0, rowToAdd.Data);
                                        MVCViewTableRowCollection rows = new MVCViewTableRowCollection();

                                        rowToAdd.PrepareRow(ctrl);
                                        // Here an always-expanded row passes the collection to
                                        // AddRows so its children join the same fragment; a plain
                                        // row is added alone, followed by its drop row when
                                        // droppable.
                                        if (rowToAdd.Data.AllwaysExpanded.Value.Value)
                                        {
                                            rowToAdd.AddRows(rows, false, ctrl);
                                        }
                                        else
                                        {
                                            rows.Add(rowToAdd);
                                        }

                                        if (DroppableChildrens.Value.Value)
                                        {
                                            rows.Add(new MVCViewFlatTreeDropRow(this, rowToAdd.Data, ctrl));
                                        }
                                        using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                                        {
                                            // The same overflow rule as the insert-after branch,
                                            // applied in a single test.
                                            if (HasPaging.Value.Value && CurrentRenderedChildRows.Count > PagingData.PageSize && PagingData.ShouldRemoveLastRenderedRow())
                                            {
                                                addHasPagingClass = true;
                                                int lastId = CurrentRenderedChildRows.Count - 1;
                                                CurrentRenderedChildRows.RemoveAt(lastId);
                                                ctrl.WriteRemoveElement(writer, lastRenderedRow.GetClientId(ctrl));
                                            }
                                            // Renumbering starts at the page start when paging,
                                            // else at 0; with a page start of 10 and three
                                            // rendered rows, they get 10, 11 and 12.
                                            int idxToSet = (HasPaging.Value.Value) ? PagingData.GetStartIndex() : 0;
                                            for (int i = 0; i < CurrentRenderedChildRows.Count; i++)
                                            {
                                                MVCViewFlatTreeRowData rowToFix = CurrentRenderedChildRows[i];
                                                rowToFix.Index = idxToSet;
                                                UpdateLabel(rowToFix, ctrl, writer);
                                                idxToSet++;
                                                ctrl.WriteSetElementText(MVCViewFlatTreeRow.GetLabelClientId(rowToFix.GetClientId(ctrl)), rowToFix.Label, writer);
                                            }
                                            if (addPaginator)
                                            {

                                                if (PagingPosition == FlatTreePagingPosition.TOP)
                                                {
                                                    rows.Insert(0, CreatePaginatorRow(ctrl, GetClientId(ctrl)));
                                                }
                                                else
                                                {
                                                    MVCViewFlatTreeRowData rowAfter = CurrentRenderedChildRows.Last();
                                                    MVCViewFlatTreePagingRow paginatorRow = CreatePaginatorRow(ctrl, GetClientId(ctrl));
                                                    string renderAfterId = rowAfter.DroppableChildrens.Value.Value ? rowAfter.GetRelativeDroppableRowClientId(ctrl) : rowAfter.GetClientId(ctrl);
                                                    WriteRowAfter(paginatorRow, renderAfterId, TreeData.GetClientId(ctrl), writer, ctrl);
                                                }
                                            }
                                            if (addHasPagingClass && !addPaginator)
                                            {
                                                PagingData.UpdateDataOnRowAdded(idx, newRowCreator, result, TreeData);
                                                MVCViewFlatTreePagingRow paginatorRow = CreatePaginatorRow(ctrl, GetClientId(ctrl));
                                                ctrl.WriteRow(writer, paginatorRow);
                                            }
                                            string renderBeforeId;
                                            // At the top there is no sibling to follow, so the
                                            // anchor is the leading drop row, else the last header
                                            // child row, else GetFirstReferenceRowClientId.
                                            if (DroppableChildrens.Value.Value)
                                            {
                                                renderBeforeId = GetFirstDroppableRowClientId(ctrl);
                                            }
                                            else
                                            {
                                                if (CurrentRenderedHeaderChildRows != null && CurrentRenderedHeaderChildRows.Count > 0)
                                                {
                                                    renderBeforeId = CurrentRenderedHeaderChildRows.Last().GetClientId(ctrl);
                                                }
                                                else
                                                {
                                                    renderBeforeId = GetFirstReferenceRowClientId(ctrl);
                                                }
                                            }

                                            WriteRowsAfter(rows, renderBeforeId, TreeData.GetClientId(ctrl), writer, ctrl);
                                            TreeData.FixAllLevels(ctrl, writer);
                                        }
                                    }
                                    else
                                    {
                                        // The first rendered child: with droppable children the
                                        // row is bracketed by a leading drop row (the constructor
                                        // without row data) and a drop row after it.
                                        CurrentRenderedChildRows.Insert(0, rowToAdd.Data);
                                        MVCViewTableRowCollection rows = new MVCViewTableRowCollection();
                                        if (DroppableChildrens.Value.Value)
                                        {
                                            rows.Add(new MVCViewFlatTreeDropRow(this, ctrl));
                                        }
                                        rowToAdd.PrepareRow(ctrl);
                                        if (rowToAdd.Data.AllwaysExpanded.Value.Value)
                                        {
                                            rowToAdd.AddRows(rows, false, ctrl);
                                        }
                                        else
                                        {
                                            rows.Add(rowToAdd);
                                        }
                                        if (DroppableChildrens.Value.Value)
                                        {
                                            rows.Add(new MVCViewFlatTreeDropRow(this, rowToAdd.Data, ctrl));
                                        }
                                        using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                                        {
                                            // With no children to anchor after, a new paginator
                                            // goes into the same fragment, at the top or the
                                            // bottom.
                                            if (addPaginator)
                                            {
                                                if (PagingPosition == FlatTreePagingPosition.TOP)
                                                {
                                                    rows.Insert(0, CreatePaginatorRow(ctrl, GetClientId(ctrl)));
                                                }
                                                else
                                                {
                                                    rows.Add(CreatePaginatorRow(ctrl, GetClientId(ctrl)));
                                                }
                                            }
                                            if (addHasPagingClass && !addPaginator)
                                            {
                                                PagingData.UpdateDataOnRowAdded(idx, newRowCreator, result, TreeData);
                                                MVCViewFlatTreePagingRow paginatorRow = CreatePaginatorRow(ctrl, GetClientId(ctrl));
                                                ctrl.WriteRow(writer, paginatorRow);
                                            }
                                            string renderBeforeId;
                                            if (DroppableChildrens.Value.Value)
                                            {
                                                renderBeforeId = GetFirstDroppableRowClientId(ctrl);
                                            }
                                            else
                                            {
                                                if (CurrentRenderedHeaderChildRows != null && CurrentRenderedHeaderChildRows.Count > 0)
                                                {
                                                    renderBeforeId = CurrentRenderedHeaderChildRows.Last().GetClientId(ctrl);
                                                }
                                                else
                                                {
                                                    renderBeforeId = GetFirstReferenceRowClientId(ctrl);
                                                }
                                            }

                                            WriteRowsAfter(rows, renderBeforeId, TreeData.GetClientId(ctrl), writer, ctrl);
                                            TreeData.FixAllLevels(ctrl, writer);
                                        }
                                    }
                                }



                            }
                            finally
                            {
                            }
                        }
                        else
                        {
                            // Reached when GoToIndex moved the pager: its counts are updated and
                            // it is refreshed, and the flag stops the pager being updated a second
                            // time below.
                            if (HasPaging.Value.Value)
                            {
                                PagingData.UpdateDataOnRowAdded(idx, newRowCreator, result, TreeData);
                                PagingData.Refresh(TreeData.ClientId,TreeData.Key,Id, ctrl);
                                addHasPagingClass = true;
                            }
                        }
                    }
                    // Covers a collapsed element and inserts that did not overflow the page, so
                    // the pager counts still include the new row; paths that already updated them
                    // set addHasPagingClass.
                    if (HasPaging.Value.Value && !addHasPagingClass)
                    {
                        PagingData.UpdateDataOnRowAdded(idx, newRowCreator, result, TreeData);
                }
                }
                else
                {
                    // The element had no child rows; this hook receives the creator and index and
                    // has an empty body at this level.
                    ShowNewlyChilds(newRowCreator, idx, ctrl);
                }
            }
            
            return result;
        }
        public virtual void AddRowAndExpand(IMVCViewFlatTreeRowCreator newRowCreator, int idx, MVCControllerBase ctrl, bool expandAddedRow=false)
        {
            
        }
        /// <summary>
        /// Called by AddRow for an element without child rows; the body here does nothing.
        /// </summary>
        protected virtual void ShowNewlyChilds(IMVCViewFlatTreeRowCreator newRowCreator, int idx, MVCControllerBase ctrl)
        {
           
        }
        /// <summary>
        /// Called by RemoveAllChildRows with this element's client id after both child lists are
        /// cleared; the body here does nothing.
        /// </summary>
        internal virtual void AddRemoveChildrenAction(MVCControllerBase ctrl, string rowClientId)
        {
           
        }
        /// <summary>
        /// Removes all child rows from the element.
        /// </summary>
        /// <param name="ctrl">The CTRL.</param>
        public virtual void RemoveAllChildRows(MVCControllerBase ctrl)
        {
            // Empties the full and the rendered child lists (header rows are left as they are) and
            // then calls the removal hook.
            if (AllChildRows != null)
            {
                AllChildRows.Clear();
            }
            if (CurrentRenderedChildRows != null)
            {
                CurrentRenderedChildRows.Clear();
            }

            AddRemoveChildrenAction(ctrl, GetClientId(ctrl));
        }

        /// <summary>
        /// Updates the label.
        /// </summary>
        /// <param name="rowData">The row data.</param>
        /// <param name="ctrl">The CTRL.</param>
        /// <param name="writer">The writer.</param>
        protected void UpdateLabel(MVCViewFlatTreeRowData rowData, MVCControllerBase ctrl, HtmlTextWriter writer)
        {
            // Recomputes the label and render index, writes both to the client element, then
            // recurses depth-first so that every rendered descendant gets the same two updates.
            rowData.SetLabel();
            rowData.SetRenderIndex();
            ctrl.WriteSetElementText(MVCViewFlatTreeRow.GetLabelClientId(rowData.GetClientId(ctrl)), rowData.Label, writer);
            ctrl.WriteAttributeValue(rowData.GetClientId(ctrl), "renderindex", rowData.RenderIndex, writer);
            if (rowData.CurrentRenderedChildRows != null && rowData.CurrentRenderedChildRows.Count > 0)
            {
                foreach (MVCViewFlatTreeRowData rowDataChild in rowData.CurrentRenderedChildRows)
                {
                    UpdateLabel(rowDataChild, ctrl, writer);
                }
            }
        }
        /// <summary>
        /// Creates the paginator row.
        /// </summary>
        /// <param name="ctrl">The CTRL.</param>
        /// <param name="clientId">The client id.</param>
        /// <returns></returns>
        public MVCViewFlatTreePagingRow CreatePaginatorRow(MVCControllerBase ctrl, string clientId)
        {
            // Uses the Create row mode.
            return CreatePaginatorRow(ctrl, clientId, FlatTreePagingRowMode.Create);
             
        }
        public MVCViewFlatTreePagingRow CreatePaginatorRow(MVCControllerBase ctrl, string clientId, FlatTreePagingRowMode rowMode)
        {
            MVCViewFlatTreePagingRow paginatorRow = new MVCViewFlatTreePagingRow(rowMode);
            paginatorRow.Data = this;
            paginatorRow.Controller = ctrl;
            // The paginator row sits one level above the element's rendering level; for example,
            // level 2 gives "1". The cast throws if RenderingLevel is null.
            paginatorRow.Attributes["level"] = ((int)this.RenderingLevel - 1).ToString();

            paginatorRow.Id = MVCViewFlatTreeRow.GetPaginatorRowId(Id);
            paginatorRow.CssClass = "FltTr";
            // The cells are a spacer, the paginator cell, then one empty cell for each tree
            // context cell, so the row spans the same columns as the data rows.
            paginatorRow.Cells = new MVCViewTableCellCollection();
            MVCViewFlatTreePaginatorSpacerCell rowSpacer = new MVCViewFlatTreePaginatorSpacerCell();
            rowSpacer.Data = this;
            paginatorRow.Cells.Add(rowSpacer);
            MVCViewFlatTreePaginatorCell paginatorCell = new MVCViewFlatTreePaginatorCell();
            paginatorCell.Data = this;
            paginatorCell.CssClass = "FltPaginatorTd";
            paginatorRow.Cells.Add(paginatorCell);
            paginatorCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // PagingData must already be set by SetPagingData; the element receives the same tree
            // ClientId, tree Key and element Id that AddRow passes to GoToIndex and Refresh.
            MVCViewPaginationElement pagingElement = PagingData.CreateElement();
            pagingElement.Id = paginatorRow.Id;
            pagingElement.Controller = ctrl;
            pagingElement.EventKey = TreeData.ClientId;
            pagingElement.DataKey = TreeData.Key;
            pagingElement.ContextKey = Id.ToString();
            paginatorCell.ChildElements.Add(pagingElement);

            if (TreeData.ContextCells!=null&&TreeData.ContextCells.Count > 0)
            {
                for (int i = 0; i < TreeData.ContextCells.Count; i++)
                {
                    MVCViewTableCell emptyCell = new MVCViewTableCell(null);
                    paginatorRow.Cells.Add(emptyCell);
                }
            }
         
            // Links the paginator row to the element given by the caller's client id.
            paginatorRow.Attributes["parentId"] = clientId;
            return paginatorRow;
        }

        internal void SetPagingData(bool usePaging, MVCControllerBase ctrl)
        {
            // Does nothing when paging is off. Each type keeps an existing PagingData or creates
            // one at page 0 with a default size of 5, or 10 for InfiniteScroll.
            if (usePaging)
            {
                if (PagingType == FlatTreePagingType.GRADUAL)
                {
                    MVCViewGradualPaginationElementData pagingData = null;
                    if (PagingData == null)
                    {
                        pagingData = new MVCViewGradualPaginationElementData();
                        pagingData.CurrentPageNumber = 0;
                        pagingData.PageSize = 5;
                    }
                    else
                    {
                        // A direct cast: an existing PagingData of another pagination type throws
                        // InvalidCastException here.
                        pagingData = (MVCViewGradualPaginationElementData)PagingData;
                    }
                    PagingData = pagingData;
                    
                    // RowCreator must be set for the GRADUAL and NUMBERED types, since it is
                    // called without a check.
                    RowCreator.AddPaginationData(pagingData);
                }
                else
                    if (PagingType == FlatTreePagingType.NUMBERED)
                    {
                        MVCViewNumberedPaginationElementData pagingData = null;
                        if (PagingData == null)
                        {
                            pagingData = new MVCViewNumberedPaginationElementData();
                            pagingData.CurrentPageNumber = 0;
                            pagingData.PageSize = 5;
                        }
                        else
                        {
                            pagingData = (MVCViewNumberedPaginationElementData)PagingData;
                        }
                        PagingData = pagingData;
                        
                        RowCreator.AddPaginationData(pagingData);
                    }else

                    if (PagingType == FlatTreePagingType.InfiniteScroll)
                    {
                        // The as cast means an existing PagingData of another type is replaced by
                        // a new infinite-scroll instance.
                        var pagingData = PagingData as MVCViewFlatTreeInfiniteScrollData;
                        if (pagingData == null)
                        {
                            if (RowCreator == null)
                            {
                                // Without a row creator only the tree Key is passed; otherwise the
                                // unique code from the creator's tag is added.
                                pagingData = new MVCViewFlatTreeInfiniteScrollData(TreeData.Key);
                    }
                    else
                    {
                                pagingData = new MVCViewFlatTreeInfiniteScrollData(TreeData.Key,RowCreator.GetTag().GetFlatTreeUniqueCode());
                            }
                            pagingData.CurrentPageNumber = 0;
                            pagingData.PageSize = 10;
                        }
                        PagingData = pagingData;
                        if (RowCreator != null)
                        {
                        RowCreator.AddPaginationData(PagingData);
                    }
                    }
                    else if (PagingType == FlatTreePagingType.NumberedUID)
                    {
                        // Same reuse rule as infinite scroll: a PagingData of another type is
                        // replaced.
                        MVCViewFlatTreeNumberedUIDData pagingData = PagingData as MVCViewFlatTreeNumberedUIDData;
                        if (pagingData == null)
                        {
                            if (RowCreator == null)
                            {
                                pagingData = new MVCViewFlatTreeNumberedUIDData(TreeData.Key);
                            }
                            else
                            {
                                pagingData = new MVCViewFlatTreeNumberedUIDData(TreeData.Key, RowCreator.GetTag().GetFlatTreeUniqueCode());
                            }
                            pagingData.CurrentPageNumber = 0;
                            pagingData.PageSize = 5;
                        }
                        
                        PagingData = pagingData;
                        if (RowCreator != null)
                        {
                            RowCreator.AddPaginationData(PagingData);
                        }
                    }
                
                // Records the client id of this element's paginator row on whichever pagination
                // data was chosen.
                PagingData.PagingRowClientId = MVCViewFlatTreeRow.GetPaginatorRowClientId(GetClientId(ctrl));
            }
            
         
        }

        /// <summary>
        /// Switches row with complete re-create of the child row. Data in this row has to be completely different to have the same effect as removing row from flat tree and then adding it further.
        /// </summary>
        /// <param name="dataToRemove">The data to remove.</param>
        /// <param name="rowToAdd">The row to add.</param>
        /// <param name="ctrl">The CTRL.</param>
        public void SwitchRow(MVCViewFlatTreeRowData dataToRemove, IMVCViewFlatTreeRowCreator rowToAdd, MVCControllerBase ctrl)
        {
            // Both arguments are required.
            if (dataToRemove == null)
            {
                throw new ArgumentNullException("dataToRemove");
            }
            if (rowToAdd == null)
            {
                throw new ArgumentNullException("rowToAdd");
            }
            // With no rendered children the call does nothing; otherwise the row to replace must
            // be one of them.
            if (_currentRenderedChildRows != null && _currentRenderedChildRows.Count > 0)
            {
                int index = _currentRenderedChildRows.IndexOf(dataToRemove);
                if (index > -1)
                {
                    using (HtmlTextWriter writer = ctrl.CreateHtmlTextWriter())
                    {
                        // The row's Index and client id are read before it is removed from the
                        // tree so the replacement can take the same index and replace the same
                        // client element.
                        int dataIndex = dataToRemove.Index;
                        _currentRenderedChildRows.RemoveAt(index);
                        var oldClientId = dataToRemove.GetClientId(ctrl);
                        TreeData.RemoveRowFromTree(dataToRemove, ctrl, writer);
                        // The new row keeps the old Index, so the rows around it need no
                        // renumbering.
                        var newRow = TreeData.CreateRow(dataIndex, rowToAdd, this, ctrl, false);
                        newRow.PrepareRow(ctrl);
                        newRow.AddRows(null, false, ctrl);
                        // The replacement takes the old row's position in the rendered list, then
                        // the client element is swapped by its old id and the tree levels are
                        // fixed.
                        CurrentRenderedChildRows.Insert(index, newRow.Data);
                        ctrl.WriteSwitchRow(newRow, oldClientId, writer);
                        TreeData.FixAllLevels(ctrl, writer);
                    }
                }
                else
                {
                    // The row to replace is not among this element's rendered children.
                    throw new InvalidOperationException("Cannot switch a row that is not a child from this row!");

                }
            }
        }
        /// <summary>
        /// Writes the row after.
        /// </summary>
        /// <param name="tableRow">The table row.</param>
        /// <param name="clientId">The client id.</param>
        /// <param name="treeClientId">The tree client id.</param>
        /// <param name="writer">The writer.</param>
        /// <param name="ctrl">The CTRL.</param>
        protected void WriteRowAfter(MVCViewTableRow tableRow, string clientId, string treeClientId, HtmlTextWriter writer, MVCControllerBase ctrl)
        {
            // Wraps the single row in a list and delegates.
            WriteRowsAfter(new List<MVCViewTableRow>() { tableRow }, clientId, treeClientId, writer, ctrl);

        }
        /// <summary>
        /// Writes the rows after.
        /// </summary>
        /// <param name="tableRows">The table rows.</param>
        /// <param name="clientId">The client id.</param>
        /// <param name="treeClientId">The tree client id.</param>
        /// <param name="writer">The writer.</param>
        /// <param name="ctrl">The CTRL.</param>
        protected void WriteRowsAfter(IList<MVCViewTableRow> tableRows, string clientId, string treeClientId, HtmlTextWriter writer, MVCControllerBase ctrl)
        {
            MVCViewArgument arg = new MVCViewArgument();
            // Both ids are passed to the script as single-quoted JavaScript string literals.
            arg.Value = new JavaScriptArgumentValue() { Value = string.Format("'{0}'", clientId) };

            MVCViewArgument arg1 = new MVCViewArgument();
            arg1.Value = new JavaScriptArgumentValue() { Value = string.Format("'{0}'", treeClientId) };

            ExecuteStaticMethodItem item = new ExecuteStaticMethodItem();
            item.MethodName = "addFlatTreeRowsAfter";
            item.Arguments.Add(arg);
            item.Arguments.Add(arg1);

            // The rows are rendered into a wrapper table whose id joins the anchor id and the tree
            // id with no separator, for example "row5" and "tree1" give "row5tree1"; the
            // addFlatTreeRowsAfter call is queued with the same two ids.
            writer.Write("<table id=\"{0}{1}\">", clientId, treeClientId);
            foreach (var tableRow in tableRows)
            {
                tableRow.Render(writer);
            }
            writer.Write("</table>");
            ctrl.AddJavaScriptActionItem(item);
        }
        /// <summary>
        /// Writes the row before.
        /// </summary>
        /// <param name="tableRow">The table row.</param>
        /// <param name="clientId">The client id.</param>
        /// <param name="treeClientId">The tree client id.</param>
        /// <param name="writer">The writer.</param>
        /// <param name="ctrl">The CTRL.</param>
        protected void WriteRowBefore(MVCViewTableRow tableRow, string clientId, string treeClientId, HtmlTextWriter writer, MVCControllerBase ctrl)
        {
            // Wraps the single row in a list and delegates.
            WriteRowsBefore(new List<MVCViewTableRow>() { tableRow }, clientId, treeClientId, writer, ctrl);

        }

        /// <summary>
        /// Writes the rows before.
        /// </summary>
        /// <param name="tableRows">The table rows.</param>
        /// <param name="clientId">The client id.</param>
        /// <param name="treeClientId">The tree client id.</param>
        /// <param name="writer">The writer.</param>
        /// <param name="ctrl">The CTRL.</param>
        protected void WriteRowsBefore(IList<MVCViewTableRow> tableRows, string clientId, string treeClientId, HtmlTextWriter writer, MVCControllerBase ctrl)
        {
            MVCViewArgument arg = new MVCViewArgument();
            // Same argument building as WriteRowsAfter; only the script method name differs.
            arg.Value = new JavaScriptArgumentValue() { Value = string.Format("'{0}'", clientId) };

            MVCViewArgument arg1 = new MVCViewArgument();
            arg1.Value = new JavaScriptArgumentValue() { Value = string.Format("'{0}'", treeClientId) };

            ExecuteStaticMethodItem item = new ExecuteStaticMethodItem();
            item.MethodName = "addFlatTreeRowsBefore";
            item.Arguments.Add(arg);
            item.Arguments.Add(arg1);

            // Same wrapper table id scheme as WriteRowsAfter, followed by a queued
            // addFlatTreeRowsBefore call.
            writer.Write("<table id=\"{0}{1}\">", clientId,treeClientId);
            foreach (var tableRow in tableRows)
            {
                tableRow.Render(writer);
            }
            writer.Write("</table>");
            ctrl.AddJavaScriptActionItem(item);
        }
    }
}
