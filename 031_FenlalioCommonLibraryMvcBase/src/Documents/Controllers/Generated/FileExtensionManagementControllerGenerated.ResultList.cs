/*
 * Builds the result grid of the file-extension search page, bound to the model's MatchingResult
 * node. When a result set exists, the grid gets two paginators that post to ResultListGoToPage and
 * a link for switching paging style. Four sortable headers each carry an order-by button whose
 * Ajax trigger posts the full search state and a sort key to ResultListOrderBy; two narrow headers
 * follow for the edit and detail links. A row creator, run once per result item, builds six cells
 * that match the headers by HeaderId and width. Header texts, CSS classes and trigger arguments
 * take model values once at build time, while visibility and rows are evaluated later.
 */
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using AlneDex.CertificateValidator.Client;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.ViewElements;
using System.Web;
using System.Collections.Concurrent;
using Fenlalio.CommonLibrary.MvcBase.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
	{


		#region MainTable_trRowMiddle_tdCell1__tblForm_trGridRow_tdCell1__grdResultList*
		/// <summary>
		/// Reads Model.SearchCriteria.Value and its OrderParam.Value with no null checks, so the
		/// search criteria must be set before this method runs.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// The grid is built only once per controller instance. Later calls return at once, so
			// every header, CSS class and sort argument below keeps the model values read on the
			// first call.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				// One empty wrapper is shared by the grid's help text and title.
				var emptyString = (IValueWrapper<string>) (new StringValueWrapper( ""));
				var __grdResultList = new MVCViewGrid("CommonLibrary.Documents.FileExtensionManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				__grdResultList.Controller = this;
				__grdResultList.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				// ValueNode is a lambda, so the grid looks up MatchingResult each time it reads it
				// rather than holding the node from this moment.
				__grdResultList.ValueNode = () => Model.MatchingResult;
				// The visibility delegate runs each time visibility is checked, not here. The
				// inner Value of CustomSearchMode is read with no null check, so it must hold a
				// value by then. When custom search mode is on, the grid is hidden.
				__grdResultList.IsVisible = new DelegateValueWrapper<bool?>(() => !Model.CustomSearchMode.Value.Value);
				__grdResultList.ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				__grdResultList.HelpText = emptyString;
				__grdResultList.Title = emptyString;
				__grdResultList.TableCssClass = "FenlalioGrid";
				__grdResultList.IsSelectable = false;
				// The field is set before the paginators are created because their constructors
				// receive it. If this line moved below them, they would be given null.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = __grdResultList;
				// Paginators and the paging-style link are added only when there is a result set.
				// With a null result the grid still gets headers and a row creator, but it has no
				// paging controls.
				if (Model.MatchingResult.Value!=null)
				{
					// Both paginators take the result's child count and its more-children flag, so
					// they page over the same data.
					var resultListPaginator1 = new MVCViewNumberedPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					// Each paginator gets its own trigger instance, so changing one paginator's
					// trigger never affects the other.
					resultListPaginator1.PostBackTrigger = new MVCViewElementPostBackTrigger();
					resultListPaginator1.PostBackTrigger.AreaName = AREA_NAME;
					resultListPaginator1.PostBackTrigger.ActionName = "ResultListGoToPage";
					resultListPaginator1.PostBackTrigger.ControllerName =  "FileExtensionManagement";
					// The argument list is fetched separately for each paginator, and both post to
					// the same ResultListGoToPage action.
					resultListPaginator1.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					// Paginators are added numbered first, then gradual-bind. The active one is
					// chosen explicitly below, so this order does not decide which is active.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(resultListPaginator1);
					var resultListPaginator2 = new MVCViewGradualBindPaginatorGrid(Model.MatchingResult.Value.ChildNodesCount, Model.MatchingResult.Value.HasMoreChildNodes, _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					resultListPaginator2.PostBackTrigger = new MVCViewElementPostBackTrigger();
					resultListPaginator2.PostBackTrigger.AreaName = AREA_NAME;
					resultListPaginator2.PostBackTrigger.ActionName = "ResultListGoToPage";
					resultListPaginator2.PostBackTrigger.ControllerName =  "FileExtensionManagement";
					resultListPaginator2.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(resultListPaginator2);
					// The gradual-bind paginator is active by default. The numbered paginator is
					// the alternative style the change-style link switches to.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = resultListPaginator2;
					// This fills the link field that the next line reads, so it must stay before
					// that assignment.
					InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					// ChangePagingStyleButton is set only in this branch. When
					// MatchingResult.Value is null the grid therefore has no paging-style link.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}

				// Icon Column Header
				var headerIconCol = new MVCViewGridHeaderColumn("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdIconCol");
				headerIconCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIconCol";
				headerIconCol.Text = new StringValueWrapper("Icon");
				headerIconCol.DisplayOrderBy = true;
				headerIconCol.OrderByButton = new MVCViewButton();
				headerIconCol.OrderByButton.Controller = this;
				// The button text is a non-breaking space entity, so the button shows no words.
				// Only its CSS class, chosen below, marks the sort state.
				headerIconCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				var orderbyiconCol = new MVCViewElementCallActionTrigger();
				orderbyiconCol.AreaName = AREA_NAME;
				orderbyiconCol.ControllerName = "FileExtensionManagement";
				orderbyiconCol.ActionName = "ResultListOrderBy";
				orderbyiconCol.UseAjax = true;
				// The sort trigger sends back the whole current search state, so ResultListOrderBy
				// can rerun the same search in the new order. Each value is copied when the grid
				// is built. "sort" is the column name plus whatever SwapSortOrder returns for the
				// current order.
				orderbyiconCol.Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument 
						{
							Name = "columnId", 
							Value = new MVCViewLiteralArgumentValue {
						Value = "IconCol"},
								},
					new MVCViewArgument 
						{
							Name = "AllWords2Search", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.AllWords2Search},
								},
					new MVCViewArgument 
						{
							Name = "PageNumber", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.PageNumber},
								},
					new MVCViewArgument 
						{
							Name = "StartIdx", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.StartIdx},
								},
					new MVCViewArgument 
						{
							Name = "EndIdx", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.EndIdx},
								},
					new MVCViewArgument 
						{
							Name = "CurrentPagingStyle", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.CurrentPagingStyle},
								},
					new MVCViewArgument 
						{
							Name = "DisplayAdvancedParams", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.DisplayAdvancedParams},
								},
					new MVCViewArgument 
						{
							Name = "OrderParam", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.OrderParam},
								},
					new MVCViewArgument 
						{
							Name = "SearchExecuted", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchExecuted},
								},
					new MVCViewArgument 
						{
							Name = "Name", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Name},
								},
					new MVCViewArgument 
						{
							Name = "Extension", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Extension},
								},
					new MVCViewArgument 
						{
							Name = "Icon", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Icon},
								},
					new MVCViewArgument 
						{
							Name = "Restricted", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Restricted},
								},
					new MVCViewArgument 
						{
							Name = "sort", 
							Value = new MVCViewLiteralArgumentValue {
							Value = "Icon" + (SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)),
								}
						}
				);
				// Clicking the header button fires the trigger just built. The trigger's arguments
				// are already fixed copies of the model values.
				headerIconCol.OrderByButton.OnClick.Add(orderbyiconCol);
				// The button class shows the current order: ASC when sorted ascending on this
				// column, DESC when descending, and the neutral class when another column sets the
				// order.
				if (Model.SearchCriteria.Value.OrderParam.Value==FileExtensionSearchOrderParamDataContract.IconASC)
				{
					headerIconCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value==FileExtensionSearchOrderParamDataContract.IconDESC)
				{
					headerIconCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					headerIconCol.OrderByButton.CssClass = "OrderByButton";
				}
				// The header widths add up to 82% (15 + 30 + 15 + 20 + 1 + 1). Each row column
				// repeats its header's width, so a change here must also be made in the row
				// creator.
				headerIconCol.Width = new System.Web.UI.WebControls.Unit("15%");
				// Headers are added in display order. Row cells are added in the same order, so
				// the columns line up.
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerIconCol);
				// Name Column Header
				var headerNameCol = new MVCViewGridHeaderColumn("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdNameCol");
				headerNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
				headerNameCol.Text = new StringValueWrapper("Name");
				headerNameCol.DisplayOrderBy = true;
				headerNameCol.OrderByButton = new MVCViewButton();
				headerNameCol.OrderByButton.Controller = this;
				headerNameCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				var orderbynameCol = new MVCViewElementCallActionTrigger();
				orderbynameCol.AreaName = AREA_NAME;
				orderbynameCol.ControllerName = "FileExtensionManagement";
				orderbynameCol.ActionName = "ResultListOrderBy";
				orderbynameCol.UseAjax = true;
				orderbynameCol.Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument 
						{
							Name = "columnId", 
							Value = new MVCViewLiteralArgumentValue {
						Value = "NameCol"},
								},
					new MVCViewArgument 
						{
							Name = "AllWords2Search", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.AllWords2Search},
								},
					new MVCViewArgument 
						{
							Name = "PageNumber", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.PageNumber},
								},
					new MVCViewArgument 
						{
							Name = "StartIdx", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.StartIdx},
								},
					new MVCViewArgument 
						{
							Name = "EndIdx", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.EndIdx},
								},
					new MVCViewArgument 
						{
							Name = "CurrentPagingStyle", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.CurrentPagingStyle},
								},
					new MVCViewArgument 
						{
							Name = "DisplayAdvancedParams", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.DisplayAdvancedParams},
								},
					new MVCViewArgument 
						{
							Name = "OrderParam", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.OrderParam},
								},
					new MVCViewArgument 
						{
							Name = "SearchExecuted", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchExecuted},
								},
					new MVCViewArgument 
						{
							Name = "Name", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Name},
								},
					new MVCViewArgument 
						{
							Name = "Extension", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Extension},
								},
					new MVCViewArgument 
						{
							Name = "Icon", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Icon},
								},
					new MVCViewArgument 
						{
							Name = "Restricted", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Restricted},
								},
					new MVCViewArgument 
						{
							Name = "sort", 
							Value = new MVCViewLiteralArgumentValue {
							Value = "Name" + (SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)),
								}
						}
				);
				headerNameCol.OrderByButton.OnClick.Add(orderbynameCol);
				// Worked example: with OrderParam at NameASC, this button gets "OrderByButtonASC".
				// The Icon, Extension and Restricted buttons fall to the else branch and get the
				// neutral "OrderByButton".
				if (Model.SearchCriteria.Value.OrderParam.Value==FileExtensionSearchOrderParamDataContract.NameASC)
				{
					headerNameCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value==FileExtensionSearchOrderParamDataContract.NameDESC)
				{
					headerNameCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					headerNameCol.OrderByButton.CssClass = "OrderByButton";
				}
				// Name is the widest column at 30%. The matching row cell repeats the same width.
				headerNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerNameCol);
				// Extension Column Header
				var headerExtensionCol = new MVCViewGridHeaderColumn("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdExtensionCol");
				headerExtensionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExtensionCol";
				headerExtensionCol.Text = new StringValueWrapper("Extension");
				headerExtensionCol.DisplayOrderBy = true;
				headerExtensionCol.OrderByButton = new MVCViewButton();
				headerExtensionCol.OrderByButton.Controller = this;
				headerExtensionCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				var orderbyextensionCol = new MVCViewElementCallActionTrigger();
				orderbyextensionCol.AreaName = AREA_NAME;
				orderbyextensionCol.ControllerName = "FileExtensionManagement";
				orderbyextensionCol.ActionName = "ResultListOrderBy";
				orderbyextensionCol.UseAjax = true;
				// This argument list is the same as the Icon and Name ones except for columnId
				// "ExtensionCol" and the "Extension" prefix of the sort value.
				orderbyextensionCol.Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument 
						{
							Name = "columnId", 
							Value = new MVCViewLiteralArgumentValue {
						Value = "ExtensionCol"},
								},
					new MVCViewArgument 
						{
							Name = "AllWords2Search", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.AllWords2Search},
								},
					new MVCViewArgument 
						{
							Name = "PageNumber", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.PageNumber},
								},
					new MVCViewArgument 
						{
							Name = "StartIdx", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.StartIdx},
								},
					new MVCViewArgument 
						{
							Name = "EndIdx", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.EndIdx},
								},
					new MVCViewArgument 
						{
							Name = "CurrentPagingStyle", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.CurrentPagingStyle},
								},
					new MVCViewArgument 
						{
							Name = "DisplayAdvancedParams", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.DisplayAdvancedParams},
								},
					new MVCViewArgument 
						{
							Name = "OrderParam", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.OrderParam},
								},
					new MVCViewArgument 
						{
							Name = "SearchExecuted", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchExecuted},
								},
					new MVCViewArgument 
						{
							Name = "Name", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Name},
								},
					new MVCViewArgument 
						{
							Name = "Extension", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Extension},
								},
					new MVCViewArgument 
						{
							Name = "Icon", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Icon},
								},
					new MVCViewArgument 
						{
							Name = "Restricted", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Restricted},
								},
					new MVCViewArgument 
						{
							Name = "sort", 
							Value = new MVCViewLiteralArgumentValue {
							Value = "Extension" + (SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)),
								}
						}
				);
				headerExtensionCol.OrderByButton.OnClick.Add(orderbyextensionCol);
				// With OrderParam at ExtensionDESC, only this button becomes "OrderByButtonDESC",
				// and every other sortable header shows the neutral class.
				if (Model.SearchCriteria.Value.OrderParam.Value==FileExtensionSearchOrderParamDataContract.ExtensionASC)
				{
					headerExtensionCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value==FileExtensionSearchOrderParamDataContract.ExtensionDESC)
				{
					headerExtensionCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					headerExtensionCol.OrderByButton.CssClass = "OrderByButton";
				}
				headerExtensionCol.Width = new System.Web.UI.WebControls.Unit("15%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerExtensionCol);
				// Restricted Column Header
				var headerRestrictedCol = new MVCViewGridHeaderColumn("CommonLibrary.Documents.FileExtensionManagementBulkAction.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdRestrictedCol");
				headerRestrictedCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRestrictedCol";
				headerRestrictedCol.Text = new StringValueWrapper("Restricted");
				headerRestrictedCol.DisplayOrderBy = true;
				headerRestrictedCol.OrderByButton = new MVCViewButton();
				headerRestrictedCol.OrderByButton.Controller = this;
				headerRestrictedCol.OrderByButton.Text = new StringValueWrapper("&nbsp;");
				var orderbyrestrictedCol = new MVCViewElementCallActionTrigger();
				orderbyrestrictedCol.AreaName = AREA_NAME;
				orderbyrestrictedCol.ControllerName = "FileExtensionManagement";
				orderbyrestrictedCol.ActionName = "ResultListOrderBy";
				orderbyrestrictedCol.UseAjax = true;
				// Restricted is the last sortable column, and its arguments differ from the others
				// only in columnId and the sort prefix.
				orderbyrestrictedCol.Arguments = new MVCViewArgumentCollection(
					new MVCViewArgument 
						{
							Name = "columnId", 
							Value = new MVCViewLiteralArgumentValue {
						Value = "RestrictedCol"},
								},
					new MVCViewArgument 
						{
							Name = "AllWords2Search", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.AllWords2Search},
								},
					new MVCViewArgument 
						{
							Name = "PageNumber", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.PageNumber},
								},
					new MVCViewArgument 
						{
							Name = "StartIdx", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.StartIdx},
								},
					new MVCViewArgument 
						{
							Name = "EndIdx", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.EndIdx},
								},
					new MVCViewArgument 
						{
							Name = "CurrentPagingStyle", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.CurrentPagingStyle},
								},
					new MVCViewArgument 
						{
							Name = "DisplayAdvancedParams", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.DisplayAdvancedParams},
								},
					new MVCViewArgument 
						{
							Name = "OrderParam", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.OrderParam},
								},
					new MVCViewArgument 
						{
							Name = "SearchExecuted", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchExecuted},
								},
					new MVCViewArgument 
						{
							Name = "Name", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Name},
								},
					new MVCViewArgument 
						{
							Name = "Extension", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Extension},
								},
					new MVCViewArgument 
						{
							Name = "Icon", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Icon},
								},
					new MVCViewArgument 
						{
							Name = "Restricted", 
							Value = new MVCViewLiteralArgumentValue {
						Value = Model.SearchCriteria.Value.Restricted},
								},
					new MVCViewArgument 
						{
							Name = "sort", 
							Value = new MVCViewLiteralArgumentValue {
							Value = "Restricted" + (SwapSortOrder(Model.SearchCriteria.Value.OrderParam.Value)),
								}
						}
				);
				headerRestrictedCol.OrderByButton.OnClick.Add(orderbyrestrictedCol);
				// The ASC and DESC values compared here belong to this column alone, so at most
				// one header button is ever marked as sorted.
				if (Model.SearchCriteria.Value.OrderParam.Value==FileExtensionSearchOrderParamDataContract.RestrictedASC)
				{
					headerRestrictedCol.OrderByButton.CssClass = "OrderByButtonASC";
				}
				else if (Model.SearchCriteria.Value.OrderParam.Value==FileExtensionSearchOrderParamDataContract.RestrictedDESC)
				{
					headerRestrictedCol.OrderByButton.CssClass = "OrderByButtonDESC";
				}
				else
				{
					headerRestrictedCol.OrderByButton.CssClass = "OrderByButton";
				}
				headerRestrictedCol.Width = new System.Web.UI.WebControls.Unit("20%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerRestrictedCol);

				// Empty Column Header
				var headerEditCol = new MVCViewGridHeaderColumn();
				headerEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
				headerEditCol.Text = new StringValueWrapper("");
				headerEditCol.DisplayOrderBy = false;
				headerEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerEditCol);
				// Empty Column Header
				var headerDetailCol = new MVCViewGridHeaderColumn();
				headerDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
				headerDetailCol.Text = new StringValueWrapper("");
				headerDetailCol.DisplayOrderBy = false;
				headerDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(headerDetailCol);

					// The row creator is called once per result item, with the row index. The
					// index is passed to each cell builder so that cell element ids stay unique
					// per row.
					var rowCreatorResultList = new MVCViewGridRowCreator<FileExtensionSearchQueryResultSetModelValueNode>((rowIdxResultList, item) =>
							{
								// The grid field is read each time a row is created, not when the
								// creator is made. Rows therefore attach to whatever grid the
								// field holds at that time.
								var newRow = new MVCViewGridRow(_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList);
								newRow.Controller = this;
								// Rows share the grid's visibility wrapper, so rows are hidden
								// along with the grid in custom search mode.
								newRow.IsVisible = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
								// Icon Column
								var columntdIconCol = new MVCViewGridColumn(newRow);
								// The cell Id differs from the header Id, but HeaderId must equal
								// the header's Id exactly. That is how each cell is tied to its
								// column.
								columntdIconCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thIconCol";
								columntdIconCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thIconCol";
								columntdIconCol.Width = new System.Web.UI.WebControls.Unit("15%");
								newRow.Columns.Add(columntdIconCol);
								// Each cell builder receives the column, the item and the row
								// index, and returns the element. The element is added to the
								// column only after the builder returns.
								var newMatchingResultIcon = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListIconColMatchingResultIconElement(columntdIconCol, item, rowIdxResultList);
						columntdIconCol.Elements.Add(newMatchingResultIcon);
						// Name Column
						var columntdNameCol = new MVCViewGridColumn(newRow);
						columntdNameCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thNameCol";
						columntdNameCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thNameCol";
						columntdNameCol.Width = new System.Web.UI.WebControls.Unit("30%");
						newRow.Columns.Add(columntdNameCol);
						// The same pattern repeats for each column: create it, give it its Id,
						// HeaderId and width, add it to the row, then build and add its element.
						var newMatchingResultName = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListNameColMatchingResultNameElement(columntdNameCol, item, rowIdxResultList);
						columntdNameCol.Elements.Add(newMatchingResultName);
						// Extension Column
						var columntdExtensionCol = new MVCViewGridColumn(newRow);
						columntdExtensionCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thExtensionCol";
						columntdExtensionCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thExtensionCol";
						columntdExtensionCol.Width = new System.Web.UI.WebControls.Unit("15%");
						newRow.Columns.Add(columntdExtensionCol);
						var newMatchingResultExtension = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListExtensionColMatchingResultExtensionElement(columntdExtensionCol, item, rowIdxResultList);
						// The Extension cell's width, 15%, matches its header exactly, as the
						// header-width rule requires.
						columntdExtensionCol.Elements.Add(newMatchingResultExtension);
						// Restricted Column
						var columntdRestrictedCol = new MVCViewGridColumn(newRow);
						columntdRestrictedCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thRestrictedCol";
						columntdRestrictedCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thRestrictedCol";
						columntdRestrictedCol.Width = new System.Web.UI.WebControls.Unit("20%");
						newRow.Columns.Add(columntdRestrictedCol);
						var newMatchingResultRestricted = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListRestrictedColMatchingResultRestrictedElement(columntdRestrictedCol, item, rowIdxResultList);
						// The Restricted cell closes the data columns. The two link columns that
						// follow carry no model text of their own.
						columntdRestrictedCol.Elements.Add(newMatchingResultRestricted);

						// Empty Column
						var columntdEditCol = new MVCViewGridColumn(newRow);
						columntdEditCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
						columntdEditCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
						columntdEditCol.Width = new System.Web.UI.WebControls.Unit("1%");
						newRow.Columns.Add(columntdEditCol);
						// The edit and detail links are built per item, so each link targets its
						// own row.
						var newEditCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(columntdEditCol, item, rowIdxResultList);
						columntdEditCol.Elements.Add(newEditCol);

						// Empty Column
						var columntdDetailCol = new MVCViewGridColumn(newRow);
						columntdDetailCol.Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDetailCol";
						columntdDetailCol.HeaderId = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDetailCol";
						columntdDetailCol.Width = new System.Web.UI.WebControls.Unit("1%");
						newRow.Columns.Add(columntdDetailCol);
						var newDetailCol = InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDetailColDetailColLinkElement(columntdDetailCol, item, rowIdxResultList);
						// The detail link is built like the edit link, per item and row index, and
						// is added after it, so it renders last in the row.
						columntdDetailCol.Elements.Add(newDetailCol);

								return newRow;
							});
					// Rows are bound to the MatchingResult node itself, not to its Value. This
					// line therefore runs even when the result set is null.
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<FileExtensionSearchQueryResultSetModelValueNode, FileExtensionSearchQueryResultSetModel>(Model.MatchingResult, rowCreatorResultList);
					// A node identifier is attached only when the result node exists and is
					// enabled. The name given here matches the grid Id, which links the node to
					// this grid.
					if (!object.ReferenceEquals(Model.MatchingResult, null) && Model.MatchingResult.IsEnabled)
					{
						var aaresultListenabled = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.MatchingResult);
						aaresultListenabled.Name = "tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
						// Setting NodeId on the result node links it to this grid by name. This
						// happens only on the first build, because later calls skip the whole
						// block.
						Model.MatchingResult.NodeId = aaresultListenabled;
					}
			}
		}
		#endregion

	}
}
