#pragma warning disable 1591
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
	
	
	/// <summary>
	/// Class that represents an abstract HorizontalLanguageManagement controller for screen 'HorizontalLanguageManagement'.
	/// <para>In order to customize this class, create a new controller and inherit from this class.</para>
	/// </summary>
	public abstract partial class HorizontalLanguageManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementModel> {
		
		/// <summary>
		/// Result list go to page.
		/// </summary>
		/// <returns>
		/// The result view.
		/// </returns>
		protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal() {
			// Read before any paging change so the check below compares the index the client asked
			// for; .Value on a null SearchCriteria or EndIdx wrapper throws.
			System.Nullable<long> endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			// When no end index is held, page size falls back to the "DefaultGridPageSize" app
			// setting; int.Parse throws if that key is absent or not a whole number.
			int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// Search again only when no results are loaded, or when the requested end lies past
			// the rows already fetched and also past one page. For example, with 50 rows held and
			// a page size of 20, an end index of 60 searches again, while 40 reuses what is held.
			if (((Model.MatchingResult.Value == null) 
						|| ((endIdx > Model.MatchingResult.Value.ChildNodesCount) 
						&& (endIdx > pageSize)))) {
				// The stored criteria indexes are shifted up by one before the search, so StartIdx
				// 20 becomes StartIndex 21.
				Model.StartIndex.Value = ((int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1);
				Model.EndIndex.Value = ((int)endIdx.Value + 1);
				PerformSearch(ModelStorageEnabled);
			}
			// PageNumber must have a value here; .Value.Value throws when it is null.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new System.Web.Mvc.EmptyResult();
		}
		
		/// <summary>
		/// Result list order by.
		/// </summary>
		/// <param name="columnId">The column id.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="perspective">The perspective.</param>
		/// <param name="allWords2Search">The all words2 search.</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="startIdx">The start idx.</param>
		/// <param name="endIdx">The end idx.</param>
		/// <param name="currentPagingStyle">The current paging style.</param>
		/// <param name="displayAdvancedParams">The display advanced params.</param>
		/// <param name="orderParam">The order param.</param>
		/// <param name="searchExecuted">The search executed.</param>
		/// <param name="name">The name.</param>
		/// <param name="code">The code.</param>
		/// <param name="state">The state.</param>
		/// <returns>
		/// The result.
		/// </returns>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, System.Nullable<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string code, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
			// Post-only entry point; all arguments pass unchanged to the overridable internal
			// method.
			return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, code, state);
		}
		
		/// <summary>
		/// Result list order by internal.
		/// </summary>
		/// <param name="columnId">The column id.</param>
		/// <param name="sort">The sort.</param>
		/// <param name="perspective">The perspective.</param>
		/// <param name="allWords2Search">The all words2 search.</param>
		/// <param name="pageNumber">The page number.</param>
		/// <param name="startIdx">The start idx.</param>
		/// <param name="endIdx">The end idx.</param>
		/// <param name="currentPagingStyle">The current paging style.</param>
		/// <param name="displayAdvancedParams">The display advanced params.</param>
		/// <param name="orderParam">The order param.</param>
		/// <param name="searchExecuted">The search executed.</param>
		/// <param name="name">The name.</param>
		/// <param name="code">The code.</param>
		/// <param name="state">The state.</param>
		/// <returns>
		/// The result.
		/// </returns>
		protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, System.Nullable<Fenlalio.Translator.Mvc.Core.Models.HorizontalLanguageManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string code, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract> state) {
			// The bound arguments are kept in fields first because
			// ProcessAdvancedSearchAjaxBoundArguments reads them after the model exists.
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxCode = code;
			_advancedSearchAjaxState = state;
			_currentPerspective = perspective;
			// Without model storage nothing survives between requests, so the model is rebuilt
			// before the arguments are applied to it.
			if (((ModelStorageEnabled == false) 
						&& (Model == null))) {
				// _currentPerspective was set from perspective just above, so this branch only
				// repeats that assignment.
				if ((_currentPerspective.HasValue == false)) {
					_currentPerspective = perspective;
				}
				InitializeModel(false);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
			}
			ProcessAdvancedSearchAjaxBoundArguments();
			// A non-blank sort clears both paging indexes, so the re-sorted search starts from the
			// first rows instead of the old window.
			if ((string.IsNullOrWhiteSpace(sort) == false)) {
				Model.StartIndex.Value = default(System.Nullable<int>);
				Model.EndIndex.Value = default(System.Nullable<int>);
				Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageIndexedSearchOrderParamDataContract>(sort);
			}
			// Always searches with false, unlike the go-to-page paths, which pass
			// ModelStorageEnabled.
			PerformSearch(false);
			InitializeFieldsPartial();
			// A missing page number is treated as page 0.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
			return new System.Web.Mvc.EmptyResult();
		}
		
		/// <summary>
		/// Custom query result grid go to page.
		/// </summary>
		/// <returns>
		/// The result view.
		/// </returns>
		protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal() {
			// Same paging rule as ResultListGoToPageInternal, applied to the custom query grid.
			System.Nullable<long> endIdx = Model.SearchCriteria.Value.EndIdx.Value;
			int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (((Model.CustomQueryResult.Value == null) 
						|| ((endIdx > Model.CustomQueryResult.Value.ChildNodesCount) 
						&& (endIdx > pageSize)))) {
				Model.StartIndex.Value = ((int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1);
				Model.EndIndex.Value = ((int)endIdx.Value + 1);
				PerformCustomSearch();
			}
			RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
			return new System.Web.Mvc.EmptyResult();
		}
		
		/// <summary>
		/// Custom query result grid order by.
		/// </summary>
		/// <param name="columnId">The column id.</param>
		/// <param name="sort">The sort.</param>
		/// <returns>
		/// The result.
		/// </returns>
		[System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort) {
			// Post-only; the internal method is declared elsewhere in this partial class.
			return CustomQueryResultGridOrderByInternal(columnId, sort);
		}

		/// <summary>
		/// Implemented by the developer for the action CustomQueryResultGridOrderBy; the base does nothing.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
		{
		    return new System.Web.Mvc.EmptyResult();
		}
		
		/// <summary>
		/// Inits the model internal.
		/// </summary>
		protected override void InitModelInternal() {
			// Callers set AvoidCallingInitTransaction to skip the backend call, leaving the model
			// as it is, page name included.
			if ((AvoidCallingInitTransaction == false)) {
				Fenlalio.Translator.Services.Contracts.Core.InitHorizontalLanguageManagementModelResponseMessage response;
				// The client is disposed before FillModel, so the model is filled only from the
				// response and does not depend on an open connection.
				using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient serviceInstance = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient()) {
					Fenlalio.Translator.Services.Contracts.Core.InitHorizontalLanguageManagementModelRequestMessage request = new Fenlalio.Translator.Services.Contracts.Core.InitHorizontalLanguageManagementModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(request);
					response = serviceInstance.InitHorizontalLanguageManagementModel(request);
				}
				FillModel(response);
				// Set after FillModel so the response cannot overwrite the page name.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Scope Management"));
			}
		}
	}
}
#pragma warning restore 1591
