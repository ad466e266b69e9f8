/*
 * Builds, on first use, the grid that lists content item search results. The grid is bound to
 * Model.MatchingResult and is shown only while custom search mode is off. When a result value
 * exists, it also gets two paginators that post back to ResultListGoToPage, with the gradual-bind
 * one active. Five header columns are added, and a row creator lambda builds one row per result
 * item, with cells whose Id and HeaderId match those headers. Each cell's content comes from a
 * per-column initializer that receives the cell, the item and the row index.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    using System.Web.UI.WebControls;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    
    
    /// <summary>
    /// Controller ContentItemManagement
    /// <para>
    /// <strong>DON'T MODIFY:</strong> this is a generated file.
    /// </para>
    /// </summary>
    public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel> {
        
        /// <summary>
        /// Does its work only when the grid field is still null, so later calls keep the grid from
        /// the first call and do not rebuild it.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement() {
            if ((_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)) {
                // One wrapper instance is assigned to both HelpText and Title, so both start out
                // empty.
                StringValueWrapper defaultValueWrapper = new StringValueWrapper("");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("CommonLibrary.Common.ContentItemManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                // ValueNode is a delegate, so Model.MatchingResult is read each time the grid asks
                // for its value, not only at build time.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ValueNode = () => Model.MatchingResult;
                // The delegate reads CustomSearchMode at each evaluation, so switching the mode
                // shows or hides the grid without rebuilding it. Example: mode true gives
                // visibility false.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible = new DelegateValueWrapper<bool?>( () => !Model.CustomSearchMode.Value.Value);
                // Places the grid inside the table cell element held in this field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = defaultValueWrapper;
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = defaultValueWrapper;
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
                // With no result value, the grid gets no paginators and no change-paging-style
                // link.
                if ((Model.MatchingResult.Value != null)) {
                    // The numbered paginator takes the child count and the has-more flag as they
                    // are at build time, along with the grid it pages.
                    MVCViewNumberedPaginatorGrid paginator = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator.PostBackTrigger.AreaName = AREA_NAME;
                    paginator.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginator.PostBackTrigger.ControllerName = "ContentItemManagement";
                    // The view arguments are fetched here at build time and attached to the
                    // trigger, so the page change posts them back to ResultListGoToPage.
                    paginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator);
                    // The gradual-bind paginator gets the same count, flag and target action as
                    // the numbered one. Both are added to Paginators.
                    MVCViewGradualBindPaginatorGrid paginator1 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
                    paginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
                    paginator1.PostBackTrigger.AreaName = AREA_NAME;
                    paginator1.PostBackTrigger.ActionName = "ResultListGoToPage";
                    paginator1.PostBackTrigger.ControllerName = "ContentItemManagement";
                    paginator1.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(paginator1);
                    // The gradual-bind paginator starts as the active one, and the numbered
                    // paginator remains registered as the other choice.
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = paginator1;
                    // Runs before the next line, which assigns the link field to
                    // ChangePagingStyleButton.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
                }
                // Each header Id, such as the one ending in thName, must equal the HeaderId set on
                // the matching cell in the row creator below, which is how cells are tied to
                // headers.
                MVCViewGridHeaderColumn tdName = new MVCViewGridHeaderColumn("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdName");
                tdName.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                tdName.Text = new StringValueWrapper("Name");
                tdName.DisplayOrderBy = false;
                // The three data columns take 30% each and the two link columns 1% each, 92% in
                // total.
                tdName.Width = new Unit("30%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdName);
                MVCViewGridHeaderColumn tdDescription = new MVCViewGridHeaderColumn("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescription");
                tdDescription.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescription";
                tdDescription.Text = new StringValueWrapper("Description");
                tdDescription.DisplayOrderBy = false;
                tdDescription.Width = new Unit("30%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdDescription);
                MVCViewGridHeaderColumn tdCode = new MVCViewGridHeaderColumn("CommonLibrary.Common.ContentItemManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCode");
                tdCode.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCode";
                tdCode.Text = new StringValueWrapper("Code");
                tdCode.DisplayOrderBy = false;
                tdCode.Width = new Unit("30%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(tdCode);
                // The edit and detail columns pass null as the constructor key and have empty
                // text, so their headers show no label.
                MVCViewGridHeaderColumn thEditCol = new MVCViewGridHeaderColumn(null);
                thEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                thEditCol.Text = new StringValueWrapper("");
                thEditCol.DisplayOrderBy = false;
                thEditCol.Width = new Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thEditCol);
                MVCViewGridHeaderColumn thDetailCol = new MVCViewGridHeaderColumn(null);
                thDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                thDetailCol.Text = new StringValueWrapper("");
                thDetailCol.DisplayOrderBy = false;
                thDetailCol.Width = new Unit("1%");
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(thDetailCol);
                // The grid calls this with a row index and one result item. Each call builds a new
                // row whose cells follow the same order as the header columns: Name, Description,
                // Code, edit, detail.
                MVCViewGridRowCreator<ContentItemSearchQueryResultSetModelValueNode> gridRowCreator_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRowCreator = ((rowIdxResultList, item) =>
                {
                    // The row refers back to the grid and carries its index, which the cell
                    // initializers below also receive.
                    MVCViewGridRow _rowGridResultListRowTemplate = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
                    _rowGridResultListRowTemplate.Controller = this;
                    // The row uses the grid's own IsVisible wrapper instance, so rows hide and
                    // show together with the grid.
                    _rowGridResultListRowTemplate.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
                    // Each cell follows the same steps: create it for the row, set Id and
                    // HeaderId, give it the header's width, add it to the row, then add the
                    // element that its initializer builds.
                    MVCViewGridColumn _cellTdNameMatchingResultRowTemplate = new MVCViewGridColumn(_rowGridResultListRowTemplate, null);
                    _cellTdNameMatchingResultRowTemplate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thName";
                    _cellTdNameMatchingResultRowTemplate.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thName";
                    _cellTdNameMatchingResultRowTemplate.Width = new Unit("30%");
                    _rowGridResultListRowTemplate.Columns.Add(_cellTdNameMatchingResultRowTemplate);
                    // Builds the name span from the item. Cell, item and row index are passed so
                    // that the element can be placed and identified per row.
                    MVCViewSpan _contentItemSearchQueryResultSetModelValueNodeName = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameMatchingResultNameElement(_cellTdNameMatchingResultRowTemplate, item, rowIdxResultList);
                    _cellTdNameMatchingResultRowTemplate.Elements.Add(_contentItemSearchQueryResultSetModelValueNodeName);
                    MVCViewGridColumn _cellTdDescriptionMatchingResultRowTemplate = new MVCViewGridColumn(_rowGridResultListRowTemplate, null);
                    _cellTdDescriptionMatchingResultRowTemplate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescription";
                    _cellTdDescriptionMatchingResultRowTemplate.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescription";
                    _cellTdDescriptionMatchingResultRowTemplate.Width = new Unit("30%");
                    _rowGridResultListRowTemplate.Columns.Add(_cellTdDescriptionMatchingResultRowTemplate);
                    // Builds the description span for this item and row in the same way.
                    MVCViewSpan _contentItemSearchQueryResultSetModelValueNodeDescription = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionMatchingResultDescriptionElement(_cellTdDescriptionMatchingResultRowTemplate, item, rowIdxResultList);
                    _cellTdDescriptionMatchingResultRowTemplate.Elements.Add(_contentItemSearchQueryResultSetModelValueNodeDescription);
                    MVCViewGridColumn _cellTdCodeMatchingResultRowTemplate = new MVCViewGridColumn(_rowGridResultListRowTemplate, null);
                    _cellTdCodeMatchingResultRowTemplate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCode";
                    _cellTdCodeMatchingResultRowTemplate.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCode";
                    _cellTdCodeMatchingResultRowTemplate.Width = new Unit("30%");
                    _rowGridResultListRowTemplate.Columns.Add(_cellTdCodeMatchingResultRowTemplate);
                    // Builds the code span for this item and row.
                    MVCViewSpan _contentItemSearchQueryResultSetModelValueNodeCode = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeMatchingResultCodeElement(_cellTdCodeMatchingResultRowTemplate, item, rowIdxResultList);
                    _cellTdCodeMatchingResultRowTemplate.Elements.Add(_contentItemSearchQueryResultSetModelValueNodeCode);
                    MVCViewGridColumn _cellThEditColMatchingResultRowTemplate = new MVCViewGridColumn(_rowGridResultListRowTemplate, null);
                    _cellThEditColMatchingResultRowTemplate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
                    _cellThEditColMatchingResultRowTemplate.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
                    _cellThEditColMatchingResultRowTemplate.Width = new Unit("1%");
                    _rowGridResultListRowTemplate.Columns.Add(_cellThEditColMatchingResultRowTemplate);
                    // The edit column holds a link, not a span, built from the item and the row
                    // index.
                    MVCViewLink _editColLinkMatchingResultRowTemplate = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(_cellThEditColMatchingResultRowTemplate, item, rowIdxResultList);
                    _cellThEditColMatchingResultRowTemplate.Elements.Add(_editColLinkMatchingResultRowTemplate);
                    MVCViewGridColumn _cellThDetailColMatchingResultRowTemplate = new MVCViewGridColumn(_rowGridResultListRowTemplate, null);
                    _cellThDetailColMatchingResultRowTemplate.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
                    _cellThDetailColMatchingResultRowTemplate.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
                    _cellThDetailColMatchingResultRowTemplate.Width = new Unit("1%");
                    _rowGridResultListRowTemplate.Columns.Add(_cellThDetailColMatchingResultRowTemplate);
                    // The detail column also holds a link, built in the same way as the edit link.
                    MVCViewLink _detailColLinkMatchingResultRowTemplate = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(_cellThDetailColMatchingResultRowTemplate, item, rowIdxResultList);
                    _cellThDetailColMatchingResultRowTemplate.Elements.Add(_detailColLinkMatchingResultRowTemplate);
                    // The finished row goes back to the rows creator, which adds it to the grid.
                    return _rowGridResultListRowTemplate;
                });
                // Binds row creation to the MatchingResult collection node, so the lambda above
                // runs for each item that node yields.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ContentItemSearchQueryResultSetModelValueNode, ContentItemSearchQueryResultSetModel>(Model.MatchingResult, gridRowCreator_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRowCreator);
                // A node identifier is attached only when MatchingResult exists and is enabled.
                // Otherwise the node keeps its current NodeId.
                if (((Model.MatchingResult != null) && Model.MatchingResult.IsEnabled)) {
                    MVCViewElementNodeIdentifier gridNodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The node's name is the same string as the grid's Id, which ties the model
                    // node to this grid element.
                    gridNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    this.Model.MatchingResult.NodeId = gridNodeId;
                }
            }
        }
    }
}
