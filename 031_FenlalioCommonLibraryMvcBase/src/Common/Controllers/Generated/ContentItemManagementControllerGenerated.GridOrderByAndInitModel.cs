using AlneDex.CertificateValidator.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{
	/// <summary>
	/// Generated Controller class which extends a MVC controller base and exposes the actions required to implement the specified screen.
	/// </summary>
	/// This controller is one of the manageable artifacts that was generated for screen <![CDATA[<<ContentItemManagement>>]]>
	/// <para>
	/// Screen description: Manages content items
	/// </para>
	public abstract partial class ContentItemManagementControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementModel>
	{
        #region AdvancedSearchAjax ContentItemManagementPerspectiveEnum current ContentItemManagementPerspectiveEnum
		protected virtual ActionResult ResultListGoToPageInternal() {
			// Reading .Value throws when SearchCriteria has no EndIdx, so the caller must have set
			// it before paging.
			long? searchCriteria_EndIdx_retrieveAndAssertNotNull0 = (Model.SearchCriteria.Value.EndIdx).Value;
			// When no end index is set, the DefaultGridPageSize app setting is used. Int32.Parse
			// throws if that setting is missing or not numeric.
			int endIndex_retrieveOrGetDefault0 = (Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// A new search runs only when no result is held, or when the requested end index is
			// past both the rows already loaded and the current end index. Otherwise the page is
			// served from the held MatchingResult without calling the service.
			if (Model.MatchingResult.Value == null || (searchCriteria_EndIdx_retrieveAndAssertNotNull0 > Model.MatchingResult.Value.ChildNodesCount && searchCriteria_EndIdx_retrieveAndAssertNotNull0 > endIndex_retrieveOrGetDefault0)) {
				// SearchCriteria indices are zero-based while StartIndex and EndIndex are
				// one-based, so both get +1. For example, StartIdx 20 and EndIdx 29 become
				// StartIndex 21 and EndIndex 30.
				Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (Int32)searchCriteria_EndIdx_retrieveAndAssertNotNull0 + 1;
				// Passing ModelStorageEnabled lets the search reuse or persist the stored model,
				// following the screen's storage mode.
				PerformSearch(this.ModelStorageEnabled);
			}
			// PageNumber must have a value here. The grid is refreshed whether or not a new search
			// ran.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy(string columnId, string sort, ContentItemManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContentItemSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string code) {
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, code);
		}

		protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ContentItemManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ContentItemSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description, string code) {
			// The query-string arguments are held in fields so that
			// ProcessAdvancedSearchAjaxBoundArguments can apply them to the model below.
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxName = name;
			this._advancedSearchAjaxDescription = description;
			this._advancedSearchAjaxCode = code;

			this._currentPerspective = perspective;
			// Without model storage, no model survives between requests, so it is rebuilt here
			// before the bound arguments are applied to it.
			if (!this.ModelStorageEnabled && Model == null) {
				if (!this._currentPerspective.HasValue) {
					this._currentPerspective = perspective;
				}
				// InitTransaction call required in order to get any matching codes referenced by
				// this screen.
				InitializeModel(false, null, null, null); //InitTransaction call required in order to get any matching codes referenced by this screen
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Management"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			// A new sort order clears the index window, so results are fetched again from the
			// start in the new order.
			if (!string.IsNullOrWhiteSpace(sort)) {
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ContentItemSearchOrderParamDataContract>(sort);
			}
			// The search always runs here with storage off, because a re-sort must never return
			// the previously stored result order.
			PerformSearch(false);
			InitializeFieldsPartial();
			// Unlike the paging actions, this falls back to page 0 when PageNumber is null, since
			// a new sort may arrive before any page was chosen.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new EmptyResult();
		}

		/// <summary>
		/// Same paging rule as ResultListGoToPageInternal, applied to the custom query grid.
		/// </summary>
		protected virtual ActionResult CustomQueryResultGridGoToPageInternal() {
			long? searchCriteria_EndIdx_retrieveAndAssertNotNull0 = (Model.SearchCriteria.Value.EndIdx).Value;
			int endIndex_retrieveOrGetDefault0 = (Model.EndIndex.HasValue) ? Model.EndIndex.Value.Value : Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (Model.CustomQueryResult.Value == null || (searchCriteria_EndIdx_retrieveAndAssertNotNull0 > Model.CustomQueryResult.Value.ChildNodesCount && searchCriteria_EndIdx_retrieveAndAssertNotNull0 > endIndex_retrieveOrGetDefault0)) {
				Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value + 1;
				Model.EndIndex.Value = (Int32)searchCriteria_EndIdx_retrieveAndAssertNotNull0 + 1;
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort) {
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// This method needs to be implemented by the developer in order to implement the action CustomQueryResultGridOrderBy.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
		{
		    return new System.Web.Mvc.EmptyResult();
		}
		#endregion

		/// <summary>
		/// Method that overrides the default logic inherited from the Netway base controller MVC thus allowing transactional content to be obtained from services for the case where this screen's model is directly derived from a cached controller's ECs and Rules.
		/// </summary>
		protected override void InitModelInternal() {
			// Skipping the service call leaves the model as the base controller built it, without
			// data from the transaction service.
			if (!AvoidCallingInitTransaction) {
				//First retrieve from Transaction Service the matching content according to the object being, reading, updated or deleted
				InitContentItemManagementModelResponseMessage initModelResponseMessage = null;
				// The using block closes the WCF client before FillModel runs. The response is
				// already held locally, so the channel is not needed after the call.
				using (CommonServiceClient serviceInit = new CommonServiceClient()) {
					InitContentItemManagementModelRequestMessage initModelRequestMessage = new InitContentItemManagementModelRequestMessage(this.CurrentUserContext);
					// The request carries the current user context and any screen-specific fields
					// added by FillInitModelRequestMessage.
					FillInitModelRequestMessage(initModelRequestMessage);
					initModelResponseMessage = serviceInit.InitContentItemManagementModel(initModelRequestMessage);
				}
				FillModel(initModelResponseMessage);
				// The title is set after FillModel, so the localized label replaces any page name
				// the response may have set.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Management"));
			}
		}
	}
}
