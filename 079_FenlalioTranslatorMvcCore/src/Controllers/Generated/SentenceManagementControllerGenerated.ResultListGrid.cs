/*
 * Builds the result-list grid of the sentence management page the first time it is needed and
 * keeps it in a field for later calls. The grid reads its rows from Model.MatchingResult and is
 * shown only while custom search mode is off. When a result set exists, numbered and gradual-bind
 * paginators post back to ResultListGoToPage. The Code and Type headers carry sort buttons that
 * call ResultListOrderBy through Ajax. A row-creator delegate builds each row's five cells by
 * calling per-cell initializer methods with the item and row index.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using System;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.Translator.Mvc.Core.Controllers;
using System.Web.UI;
using System.Web.UI.WebControls;




namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>Controller for Sentence Management page.</summary>
	public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
	{

	    /// <summary>
	    /// Builds the grid and all of its header, paging and row configuration in one pass. Other
	    /// code reads the grid through the cached field once this method has run.
	    /// </summary>
	    public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
	    {

	        // The null check makes the method idempotent: a second call returns without
	        // rebuilding. Literal trigger arguments below capture model values at this first
	        // build. The ValueNode and IsVisible lambdas instead read Model each time they are
	        // invoked.
	        if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
	        {
	            // One empty wrapper instance is shared as both HelpText and Title, so the grid
	            // shows no tooltip or title text.
	            StringValueWrapper defaultTooltip = new StringValueWrapper("");
	            // Result list grid
	            _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList")
	            {
	                Controller = this,
	                Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList",
	                ValueNode = () =>
	                {
	                    // The lambda returns the node wrapper, not its Value. The grid therefore
	                    // gets whatever MatchingResult holds when it reads the node.
	                    return Model.MatchingResult;
	                },
	                IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value),
	                ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1,
	                HelpText = defaultTooltip,
	                Title = defaultTooltip,
	                TableCssClass = "FenlalioGrid",
	                IsSelectable = false
	            };
	            // Paginators and the change-paging-style button are attached only when a result
	            // set is present. With a null Value, the grid has no paginators and no
	            // style-switch link. Both paginators take the same child-node count and has-more
	            // flag.
	            if (Model.MatchingResult.Value != null)
	            {
					// The numbered paginator is added to Paginators first, but it is not made
					// active. Its post-back goes to ResultListGoToPage in the SentenceManagement
					// controller within AREA_NAME.
					var newMvcViewNumberedPaginatorGrid = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					newMvcViewNumberedPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					newMvcViewNumberedPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
					newMvcViewNumberedPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
					newMvcViewNumberedPaginatorGrid.PostBackTrigger.ControllerName = "SentenceManagement";
					// GetAllMvcViewArguments is called separately for each paginator's trigger, so
					// each trigger is given its own call's result.
					newMvcViewNumberedPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(newMvcViewNumberedPaginatorGrid);

					// The gradual-bind paginator uses the same action, controller and area as the
					// numbered one. Only the paginator type differs.
					var newMVCViewGradualBindPaginatorGrid = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					newMVCViewGradualBindPaginatorGrid.PostBackTrigger = new MVCViewElementPostBackTrigger();
					newMVCViewGradualBindPaginatorGrid.PostBackTrigger.AreaName = AREA_NAME;
					newMVCViewGradualBindPaginatorGrid.PostBackTrigger.ActionName = "ResultListGoToPage";
					newMVCViewGradualBindPaginatorGrid.PostBackTrigger.ControllerName = "SentenceManagement";
					newMVCViewGradualBindPaginatorGrid.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(newMVCViewGradualBindPaginatorGrid);
	                // The gradual-bind paginator is the initial active one. The numbered paginator
	                // stays in the list so the grid can switch to it.
	                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = newMVCViewGradualBindPaginatorGrid;
	                // The link must be initialized before the next line reads its field. If these
	                // two lines were swapped, ChangePagingStyleButton could be assigned an
	                // uninitialized field.
	                InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
	                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
	            }
	            // Result list add new column to grid and to header
	            MVCViewGridHeaderColumn newMVCViewGridCodeCol = new MVCViewGridHeaderColumn("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol", Text = new StringValueWrapper("Code"), DisplayOrderBy = true };
	                // The Code sort button's text is a non-breaking space, so its appearance comes
	                // from the CSS class chosen below. Its Ajax trigger calls ResultListOrderBy
	                // with columnId "CodeCol". It also passes the current search criteria, page
	                // number, paging style and display flags as literals captured now, so the sort
	                // request can rebuild the same search.
	                newMVCViewGridCodeCol.OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;"), OnClick = { 
	                            new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SentenceManagement", ActionName = "ResultListOrderBy", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "CodeCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } }, new MVCViewArgument() { Name = "Code", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Code } }, new MVCViewArgument() { Name = "SentenceType", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SentenceType } }, new MVCViewArgument() { Name = "ValueToSearch", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.ValueToSearch } }, new MVCViewArgument() { Name = "AvailableTranslation", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AvailableTranslation } }, new MVCViewArgument() { Name = "AvailableTranslationText", Value = new MVCViewLiteralArgumentValue() { Value = Model.AvailableTranslationText } } }), UseAjax = true }
	                        }
	                };
	                // Code takes 60% and Type 20%. Edit and Display take 1% each. Available
	                // Translation has no width set.
	                newMVCViewGridCodeCol.Width = new Unit("60%");
	                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(newMVCViewGridCodeCol);
	                MVCViewGridHeaderColumn newMVCViewGridTypeCol = new MVCViewGridHeaderColumn("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol", Text = new StringValueWrapper("Type"), DisplayOrderBy = true };
	                // This button is the same as the Code button except that columnId is
	                // "TypeCol". Both buttons send identical search-state arguments.
	                newMVCViewGridTypeCol.OrderByButton = new MVCViewButton(null) { Controller = this, Text = new StringValueWrapper("&nbsp;"), OnClick = { 
	                            new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SentenceManagement", ActionName = "ResultListOrderBy", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "TypeCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchExecuted } }, new MVCViewArgument() { Name = "Code", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.Code } }, new MVCViewArgument() { Name = "SentenceType", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.SentenceType } }, new MVCViewArgument() { Name = "ValueToSearch", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.ValueToSearch } }, new MVCViewArgument() { Name = "AvailableTranslation", Value = new MVCViewLiteralArgumentValue() { Value = Model.SearchCriteria.Value.AvailableTranslation } }, new MVCViewArgument() { Name = "AvailableTranslationText", Value = new MVCViewLiteralArgumentValue() { Value = Model.AvailableTranslationText } } }), UseAjax = true }
	                        }
	                };
	                newMVCViewGridTypeCol.Width = new Unit("20%");
	                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(newMVCViewGridTypeCol);
	                // This column has DisplayOrderBy false and no sort button, so the results
	                // cannot be ordered by it.
	                MVCViewGridHeaderColumn newMVCViewGridAvailableTranslationsCol = new MVCViewGridHeaderColumn("Translator.Core.SentenceManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdAvailableTranslationsCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAvailableTranslationsCol", Text = new StringValueWrapper("Available Translation"), DisplayOrderBy = false };
	                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(newMVCViewGridAvailableTranslationsCol);
	                // The edit and display header columns have no text. Their Ids must match the
	                // HeaderId values the row creator assigns to the matching cells.
	                MVCViewGridHeaderColumn newMVCViewGridEditCol = new MVCViewGridHeaderColumn(null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width = new Unit("1%") };
	                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(newMVCViewGridEditCol);
	                MVCViewGridHeaderColumn newMVCViewGridDisplayCol = new MVCViewGridHeaderColumn(null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol", Text = new StringValueWrapper(""), DisplayOrderBy = false, Width = new Unit("1%") };
	                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(newMVCViewGridDisplayCol);
	                // Add sort order to header/sort trigger
	               	((MVCViewElementCallActionTrigger)(newMVCViewGridCodeCol.OrderByButton.OnClick[0])).Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "Code" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
	                // The Code button's trigger, OnClick[0], has just been given a "sort" argument
	                // of "Code" plus SwapSortOrder of the current OrderParam. This chain sets the
	                // button's CSS class. CodeASC gives OrderByButtonASC and CodeDESC gives
	                // OrderByButtonDESC. Any other order, such as a SentenceType order, gives the
	                // neutral OrderByButton.
	                if (Model.SearchCriteria.Value.OrderParam.Value == SentenceIndexedSearchOrderParamDataContract.CodeASC)
	                {
	                    newMVCViewGridCodeCol.OrderByButton.CssClass = "OrderByButtonASC";
	                }
	                else if (Model.SearchCriteria.Value.OrderParam.Value == SentenceIndexedSearchOrderParamDataContract.CodeDESC)
	                {
	                    newMVCViewGridCodeCol.OrderByButton.CssClass = "OrderByButtonDESC";
	                }
	                else
	                {
	                    newMVCViewGridCodeCol.OrderByButton.CssClass = "OrderByButton";
	                }
					// Add sort order to header/sort trigger
	               	((MVCViewElementCallActionTrigger)(newMVCViewGridTypeCol.OrderByButton.OnClick[0])).Arguments.Add(new MVCViewArgument { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value = "SentenceType" + SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) } });
	                // The same selection is made for the Type button against the SentenceType
	                // orders. Its sort argument starts with "SentenceType". When the grid is
	                // ordered by code, this button stays neutral, and the reverse also holds.
	                if (Model.SearchCriteria.Value.OrderParam.Value == SentenceIndexedSearchOrderParamDataContract.SentenceTypeASC)
	                {
	                    newMVCViewGridTypeCol.OrderByButton.CssClass = "OrderByButtonASC";
	                }
	                else if (Model.SearchCriteria.Value.OrderParam.Value == SentenceIndexedSearchOrderParamDataContract.SentenceTypeDESC)
	                {
	                    newMVCViewGridTypeCol.OrderByButton.CssClass = "OrderByButtonDESC";
	                }
	                else
	                {
	                    newMVCViewGridTypeCol.OrderByButton.CssClass = "OrderByButton";
	                }
                    // Result list rows creator
                    var resultListRowCreator = new MVCViewGridRowCreator<SentenceIndexedSearchQueryResultSetModelValueNode>(delegate(int rowIdxResultList, SentenceIndexedSearchQueryResultSetModelValueNode item) {
                          // The delegate is called once per result item with that item's row
                          // index. Each row is given the grid's own IsVisible wrapper object, so
                          // rows are hidden together with the grid.
                          MVCViewGridRow newMVCViewGridRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible };
                          // Each cell's HeaderId equals the Id of its header column built above.
                          // The cell Ids do not include the row index.
                          MVCViewGridColumn newMVCViewGridColumnCodeCol = new MVCViewGridColumn(newMVCViewGridRow, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCodeCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol", Width = new Unit("60%") };
                          newMVCViewGridRow.Columns.Add(newMVCViewGridColumnCodeCol);
                          // Each per-cell initializer receives the column, the item and the row
                          // index, and returns the element that is placed in that cell. The Code
                          // cell gets an ellipsis span.
                          MVCViewSpanEllipsis newMVCViewSpanEllipsis = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColCodeElement(newMVCViewGridColumnCodeCol, item, rowIdxResultList);
                          newMVCViewGridColumnCodeCol.Elements.Add(newMVCViewSpanEllipsis);
                          MVCViewGridColumn newMVCViewGridColumnTypeCol = new MVCViewGridColumn(newMVCViewGridRow, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol", Width = new Unit("20%") };
                          newMVCViewGridRow.Columns.Add(newMVCViewGridColumnTypeCol);
                          // The Type cell shows a span that its initializer builds from the item's
                          // sentence type.
                          MVCViewSpan newMVCViewSpan = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultSentenceTypeElement(newMVCViewGridColumnTypeCol, item, rowIdxResultList);
                          newMVCViewGridColumnTypeCol.Elements.Add(newMVCViewSpan);
                          // This cell, like its header, has no width and takes the space left
                          // after the sized columns.
                          MVCViewGridColumn newMVCViewGridColumnAvailableTranslationsCol = new MVCViewGridColumn(newMVCViewGridRow, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thAvailableTranslationsCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thAvailableTranslationsCol" };
                          newMVCViewGridRow.Columns.Add(newMVCViewGridColumnAvailableTranslationsCol);
                          // A content zone, not a single span, is built here, so the initializer
                          // can place several elements for the item's available translations.
                          MVCViewContentZone newMVCViewContentZone = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListAvailableTranslationsColAvailableTranslationsElement(newMVCViewGridColumnAvailableTranslationsCol, item, rowIdxResultList);
                          newMVCViewGridColumnAvailableTranslationsCol.Elements.Add(newMVCViewContentZone);
                          MVCViewGridColumn newMVCViewGridColumnEditCol = new MVCViewGridColumn(newMVCViewGridRow, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol", Width = new Unit("1%") };
                          newMVCViewGridRow.Columns.Add(newMVCViewGridColumnEditCol);
                          // The edit and display cells each hold one link that its own initializer
                          // builds from the item and row index.
                          MVCViewLink newMVCViewLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(newMVCViewGridColumnEditCol, item, rowIdxResultList);
                          newMVCViewGridColumnEditCol.Elements.Add(newMVCViewLink);
                          MVCViewGridColumn newMVCViewGridColumnDisplayCol = new MVCViewGridColumn(newMVCViewGridRow, null) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol", Width = new Unit("1%") };
                          newMVCViewGridRow.Columns.Add(newMVCViewGridColumnDisplayCol);
                          MVCViewLink newMVCViewLink1 = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(newMVCViewGridColumnDisplayCol, item, rowIdxResultList);
                          newMVCViewGridColumnDisplayCol.Elements.Add(newMVCViewLink1);
                          // Cells are added in header order: Code, Type, Available Translation,
                          // Edit, Display. Adding them in any other order would misalign rows with
                          // the headers.
                          return newMVCViewGridRow;
                       });
                    // The collection row creator pairs the MatchingResult node with the per-item
                    // delegate. Rows are produced from the node's child items when the grid
                    // renders, not during this method.
                    _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SentenceIndexedSearchQueryResultSetModelValueNode, SentenceIndexedSearchQueryResultSetModel>(Model.MatchingResult, resultListRowCreator);
	                // The node id is set only for a non-null, enabled node. A disabled
	                // MatchingResult is left without a NodeId.
	                if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
	                {
	                    // The identifier wraps the result node and is named with the grid's Id.
	                    // This links the model node to the grid element built above.
	                    MVCViewElementNodeIdentifier newNodeId = new MVCViewElementNodeIdentifier(Model.MatchingResult);
	                    newNodeId.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
	                    Model.MatchingResult.NodeId = newNodeId;
	                }
	            }
	    }
	
	}
}
