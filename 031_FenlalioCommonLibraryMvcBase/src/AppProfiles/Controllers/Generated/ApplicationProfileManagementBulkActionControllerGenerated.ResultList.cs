/*
 * Builds, once per controller instance, the multi-select grid that lists the search matches for
 * the bulk-action profile page, bound to Model.MatchingResult. When a result value exists, the
 * grid gets a numbered and a gradual-bind paginator, both posting back to ResultListGoToPage. It
 * also gets a link to switch between them. Five header columns are added; Description and Main
 * Template can be sorted by AJAX calls to ResultListOrderBy, which carry the current search state
 * and grid selection. A row-creator delegate then builds a checkbox cell, three content cells and
 * a detail cell for each result item, mostly through other Initialize...Element methods.
 */
using System;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using System.Linq;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using AlneDex.Services.Marketplace.Contracts;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.MvcLib.JavaScript;
using Fenlalio.CommonLibrary.MvcLib.Models;
using System.Web.Security;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
	{


		#region Element Creation

		#region Creation Members

		/// <summary>
		/// Lazily builds the result grid into its backing field and wires its paginators, sortable
		/// headers and per-row factory. Header arguments and button CSS classes are read from the
		/// model while this runs. Because of the null guard, they show the model state of the first
		/// call, not of later calls.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// One wrapper instance is shared by the grid's HelpText and Title, so both start out
			// as the same empty text.
			var emptyString = new StringValueWrapper(@"");

			// Guard that makes repeated calls a no-op. To rebuild the grid with fresh sort state
			// or paging, the field has to be set back to null first.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null) // if not already initialized
			{
				// ValueNode is a lambda, so the grid reads Model.MatchingResult when it evaluates
				// it, not now. ParentElement, however, copies the parent cell field as it stands
				// at this moment, so the enclosing cell should already be initialized.
				// IsSelectable together with IsMultiSelection allows several rows to be checked at
				// once.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList") { Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList", ValueNode = () => Model.MatchingResult, ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = emptyString, Title = emptyString, TableCssClass = "FenlalioGrid", IsSelectable = true, IsMultiSelection = true };
				// Paginators and the paging-style link are only created when the search produced a
				// result value. A grid with no result keeps an empty Paginators list and no
				// ChangePagingStyleButton.
				if (Model.MatchingResult.Value != null)
				{
					// The numbered paginator is sized from the result's ChildNodesCount and
					// HasMoreChildNodes. Its postback calls ResultListGoToPage and passes every
					// current view argument from GetAllMvcViewArguments, so the page change keeps
					// the rest of the view state.
					var numberedPaginationElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger
							{
								AreaName = AREA_NAME,
								ActionName = @"ResultListGoToPage",
								ControllerName = @"ApplicationProfileManagementBulkAction",
								Arguments = GetAllMvcViewArguments()
							}
					};
					// The numbered paginator is registered first but is not made active. It stays
					// available as the alternative that the paging-style link can switch to.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(numberedPaginationElement);
					// The gradual-bind paginator takes the same count, has-more flag and
					// ResultListGoToPage postback as the numbered one. The two differ only in
					// paging style.
					var gradualBindPaginatorElement = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList)
					{
						PostBackTrigger = new MVCViewElementPostBackTrigger
							{
								AreaName = AREA_NAME,
								ActionName = @"ResultListGoToPage",
								ControllerName = @"ApplicationProfileManagementBulkAction",
								Arguments = GetAllMvcViewArguments()
							}
					};
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(gradualBindPaginatorElement);
					// Gradual binding is the paging style selected when the grid is built.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = gradualBindPaginatorElement;
					// The change-paging-style link must be created before the next line reads its
					// field. If the order were swapped, ChangePagingStyleButton would receive
					// null.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				// create grid column header
				var checkHeaderColumn = new MVCViewGridHeaderColumn("checkHeaderColumn") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", Text = new StringValueWrapper(string.Empty), DisplayOrderBy = false, Width = Unit.Percentage(5) };
				// The selection column comes first, takes 5% width, has empty header text and
				// cannot be sorted.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(checkHeaderColumn);
				// Sortable Description header, 50% wide. Its button's OnClick holds a single AJAX
				// trigger to ResultListOrderBy with columnId "DescriptionCol". The trigger also
				// carries every search field, paging and perspective value, and the grid's
				// multi-selection. This lets a sort keep the filters, page and checked rows. A
				// "sort" argument is appended to the same trigger further down.
				var descriptionColHeaderColumn = new MVCViewGridHeaderColumn("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdDescriptionCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol", Text = new StringValueWrapper(@"Description"), DisplayOrderBy = true, OrderByButton = new MVCViewButton() { Controller = this, Text = new StringValueWrapper(@"&nbsp;"), OnClick = 
						{
							new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = @"ApplicationProfileManagementBulkAction", ActionName = @"ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection
								{
									new MVCViewArgument { Name = @"columnId", Value = new MVCViewLiteralArgumentValue { Value = @"DescriptionCol" } },
									new MVCViewArgument { Name = @"AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } },
									new MVCViewArgument { Name = @"PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } },
									new MVCViewArgument { Name = @"StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } },
									new MVCViewArgument { Name = @"EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } },
									new MVCViewArgument { Name = @"CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } },
									new MVCViewArgument { Name = @"DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } },
									new MVCViewArgument { Name = @"OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } },
									new MVCViewArgument { Name = @"SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } },
									new MVCViewArgument { Name = @"Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } },
									new MVCViewArgument { Name = @"UserOwnerCode", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UserOwnerCode } },
									new MVCViewArgument { Name = @"BUOwnerCode", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BUOwnerCode } },
									new MVCViewArgument { Name = @"MainApplicationProfileName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.MainApplicationProfileName } },
									new MVCViewArgument { Name = @"Perspective", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective } },
									new MVCViewArgument { Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }
								}
							}
						}
					}, Width = Unit.Percentage(50) };
				// Header columns are added in display order, and each row cell later refers back
				// to one of them through its HeaderId.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(descriptionColHeaderColumn);
				// "Is Default" is shown at 20% width with no order-by button.
				var isDefaultColHeaderColumn = new MVCViewGridHeaderColumn("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIsDefaultCol") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsDefaultCol", Text = new StringValueWrapper(@"Is Default"), DisplayOrderBy = false, Width = Unit.Percentage(20) };
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(isDefaultColHeaderColumn);
				// Sortable Main Template header, 30% wide. Its trigger sends columnId
				// "MainTemplateName", while the sort argument appended later is built from
				// "MainApplicationProfileName". The remaining arguments match the Description
				// header's.
				var mainTemplateNameHeaderColumn = new MVCViewGridHeaderColumn("CommonLibrary.AppProfiles.ApplicationProfileManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdMainTemplateName") { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMainTemplateName", Text = new StringValueWrapper(@"Main Template"), DisplayOrderBy = true, OrderByButton = new MVCViewButton() { Controller = this, Text = new StringValueWrapper(@"&nbsp;"), OnClick = 
						{
							new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = @"ApplicationProfileManagementBulkAction", ActionName = @"ResultListOrderBy", UseAjax = true, Arguments = new MVCViewArgumentCollection
								{
									new MVCViewArgument { Name = @"columnId", Value = new MVCViewLiteralArgumentValue { Value = @"MainTemplateName" } },
									new MVCViewArgument { Name = @"AllWords2Search", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.AllWords2Search } },
									new MVCViewArgument { Name = @"PageNumber", Value = new MVCViewLiteralArgumentValue { Value = Model.PageNumber } },
									new MVCViewArgument { Name = @"StartIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.StartIdx } },
									new MVCViewArgument { Name = @"EndIdx", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.EndIdx } },
									new MVCViewArgument { Name = @"CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPagingStyle } },
									new MVCViewArgument { Name = @"DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue { Value = Model.DisplayAdvancedParams } },
									new MVCViewArgument { Name = @"OrderParam", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.OrderParam } },
									new MVCViewArgument { Name = @"SearchExecuted", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchExecuted } },
									new MVCViewArgument { Name = @"Description", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.Description } },
									new MVCViewArgument { Name = @"UserOwnerCode", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.UserOwnerCode } },
									new MVCViewArgument { Name = @"BUOwnerCode", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.BUOwnerCode } },
									new MVCViewArgument { Name = @"MainApplicationProfileName", Value = new MVCViewLiteralArgumentValue { Value = Model.SearchCriteria.Value.MainApplicationProfileName } },
									new MVCViewArgument { Name = @"Perspective", Value = new MVCViewLiteralArgumentValue { Value = Model.CurrentPerspective } },
									new MVCViewArgument { Name = @"tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection", Value = new MVCViewSelectionArgumentValue { GridId = GetId(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList"), MultiSelection = true } }
								}
							}
						}
					}, Width = Unit.Percentage(30) };
				// The Main Template header has to be in HeaderColumns before the row creator
				// builds cells that point at its Id.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(mainTemplateNameHeaderColumn);
				// The detail header is built with the parameterless constructor and blank text, so
				// it has no resource key. Its 1% width matches the detail cell in each row.
				var detailColHeaderColumn = new MVCViewGridHeaderColumn() { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Text = new StringValueWrapper(@""), DisplayOrderBy = false, Width = Unit.Percentage(1) };
				// This is the last of the five headers: check, Description, Is Default, Main
				// Template, detail.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(detailColHeaderColumn);
				// add column sort argument
				descriptionColHeaderColumn.OrderByButton.OnClick.OfType<MVCViewElementCallActionTrigger>().First().Arguments.Add(new MVCViewArgument
						{
							Name = @"sort",
							Value = new MVCViewLiteralArgumentValue { Value = "Description" + this.SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }
						});
				// DescriptionASC shows the ascending arrow, DescriptionDESC the descending arrow,
				// and any other order shows the neutral button.
				switch (Model.SearchCriteria.Value.OrderParam.Value)
				{
					// Above, the sort argument was set to "Description" followed by
					// SwapSortOrder's result for the current OrderParam. Here the button style is
					// picked from that same OrderParam.
					case (ApplicationUserProfileSearchOrderParamDataContract.DescriptionASC):
						{
							descriptionColHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
							break;
						}
					case (ApplicationUserProfileSearchOrderParamDataContract.DescriptionDESC):
						{
							descriptionColHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
							break;
						}
					// This branch covers every order that does not concern Description, including
					// the Main Template orders.
					default:
						{
							descriptionColHeaderColumn.OrderByButton.CssClass = "OrderByButton";
							break;
						}
				}
				// add column sort argument
				mainTemplateNameHeaderColumn.OrderByButton.OnClick.OfType<MVCViewElementCallActionTrigger>().First().Arguments.Add(new MVCViewArgument
						{
							Name = @"sort",
							Value = new MVCViewLiteralArgumentValue { Value = "MainApplicationProfileName" + this.SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value) }
						});
				// A separate switch on the same OrderParam lets each sortable header work out its
				// own style independently. At most one header shows an arrow, because OrderParam
				// holds one value.
				switch (Model.SearchCriteria.Value.OrderParam.Value)
				{
					// Example: with OrderParam set to MainApplicationProfileNameASC, this button
					// gets OrderByButtonASC. The Description switch above falls to its default and
					// keeps the neutral OrderByButton.
					case (ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameASC):
						{
							mainTemplateNameHeaderColumn.OrderByButton.CssClass = "OrderByButtonASC";
							break;
						}
					case (ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameDESC):
						{
							mainTemplateNameHeaderColumn.OrderByButton.CssClass = "OrderByButtonDESC";
							break;
						}
					default:
						{
							mainTemplateNameHeaderColumn.OrderByButton.CssClass = "OrderByButton";
							break;
						}
				}
				// Row factory that the grid calls once per result item, passing the row index and
				// the item node. It builds the cells in the same order as the five headers.
				MVCViewGridRowCreator<ApplicationUserProfileSearchQueryResultSetModelValueNode> rowCreatorResultList = (rowIdxResultList, item) =>
						{
							// Each row takes its IsVisible from the grid at the moment the row is
							// built, so a hidden grid produces hidden rows.
							var row = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList) { Controller = this, IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible };
							var gridColumn = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCheck", CssClass = "GridSelectionCell" };
							row.Columns.Add(gridColumn);
							// The checkbox Id has the row index appended, so row 3 gets
							// "..._chkCheck_3" and Ids stay unique. The Name is shared by every
							// row, so all checkboxes post under one field. The box starts checked
							// only when ApplicationUserProfilesSelected has a value and one of its
							// entries equals this item's Id. With no selection, every box starts
							// unchecked.
							var chkCheck = new MVCViewCheckBox() { Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck_{0}", rowIdxResultList), IsVisible = BooleanValueWrapper.TRUE, Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_chkCheck", IsChecked = (Model.ApplicationUserProfilesSelected.HasValue && Model.ApplicationUserProfilesSelected.Value.Any((obj) => obj.Value.Equals(item.Value.Id.Value))) };
							// The Controller is set after the object initializer. For the hidden
							// field below this is also done as a separate step.
							chkCheck.Controller = this;
							gridColumn.Elements.Add(chkCheck);
							// The hidden field holds the item's Id node inside the same selection
							// cell, under a name that every row shares. The row index in its Id
							// keeps each hidden field distinct.
							var hdfRowValue = new MVCViewHidden() { Id = string.Format(@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCheck_{0}_chkCheck_hdfRowValue", rowIdxResultList), Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_hdfRowValue", Value = item.Value.Id };
							hdfRowValue.Controller = this;
							gridColumn.Elements.Add(hdfRowValue);
							// The description cell is 50% wide, matching its header. Its HeaderId
							// ties it to the Description header created earlier.
							var tdDescriptionCol = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDescriptionCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDescriptionCol", Width = Unit.Percentage(50) };
							row.Columns.Add(tdDescriptionCol);
							// The cell's content comes from a helper that receives the cell, the
							// item and the row index. The returned element is then added to the
							// cell, which the helper does not do itself.
							var descriptionColMatchingResultDescription = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDescriptionColMatchingResultDescriptionElement(tdDescriptionCol, item, rowIdxResultList);
							tdDescriptionCol.Elements.Add(descriptionColMatchingResultDescription);
							var tdIsDefaultCol = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIsDefaultCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIsDefaultCol", Width = Unit.Percentage(20) };
							row.Columns.Add(tdIsDefaultCol);
							// The Is Default text is built the same way, by a helper keyed on
							// cell, item and row index.
							var isDefaultColMatchingResultIsDefaultProfileText = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIsDefaultColMatchingResultIsDefaultProfileTextElement(tdIsDefaultCol, item, rowIdxResultList);
							tdIsDefaultCol.Elements.Add(isDefaultColMatchingResultIsDefaultProfileText);
							var tdMainTemplateName = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thMainTemplateName", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thMainTemplateName", Width = Unit.Percentage(30) };
							row.Columns.Add(tdMainTemplateName);
							// The main template content is built from the item by its own helper,
							// which also gets the row index.
							var mainTemplateNameMatchingResultMainApplicationProfileName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListMainTemplateNameMatchingResultMainApplicationProfileNameElement(tdMainTemplateName, item, rowIdxResultList);
							tdMainTemplateName.Elements.Add(mainTemplateNameMatchingResultMainApplicationProfileName);
							var tdDetailCol = new MVCViewGridColumn(row) { Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol", HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol", Width = Unit.Percentage(1) };
							row.Columns.Add(tdDetailCol);
							// The detail link for this item is built by its own helper and placed
							// in the 1% detail cell.
							var detailColDetailColLink = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(tdDetailCol, item, rowIdxResultList);
							tdDetailCol.Elements.Add(detailColDetailColLink);
							// The finished row holds five cells whose HeaderIds match the five
							// header column Ids.
							return row;

						};
				// The grid gets its rows by enumerating the MatchingResult collection node and
				// passing each child item, with its index, to the row factory above.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<ApplicationUserProfileSearchQueryResultSetModelValueNode, ApplicationUserProfileSearchQueryResultSetModel>(Model.MatchingResult, rowCreatorResultList);
				// Only an enabled result node gets a NodeId. The identifier is named after the
				// grid's element Id, which ties the model node to this grid.
				if (!ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
				{
					var nodeId = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
					nodeId.Name = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
					this.Model.MatchingResult.NodeId = nodeId;
				}
			}


		}




		#endregion

		#endregion

	}
}
