/*
 * Lazily builds the result-list grid of a bulk-action management page. The grid is a multi-select
 * table bound to Model.MatchingResult and gets two paginators that post back to
 * ResultListGoToPage, five header columns, a row factory and a node identifier. The row factory
 * defines each row's checkbox and hidden Id cell, plus name, description and code spans and a
 * detail link, which come from separate per-cell initializer methods. Checkbox state is read from
 * Model.ContentItemsSelected when a row is built. The whole build runs only while the backing grid
 * field is null, so later calls return without changes.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Collections;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
#pragma warning disable //disable all warning codes in this class
    /// <summary>
    /// Generated Mvc Controller
    /// </summary>
    public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel>
    {
        #region Methods to initialize ViewElements

        /// <summary>
        /// Creates and configures the result grid once and stores it in its backing field; returns
        /// nothing, and callers read the field afterwards.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // Guard that makes the method idempotent: once the grid exists, nothing below runs
            // again, including paginator, column and row-creator setup.
            if (this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // A single empty wrapper instance is shared by HelpText and Title.
                StringValueWrapper strWrapperEmpty = new StringValueWrapper("");
                // ValueNode is a lambda, so the grid reads Model.MatchingResult when it evaluates
                // it rather than capturing the node now. ParentElement reads the parent cell's
                // field at this moment, so that cell must already be initialized or the parent
                // stays null.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                {
                    Controller = this,
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                    ValueNode = () => Model.MatchingResult,
                    ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                    HelpText = strWrapperEmpty,
                    Title = strWrapperEmpty,
                    TableCssClass = "FenlalioGrid",
                    IsSelectable = true,
                    IsMultiSelection = true,
                };

                // Paginators are built from the result set's child count and more-children flag,
                // so they are added only when the set has a value. With a null value the grid gets
                // no paginators and no change-paging-style button.
                if (Model.MatchingResult.Value != null)
                {
                    // Numbered paging: the trigger posts back to the ResultListGoToPage action of
                    // the ContentItemManagementBulkAction controller in this area.
                    MVCViewNumberedPaginatorGrid objNumberedPaginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    objNumberedPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    objNumberedPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    objNumberedPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    objNumberedPaginator.PostBackTrigger.ControllerName = "ContentItemManagementBulkAction";
                    // Carries the current view arguments with the paging postback; the call is
                    // made separately for each trigger.
                    objNumberedPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(objNumberedPaginator);

                    // Second paginator over the same counts, posting back to the same action, so
                    // both paging styles share one handler.
                    MVCViewGradualBindPaginatorGrid objGradualBindPaginator = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    objGradualBindPaginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    objGradualBindPaginator.PostBackTrigger.AreaName = AREA_NAME;
                    objGradualBindPaginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    objGradualBindPaginator.PostBackTrigger.ControllerName = "ContentItemManagementBulkAction";
                    objGradualBindPaginator.PostBackTrigger.Arguments = GetAllMvcViewArguments();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(objGradualBindPaginator);

                    // The gradual-bind paginator is made active even though the numbered one was
                    // added first.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = objGradualBindPaginator;
                    // Must run before the next statement, which reads the link field this
                    // initializer fills.
                    this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();

                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }

                // Selection column header: empty text, no ordering, 5% wide. Across all five
                // headers the widths total 5 + 30 + 30 + 30 + 1 = 96%.
                MVCViewGridHeaderColumn headerColumnCheckHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn");
                headerColumnCheckHeaderColumn.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                headerColumnCheckHeaderColumn.Text = new StringValueWrapper(string.Empty);
                headerColumnCheckHeaderColumn.DisplayOrderBy = false;
                headerColumnCheckHeaderColumn.Width = new System.Web.UI.WebControls.Unit("5%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnCheckHeaderColumn);

                // The constructor argument is a resource-style key, while Text supplies the plain
                // caption "Name".
                MVCViewGridHeaderColumn headerColumnName = new MVCViewGridHeaderColumn("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName");
                headerColumnName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                headerColumnName.Text = new StringValueWrapper("Name");
                headerColumnName.DisplayOrderBy = false;
                headerColumnName.Width = new System.Web.UI.WebControls.Unit("30%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnName);

                MVCViewGridHeaderColumn headerColumnDescription = new MVCViewGridHeaderColumn("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescription");
                headerColumnDescription.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescription";
                headerColumnDescription.Text = new StringValueWrapper("Description");
                headerColumnDescription.DisplayOrderBy = false;
                headerColumnDescription.Width = new System.Web.UI.WebControls.Unit("30%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnDescription);

                MVCViewGridHeaderColumn headerColumnCode = new MVCViewGridHeaderColumn("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCode");
                headerColumnCode.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCode";
                headerColumnCode.Text = new StringValueWrapper("Code");
                headerColumnCode.DisplayOrderBy = false;
                headerColumnCode.Width = new System.Web.UI.WebControls.Unit("30%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnCode);

                // The detail column has no key and an empty caption; its 1% width only needs to
                // fit the per-row link.
                MVCViewGridHeaderColumn headerColumnDetailCol = new MVCViewGridHeaderColumn(null);
                headerColumnDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                headerColumnDetailCol.Text = new StringValueWrapper("");
                headerColumnDetailCol.DisplayOrderBy = false;
                headerColumnDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerColumnDetailCol);

                // Defines how one item becomes a row. It runs when rows are produced, not here,
                // receiving the row index and the item node. Per-row ids append the index (row 3
                // gives ..._chkCheck_3), while Name values stay constant so every row posts under
                // the same field name.
                MVCViewGridRowCreator<ContentItemSearchQueryResultSetModelValueNode> rowCreator = (rowIdxResultList, item) =>
                {
                    MVCViewGridRow gridRow = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this };
                    // Rows copy the grid's visibility at the moment each row is created.
                    gridRow.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    // Each data cell's HeaderId matches the Id of its header column above, which
                    // pairs cells with headers.
                    MVCViewGridColumn tblCheck = new MVCViewGridColumn(gridRow, null);
                    tblCheck.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck";
                    tblCheck.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck";
                    tblCheck.CssClass = "GridSelectionCell";
                    gridRow.Columns.Add(tblCheck);
                    MVCViewCheckBox objViewCheckBox = new MVCViewCheckBox(null);
                    objViewCheckBox.Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList);
                    objViewCheckBox.IsVisible = BooleanValueWrapper.TRUE;
                    objViewCheckBox.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck";
                    // Checked only when ContentItemsSelected has a value and any selected entry
                    // equals this item's Id value. With no value every box starts unchecked.
                    objViewCheckBox.IsChecked = Model.ContentItemsSelected.HasValue && Model.ContentItemsSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value));
                    objViewCheckBox.Controller = this;
                    tblCheck.Elements.Add(objViewCheckBox);
                    // The hidden field holds the item's Id under one shared name, so each row
                    // posts its Id alongside the checkbox in the same cell.
                    MVCViewHidden objViewHidden = new MVCViewHidden(null) { 
                        Id = string.Format("tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value = item.Value.Id, Controller = this
                    };
                    tblCheck.Elements.Add(objViewHidden);
                    MVCViewGridColumn tdName = new MVCViewGridColumn(gridRow, null);
                    tdName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thName";
                    tdName.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                    tdName.Width = new System.Web.UI.WebControls.Unit("30%");
                    gridRow.Columns.Add(tdName);

                    // The span content comes from a separate initializer that receives the cell,
                    // the item and the row index, so it can build row-specific ids.
                    MVCViewSpan objNameMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(tdName, item, rowIdxResultList);
                    tdName.Elements.Add(objNameMatchingResultName);
                    
                    MVCViewGridColumn tdDescription = new MVCViewGridColumn(gridRow, null);
                    tdDescription.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescription";
                    tdDescription.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescription";
                    tdDescription.Width = new System.Web.UI.WebControls.Unit("30%");
                    gridRow.Columns.Add(tdDescription);

                    // The description span is built the same way as the name span, from its own
                    // initializer.
                    MVCViewSpan objDescriptionMatchingResultDescription = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionMatchingResultDescriptionElement(tdDescription, item, rowIdxResultList);
                    tdDescription.Elements.Add(objDescriptionMatchingResultDescription);
                    
                    MVCViewGridColumn tdCode = new MVCViewGridColumn(gridRow, null);
                    tdCode.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCode";
                    tdCode.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCode";
                    tdCode.Width = new System.Web.UI.WebControls.Unit("30%");
                    gridRow.Columns.Add(tdCode);

                    // The code span is built the same way, also from its own initializer.
                    MVCViewSpan objCodeMatchingResultCode = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeMatchingResultCodeElement(tdCode, item, rowIdxResultList);
                    tdCode.Elements.Add(objCodeMatchingResultCode);
                    
                    MVCViewGridColumn tdDetailCol = new MVCViewGridColumn(gridRow, null);
                    tdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    tdDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    tdDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
                    gridRow.Columns.Add(tdDetailCol);

                    // The detail link is built by its own initializer and placed in the narrow
                    // last column.
                    MVCViewLink objDetailColDetailCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tdDetailCol, item, rowIdxResultList);
                    tdDetailCol.Elements.Add(objDetailColDetailCol);
                    
                    // The finished row holds five columns in header order: check, name,
                    // description, code and detail.
                    return gridRow;
                };

                // Binds the row factory to the MatchingResult collection node, typed by its item
                // node and model, so rows are produced from that node's children.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContentItemSearchQueryResultSetModelValueNode, ContentItemSearchQueryResultSetModel>(Model.MatchingResult, rowCreator);

                // The node identifier is attached only when the node reference exists and is
                // enabled. A disabled node is left without one.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    MVCViewElementNodeIdentifier nIdMatchingResult = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier name equals the grid's Id, which links the model node to this
                    // grid element.
                    nIdMatchingResult.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    Model.MatchingResult.NodeId = nIdMatchingResult;
                }
            }
        }
        #endregion
    }
#pragma warning restore //re-enable all warning codes
}
