/*
 * Builds the batch-input process search result grid for the bulk-action screen: a multi-select
 * table bound to Model.MatchingResult, with a checkbox column, sortable Name and Description
 * columns, a RunCount column and a detail-link column. The single initializer creates the grid
 * once and stores it in a controller field. It adds paginators only when a result set is present.
 * The order-by buttons fire Ajax calls to ResultListOrderBy that carry the current search
 * criteria, paging and selection state, so the server can rebuild the same query in a new order. A
 * row creator fills each row from one result item and hands each data cell to a per-column
 * initializer.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	using System.Linq;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<global::Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementBulkActionModel>
	{
		/// <summary>
		/// Fills the grid field on first call only; the field works as a cache, so a later call
		/// leaves the existing grid untouched, even if the model has changed since.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The null check is the only guard against building twice; setting the field to null
			// before calling again is what forces a rebuild.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One empty wrapper instance serves as both the grid's HelpText and its Title, so
				// the grid shows no caption or tooltip text.
				StringValueWrapper LOC_1051145677 = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty);
				// The paginator locals start as null because they are only created inside the
				// branch below when a result set exists.
				MVCViewNumberedPaginatorGrid LOC_1051145679 = null;
				MVCViewGradualBindPaginatorGrid LOC_1051145986 = null;
				MVCViewGridHeaderColumn LOC_1051145677Col1 = null;
				MVCViewGridHeaderColumn LOC_1051145677Col2 = null;
				MVCViewGridHeaderColumn LOC_1051145677Col3 = null;
				MVCViewGridHeaderColumn LOC_1051145677Col4 = null;
				// ValueNode is a lambda, so the grid reads Model.MatchingResult when it evaluates
				// the delegate, not when it is built. IsSelectable together with IsMultiSelection
				// allows more than one row to be checked at once, which matches the per-row
				// checkboxes that the row creator adds.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewGrid("CommonLibrary.Batchinput.BatchInputProcessManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"){ Controller = this, Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", ValueNode = () => Model.MatchingResult, ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = LOC_1051145677, Title = LOC_1051145677, TableCssClass = "FenlalioGrid", IsSelectable = (bool)true, IsMultiSelection = (bool)true};
				// Model.MatchingResult is read here without a null check, so it must be set before
				// this method runs. Only its Value may be null, and in that case the grid gets no
				// paginators and no paging-style link.
				if (Model.MatchingResult.Value != null)
				{
					// The numbered paginator is sized from the result's child node count and its
					// has-more flag. Its postback goes to ResultListGoToPage with every view
					// argument from GetAllMvcViewArguments, so the page change keeps the rest of
					// the form state.
					LOC_1051145679 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList){ PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "BatchInputProcessManagementBulkAction", Arguments = GetAllMvcViewArguments()}};
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(LOC_1051145679);
					// The second paginator uses the same counts and the same postback target, so
					// the two differ only in how they present paging.
					LOC_1051145986 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList){ PostBackTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger(){ AreaName = AREA_NAME, ActionName = "ResultListGoToPage", ControllerName = "BatchInputProcessManagementBulkAction", Arguments = GetAllMvcViewArguments()}};
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(LOC_1051145986);
					// The gradual-bind paginator is set as the active one, so it is the paging
					// style in use when the grid is first built.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = LOC_1051145986;
					// This call must run before the next line, because it is what fills the
					// paging-style link field assigned there. Swapping the two lines would assign
					// whatever the field held before, possibly null.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// The checkbox header has an empty caption, no sort button and 5% width. Its Id
				// must match the HeaderId of the check cell that the row creator builds.
				LOC_1051145677Col1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("checkHeaderColumn"){ Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(string.Empty), DisplayOrderBy = (bool)false, Width = new System.Web.UI.WebControls.Unit("5%")};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(LOC_1051145677Col1);
				// The header Ids ending in thNameCol, thDescriptionCol, thRunCountCol and
				// thDetailCol are repeated as HeaderId on the row cells below. Renaming one side
				// without the other breaks that link.
				LOC_1051145677Col2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol"){ Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Name"), DisplayOrderBy = (bool)true};
				// The sort button's text is a non-breaking space. Its look comes from the CSS
				// class chosen further down, which shows the current sort direction.
				LOC_1051145677Col2.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null){ Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"&nbsp;")};
				// The Ajax call sends columnId NameCol and the current search state: words, page
				// number, start and end index, paging style, advanced-params flag, current order,
				// the executed flag, the name and description filters and the perspective. It also
				// sends the grid's current selection as a multi-select argument, so
				// ResultListOrderBy can rerun the same search without losing checked rows.
				MVCViewElementCallActionTrigger nameOrderByTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME, ControllerName = "BatchInputProcessManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = (bool)true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = @"NameCol"}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"AllWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"PageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.PageNumber}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"StartIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"EndIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"CurrentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"DisplayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"OrderParam", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"SearchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"Name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.Name}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"Description", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.Description}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"Perspective", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.CurrentPerspective}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = (bool)true}})};
				// The trigger still lacks its sort argument at this point; that argument is
				// appended after all headers are added.
				LOC_1051145677Col2.OrderByButton.OnClick.Add(nameOrderByTrigger);
				// The Name header's width is set here, after the button is wired. It matches the
				// 30% given to the Name data cell in each row.
				LOC_1051145677Col2.Width = new System.Web.UI.WebControls.Unit("30%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(LOC_1051145677Col2);
				// The Description header follows the same pattern as Name: a sort button, the same
				// trigger shape and 40% width.
				LOC_1051145677Col3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol"){ Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Description"), DisplayOrderBy = (bool)true};
				LOC_1051145677Col3.OrderByButton = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton(null){ Controller = this, Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@"&nbsp;")};
				// This trigger's argument list is identical to the Name trigger's except that
				// columnId is DescriptionCol. A new search field added to one list should be added
				// to both.
				MVCViewElementCallActionTrigger descriptionOrderByTrigger = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger(){ AreaName = AREA_NAME, ControllerName = "BatchInputProcessManagementBulkAction", ActionName = "ResultListOrderBy", UseAjax = (bool)true, Arguments = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"columnId", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = @"DescriptionCol"}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"AllWords2Search", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.AllWords2Search}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"PageNumber", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.PageNumber}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"StartIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.StartIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"EndIdx", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.EndIdx}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"CurrentPagingStyle", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.CurrentPagingStyle}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"DisplayAdvancedParams", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.DisplayAdvancedParams}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"OrderParam", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.OrderParam}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"SearchExecuted", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchExecuted}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"Name", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.Name}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"Description", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.SearchCriteria.Value.Description}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"Perspective", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue {Value = Model.CurrentPerspective}}, new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument {Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewSelectionArgumentValue {GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = (bool)true}})};
				LOC_1051145677Col3.OrderByButton.OnClick.Add(descriptionOrderByTrigger);
				LOC_1051145677Col3.Width = new System.Web.UI.WebControls.Unit("40%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(LOC_1051145677Col3);
				// RunCount has DisplayOrderBy false and no button or trigger, so it cannot be
				// sorted from the grid.
				LOC_1051145677Col4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn("CommonLibrary.Batchinput.BatchInputProcessManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRunCountCol"){ Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRunCountCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("RunCount"), DisplayOrderBy = (bool)false, Width = new System.Web.UI.WebControls.Unit("10%")};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(LOC_1051145677Col4);
				// The detail header is built with a null first argument and an empty caption. At
				// 1% it takes the last column; the five header widths add up to 86%.
				MVCViewGridHeaderColumn LOC_1051145677Col5 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridHeaderColumn(null){ Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(@""), DisplayOrderBy = (bool)false, Width = new System.Web.UI.WebControls.Unit("1%")};
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(LOC_1051145677Col5);
				// The sort value is the column prefix joined to whatever SwapSortOrder returns for
				// the current OrderParam, so clicking the header asks for the order derived from
				// the current one.
				nameOrderByTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue { Value = ("Name" + SwapSortOrder<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) ) } });
				// Only the Name header's button reflects NameASC or NameDESC. For example, with
				// the order at DescriptionASC, this button falls to the plain OrderByButton class,
				// while the Description button gets OrderByButtonASC.
				if (Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract.NameASC)
				{
					LOC_1051145677Col2.OrderByButton.CssClass = @"OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract.NameDESC)
				{
					LOC_1051145677Col2.OrderByButton.CssClass = @"OrderByButtonDESC";
				}
				else
				{
					LOC_1051145677Col2.OrderByButton.CssClass = @"OrderByButton";
				}
				// This builds the Description sort value the same way as the Name one, with the
				// prefix Description in front of the result of SwapSortOrder.
				descriptionOrderByTrigger.Arguments.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument { Name = "sort", Value = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue { Value = ("Description" + SwapSortOrder<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract>(Model.SearchCriteria.Value.OrderParam.Value) ) } });
				// This chooses the Description button's class by the same three-way rule, so at
				// most one of the two buttons shows a direction at a time.
				if (Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionASC)
				{
					LOC_1051145677Col3.OrderByButton.CssClass = @"OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value == Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract.DescriptionDESC)
				{
					LOC_1051145677Col3.OrderByButton.CssClass = @"OrderByButtonDESC";
				}
				else
				{
					LOC_1051145677Col3.OrderByButton.CssClass = @"OrderByButton";
				}
				// The row creator calls the lambda once per item in Model.MatchingResult, passing
				// the row index. Each row copies the grid's IsVisible and gets five cells in
				// header order. The check cell holds a checkbox whose Id ends in the row index, so
				// row 3 gets ..._chkCheck_3, while every checkbox shares one Name. The box is
				// ticked only when BatchInputProcesssSelected has a value and one of its entries
				// equals the item's Id value. A hidden field beside it carries the item's Id. The
				// Name, Description, RunCount and Detail cells are each filled by their own
				// initializer, which receives the cell, the item and the row index.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridCollectionValueNodeRowsCreator<global::Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode, global::Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModel>(Model.MatchingResult, new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewGridRowCreator<global::Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryResultSetModelValueNode>((rowIdxResultList, item) => { var LOC_1051145 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null) { Controller = this, IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible}; var L51145 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(LOC_1051145, null) { Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", CssClass = @"GridSelectionCell"}; LOC_1051145.Columns.Add(L51145); L51145.Elements.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewCheckBox(null) { Controller = this, Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", IsChecked = Model.BatchInputProcesssSelected.HasValue && Model.BatchInputProcesssSelected.Value.Any(obj => obj.Value.Equals(item.Value.Id.Value)), IsVisible = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE}); L51145.Elements.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewHidden(null) { Controller = this, Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value = item.Value.Id}); var L1151145Col1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(LOC_1051145, null) { Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol", HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol", Width = new System.Web.UI.WebControls.Unit("30%")}; LOC_1051145.Columns.Add(L1151145Col1); L1151145Col1.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(L1151145Col1, item, rowIdxResultList)); var L1151146Col2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(LOC_1051145, null) { Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol", HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol", Width = new System.Web.UI.WebControls.Unit("40%")}; LOC_1051145.Columns.Add(L1151146Col2); L1151146Col2.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(L1151146Col2, item, rowIdxResultList)); var L1151147Col3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(LOC_1051145, null) { Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRunCountCol", HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRunCountCol", Width = new System.Web.UI.WebControls.Unit("10%")}; LOC_1051145.Columns.Add(L1151147Col3); L1151147Col3.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRunCountColMatchingResultRunCountElement(L1151147Col3, item, rowIdxResultList)); var L1151148Col4 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewGridColumn(LOC_1051145, null) { Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol", HeaderId = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Width = new System.Web.UI.WebControls.Unit("1%")}; LOC_1051145.Columns.Add(L1151148Col4); L1151148Col4.Elements.Add(InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(L1151148Col4, item, rowIdxResultList)); return LOC_1051145; }));
				// The node identifier is attached only when the result node exists and is enabled.
				// Otherwise the model node keeps whatever NodeId it already had.
				if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					// The identifier is given the grid's element Id as its name, which ties the
					// model node to this grid element.
					MVCViewElementNodeIdentifier LOC_1051145T1 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
					LOC_1051145T1.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					Model.MatchingResult.NodeId = LOC_1051145T1;
				}
			}
		}
	}
}
