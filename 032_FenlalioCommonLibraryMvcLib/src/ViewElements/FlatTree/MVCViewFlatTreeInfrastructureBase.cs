/*
 * Interfaces that make up a flat tree. Node models expose a code, and row and header-row creators
 * fill cells and configure rows. Context cell creators add content to cells, and controllers
 * answer expand, check and drop events. Configuration contracts wrap their settings in
 * IValueWrapper. A row creator carries a node as its tag and a ParentRow link, and it yields child
 * and header creators from row data.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Paging;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree
{
    /// <summary>
    /// A node is known to the tree only through the string code it returns.
    /// </summary>
    public interface IMVCViewFlatTreeNode
    {
        string GetFlatTreeUniqueCode();
    }

    /// <summary>
    /// Builds one row: it takes content cells and pagination data, configures the row element, and
    /// yields creators for child and header rows from that row's data. Creators are cloneable, and
    /// each instance holds its own tag (set through SetTag), its ParentRow link and its two client
    /// id strings.
    /// </summary>
    public interface IMVCViewFlatTreeRowCreator : ICloneable
    {
        void AddContent(MVCViewTableCell contentCell);
        void AddPaginationData(MVCViewPaginationElementData paginationData);
        void ConfigureRow(MVCViewFlatTreeRow row);
        CustomList<IMVCViewFlatTreeRowCreator> GetChildNodes(MVCViewFlatTreeRowData rowData);
        CustomList<IMVCViewFlatTreeRowCreator> GetHeaderNodes(MVCViewFlatTreeRowData rowData);
        IMVCViewFlatTreeNode GetTag();
        void SetTag(IMVCViewFlatTreeNode tag);
        bool HasChildNodes();
        void ConfigureRowPagingData(IMVCViewFlatTreePagingData pagingData);
        IMVCViewFlatTreeRowCreator ParentRow { get; set; }
        void DisposeRowData();
        string FlatTreeClientId { get; set; }
        string FlatTreeRowClientId { get; set; }
    }

    /// <summary>
    /// Header counterpart of the row creator: it takes header cells instead of data cells and
    /// configures a header row, and it has no tag, parent or children.
    /// </summary>
    public interface IMVCViewFlatTreeHeaderRowCreator : ICloneable
    {
        void AddContent(MVCViewTableHeaderCell contentCell);
        void ConfigureRow(MVCViewFlatTreeHeaderRow row);
    }

    /// <summary>
    /// Supplies content for a cell in the header row and in data rows; data cells also receive that
    /// row's data.
    /// </summary>
    public interface IMVCViewFlatTreeContextCellCreator
    {
        void AddHeaderContent(MVCViewTableHeaderCell cell);
        void AddRowContent(MVCViewTableCell cell, MVCViewFlatTreeRowData rowData);
    }

    /// <summary>
    /// Controller callbacks for tree events, each given a context key string. The two OnBefore
    /// hooks return nothing, while the changed handlers return an ActionResult.
    /// </summary>
    public interface IMVCViewFlatTreeController
    {
        void OnBeforeExpand(MVCViewFlatTreeRowData rowData, string contextKey);
        void OnBeforeExpandAll(string contextKey);
        ActionResult OnExpandChanged(MVCViewFlatTreeRowData rowData, string contextKey);
        ActionResult OnCheckChanged(MVCViewFlatTreeRowData rowData, string contextKey);
    }

    /// <summary>
    /// Drop callbacks: both receive the moved or added object's id, parent id and type, then the
    /// same three values for the destination.
    /// </summary>
    public interface IMVCViewFlatTreeDropEventController
    {
        void OnRowMoved(string objectId, string objectParentId, string objectType, string destObjectId, string destObjectParentId, string destObjectType);
        void OnObjectAdded(string objectId, string objectParentId, string objectType, string destObjectId, string destObjectParentId, string destObjectType);
    }

    /// <summary>
    /// Drop settings: a wrapped nullable flag and a list of wrapped strings naming the accepted
    /// types.
    /// </summary>
    public interface IMVCViewFlatTreeBaseConfiguration
    {
        IValueWrapper<bool?> DroppableChildrens { get; set; }
        IList<IValueWrapper<string>> DroppableChildrensAcceptedTypes { get; set; }
    }

    /// <summary>
    /// Tree-wide settings. Each flag is a wrapped nullable bool, so an unset value differs from
    /// false. The two paging settings are plain nullable enums, not wrapped.
    /// </summary>
    public interface IMVCViewFlatTreeConfiguration
    {
        IValueWrapper<bool?> AllwaysExpanded { get; set; }
        IValueWrapper<bool?> ShowExpandCollapseAll { get; set; }
        IValueWrapper<bool?> EnableSort { get; set; }
        IValueWrapper<bool?> ShowRowsExpandCollapseBoxes { get; set; }
        IValueWrapper<bool?> ShowRowsCheckBoxes { get; set; }
        IValueWrapper<bool?> ForceRowsExpand { get; set; }
        IValueWrapper<bool?> IncludeRowsInHierarchy { get; set; }
        FlatTreePagingPosition? FlatTreePagingPosition { get; set; }
        FlatTreePagingType? FlatTreePagingType { get; set; }
    }

    /// <summary>
    /// Per-row counterparts of several tree settings, plus a RowType string and an IsDraggable
    /// flag.
    /// </summary>
    public interface IMVCViewFlatTreeRowConfiguration
    {
        IValueWrapper<bool?> AllwaysExpanded { get; set; }
        IValueWrapper<string> RowType { get; set; }
        IValueWrapper<bool?> ForceExpand { get; set; }
        IValueWrapper<bool?> ShowCheckBox { get; set; }
        IValueWrapper<bool?> ShowExpandCollapseBox { get; set; }
        IValueWrapper<bool?> IsDraggable { get; set; }
        IValueWrapper<bool?> IncludeInHierarchy { get; set; }
    }
}
