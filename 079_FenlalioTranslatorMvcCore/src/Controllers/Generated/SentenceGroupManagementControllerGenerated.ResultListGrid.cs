/*
 * Lazily builds the sentence-group search result grid for this controller and wires it to the
 * model's MatchingResult node, the visibility flag and the sort state in SearchCriteria. On the
 * first call it creates the grid, and if a result set exists it also adds two paginators, four
 * header columns with sort buttons and a row creator. Rows are built per result item through the
 * per-cell Initialize methods called inside the row delegate. Paging posts back to
 * ResultListGoToPage and sorting calls ResultListOrderBy over Ajax. Both carry the current search
 * state as arguments so the action can rebuild the same query.
 */
#pragma warning disable 1591

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	using System;
	using System.Web.UI.WebControls;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.MvcBase.Controllers;
	using Fenlalio.CommonLibrary.MvcBase.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.Translator.Mvc.Core.Models;
	using Fenlalio.Translator.Services.Contracts.Core;

	public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementModel>
	{
		/// <summary>
		/// Builds the grid the first time it is called; later calls leave the stored field
		/// untouched, so changes to the model after the first call reach the grid only through the
		/// delegates set here, not through the literal arguments or CSS classes computed below.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListElement()
		{
			// One wrapper instance is shared by HelpText and Title, so both render as empty text.
			StringValueWrapper emptyString = new StringValueWrapper("");

			#region _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList
			// The null check makes the build happen once per controller instance; clearing the
			// field is the only way shown to force a rebuild.
			if(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList == null)
			{
				#region Instantiate
				// The constructor argument is the full key of the grid, while Id is the shorter
				// element id; every header and cell Id below starts with this Id, so renaming it
				// means renaming them all.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList = new MVCViewGrid(@"Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList");
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Controller = this;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
				MVCViewGrid li_GrdResultList5 = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
				// A delegate rather than a value, so the grid reads whatever node
				// Model.MatchingResult holds when it is evaluated, not at build time.
				Func<INode> tmp190 = delegate
				{
					return this.Model.MatchingResult;
				};
				li_GrdResultList5.ValueNode = tmp190;
				MVCViewGrid li_GrdResultList6 = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList;
				// The grid is visible exactly when CustomSearchMode holds false; the value is
				// unwrapped twice, so the flag must be set whenever visibility is evaluated.
				Func<bool?> tmp191 = delegate
				{
					return !this.Model.CustomSearchMode.Value.Value;
				};
				li_GrdResultList6.IsVisible = new DelegateValueWrapper<bool?>(tmp191);
				// Takes whatever the enclosing cell field holds at this moment, so that cell must
				// be initialized before this method runs or the grid gets a null parent.
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ParentElement = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HelpText = emptyString;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Title = emptyString;
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.TableCssClass = "FenlalioGrid";
				this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsSelectable = false;
				#endregion
				// Paginators, headers and the row creator are all added only when a result set
				// exists; with a null Value the grid keeps just the settings above and has no
				// columns.
				if(this.Model.MatchingResult.Value != null)
				{
					MVCViewNumberedPaginatorGrid li_GrdResultList7;
					// Both paginators get the same child count and HasMoreChildNodes flag from the
					// result node, so they describe the same paging state in two styles.
					li_GrdResultList7 = new MVCViewNumberedPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					li_GrdResultList7.PostBackTrigger = new MVCViewElementPostBackTrigger();
					li_GrdResultList7.PostBackTrigger.AreaName = AREA_NAME;
					li_GrdResultList7.PostBackTrigger.ActionName = @"ResultListGoToPage";
					li_GrdResultList7.PostBackTrigger.ControllerName = @"SentenceGroupManagement";
					// GetAllMvcViewArguments is called at build time for each paginator, so the
					// paging postback carries the view arguments as they were when the grid was
					// built.
					li_GrdResultList7.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(li_GrdResultList7);
					MVCViewGradualBindPaginatorGrid li_paginator;
					li_paginator = new MVCViewGradualBindPaginatorGrid(this.Model.MatchingResult.Value.ChildNodesCount, this.Model.MatchingResult.Value.HasMoreChildNodes, this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList);
					li_paginator.PostBackTrigger = new MVCViewElementPostBackTrigger();
					li_paginator.PostBackTrigger.AreaName = AREA_NAME;
					li_paginator.PostBackTrigger.ActionName = @"ResultListGoToPage";
					li_paginator.PostBackTrigger.ControllerName = @"SentenceGroupManagement";
					li_paginator.PostBackTrigger.Arguments = this.GetAllMvcViewArguments();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Paginators.Add(li_paginator);
					// The gradual-bind paginator is added second and made active; the numbered one
					// stays in the list as the alternative style.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator = li_paginator;
					// The paging-style link must be initialized first because the next line reads
					// its field; swapping these two lines would attach a null or stale button.
					this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListLinkChangePagingStyleElement();
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ChangePagingStyleButton = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListLnkLinkChangePagingStyle;
				}
				{
					#region HeaderColumn
					// Code header: sortable, 60% wide, with an order-by button whose text is a
					// non-breaking space, so its look comes from the CSS class chosen further
					// down.
					MVCViewGridHeaderColumn li_GrdResultList11;
					li_GrdResultList11 = new MVCViewGridHeaderColumn(@"Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdCodeCol");
					li_GrdResultList11.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
					li_GrdResultList11.Text = new StringValueWrapper("Code");
					li_GrdResultList11.DisplayOrderBy = true;
					li_GrdResultList11.OrderByButton = new MVCViewButton(null);
					li_GrdResultList11.OrderByButton.Controller = this;
					li_GrdResultList11.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					MVCViewElementCallActionTrigger li_GrdResultList12;
					li_GrdResultList12 = new MVCViewElementCallActionTrigger();
					li_GrdResultList12.AreaName = AREA_NAME;
					li_GrdResultList12.ControllerName = @"SentenceGroupManagement";
					li_GrdResultList12.ActionName = @"ResultListOrderBy";
					li_GrdResultList12.UseAjax = true;
					// The arguments are literal values copied from the model now; columnId names
					// the clicked column and the rest repeat the search criteria, page and paging
					// state so ResultListOrderBy can rerun the same search. SearchCriteria.Value
					// is dereferenced here and must be non-null.
					li_GrdResultList12.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "CodeCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted } }, new MVCViewArgument() { Name = "Code", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Code } }, new MVCViewArgument() { Name = "GroupType", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.GroupType } }
					});
					li_GrdResultList11.OrderByButton.OnClick.Add(li_GrdResultList12);
					// Header widths total 82% (60 + 20 + 1 + 1); each row column below repeats its
					// header's width.
					li_GrdResultList11.Width = new Unit("60%");
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(li_GrdResultList11);
					#endregion
					#region HeaderColumn
					MVCViewGridHeaderColumn li_GrdResultList13;
					// Type header, built the same way as the Code header but with columnId TypeCol
					// and a 20% width.
					li_GrdResultList13 = new MVCViewGridHeaderColumn(@"Translator.Core.SentenceGroupManagement.tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_tdTypeCol");
					li_GrdResultList13.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
					li_GrdResultList13.Text = new StringValueWrapper("Type");
					li_GrdResultList13.DisplayOrderBy = true;
					li_GrdResultList13.OrderByButton = new MVCViewButton(null);
					li_GrdResultList13.OrderByButton.Controller = this;
					li_GrdResultList13.OrderByButton.Text = new StringValueWrapper("&nbsp;");
					MVCViewElementCallActionTrigger li_GrdResultList14;
					li_GrdResultList14 = new MVCViewElementCallActionTrigger();
					li_GrdResultList14.AreaName = AREA_NAME;
					li_GrdResultList14.ControllerName = @"SentenceGroupManagement";
					li_GrdResultList14.ActionName = @"ResultListOrderBy";
					li_GrdResultList14.UseAjax = true;
					li_GrdResultList14.Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
						new MVCViewArgument() { Name = "columnId", Value = new MVCViewLiteralArgumentValue() { Value = "TypeCol" } }, new MVCViewArgument() { Name = "AllWords2Search", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.AllWords2Search } }, new MVCViewArgument() { Name = "PageNumber", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.PageNumber } }, new MVCViewArgument() { Name = "StartIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.StartIdx } }, new MVCViewArgument() { Name = "EndIdx", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.EndIdx } }, new MVCViewArgument() { Name = "CurrentPagingStyle", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.CurrentPagingStyle } }, new MVCViewArgument() { Name = "DisplayAdvancedParams", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.DisplayAdvancedParams } }, new MVCViewArgument() { Name = "OrderParam", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.OrderParam } }, new MVCViewArgument() { Name = "SearchExecuted", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchExecuted } }, new MVCViewArgument() { Name = "Code", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.Code } }, new MVCViewArgument() { Name = "GroupType", Value = new MVCViewLiteralArgumentValue() { Value = this.Model.SearchCriteria.Value.GroupType } }
					});
					li_GrdResultList13.OrderByButton.OnClick.Add(li_GrdResultList14);
					li_GrdResultList13.Width = new Unit("20%");
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(li_GrdResultList13);
					#endregion
					#region HeaderColumn
					// The edit and display headers have no key, no text and no sort button; they
					// only reserve 1% width for the per-row links.
					MVCViewGridHeaderColumn li_GrdResultList15;
					li_GrdResultList15 = new MVCViewGridHeaderColumn(null);
					li_GrdResultList15.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
					li_GrdResultList15.Text = new StringValueWrapper("");
					li_GrdResultList15.DisplayOrderBy = false;
					li_GrdResultList15.Width = new Unit("1%");
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(li_GrdResultList15);
					#endregion
					#region HeaderColumn
					MVCViewGridHeaderColumn li_GrdResultList16;
					li_GrdResultList16 = new MVCViewGridHeaderColumn(null);
					li_GrdResultList16.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol";
					li_GrdResultList16.Text = new StringValueWrapper("");
					li_GrdResultList16.DisplayOrderBy = false;
					li_GrdResultList16.Width = new Unit("1%");
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns.Add(li_GrdResultList16);
					#endregion
					#region HeaderColumn
					// The sort argument is appended after the trigger was built: the column prefix
					// "Code" followed by whatever SwapSortOrder returns for the current
					// OrderParam, so a click sends a value derived from the order in force when
					// the grid was built.
					li_GrdResultList12.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value=@"Code"+this.SwapSortOrder<SentenceGroupIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) } });
					#region Set CSS class for order by button depending on sorting direction
					// The button class follows the current order: CodeASC gives OrderByButtonASC,
					// CodeDESC gives OrderByButtonDESC, and any other order, such as GroupTypeASC,
					// leaves the neutral OrderByButton.
					if(this.Model.SearchCriteria.Value.OrderParam.Value == SentenceGroupIndexedSearchOrderParamDataContract.CodeASC)
					{
						li_GrdResultList11.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if(this.Model.SearchCriteria.Value.OrderParam.Value == SentenceGroupIndexedSearchOrderParamDataContract.CodeDESC)
					{
						li_GrdResultList11.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						li_GrdResultList11.OrderByButton.CssClass = "OrderByButton";
					}
					#endregion
					// The Type column uses the prefix "GroupType", which matches the GroupTypeASC
					// and GroupTypeDESC values tested below, not its TypeCol column id.
					li_GrdResultList14.Arguments.Add(new MVCViewArgument() { Name = "sort", Value = new MVCViewLiteralArgumentValue() { Value=@"GroupType"+this.SwapSortOrder<SentenceGroupIndexedSearchOrderParamDataContract>(this.Model.SearchCriteria.Value.OrderParam.Value) } });
					#region Set CSS class for order by button depending on sorting direction
					// For example, when OrderParam is GroupTypeDESC, this button gets
					// OrderByButtonDESC while the Code button above falls to the neutral class.
					if(this.Model.SearchCriteria.Value.OrderParam.Value == SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeASC)
					{
						li_GrdResultList13.OrderByButton.CssClass = "OrderByButtonASC";
					}
					else if(this.Model.SearchCriteria.Value.OrderParam.Value == SentenceGroupIndexedSearchOrderParamDataContract.GroupTypeDESC)
					{
						li_GrdResultList13.OrderByButton.CssClass = "OrderByButtonDESC";
					}
					else
					{
						li_GrdResultList13.OrderByButton.CssClass = "OrderByButton";
					}
					#endregion
					#endregion

					// The delegate is called once per result item with the item and its row index,
					// and it returns one row holding four columns in the same order as the
					// headers.
					MVCViewGridRowCreator<SentenceGroupIndexedSearchQueryResultSetModelValueNode> _GrdResultListRowCreator;
					_GrdResultListRowCreator = new MVCViewGridRowCreator<SentenceGroupIndexedSearchQueryResultSetModelValueNode>(delegate (int rowIdxResultList, SentenceGroupIndexedSearchQueryResultSetModelValueNode item)
					{
#region Row
						// Each row records the grid and its index; the index is passed on to every
						// cell initializer so elements in different rows can be told apart.
						MVCViewGridRow li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList = new MVCViewGridRow(this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList, rowIdxResultList, null);
						li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList.Controller = this;
						// The row reuses the grid's visibility wrapper, so rows hide and show
						// together with the grid under CustomSearchMode.
						li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList.IsVisible = this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.IsVisible;
						#region Col CodeCol
						MVCViewGridColumn li_CodeColRecord;
						li_CodeColRecord = new MVCViewGridColumn(li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList, null);
						li_CodeColRecord.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thCodeCol";
						// HeaderId equals the Id of the matching header column, which is what
						// pairs this cell with the Code header; the two strings must stay in step.
						li_CodeColRecord.HeaderId=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thCodeCol";
						li_CodeColRecord.Width = new Unit("60%");
						li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList.Columns.Add(li_CodeColRecord);
						// The cell content comes from a separate initializer given the column, the
						// item and the row index, and the element it returns is then added to the
						// column.
						MVCViewSpan li_CodeColMatchingResultCode = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListCodeColMatchingResultCodeElement(li_CodeColRecord, item, rowIdxResultList);
						li_CodeColRecord.Elements.Add(li_CodeColMatchingResultCode);
						#endregion
						#region Col TypeCol
						MVCViewGridColumn li_TypeColRecord;
						li_TypeColRecord = new MVCViewGridColumn(li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList, null);
						li_TypeColRecord.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thTypeCol";
						li_TypeColRecord.HeaderId=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thTypeCol";
						li_TypeColRecord.Width = new Unit("20%");
						li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList.Columns.Add(li_TypeColRecord);
						// Same pattern for the type cell, which takes its content from the item's
						// group type.
						MVCViewSpan li_TypeColMatchingResultGroupType = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListTypeColMatchingResultGroupTypeElement(li_TypeColRecord, item, rowIdxResultList);
						li_TypeColRecord.Elements.Add(li_TypeColMatchingResultGroupType);
						#endregion
						#region Col EditCol
						MVCViewGridColumn li_EditColRecord;
						li_EditColRecord = new MVCViewGridColumn(li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList, null);
						li_EditColRecord.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thEditCol";
						li_EditColRecord.HeaderId=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thEditCol";
						li_EditColRecord.Width = new Unit("1%");
						li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList.Columns.Add(li_EditColRecord);
						// The edit and display columns each hold a link built per item, so every
						// row gets its own pair of links.
						MVCViewLink li_EditColEditColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListEditColEditColLinkElement(li_EditColRecord, item, rowIdxResultList);
						li_EditColRecord.Elements.Add(li_EditColEditColLink);
						#endregion
						#region Col DisplayCol
						MVCViewGridColumn li_DisplayColRecord;
						li_DisplayColRecord = new MVCViewGridColumn(li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList, null);
						li_DisplayColRecord.Id = @"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultListtd_thDisplayCol";
						li_DisplayColRecord.HeaderId=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList_thDisplayCol";
						li_DisplayColRecord.Width = new Unit("1%");
						li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList.Columns.Add(li_DisplayColRecord);
						MVCViewLink li_DisplayColDisplayColLink = this.InitializeMainTableRowMiddleCell1FormGridRowCell1ResultListDisplayColDisplayColLinkElement(li_DisplayColRecord, item, rowIdxResultList);
						li_DisplayColRecord.Elements.Add(li_DisplayColDisplayColLink);
						#endregion
#endregion
						// The row is returned unattached; the rows creator set below decides when
						// and how it is added to the grid.
						return li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultList;
					}
					);
					// The rows creator pairs the MatchingResult collection node with the row
					// delegate, so rows are produced from that node's items rather than from a
					// list copied here.
					this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<SentenceGroupIndexedSearchQueryResultSetModelValueNode,SentenceGroupIndexedSearchQueryResultSetModel>(this.Model.MatchingResult, _GrdResultListRowCreator);
					// The node gets an identifier only when it exists and is enabled; a disabled
					// MatchingResult keeps whatever NodeId it had before.
					if(object.ReferenceEquals(this.Model.MatchingResult, null) == false && this.Model.MatchingResult.IsEnabled == true)
					{
						MVCViewElementNodeIdentifier li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultListCustomIdentifier = new MVCViewElementNodeIdentifier(this.Model.MatchingResult);
						// The identifier is named with the grid's element Id, tying the model node
						// to this grid by the same string used above.
						li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultListCustomIdentifier.Name=@"tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_tdCell1_grdResultList";
						this.Model.MatchingResult.NodeId = li_tblMainTable_trRowMiddle_tdCell1_tblForm_trGridRow_grdResultListCustomIdentifier;
					}
				}
			}
			#endregion
		}
	}
}

#pragma warning restore 1591
