/*
 * Builds the paging side of a flat tree: a per-row configuration object, a tree row that renders a
 * text span, and a numbered paginator whose data object keeps, for each zero-based page, the list
 * of row unique codes on that page plus the row identifier that starts each page. As rows are
 * inserted or removed, the data object shifts codes between neighbouring pages so that full pages
 * stay at PageSize, and it keeps the start identifiers in step. The element renders one cell per
 * page that has a start identifier, and each non-current page is a button whose trigger raises the
 * numbered paging event with a one-based page argument. The event handler finds the tree or
 * child-row paging data, lets it read that argument back into CurrentPageNumber, and hands the
 * change to the paginated element data.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Caching;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using System.Linq;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Collections;
using Newtonsoft.Json;
using System.Dynamic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    #region Data Classes

    /// <summary>
    /// Serializable per-row options. Each wrapper property falls back to a fixed default when
    /// assigned null, so readers never get a null wrapper: ForceExpand and
    /// DisableExpandCollapseFunction fall back to FALSE, and ShowCheckBox, IncludeRowsInHierarchy
    /// and UsePaging fall back to TRUE, matching their initial values.
    /// </summary>
    [System.Serializable]
    public class MVCViewFlatTreeRowDataConfiguration
    {
        private IValueWrapper<bool?> _forceExpand = BooleanValueWrapper.FALSE;
        private IValueWrapper<bool?> _showCheckBox = BooleanValueWrapper.TRUE;
        private IValueWrapper<bool?> _includeInHierarchy = BooleanValueWrapper.TRUE;
        private IValueWrapper<bool?> _usePaging = BooleanValueWrapper.TRUE;
        private IValueWrapper<bool?> _disableExpandCollapseFunction = BooleanValueWrapper.FALSE;
        public IValueWrapper<bool?> ForceExpand { get { return _forceExpand; } set { _forceExpand = value == null ? BooleanValueWrapper.FALSE : value; } }
        public IValueWrapper<bool?> DisableExpandCollapseFunction { get { return _disableExpandCollapseFunction; } set { _disableExpandCollapseFunction = value == null ? BooleanValueWrapper.FALSE : value; } }
        public IValueWrapper<bool?> ShowCheckBox { get { return _showCheckBox; } set { _showCheckBox = value == null ? BooleanValueWrapper.TRUE : value; } }
        public IValueWrapper<bool?> IncludeRowsInHierarchy { get { return _includeInHierarchy; } set { _includeInHierarchy = value == null ? BooleanValueWrapper.TRUE : value; } }
        public IValueWrapper<bool?> UsePaging { get { return _usePaging; } set { _usePaging = value == null ? BooleanValueWrapper.TRUE : value; } }
        /// <summary>
        /// Nullable, so an unset position can be told apart from a chosen one; PagingType has no
        /// such marker and starts at the enum's zero value.
        /// </summary>
        public FlatTreePagingPosition? PagingPosition { get; set; }
        public FlatTreePagingType PagingType { get; set; }
    }

    /// <summary>
    /// Tree row whose content is an optional text, rendered as a span after whatever the base row
    /// writes as children.
    /// </summary>
    public class MVCViewFlatTreeSpanRow : MVCViewFlatTreeRow
    {
        private IValueWrapper<String> _text;

        public MVCViewFlatTreeSpanRow() : base()
        {

        }

        public IValueWrapper<String> Text
        {
            get { return _text; }
            set { _text = value; }
        }

        protected override bool HasChildren
        {
            // Children are reported only when a text wrapper is present and holds a value; with a
            // null wrapper the row reports none.
            get { return _text != null && _text.HasValue; }
        }

        protected override void WriteChildren(HtmlTextWriter writer)
        {
            // Base children are written first, so the text span always follows them.
            base.WriteChildren(writer);
            // create span for text
            MVCViewSpan span = new MVCViewSpan(null)
            {
                Text = this._text
            };

            span.Render(writer);
        }
    }
#endregion

#region paging stuff
    namespace Paging
    {
        /// <summary>
        /// One page's row unique codes in display order; index 0 is the first row shown on the
        /// page.
        /// </summary>
        [Serializable]
        public class MVCViewFlatTreeNumberedUIDPageData : CustomList<String>
        {
            public MVCViewFlatTreeNumberedUIDPageData() : base()
            {

            }
        }

        /// <summary>
        /// Paging state for a numbered flat-tree paginator. Row indexes passed in are one-based
        /// across the whole tree, while page numbers are zero-based. Identifiers maps each page
        /// number to its codes, and _pageStartUID maps page numbers to the row identifier that
        /// opens that page, including a page that has no codes yet.
        /// </summary>
        [Serializable]
        public class MVCViewFlatTreeNumberedUIDData : MVCViewPaginationElementData, IMVCViewFlatTreePaginationData
        {
            /// <summary>
            /// Created lazily by SetPageStartUID; its entry count is what the paginator shows as
            /// the number of clickable pages.
            /// </summary>
            private Dictionary<int, String> _pageStartUID;
            /// <summary>
            /// Empty for the tree's top-level paginator and a row key for a child row's paginator;
            /// the event handler uses it to choose which paging data to update.
            /// </summary>
            public String ContextRowIdentifier { get; private set; }
            public String TreeDataKey { get; private set; }


            /// <summary>
            /// Maps a page number to that page's codes; null until the first page is added.
            /// </summary>
            public Dictionary<int, MVCViewFlatTreeNumberedUIDPageData> Identifiers { get; set; }

            public int NumberOfPages
            {
                get
                {
                    // Ceiling division: 25 records at PageSize 10 gives 2 full pages plus a
                    // remainder, so 3. A PageSize of 0 throws DivideByZeroException.
                    int pages = this.TotalRecordsCount / this.PageSize;
                    if (this.TotalRecordsCount % this.PageSize != 0)
                    {
                        pages++;
                    }
                    return pages;
                }
            }

            public MVCViewFlatTreeNumberedUIDData(String treeDataKey)
                : this(treeDataKey, String.Empty)
            {

            }

            public MVCViewFlatTreeNumberedUIDData(String treeDataKey, String contextRowKey)
            {
                this.ContextRowIdentifier = contextRowKey;
                this.TreeDataKey = treeDataKey;
            }

            public String GetCurrentPageStartUID()
            {
                String pageStartUID = null;
                if (this._pageStartUID != null)
                {
                    // TryGetValue leaves null when the current page has no recorded start.
                    this._pageStartUID.TryGetValue(this.CurrentPageNumber, out pageStartUID);
                }
                return pageStartUID;
            }

            public int GetVisibleNumberOfPages()
            {
                // Counts pages with a recorded start identifier. This can exceed the number of
                // pages holding codes when a start has been set for the next, still empty page.
                return _pageStartUID.Count;
            }

            public override int GetStartIndex()
            {
                // One-based global index of the current page's first row: page 2 at PageSize 10
                // starts at 21.
                return 1 + (this.CurrentPageNumber * this.PageSize);
            }

            public override int GetEndIndex()
            {
                // The range runs to the last record rather than to the end of the page.
                return this.TotalRecordsCount;
            }

            /// <summary>
            /// This flag and the three below are fixed for this paginator type, whatever its state.
            /// </summary>
            public override bool ShouldRemoveLastRenderedRow()
            {
                return true;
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

            public override MVCViewPaginationElement CreateElement()
            {
                // Each call builds a new element around this same data object.
                return new MVCViewFlatTreeNumberedUIDElement(this);
            }

            public override void Refresh(String eventKey, String dataKey, String contextKey, MVCControllerBase ctrl)
            {
                // Touching Instance runs the handler's static constructor, which registers it with
                // the controller before the event is raised.
                MVCViewFlatTreeNumberedUIDEventHandler.Instance.Raise(ctrl, eventKey, dataKey, contextKey);
            }

            /// <summary>
            /// Normally IMVCViewTreeElementCreator objects are added at the end of the data structure. Therefore, this method
            /// is called after the row was added to the data structure.
            /// </summary>
            /// <param name="idx"></param>
            /// <param name="row"></param>
            /// <param name="rowWasRendered"></param>
            /// <param name="treeData"></param>
            public override void UpdateDataOnRowAdded(int idx, IMVCViewFlatTreeRowCreator row, bool rowWasRendered, MVCViewFlatTreeData treeData)
            {
                // idx is the one-based position across the tree; with PageSize 10, idx 23 falls on
                // page 2 at in-page position 3.
                int pageNumber = this.GetRowPageNumber(idx);
                MVCViewFlatTreeNumberedUIDPageData pageData = this.GetPageData(pageNumber);
                if (pageData == null)
                {
                    pageData = this.AddPageData(pageNumber);
                }


                // For rows whose tag does not implement the numbered interface, the page entry is
                // still created, but the row is neither stored nor counted.
                IMVCViewFlatTreeNumberedUIDTreeNode rowTag = row.GetTag() as IMVCViewFlatTreeNumberedUIDTreeNode;
                if (rowTag != null)
                {
                    int rowPageIdx = this.GetRowPageIndex(idx);

                    // add row tag information
                    this.AddRowInternal(pageData, pageNumber, rowPageIdx, rowTag, treeData);
                    this.TotalRecordsCount++;
                }
            }

            /// <summary>
            /// NOTE: this method is called when the tree node is auto-added by the tree.
            /// However, if you create a tree row creator and manually add it into the tree without telling the tree where to add it
            /// (you don't specify a parent row key), the index-based UpdateDataOnRowAdded method is not called. Therefore, we must update the
            /// tree data in this method for those scenarios.
            /// 
            /// NOTE2: the updates can be done in this method because it is called after the the row has been added to the 
            /// tree data structure.
            /// </summary>
            /// <param name="baseData"></param>
            /// <param name="row"></param>
            /// <param name="ctrl"></param>
            public override void UpdateDataOnRowAdded(MVCViewFlatTreeBaseData baseData, IMVCViewFlatTreeRowCreator row, MVCControllerBase ctrl)
            {
                // No index is available here, so the row is appended to the current page at
                // position Count + 1.
                int pageNumber = this.CurrentPageNumber;
                MVCViewFlatTreeNumberedUIDPageData pageData = this.GetPageData(pageNumber);
                if (pageData == null)
                {
                    pageData = this.AddPageData(pageNumber);
                }

                IMVCViewFlatTreeNumberedUIDTreeNode rowTag = row.GetTag() as IMVCViewFlatTreeNumberedUIDTreeNode;
                if (rowTag != null)
                {
                    int rowPageIdx = pageData.Count + 1;
                    this.AddRowInternal(pageData, pageNumber, rowPageIdx, rowTag, baseData.TreeData);
                    this.TotalRecordsCount++;
                }
            }

            /// <summary>
            /// NOTE: this method is called when the tree nodes are auto-added by the tree.
            /// However, if you create tree row creators and manually add them into the tree without telling the tree where to add them
            /// (you don't specify a parent row key), the index-based UpdateDataOnRowAdded method is not called. Therefore, we must update the
            /// tree data in this method for those scenarios.
            /// 
            /// NOTE2: the updates can be done in this method because it is called after the the rows have been added to the 
            /// tree data structure.
            /// </summary>
            /// <param name="baseData"></param>
            /// <param name="rows"></param>
            /// <param name="ctrl"></param>
            public override void UpdateDataOnRowsAdded(MVCViewFlatTreeBaseData baseData, CustomList<IMVCViewFlatTreeRowCreator> rows, MVCControllerBase ctrl)
            {
                // The current page is rebuilt from scratch: an existing page is cleared, so
                // rowPageIdx starts at 0 in both branches.
                int pageNumber = this.CurrentPageNumber;
                MVCViewFlatTreeNumberedUIDPageData pageData = this.GetPageData(pageNumber);
                if (pageData == null)
                {
                    pageData = this.AddPageData(pageNumber);
                }
                else
                {
                    pageData.Clear();
                }
                int rowPageIdx = pageData.Count;
                for (int i = 0; i < rows.Count; i++)
                {
                    var row = rows[i];
                    IMVCViewFlatTreeNumberedUIDTreeNode rowTag = row.GetTag() as IMVCViewFlatTreeNumberedUIDTreeNode;
                    if (rowTag != null)
                    {
                        // rowPageIdx counts only rows with a usable tag, so untagged rows neither
                        // take a slot nor count toward the limit.
                        rowPageIdx++; ;
                        /* setea los uids de los divs para seleccionar, etc */
                        this.AddRowInternal(pageData, pageNumber, rowPageIdx, rowTag, baseData.TreeData);

                        // sigue tirando el for hasta que se llene PageSize
                        if (rowPageIdx == this.PageSize)
                        {
                            // Tagged rows beyond the first PageSize are left out of the page data.
                            break;
                        }
                    }
                }
            }

            public override void UpdateDataOnRowRemoved(int removedRowIdx, MVCViewFlatTreeData treeData)
            {
                // Uses the same one-based mapping as on add; removing idx 10 at PageSize 10
                // targets page 0, position 10.
                int pageNumber = this.GetRowPageNumber(removedRowIdx);
                MVCViewFlatTreeNumberedUIDPageData pageData;
                if (this.Identifiers != null && this.Identifiers.TryGetValue(pageNumber, out pageData))
                {
                    int pageIdx = this.GetRowPageIndex(removedRowIdx);

                    // When the page's first row goes, the page start moves to the code at index 1.
                    // This must run before the RemoveAt below, while index 1 still holds the
                    // following row. A page left empty loses its start entry.
                    if (pageIdx == 1 && this._pageStartUID.ContainsKey(pageNumber))
                    {
                        if (pageData.Count > 1)
                        {
                            this._pageStartUID[pageNumber] = pageData[1];
                        }
                        else
                        {
                            this._pageStartUID.Remove(pageNumber);
                        }
                    }

                    // Converts the one-based in-page position to a list index, then pulls one code
                    // forward from each later page.
                    pageData.RemoveAt(pageIdx - 1);
                    this.UpdatePagesAfterRemove(pageNumber, 1, treeData);
                }
            }

            /// <summary>
            /// Pulls rows back toward the front after a removal. Starting from the last page, each
            /// page hands its first removedRowsCount uids to the end of the page before it, down to
            /// pageNumber itself, and the start UIDs are moved or dropped as pages shift or
            /// become empty. Identifiers[i] throws KeyNotFoundException if a page in that range has
            /// no entry.
            /// </summary>
            private void UpdatePagesAfterRemove(int pageNumber, int removedRowsCount, MVCViewFlatTreeData treeData)
            {
                if (this.Identifiers != null)
                {
                    // Treats the start-identifier count minus one as the last page number, which
                    // holds only while pages are numbered 0 to n-1 without gaps.
                    int count = this._pageStartUID.Count - 1;
                    MVCViewFlatTreeNumberedUIDPageData lastPageData;
                    this.Identifiers.TryGetValue(count, out lastPageData);
                    if (lastPageData == null)
                    {
                        this._pageStartUID.Remove(count);
                    }

                    // Worked case with PageSize 3, after page 0 lost a row: pages are 0 [a,b], 1
                    // [d,e,f], 2 [g], and count is 2. At i = 1, g moves to page 1, making
                    // [d,e,f,g], and page 2 empties, so its start is dropped. At i = 0, d moves to
                    // page 0, giving [a,b,d] and [e,f,g], and page 1's start is reset from e's
                    // tag.
                    for (int i = count - 1; pageNumber <= i; i--)
                    {
                        MVCViewFlatTreeNumberedUIDPageData tempPageData = this.Identifiers[i];
                        if (lastPageData != null)
                        {
                            for (int j = 0; j < removedRowsCount; j++)
                            {
                                if (lastPageData.Count > 0)
                                {
                                    // añade a la pag anterior
                                    String firstUID = lastPageData[0];
                                    lastPageData.RemoveAt(0);
                                    tempPageData.Add(firstUID);

                                    if (lastPageData.Count > 0)
                                    {
                                        String newFirstUID = lastPageData[0];
                                        // Page lists hold unique codes, so the tag is looked up to
                                        // get the row identifier stored as the page start; if the
                                        // row or its tag cannot be found, the old start stays.
                                        IMVCViewFlatTreeNumberedUIDTreeNode tag = this.GetRowTag(treeData, newFirstUID);
                                        if (tag != null)
                                        {
                                            String startUID = tag.GetRowUIdentifier();
                                            this.SetPageStartUID(i + 1, startUID);
                                        }
                                    }
                                    // Pagina vacia
                                    else
                                    {
                                        this._pageStartUID.Remove(i + 1);
                                    }
                                }
                            }
                        }
                        // The page just filled becomes the donor for the page before it on the
                        // next pass.
                        lastPageData = tempPageData;
                    }
                }
            }

            /// <summary>
            /// Returns null when the code has no row, the row has no creator, or its tag does not
            /// implement the numbered interface.
            /// </summary>
            private IMVCViewFlatTreeNumberedUIDTreeNode GetRowTag(MVCViewFlatTreeData treeData, String rowUID)
            {
                IMVCViewFlatTreeNumberedUIDTreeNode rowTag = null;
                MVCViewFlatTreeRowData row = treeData.GetRowData(rowUID);
                if (row != null && row.RowCreator != null)
                {
                    rowTag = row.RowCreator.GetTag() as IMVCViewFlatTreeNumberedUIDTreeNode;
                }
                return rowTag;
            }

            public override void UpdateInfo(MVCControllerBase ctrl, String eventName)
            {
                int p = 0;
                // The page argument is one-based, matching the page buttons' arguments: page=3
                // sets CurrentPageNumber to 2. A missing or non-numeric value leaves the current
                // page unchanged.
                String strPage = ctrl.Request["page"];
                if (!String.IsNullOrEmpty(strPage) && int.TryParse(strPage, out p))
                {
                    this.CurrentPageNumber = p - 1;
                }
            }

            public override bool GoToIndex(int idx, String eventKey, String dataKey, String contextKey, MVCControllerBase ctrl)
            {
                bool success = false;
                // These are the current page's one-based bounds: page 1 at PageSize 10 covers 11
                // to 20.
                int pageStart = this.GetPageStardIndex(this.CurrentPageNumber);
                int pageEnd = pageStart + this.PageSize - 1;
                if (idx < pageStart || idx > pageEnd)
                {

                    int pageNumber = 0;
                    // Indexes up to PageSize, including 0 and negatives, all land on page 0;
                    // otherwise idx 25 at PageSize 10 moves to page 2.
                    if (idx > this.PageSize)
                    {
                        pageNumber = this.GetRowPageNumber(idx);
                    }
                    this.CurrentPageNumber = pageNumber;
                    success = true;
                }
                // True only when the page changed; an idx already on the current page returns
                // false and leaves CurrentPageNumber as it was.
                return success;
            }

            private int GetRowPageNumber(int rowIdx)
            {
                // Maps a one-based index to a zero-based page: at PageSize 10, 10 gives 1 - 1 = 0,
                // 11 gives 1, and 20 gives 1. Index 0 yields -1.
                int pageNumber = rowIdx / this.PageSize;
                // si es 0, está en la página 0
                if (rowIdx % this.PageSize == 0)
                {
                    pageNumber--;
                }
                return pageNumber;
            }

            private int GetPageStardIndex(int pageNumber)
            {
                return 1 + pageNumber * this.PageSize;
            }


            private int GetRowPageIndex(int rowIdx)
            {
                int pageNumber = this.GetRowPageNumber(rowIdx);
                // One-based position within the page: 23 at PageSize 10 is page 2, position 3; 20
                // is page 1, position 10.
                return rowIdx - (pageNumber * this.PageSize);
            }

            private String GetPageStartUID(int pageNumber)
            {
                String startUID = null;
                // Null when no start is recorded or the map has not been created yet.
                if (this._pageStartUID != null)
                {
                    this._pageStartUID.TryGetValue(pageNumber, out startUID);
                }
                return startUID;
            }

            public void SetPageStartUID(int pageNumber, String startUID)
            {
                if (this._pageStartUID == null)
                {
                    this._pageStartUID = new Dictionary<int, String>();
                }
                // Indexer assignment overwrites any existing start for that page.
                this._pageStartUID[pageNumber] = startUID;
            }

            private MVCViewFlatTreeNumberedUIDPageData GetPageData(int pageNumber)
            {
                MVCViewFlatTreeNumberedUIDPageData pageData = null;
                if (this.Identifiers != null)
                {
                    this.Identifiers.TryGetValue(pageNumber, out pageData);
                }
                return pageData;
            }

            private MVCViewFlatTreeNumberedUIDPageData AddPageData(int pageNumber)
            {
                if (this.Identifiers == null)
                {
                    this.Identifiers = new Dictionary<int, MVCViewFlatTreeNumberedUIDPageData>();
                }
                MVCViewFlatTreeNumberedUIDPageData pageData = new MVCViewFlatTreeNumberedUIDPageData();
                // Dictionary.Add throws ArgumentException for an existing page, so callers check
                // GetPageData first.
                this.Identifiers.Add(pageNumber, pageData);

                return pageData;
            }

            private void AddRowInternal(MVCViewFlatTreeNumberedUIDPageData pageData, int pageNumber, int rowPageIdx, 
                IMVCViewFlatTreeNumberedUIDTreeNode rowTag, MVCViewFlatTreeData treeData)
            {
                // Pages store the row's unique code, while the start entries set at the end of
                // this method use the row identifier from the same tag.
                String uid = rowTag.GetFlatTreeUniqueCode();
                // HAY QUE MOVER EL ÚLTIMO ELEMENTO EN CASO DE QUE ESTÉ FULL
                if (pageData.Count == this.PageSize)
                {
                    // A full page must evict its last code before the insert below; the evicted
                    // code is pushed to the front of the following pages.
                    String firstUID = pageData.Last();
                    pageData.RemoveAt(this.PageSize - 1);

                    // solo muevo el último elemento si la última página ya se llenó. de lo contrario, empiezan a salir duplicados?
                    if (pageNumber + 1 != this.Identifiers.Count)
                    {
                        // With contiguous page numbers, pageNumber + 1 differing from
                        // Identifiers.Count means later pages exist to receive the code. Worked
                        // case with PageSize 3: page 0 is [a,b,c] and page 1 is [d,e]. Inserting x
                        // at position 2 evicts c, and page 1 becomes [c,d,e] with start c. That
                        // page is now full, so e's next element becomes page 2's start. Page 0
                        // ends as [a,x,b].
                        for (int i = pageNumber + 1; i < this.Identifiers.Count; i++)
                        {
                            this._pageStartUID[i] = firstUID;

                            MVCViewFlatTreeNumberedUIDPageData nextPageData = this.GetPageData(i);
                            if (nextPageData != null)
                            {
                                nextPageData.Insert(0, firstUID);

                                // estaba llena y ahora está llena y hay que mover el último elemento
                                if (nextPageData.Count == this.PageSize + 1)
                                {
                                    // The page overflowed to PageSize + 1, so its last code is
                                    // carried on to the next page in the following pass.
                                    firstUID = nextPageData.Last();
                                    nextPageData.RemoveAt(this.PageSize);

                                    // On the final page there is no page data to receive the
                                    // carried code, so only the next page's start is set, from the
                                    // new last row's next element.
                                    if (i == this.Identifiers.Count - 1)
                                    {
                                        String lastElementUID = nextPageData.Last();
                                        IMVCViewFlatTreeNumberedUIDTreeNode lastElementTag = this.GetRowTag(treeData, lastElementUID);
                                        if (lastElementTag != null && lastElementTag.HasNextElement())
                                        {
                                            String nextUID = lastElementTag.GetNextElementUIdentifier();
                                            this.SetPageStartUID(i + 1, nextUID);
                                        }
                                    }
                                }
                                else
                                {
                                    // A page left below PageSize after the insert ends the
                                    // cascade, since later pages no longer need to shift.
                                    if (nextPageData.Count != this.PageSize)
                                    {
                                        break;
                                    }
                                    String lastElementUID = nextPageData.Last();
                                    IMVCViewFlatTreeNumberedUIDTreeNode lastElementTag = this.GetRowTag(treeData, lastElementUID);
                                    if (lastElementTag != null && lastElementTag.HasNextElement())
                                    {
                                        String nextUID = lastElementTag.GetNextElementUIdentifier();
                                        this.SetPageStartUID(i + 1, nextUID);
                                    }
                                }
                            }
                        }
                    }
                    // estaba llena y la página se metió en una nueva página
                    else if (pageNumber + 1 == this.Identifiers.Count)
                    {
                        // The full page was the last one, so the evicted code becomes the start of
                        // a new page that has no page data yet.
                        SetPageStartUID(pageNumber + 1, firstUID);
                    }
                }

                // rowPageIdx is one-based; it must be between 1 and Count + 1, or Insert throws
                // ArgumentOutOfRangeException.
                pageData.Insert(rowPageIdx - 1, uid);
                // para modificar el PageStartUID de la página siguiente por si tuve que mover de página y es el primer
                // elemento de la página siguiente
                if (rowPageIdx == this.PageSize)
                {
                    // A row placed in the last slot decides where the next page begins; when the
                    // tag reports no next element, that start is left as it is.
                    if (rowTag.HasNextElement())
                    {
                        // set next page start UID
                        String nextUID = rowTag.GetNextElementUIdentifier();
                        this.SetPageStartUID(pageNumber + 1, nextUID);
                    }
                }
                // en caso de que el row agregado antes estaba en la página anterior
                else if (rowPageIdx == 1)
                {
                    // A row inserted at the front opens its page, so it becomes that page's start.
                    String uidpag = rowTag.GetRowUIdentifier();
                    this.SetPageStartUID(pageNumber, uidpag);
                }
            }


        }

        /// <summary>
        /// Renders the numbered paginator as a table holding one row of page cells, and registers
        /// its data object with the controller's model under its client id.
        /// </summary>
        public class MVCViewFlatTreeNumberedUIDElement : MVCViewPaginationElement
        {
            public readonly MVCViewFlatTreeNumberedUIDData Data;

            protected override String TagName
            {
                get { return HtmlTextWriterTag.Table.ToString().ToLower(); }
            }

            protected override bool HasChildren
            {
                get { return true; }
            }

            protected override string DefaultCssClass
            {
                get { return "FenlalioNumberedPaginator"; }
            }

            public MVCViewFlatTreeNumberedUIDElement(MVCViewFlatTreeNumberedUIDData data)
                : base(null)
            {
                if (data == null)
                {
                    throw new ArgumentNullException("data");
                }
                this.Data = data;
            }

            protected override void WriteChildren(HtmlTextWriter writer)
            {
                // CurrentPageNumber is zero-based and is compared with the loop index directly,
                // while the displayed labels are one-based.
                int currentPage = Data.CurrentPageNumber;
                int numberOfVisiblePages = this.Data.GetVisibleNumberOfPages();
                int numberOfPages = this.Data.NumberOfPages;
                writer.RenderBeginTag(HtmlTextWriterTag.Tr);
                for (int i = 0; i < numberOfVisiblePages; i++)
                {
                    int realPageNumber = i + 1;
                    if (i == currentPage)
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorSelectedPage");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);

                        writer.RenderBeginTag(HtmlTextWriterTag.Span);
                        writer.Write(realPageNumber.ToString());
                        writer.RenderEndTag();

                        writer.RenderEndTag();
                    }
                    else
                    {
                        writer.AddAttribute(HtmlTextWriterAttribute.Class, "FenlalioPaginatorPage");
                        writer.RenderBeginTag(HtmlTextWriterTag.Td);
                        // The button id uses the zero-based index, while its text and page
                        // argument use the one-based number: the third page gives id suffix
                        // _goToPage_2 and text 3.
                        MVCViewButton previousButton = this.CreateButton(i, realPageNumber.ToString(), realPageNumber);
                        previousButton.Render(writer);
                        writer.RenderEndTag();
                    }
                }
                writer.RenderBeginTag(HtmlTextWriterTag.Td);
                // Attributes added after the cell opens apply to the next tag, so this padding
                // lands on the span, not on the cell.
                writer.AddAttribute(HtmlTextWriterAttribute.Style, "padding-left:10px;");
                writer.RenderBeginTag(HtmlTextWriterTag.Span);
                // The total comes from NumberOfPages, which counts records and can differ from the
                // number of page cells shown.
                writer.Write("of {0}", numberOfPages.ToString());
                writer.RenderEndTag();
                writer.RenderEndTag();

                writer.RenderEndTag();

                // The data object is added to the model under this element's ClientId, the same
                // key the page buttons' triggers are built with.
                this.Controller.UntypedModel.AddElementData(this.ClientId, this.Data);
            }

            private MVCViewButton CreateButton(int i, String buttonText, int realPageNumber)
            {
                // Each call builds a fresh button bound to this element's controller.
                MVCViewButton goPage = new MVCViewButton(null)
                {
                    Id = String.Format("{0}_goToPage_{1}", this.Id, i),
                    Text = new StringValueWrapper(buttonText),
                    CssClass = "FenlalioNumberedPaginatorButton",
                    Controller = Controller
                };
                // error
                if (String.IsNullOrEmpty(this.EventKey))
                {
                    // The check runs after the button is built, so a missing EventKey throws from
                    // the first non-current page rendered.
                    throw new InvalidOperationException("The EventKey must be set!");
                }
                // add the handler (just once) - it doesn't have anything to do with the tree being paginated. it doesn't have a unique key.
                // according to the event key, the event will be handled.
                MVCControllerBase.AddElementEvent(MVCViewNumberedPaginationElementGoToPageEventHandler.INSTANCE);


                // se crea un trigger que va a llamar a este evento (el evento del EventKey anterior, el handler de ese evento se va a llamar
                // asríncronamente con los arguments page (número de página) y EventName (el Nombre del evento está hardcoded en el controller
                // que maneja el workflow - cuando raise these events event name will be added inside the arguments)
                // DataElementKey.
                MVCViewArgumentCollection arguments = new MVCViewArgumentCollection()
                {
                    new MVCViewArgument(){ Name = "EventName", Value = new StringValueWrapper(MVCViewFlatTreeNumberedUIDEventHandler.EVENT_NAME)},
                    new MVCViewArgument() { Name = "page", Value = new IntValueWrapper(realPageNumber) }
                };
                // The trigger is keyed by this element's ClientId plus the tree data key and the
                // context row key; its page argument matches the "page" value that UpdateInfo
                // reads from the request.
                MVCViewElementCallActionTrigger trigger =
                    this.Controller.CreateEventRaiserTrigger(this.ClientId, this.Data.TreeDataKey, this.Data.ContextRowIdentifier, arguments);
                trigger.BlockForm = true;
                goPage.OnClick.Add(trigger);

                return goPage;
            }
        }

        /// <summary>
        /// Singleton handler for the numbered paging event: it locates the tree or child-row paging
        /// data named by the keys and applies the requested page.
        /// </summary>
        public class MVCViewFlatTreeNumberedUIDEventHandler : MVCViewElementEventHandler
        {
            public static readonly String EVENT_NAME = "FlatTreeNumberedUIDPaging";

            public static readonly MVCViewFlatTreeNumberedUIDEventHandler Instance;

            /// <summary>
            /// The static constructor registers the single instance with the controller the first
            /// time the type is used, for example through Refresh.
            /// </summary>
            static MVCViewFlatTreeNumberedUIDEventHandler()
            {
                Instance = new MVCViewFlatTreeNumberedUIDEventHandler();
                MVCControllerBase.AddElementEvent(Instance);
            }

            private MVCViewFlatTreeNumberedUIDEventHandler()
            {

            }

            public override string GetEventName()
            {
                return EVENT_NAME;
            }

            protected override ActionResult RaiseInternal(MVCControllerBase ctrl, string eventKey, string dataKey, string contextKey)
            {
                if (String.IsNullOrEmpty(dataKey))
                {
                    throw new ArgumentNullException("dataKey");
                }
                MVCViewPaginationElementData paging;
                MVCViewFlatTreeData treeData = GetTreeData(ctrl, dataKey);
                // An empty context key means the tree's own paginator; otherwise the key names a
                // child row whose paginator is used.
                if (String.IsNullOrEmpty(contextKey))
                {
                    paging = treeData.PagingData;
                }
                // es un hijo
                else
                {
                    // The row data id is built from the tree's ClientId and the context key; if no
                    // row is found, rowData is null and the next line throws
                    // NullReferenceException.
                    MVCViewFlatTreeRowData rowData = treeData.GetRowData(MVCViewFlatTreeRowData.GetRowDataId(treeData.ClientId, contextKey));
                    paging = rowData.PagingData;

                    IMVCViewPaginatedFlatTreeController pageCtrl = ctrl as IMVCViewPaginatedFlatTreeController;
                    if (pageCtrl != null)
                    {
                        // Only child-row page changes are reported to a controller implementing
                        // the paginated-tree interface, and they are reported before the paging
                        // data is updated.
                        pageCtrl.OnPageChanged(rowData, contextKey);
                    }
                }
                // Fetches the same element data again, this time through IPaginatedElementData;
                // the cast throws InvalidCastException if the element does not implement it.
                IPaginatedElementData paginatedData = (IPaginatedElementData)ctrl.GetElementData(dataKey);
                // The page from the request is applied first, so PageChanged sees the new
                // CurrentPageNumber.
                paging.UpdateInfo(ctrl, EVENT_NAME);
                return paginatedData.PageChanged(ctrl, EVENT_NAME, contextKey, paging);
            }

            private MVCViewFlatTreeData GetTreeData(MVCControllerBase ctrl, String dataKey)
            {
                // Missing data throws ObjectNotFoundException, and data of another type throws
                // TypeNotExpectedException, so callers get either a tree or an exception.
                MVCViewElementData treeData = ctrl.GetElementData(dataKey);
                if (treeData == null)
                {
                    throw new ObjectNotFoundException(typeof(MVCViewFlatTreeData), "dataKey", dataKey);
                }
                MVCViewFlatTreeData treeDataObject = treeData as MVCViewFlatTreeData;
                if (treeDataObject == null)
                {
                    throw new TypeNotExpectedException("treeData", typeof(MVCViewFlatTreeData), treeData.GetType());
                }
                return treeDataObject;
            }
        }
        #endregion
    }
}
