/*
 * Builds, on first call, the view elements for the custom query result grid, the link that
 * switches its paging style, and a form separator row, keeping each in a field so later calls
 * return at once. The grid takes its columns and rows from the model and is shown through a lambda
 * over the model's custom search mode. When a result exists, the grid gets a numbered paginator
 * and a gradual-bind paginator, both posting back to CustomQueryResultGridGoToPage, and the
 * gradual one is made active. That branch calls the link initializer, which relies on the grid
 * field already being set because the link uses it as its parent. The link posts by Ajax to
 * ChangePagingStyle with the model's search state and form values as arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Caching;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using global::Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	/// <summary>
	/// GroupLanguageManagementControllerGenerated class.
	/// </summary>
	public abstract partial class GroupLanguageManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.GroupLanguageManagementModel>
	{
		/// <summary>
		/// Method for initializing grdCustomQueryResultGrid element.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridElement()
		{
			// Once the grid field is set, later calls do nothing, so the grid, its paginators and
			// its link are built only once.
			if (_grdCustomQueryResultGrid == null)
			{
				// One empty wrapper serves as both help text and title of the grid.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
				// The parent cell field must already be initialized, otherwise the grid is
				// attached to a null parent. Visibility is a lambda over the model's custom search
				// mode, cast to a nullable bool.
				Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid CustomQueryResultGrid = new Fenlalio.CommonLibrary.MvcBase.ViewElements.MVCViewDynamicGrid("Translator.Core.GroupLanguageManagement.grdCustomQueryResultGrid"){Controller = this, Id = "grdCustomQueryResultGrid", ValueNode = () => base.Model.CustomQueryResult, IsVisible = new DelegateValueWrapper<global::System.Nullable<bool>>(() => (global::System.Nullable<bool>)base.Model.CustomSearchMode.Value.Value), ParentElement = _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1, HelpText = helpText, Title = helpText};
				// Each column node is reduced to its Value, so the grid holds the column models
				// themselves, not their wrapper nodes.
				CustomQueryResultGrid.ColumnDefinitions = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultColumnModel>(base.Model.CustomQueryColumns.Value == null ? Enumerable.Empty<QueryResultColumnModel>() : base.Model.CustomQueryColumns.Value.Select(vn => vn.Value));
				// A null CustomQueryColumns.Value or CustomQueryResult.Value gives an empty column or
				// row list.
				CustomQueryResultGrid.RowData = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModel>(base.Model.CustomQueryResult.Value == null ? Enumerable.Empty<QueryResultRowModel>() : base.Model.CustomQueryResult.Value.Select(vn => vn.Value));
				// The field is assigned before the paginators are created, because both paginators
				// receive the field and the link initializer reads it as ParentElement. Moving
				// this assignment later would hand them null.
				_grdCustomQueryResultGrid = CustomQueryResultGrid;
				// Paging is set up only when a result exists, since both paginators read
				// ChildNodesCount and HasMoreChildNodes from it.
				if (base.Model.CustomQueryResult.Value != null)
				{
					// The numbered paginator is sized from the result's child count and its
					// more-nodes flag, and is bound to the grid it pages.
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid pager = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewNumberedPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					pager.PostBackTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					pager.PostBackTrigger.AreaName = AREA_NAME;
					pager.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					pager.PostBackTrigger.ControllerName = "GroupLanguageManagement";
					// Each paginator gets its own result from GetAllMvcViewArguments, so page
					// requests carry the controller's current view arguments.
					pager.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(pager);
					// The gradual-bind paginator is built from the same count and flag, and posts
					// to the same action as the numbered one.
					global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid gradualPager = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.MVCViewGradualBindPaginatorGrid(base.Model.CustomQueryResult.Value.ChildNodesCount, base.Model.CustomQueryResult.Value.HasMoreChildNodes, _grdCustomQueryResultGrid);
					gradualPager.PostBackTrigger = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementPostBackTrigger();
					gradualPager.PostBackTrigger.AreaName = AREA_NAME;
					gradualPager.PostBackTrigger.ActionName = "CustomQueryResultGridGoToPage";
					gradualPager.PostBackTrigger.ControllerName = "GroupLanguageManagement";
					gradualPager.PostBackTrigger.Arguments = GetAllMvcViewArguments();
					_grdCustomQueryResultGrid.Paginators.Add(gradualPager);
					// Both paginators stay in Paginators, but the gradual one is the one marked
					// active. The change-style link then lets the user switch between them.
					_grdCustomQueryResultGrid.ActivePaginator = (global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.IMVCViewPaginator)gradualPager;
					// The link initializer has its own null guard, so calling it here reuses an
					// existing link rather than creating a second one.
					InitializeCustomQueryResultGridLinkChangePagingStyleElement();
					_grdCustomQueryResultGrid.ChangePagingStyleButton = _grdCustomQueryResultGridLnkLinkChangePagingStyle;
				}
				// The result node is tagged only when it is enabled. Its identifier takes the
				// grid's id as its name, so the node and the grid share a name.
				if (!global::System.Object.ReferenceEquals(base.Model.CustomQueryResult, null) && base.Model.CustomQueryResult.IsEnabled)
				{
					Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(base.Model.CustomQueryResult);
					nodeIdentifier.Name = "grdCustomQueryResultGrid";
					base.Model.CustomQueryResult.NodeId = nodeIdentifier;
				}
			}
		}

		/// <summary>
		/// Method for initializing grdCustomQueryResultGrid_lnkLinkChangePagingStyle element.
		/// </summary>
		public virtual void InitializeCustomQueryResultGridLinkChangePagingStyleElement()
		{
			// The same build-once guard as the grid: the link is created only while its field is
			// null.
			if (_grdCustomQueryResultGridLnkLinkChangePagingStyle == null)
			{
				// One wrapper with the label text serves as the link's help text, title and
				// visible text.
				Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper helpText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Change paging style");
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink LinkChangePagingStyle = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLink("Translator.Core.GroupLanguageManagement.grdCustomQueryResultGrid_lnkLinkChangePagingStyle"){Controller = this, Id = "grdCustomQueryResultGrid_lnkLinkChangePagingStyle", IsVisible = new DelegateValueWrapper<global::System.Nullable<bool>>(() => (global::System.Nullable<bool>)true), ParentElement = _grdCustomQueryResultGrid, HelpText = helpText, Title = helpText, Text = helpText, OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};
				_grdCustomQueryResultGridLnkLinkChangePagingStyle = LinkChangePagingStyle;
				// This runs only when Text is a format wrapper. Each of its values becomes an
				// entry with an empty name and the value, or an empty string when the value is
				// missing. The list is then serialized into the data-sentencevalues attribute.
				if (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text is global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
				{
					List<object> containers = new List<object>();
					global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper container0 = (_grdCustomQueryResultGridLnkLinkChangePagingStyle.Text as global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper);
					foreach (global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper item0 in container0.Values)
					{
						containers.Add(new
						{
							SentenceName = string.Empty,
							SentenceValue = (item0.HasValue ? item0.Value : string.Empty)
						});
					}
					_grdCustomQueryResultGridLnkLinkChangePagingStyle.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(containers);
				}
				// The click posts by Ajax and blocks the form. Model values are turned into
				// strings now, when the link is built. Form-element arguments hold lambdas that
				// return the text box or select element. displayAdvancedParams is literal
				// unencoded script that tests whether #trAdvancedSearchParams is visible.
				LinkChangePagingStyle.OnClick.Add(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementCallActionTrigger { AreaName =  AREA_NAME, ControllerName = "GroupLanguageManagement", ActionName = "ChangePagingStyle", UseAjax = true, BlockForm = true, Method = global::System.Web.Mvc.HttpVerbs.Post, Arguments = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgumentCollection(new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument[] {
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "perspective", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPerspective.ToString())},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "initAction", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.InitAction.ToString())},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "languageId", Value = base.Model.LanguageId},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "scopeId", Value = base.Model.ScopeId},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "languageCode", Value = base.Model.LanguageCode},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "allWords2Search", Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtAllWords2SearchAdvanced}},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "pageNumber", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.PageNumber.ToString())},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "startIndex", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.StartIndex.ToString())},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "endIndex", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.EndIndex.ToString())},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "currentPagingStyle", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.CurrentPagingStyle.ToString())},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "displayAdvancedParams", Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewLiteralArgumentValue("$(\'#trAdvancedSearchParams\').is(\':visible\')"){ AvoidCommas = true}, AvoidEncode = true},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "orderParam", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchCriteria.Value.OrderParam.ToString())},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "searchExecuted", Value = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(base.Model.SearchExecuted.ToString())},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "code", Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _txtCode}},
				new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewArgument(){ Name = "groupType", Value = new global::Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewFormElementArgumentValue(){ Element = () => _selGroupType}},
				}) }); ;
				// Service action configuration for GroupLanguageManagement.ChangePagingStyle is
				// applied to the finished link, after its click trigger has been added.
				base.GetServiceActionConfiguration(new string[] {"GroupLanguageManagement.ChangePagingStyle", }, _grdCustomQueryResultGridLnkLinkChangePagingStyle);
			}
		}

		/// <summary>
		/// Method for initializing trRowMiddleTdCell1TblFormTrFormSeparator2 element.
		/// </summary>
		public virtual void InitializeMainTableRowMiddleCell1FormFormSeparator2Element()
		{
			// The separator row is built only once, guarded by its field.
			if (_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 == null)
			{
				// The row is placed under the form table, so that table's field must be
				// initialized first.
				Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow FormSeparator2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null){Controller = this, Id = "tblMainTable_trRowMiddle_tdCell1_tblForm_trFormSeparator2", ParentElement = _tblMainTableTrRowMiddleTdCell1TblForm};
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2 = FormSeparator2;
				// The cell collection must exist before the Add below, or that call would run on a
				// null collection.
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
				// The cell initializer runs first so that the cell field holds an element when it
				// is added to the row.
				InitializeMainTableRowMiddleCell1FormFormSeparator2Cell1Element();
				_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2.Cells.Add(_tblMainTableTrRowMiddleTdCell1TblFormTrFormSeparator2TdCell1);
			}
		}

	}
}
