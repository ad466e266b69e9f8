/*
 * Handles paging, sorting and model setup for an application-profile management screen, as part of
 * a controller class. The go-to-page handlers reuse result rows already held on the model and run
 * a new search only when the requested end index passes both the loaded row count and the current
 * end index. They then redraw the grid for the current page. The order-by handler copies its query
 * arguments into instance fields and builds a model when none is stored. It then applies any new
 * sort with cleared index bounds, searches and redraws. Model setup fills the model from an
 * AppProfilesServiceClient response, and resetting the custom folder returns that view to its
 * first page using the DefaultGridPageSize app setting.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementControllerGenerated:
        AlneDexMVCManagementControllerBase<ApplicationProfileManagementModel>
    {
        /// <summary>
        /// Returns the custom search view to its first page: page 0, rows 1 to the
        /// DefaultGridPageSize setting, with an empty result tree in place before the custom search
        /// runs. int.Parse throws if that setting is missing or not a number.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = this.GetCurrentPerspective(this.FolderFolderName);	
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = 
                int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            // SearchExecuted is cleared after PerformCustomSearch, so the flag ends false even
            // though a search has just run.
            Model.SearchExecuted.Value = false;
            // The grid refresh, folder widget refresh and title changes all sit between
            // InitializeFieldsPartial and WriteFieldsPartial, which bracket this group of field
            // updates.
            this.InitializeFieldsPartial();
            this.RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(this.FolderFolderName);
            CleanUpTitleFields();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            this.WriteFieldsPartial();
        }

        /// <summary>
        /// Page change for the matching results grid; when no new search is needed, the grid is
        /// redrawn from the rows already on the model.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            // Falls back to the DefaultGridPageSize setting when the model carries no end index.
            var endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 
                int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // With 25 cached rows, EndIndex 20 and a requested EndIdx of 39, both 39 > 25 and 39 >
            // 20 hold, so a search runs; with EndIdx 19 the cached rows are reused. A null EndIdx
            // makes both lifted comparisons false.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > endIndex))
            {
                // Criteria indexes are shifted up by one into the model's indexes, e.g. StartIdx
                // 20 and EndIdx 39 give StartIndex 21 and EndIndex 40, before searching with
                // ModelStorageEnabled passed through.
                Model.StartIndex.Value = (int)(Model.SearchCriteria.Value.StartIdx.Value.Value + 1);
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                this.PerformSearch(ModelStorageEnabled);
            }
            
            // The page number is cast with no default here, so it must already be set; a null
            // value throws InvalidOperationException.
            this.RefreshMatchingResultsGrid((Int32)(Model.PageNumber.Value));
            return new EmptyResult();
        }

        // 
        // GET: /AppProfiles/ResultListOrderBy
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, ApplicationProfileManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, description, userOwnerCode, bUOwnerCode, mainApplicationProfileName);
        }
        
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, ApplicationProfileManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
        {
            // The query arguments are kept in instance fields rather than passed along, and all of
            // them are set before the model is initialized and
            // ProcessAdvancedSearchAjaxBoundArguments runs.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxDescription = description;
            _advancedSearchAjaxUserOwnerCode = userOwnerCode;
            _advancedSearchAjaxBUOwnerCode = bUOwnerCode;
            _advancedSearchAjaxMainApplicationProfileName = mainApplicationProfileName;
            _currentPerspective = perspective;
            // With model storage off and no model present, a fresh model is built and given the
            // screen's page name, passing "Application Profile Management" to the label lookup.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!_currentPerspective.HasValue) { _currentPerspective = perspective; }
                this.InitializeModel(false);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Application Profile Management"));
            }
            this.ProcessAdvancedSearchAjaxBoundArguments();
            
            // A blank or whitespace sort keeps the current order; any other value clears both
            // index bounds to null and sets the order parameter that GetSortOrder derives from the
            // sort string.
            if (!String.IsNullOrWhiteSpace(sort)) 
            {
                Model.StartIndex.Value = default(int?); Model.EndIndex.Value = default(int?);
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ApplicationUserProfileSearchOrderParamDataContract>(sort);
            }

            // The search runs with false whatever ModelStorageEnabled is, and the grid is redrawn
            // at the stored page, or page 0 when none is stored.
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            this.RefreshMatchingResultsGrid((Int32)(Model.PageNumber.Value.HasValue ? 
                Model.PageNumber.Value.Value : 0));
            return new EmptyResult();
        }

        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            // Same paging rule as ResultListGoToPageInternal, applied to the custom query result
            // and the custom search grid.
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            var endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : 
                int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (Model.CustomQueryResult.Value == null ||
                (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > endIndex))
            {
                Model.StartIndex.Value = (int)(Model.SearchCriteria.Value.StartIdx.Value.Value + 1);
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                this.PerformCustomSearch();
            }

            // As in the matching results handler, a null page number throws on this cast.
            this.RefreshCustomSearchGrid((Int32)(Model.PageNumber.Value));
            return new EmptyResult();
        }

        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// This method needs to be implemented by the developer in order to implement the action CustomQueryResultGridOrderBy.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            // Returns an empty result and leaves the model untouched, so the custom grid's order
            // stays the same unless a derived class overrides this.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Loads the initial model from the AppProfiles service unless AvoidCallingInitTransaction
        /// is set, in which case the model and page name are left as they are.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (this.AvoidCallingInitTransaction) return;

            InitApplicationProfileManagementModelResponseMessage initModelResponse = null;

            using (var serviceClient = new AppProfilesServiceClient())
            {
                var request = new InitApplicationProfileManagementModelRequestMessage(this.CurrentUserContext);

                // The request is created with the current user context and then handed to
                // FillInitModelRequestMessage before the service call.
                FillInitModelRequestMessage(request);

                initModelResponse = serviceClient.InitApplicationProfileManagementModel(request);
            }

            // The service client has been disposed by the end of the using block, so FillModel
            // works only from the returned response.
            this.FillModel(initModelResponse);
            
            this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Application Profile Management"));
        }
    }
}
