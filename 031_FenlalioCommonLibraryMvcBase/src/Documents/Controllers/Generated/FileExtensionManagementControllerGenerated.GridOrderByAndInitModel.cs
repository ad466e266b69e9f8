/*
 * Implements the paging, sorting and model-initialisation actions for a file-extension management
 * screen that shows two result grids: a standard search grid and a custom-query grid. The two
 * go-to-page methods read the requested window from the search criteria, run a fresh search only
 * when that window reaches past the rows already held in the model, and then redraw their grid at
 * the model's current page. The sort action writes its query-string arguments into controller
 * fields, builds the model if one is needed, runs the search again and redraws the grid. Model
 * initialisation fetches its data from the documents service.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class FileExtensionManagementControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementModel>
    {
        #region Methods

        #region ResultListGoToPageInternal
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // Requested end of the window; when null, the lifted comparisons below are false, so
            // no reload happens if a result is already held.
            Int64? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Falls back to the DefaultGridPageSize app setting when the model holds no end index,
            // so that setting must parse as an integer.
            int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            bool loadPage = true;
            if (Model.MatchingResult.Value != null)
            {
                // A reload happens only when the requested end passes both the loaded row count
                // and the current end index. For example, endIdx 60 with 50 rows and endIndex 50
                // reloads, while endIdx 40 with 50 rows only redraws the grid.
                loadPage = endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > endIndex;
            }

            if (loadPage)
            {
                // Both bounds are shifted up by one before the search. For example, criteria
                // 50..60 become StartIndex 51 and EndIndex 61.
                Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (Int32)endIdx.Value + 1;
                PerformSearch(this.ModelStorageEnabled);
            }

            // Runs whether or not a search happened, so a page already loaded is redrawn from the
            // rows the model holds.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            // Nothing is returned; the grid is redrawn through the refresh call above.
            return new EmptyResult();
        }
        #endregion

        #region ResultListOrderBy
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, FileExtensionManagementPerspectiveEnum? perspective, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, FileExtensionSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String extension, String icon, Boolean? restricted)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, extension, icon, restricted);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, FileExtensionManagementPerspectiveEnum? perspective, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, FileExtensionSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String extension, String icon, Boolean? restricted)
        {
            // Each bound argument is kept in a field before
            // ProcessAdvancedSearchAjaxBoundArguments runs below.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxName = name;
            _advancedSearchAjaxExtension = extension;
            _advancedSearchAjaxIcon = icon;
            _advancedSearchAjaxRestricted = restricted;

            this._currentPerspective = perspective;

            // Without model storage there may be no model for this request, so one is built and
            // given its page title.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }

                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            // A new sort clears the stored window so that the search starts from the default
            // range, and it replaces the order parameter with the one parsed from the sort string.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;

                Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<FileExtensionSearchOrderParamDataContract>(sort);
            }
            // Search and grid refresh run even when sort is blank, so the grid is reloaded with
            // the current order.
            PerformSearch(false);
            InitializeFieldsPartial();

            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
        #endregion

        #region CustomQueryResultGridGoToPageInternal
        /// <summary>
        /// Same reload rule and index shift as ResultListGoToPageInternal, applied to the
        /// custom-query result and custom search.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            Int64? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            bool loadPage = true;
            if (Model.CustomQueryResult.Value != null)
            {
                loadPage = endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > endIndex;
            }

            if (loadPage)
            {
                Model.StartIndex.Value = (Int32)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (Int32)endIdx.Value + 1;
                PerformCustomSearch();
            }

            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }
        #endregion

        #region CustomQueryResultGridOrderBy
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            // The default internal handler returns an empty result, so sorting this grid has no
            // effect unless a subclass overrides it.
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

        #region InitModelInternal
        protected override void InitModelInternal()
        {
            // When this flag is set, no service call is made and the model is left as it is.
            if (!this.AvoidCallingInitTransaction)
            {
                InitFileExtensionManagementModelResponseMessage srvResp = null;
                using (DocumentsServiceClient srvClient = new DocumentsServiceClient())
                {
                    InitFileExtensionManagementModelRequestMessage srvReq = new InitFileExtensionManagementModelRequestMessage(this.CurrentUserContext);
                    // Subclasses can add to the request, which already carries the current user
                    // context, before it is sent.
                    FillInitModelRequestMessage(srvReq);
                    srvResp = srvClient.InitFileExtensionManagementModel(srvReq);
                }

                // The response is used after the using block has disposed of the client, so it
                // must not depend on the open client.
                FillModel(srvResp);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Management"));
            }
        }
        #endregion

        #endregion
    }
}
