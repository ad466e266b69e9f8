/*
 * Builds, on first call, the result-list grid of the batch input process management page and ties
 * it to the controller's model. The grid reads its rows from Model.MatchingResult and hides itself
 * while the custom search mode flag is set. When a result set is present, it also gets a numbered
 * paginator and a gradual-bind paginator that post back to ResultListGoToPage. Five header columns
 * are added, and the Name and Description headers carry AJAX sort buttons that call
 * ResultListOrderBy with a snapshot of the search criteria. A row-creator lambda builds each row's
 * five cells through per-column initializer methods, and the result node then gets an identifier
 * named after the grid's Id.
 */
using System.Web.Mvc;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
    {

        /// <summary>
        /// Builds the grid once and stores it in the grid field. Every later call finds the field
        /// set and returns without rebuilding, so model changes made after the first call do not
        /// reach values copied here as literals, such as the sort button arguments and the
        /// paginator counts.
        /// </summary>
        public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
        {
            // A single wrapper instance serves as both the help text and the title of the grid, so
            // changing it would change both.
            StringValueWrapper EMPTY_TEXT_value = new StringValueWrapper("");
            #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList

            // The null check makes this initializer idempotent. The field is assigned further
            // down, before the paginator, header and row code runs, and that code reads the grid
            // through the field rather than through the local variable.
            if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
            {
                // The controller is held as MVCControllerBase so that the grid's Controller
                // property gets the base-typed reference. The grid key passed to the constructor
                // differs from the Id by its dotted prefix.
                MVCControllerBase controller_4d9ff2578ebb4e1b8b1f56eb73ce487a = this;
                // ValueNode and IsVisible are lambdas, so they read Model whenever they are
                // invoked rather than once here. With CustomSearchMode set to true the grid is
                // hidden, and with false it is shown. The grid is not selectable and uses the
                // FenlalioGrid table class.
                var mvcViewElem_4d9ff2578ebb4e1b8b1f56eb73ce487a = new MVCViewGrid(
                    "CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
                    {
                        Controller = controller_4d9ff2578ebb4e1b8b1f56eb73ce487a,
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
                        ValueNode = () => Model.MatchingResult,
                        IsVisible = new DelegateValueWrapper<bool?>(() => !(Model.CustomSearchMode.Value.Value)),
                        ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
                        HelpText = EMPTY_TEXT_value,
                        Title = EMPTY_TEXT_value,
                        TableCssClass = "FenlalioGrid",
                        IsSelectable = false

                    };
                // The field is assigned before the paginators and the row creator are built
                // because both refer to the grid through this field.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = mvcViewElem_4d9ff2578ebb4e1b8b1f56eb73ce487a;
                // Paginators are attached only when a result set already exists. Their row count
                // and more-rows flag are read from it once, here, so a grid built before a search
                // has run has no paginators at all.
                if ((Model.MatchingResult.Value != null))
                {
                    // The numbered paginator posts back to ResultListGoToPage in this area and
                    // controller. The arguments are whatever GetAllMvcViewArguments returns at
                    // this moment, not at render time.
                    MVCViewNumberedPaginatorGrid mvcViewNumberedTablePaginatorItem_4d9ff2578ebb4e1b8b1f56eb73ce487a = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) { PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "BatchInputProcessManagement", Arguments = GetAllMvcViewArguments() } };
                    // The numbered paginator is registered first, but it is not the active one.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewNumberedTablePaginatorItem_4d9ff2578ebb4e1b8b1f56eb73ce487a);
                    // The gradual-bind paginator uses the same count, more-rows flag and postback
                    // action as the numbered one, so the two differ only in how paging is shown.
                    MVCViewGradualBindPaginatorGrid mvcViewGradualBindPaginatorItem_4d9ff2578ebb4e1b8b1f56eb73ce487a = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList) { PostBackTrigger = new MVCViewElementPostBackTrigger { AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "BatchInputProcessManagement", Arguments = GetAllMvcViewArguments() } };
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(mvcViewGradualBindPaginatorItem_4d9ff2578ebb4e1b8b1f56eb73ce487a);
                    // Gradual binding is the paging style active by default. The link wired up
                    // below lets the user switch to the other registered paginator.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = mvcViewGradualBindPaginatorItem_4d9ff2578ebb4e1b8b1f56eb73ce487a;
                    // The link initializer runs before its field is read on the next line, so that
                    // the grid receives a built link instead of an unset field.
                    InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
                    // The paging-style link exists only in the branch where paginators were added,
                    // and a grid with no result set gets no such button.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;

                }


                // The Name header is 30% wide. Its resource key ends in tdNameCol while its Id
                // ends in thNameCol, and row cells must point to the Id through their HeaderId.
                // The sort button shows only a non-breaking space, so its CSS class set below
                // supplies its look. Clicking it calls ResultListOrderBy over AJAX with columnId
                // NameCol plus the search text, paging, index range, paging style, advanced-params
                // flag, order, executed flag, name and description, all captured as literals now.
                MVCViewGridHeaderColumn mvcViewElem = new MVCViewGridHeaderColumn("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                    Text = new StringValueWrapper("Name"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;"), OnClick = { new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "BatchInputProcessManagement", ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "NameCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } }, new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Description } }, } } } }, Width = new Unit("30%")
                };
                // The order of HeaderColumns.Add calls sets the header order, and each row creates
                // its cells in that same order.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElem);

                // The Description header is 40% wide and has the same sort button, with columnId
                // DescriptionCol. Its argument list repeats the Name header's snapshot field for
                // field, so a new search field must be added to both lists.
                MVCViewGridHeaderColumn mvcViewElem_39f8fedc25c94305b587c0c3c9487e69 = new MVCViewGridHeaderColumn("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol",
                    Text = new StringValueWrapper("Description"),
                    DisplayOrderBy = true,
                    OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;"), OnClick = { new MVCViewElementCallActionTrigger { AreaName = AREA_NAME, ControllerName = "BatchInputProcessManagement", ActionName = "ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "DescriptionCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } }, new MVCViewArgument() { Name = "Name", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Name } }, new MVCViewArgument() { Name = "Description", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Description } }, } } } }, Width = new Unit("40%")
                };
                // This is the second header column, after Name.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElem_39f8fedc25c94305b587c0c3c9487e69);

                // The RunCount header is 10% wide and has no sort button. With Name at 30%,
                // Description at 40% and the two 1% link columns, the set widths add up to 82%.
                MVCViewGridHeaderColumn mvcViewElem_5bff6a290a8747bda661b9b96c091f45 = new MVCViewGridHeaderColumn("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRunCountCol")
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRunCountCol",
                    Text = new StringValueWrapper("RunCount"),
                    DisplayOrderBy = false,
                    Width = new Unit("10%")
                };
                // This is the third header column, matching the third cell each row creates.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElem_5bff6a290a8747bda661b9b96c091f45);

                // The edit header has no resource key and empty text, and it takes 1% of the
                // width, so the column is only as wide as its link needs.
                MVCViewGridHeaderColumn mvcViewElem_b4252a9afefe41bf9540f900967514e1 = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new Unit("1%")
                };
                // This is the fourth header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElem_b4252a9afefe41bf9540f900967514e1);

                // The detail header, like the edit header, has a null key, empty text and a 1%
                // width.
                MVCViewGridHeaderColumn mvcViewElem_303f93519ef54a71b742c93f994303e1 = new MVCViewGridHeaderColumn(null)
                {
                    Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                    Text = new StringValueWrapper(""),
                    DisplayOrderBy = false,
                    Width = new Unit("1%")
                };
                // This is the fifth and last header column.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mvcViewElem_303f93519ef54a71b742c93f994303e1);

                ((MVCViewActionBaseTrigger)mvcViewElem.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Name" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                // Just above, a sort argument is appended to the Name button's first OnClick
                // trigger. Its value is Name followed by what SwapSortOrder returns for the
                // current order, and the cast relies on that first trigger being the action
                // trigger created in the header initializer. Then the button's class shows the
                // current order: it gets ASC when the order equals NameASC, DESC when it equals
                // NameDESC, and the neutral class otherwise.
                if( Model.SearchCriteria.Value.OrderParam.Value.Equals(BatchInputProcessIndexedSearchOrderParamDataContract.NameASC) )
                {
                    // The ascending marker applies only when the search is ordered by NameASC.
                    mvcViewElem.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value.Equals(BatchInputProcessIndexedSearchOrderParamDataContract.NameDESC))
                {
                    // The descending marker applies only when the search is ordered by NameDESC.
                    mvcViewElem.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Any order on another column leaves the Name button neutral. For example,
                    // with the order DescriptionASC the Name button gets OrderByButton and the
                    // Description button gets OrderByButtonASC.
                    mvcViewElem.OrderByButton.CssClass = "OrderByButton";
                }

                ((MVCViewActionBaseTrigger)mvcViewElem_39f8fedc25c94305b587c0c3c9487e69.OrderByButton.OnClick[0]).Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Description" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
                // The Description button gets the same treatment: a sort argument of Description
                // plus the SwapSortOrder result, then a class chosen from DescriptionASC and
                // DescriptionDESC. OrderParam holds one value, so at most one of the two sort
                // buttons is marked as ascending or descending at a time.
                if( Model.SearchCriteria.Value.OrderParam.Value.Equals(BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionASC) )
                {
                    // The ascending marker applies only when the search is ordered by
                    // DescriptionASC.
                    mvcViewElem_39f8fedc25c94305b587c0c3c9487e69.OrderByButton.CssClass = "OrderByButtonASC";
                }
                else if (Model.SearchCriteria.Value.OrderParam.Value.Equals(BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionDESC))
                {
                    // The descending marker applies only when the search is ordered by
                    // DescriptionDESC.
                    mvcViewElem_39f8fedc25c94305b587c0c3c9487e69.OrderByButton.CssClass = "OrderByButtonDESC";
                }
                else
                {
                    // Any other order, including one on Name, leaves the Description button
                    // neutral.
                    mvcViewElem_39f8fedc25c94305b587c0c3c9487e69.OrderByButton.CssClass = "OrderByButton";
                }


                // The variable is declared as null and assigned right after, where the
                // row-building lambda is defined.
                MVCViewGridRowCreator<BatchInputProcessIndexedSearchQueryResultSetModelValueNode> rowCreator_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRowCreator = null;


                // The lambda receives a row index and one result node, and it returns a fully
                // built row. It builds the same five cells as the header columns, in the same
                // order, and passes the column, the node and the index to a per-column initializer
                // for each cell's content.
                rowCreator_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRowCreator = new MVCViewGridRowCreator<BatchInputProcessIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
                {
                    // Each row shares the grid's IsVisible wrapper object, so a row is hidden and
                    // shown together with the grid rather than on its own.
                    MVCViewGridRow elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_ = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null)
                    {
                        Controller = this,
                        IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible
                    };
                    #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thNameCol

                    // The cell's HeaderId must equal the Name header's Id string, ending in
                    // thNameCol, and not its resource key. Its 30% width repeats the header's.
                    MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thNameCol = new MVCViewGridColumn(elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol",
                        Width = new Unit("30%")
                    };
                    // Cells are added to the row in header order, with Name first.
                    elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thNameCol);

                    // The span's content for this row comes from the name initializer, which gets
                    // the cell, the current result node and the row index.
                    MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNameColMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thNameCol, item, rowIdxResultList);
                    // The span is placed inside the Name cell only after the cell has been added
                    // to the row.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thNameCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListNameColMatchingResultName);
                    #endregion
                    #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thDescriptionCol

                    // The HeaderId links this cell to the Description header, and its 40% width
                    // repeats that header's.
                    MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thDescriptionCol = new MVCViewGridColumn(elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol",
                        Width = new Unit("40%")
                    };
                    // This is the second cell, matching the second header.
                    elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thDescriptionCol);

                    // The description span is built from the same node and row index as the rest
                    // of the row.
                    MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListDescriptionColMatchingResultDescription = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thDescriptionCol, item, rowIdxResultList);
                    // The span is attached to the Description cell.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thDescriptionCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListDescriptionColMatchingResultDescription);
                    #endregion
                    #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thRunCountCol

                    // The HeaderId links this cell to the RunCount header, with the same 10%
                    // width.
                    MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thRunCountCol = new MVCViewGridColumn(elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRunCountCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRunCountCol",
                        Width = new Unit("10%")
                    };
                    // This is the third cell, matching the third header.
                    elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thRunCountCol);

                    // The run-count span is built per row from the current result node.
                    MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRunCountColMatchingResultRunCount = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRunCountColMatchingResultRunCountElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thRunCountCol, item, rowIdxResultList);
                    // The span is attached to the RunCount cell.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thRunCountCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListRunCountColMatchingResultRunCount);
                    #endregion
                    #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thEditCol

                    // The HeaderId links this cell to the edit header, with the same 1% width.
                    MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thEditCol = new MVCViewGridColumn(elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol",
                        Width = new Unit("1%")
                    };
                    // This is the fourth cell, matching the fourth header.
                    elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thEditCol);

                    // This cell holds a link instead of a span. It is built from the row's node
                    // and index, so each row's link refers to its own result.
                    MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListEditColEditColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thEditCol, item, rowIdxResultList);
                    // The edit link is attached to the edit cell.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thEditCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListEditColEditColLink);
                    #endregion
                    #region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtd_thDetailCol

                    // The HeaderId links this cell to the detail header, with the same 1% width.
                    MVCViewGridColumn _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thDetailCol = new MVCViewGridColumn(elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_, null)
                    {
                        Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol",
                        HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol",
                        Width = new Unit("1%")
                    };
                    // This is the fifth and last cell, matching the fifth header.
                    elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_.Columns.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thDetailCol);

                    // The detail link, like the edit link, is built per row from the node and row
                    // index.
                    MVCViewLink _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListDetailColDetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thDetailCol, item, rowIdxResultList);
                    // The detail link is attached to the detail cell.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListtc_thDetailCol.Elements.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListDetailColDetailColLink);
                    #endregion

                    // The finished row, with its five cells, goes back to the rows creator.
                    return elem_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListrow_;
                });
                // The rows creator is given the MatchingResult node reference as it is now,
                // together with the lambda that it calls for each entry.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<BatchInputProcessIndexedSearchQueryResultSetModelValueNode, BatchInputProcessIndexedSearchQueryResultSetModel>(Model.MatchingResult, rowCreator_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListRowCreator);
                // The node identifier is set only when MatchingResult exists and is enabled. A
                // disabled node keeps whatever NodeId it already had.
                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
                {
                    // The identifier is built from the MatchingResult node itself.
                    var MatchingResult_ValueNodeId_Identifier_8c806c4354b545b09e75eccd20b23390 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
                    // The identifier's name is the grid's Id string, which ties the model node to
                    // this grid element.
                    MatchingResult_ValueNodeId_Identifier_8c806c4354b545b09e75eccd20b23390.Name="tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
                    // Assigning the identifier to the node's NodeId is the last step of the
                    // first-time build.
                    Model.MatchingResult.NodeId = MatchingResult_ValueNodeId_Identifier_8c806c4354b545b09e75eccd20b23390;
                }
            }
            #endregion



        }
    }
}
