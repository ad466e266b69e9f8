/*
 * Handles paging, column sorting and first-time model loading for two result grids on a search
 * screen. The go-to-page handlers run a new search only when the cached result cannot cover the
 * requested end index, then redraw the grid for the model's page number. The sort action stores
 * every request argument, builds the model if none is held, applies the arguments, searches and
 * redraws. InitModelInternal loads starting data from CoreServiceClient and fills the model. Each
 * action returns an empty result, so any visible output comes from the grid refresh calls.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementControllerGenerated : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            long? currentEndIndex = Model.SearchCriteria.Value.EndIdx.Value;
            // The page size is Model.EndIndex when that is set, otherwise the DefaultGridPageSize
            // app setting; int.Parse throws if that setting is missing or not a number.
            int currentPageSize = Model.EndIndex.HasValue
                ? Model.EndIndex.Value.Value
                : int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
            // A new search runs when nothing is loaded, or when the end index exceeds both the
            // loaded node count and the page size. For example, end 60 with 50 nodes and page size
            // 20 searches again, while end 15 with 10 nodes and page size 20 does not. A null end
            // index makes both comparisons false.
            if (Model.MatchingResult.Value == null || (currentEndIndex > Model.MatchingResult.Value.ChildNodesCount
                                                  && currentEndIndex > currentPageSize))
            {
                // Both stored indexes are raised by one before the search, so StartIdx 20 and
                // EndIdx 40 become 21 and 41.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)currentEndIndex + 1;
                PerformSearch(this.ModelStorageEnabled);
            }

            // Page number is read with .Value, so a null page number throws
            // InvalidOperationException here.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, LanguageManagementPerspectiveEnum? perspective,
            string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle,
            bool? displayAdvancedParams, LanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted,
            string name, string code, BaseStateDataContract? state)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx,
                endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, code, state);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort,
            LanguageManagementPerspectiveEnum? perspective,
            string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle,
            bool? displayAdvancedParams, LanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted,
            string name, string code, BaseStateDataContract? state)
        {
            // The arguments go into fields rather than straight into the model, because the model
            // may still be null until InitializeModel runs below.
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

            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }

                // A model is built only when storage is disabled and none exists yet; the new
                // model also gets its page name from the screen label.
                this.InitializeModel();
                Model.CurrentPageName =
                    new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Language Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // A non-empty sort clears the start and end indexes, so the old paging window is not
            // reused with the new order that GetSortOrder parses from the sort string.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<LanguageIndexedSearchOrderParamDataContract>(sort);
            }

            // This search passes false, whereas go-to-page passes ModelStorageEnabled.
            PerformSearch(false);
            InitializeFieldsPartial();

            // GetValueOrDefault(0) shows page 0 when no page number is set, unlike the go-to-page
            // handlers.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Same flow as ResultListGoToPageInternal, but it checks CustomQueryResult and runs
        /// PerformCustomSearch.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            long? currentEndIndex = Model.SearchCriteria.Value.EndIdx.Value;
            int currentPageSize = Model.EndIndex.HasValue
                ? Model.EndIndex.Value.Value
                : int.Parse(ConfigurationManager.AppSettings[@"DefaultGridPageSize"]);
            if (Model.CustomQueryResult.Value == null || (currentEndIndex > Model.CustomQueryResult.Value.ChildNodesCount
                                                  && currentEndIndex > currentPageSize))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)currentEndIndex + 1;
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Implemented by the developer for the action CustomQueryResultGridOrderBy; the base does nothing.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, nothing is fetched and the page name is not
            // set.
            if (!AvoidCallingInitTransaction)
            {
                InitLanguageManagementModelResponseMessage result = null;
                // The using block disposes the client once the call returns; FillModel then works
                // only on the returned message.
                using (var proxy = new CoreServiceClient())
                {
                    var request = new InitLanguageManagementModelRequestMessage(CurrentUserContext);
                    // The request is created with the current user context, then
                    // FillInitModelRequestMessage can add more fields before it is sent.
                    FillInitModelRequestMessage(request);
                    result = proxy.InitLanguageManagementModel(request);
                }

                FillModel(result);
                Model.CurrentPageName =
                    new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Language Management"));
            }
        }
    }
}
