/*
 * Resets, pages, sorts and initializes the batch input process management screen, all working on
 * the shared Model and on fields set per request. The reset methods put the paging window back to
 * the first page, sized by the DefaultGridPageSize app setting, run a search and redraw the grid
 * area. The go-to-page methods call the search again only when the requested end index goes past
 * the rows already loaded, and otherwise redraw from those rows. The order-by action copies its
 * query arguments into fields before binding them and re-running the search. Model initialization
 * fills the model from a service call unless AvoidCallingInitTransaction is set.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
    {
        /// <summary>
        /// Returns null when there are no extra folders or none matches both name and code;
        /// SingleOrDefault throws if more than one node matches.
        /// </summary>
        private FolderModel GetSelectedFolder(String folderName, String folderCode)
        {
            FolderModel selectedFolder = null;
    		if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0) {
                NodeBase<FolderModelValueNode> extraFoldersRoot = Model.ExtraFolders.Value;
                FolderModelValueNode extraFolderWidgetContents = extraFoldersRoot.SingleOrDefault(f => f.Value.Name.Value == folderName && f.Value.FolderCode == folderCode);
                if (extraFolderWidgetContents != null) {
                    selectedFolder = extraFolderWidgetContents.Value;
                }
            }
            return selectedFolder;
        }

        /// <summary>
        /// updatePerspective decides whether the perspective is recomputed and the folder widget
        /// refreshed; the search order, paging window and grid redraw always happen.
        /// </summary>
        private void ResetManagement(Boolean updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    // Advanced parameters are hidden again only when model storage is enabled.
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // Restores the folder's default sort, then sets the window to the first page: start 1,
            // end equal to the page size, e.g. 1 to 20 when DefaultGridPageSize is 20. int.Parse
            // throws if the setting is missing or not numeric.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // Cleared after PerformSearch, so the model is marked as not searched even though
            // results were just loaded.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();
            // The title is set only when a selected folder with an owner exists and the title span
            // was created; the folder label is shown in upper case.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }
            // Writes the refreshed middle cell through the writer, which is disposed once the
            // write is done.
            using (HtmlTextWriter tw = CreateHtmlTextWriter())
            {
                WriteCell(tw, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Like ResetManagement with a perspective update, but for custom searches: earlier custom
        /// results are swapped for an empty tree before the custom search runs, and the title is
        /// fixed to "CUSTOM SEARCH".
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
	    
        /*
        * RESULT LIST NAVIGATION - CONTROLLER
        */
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // Uses the search criteria's end index and the model's end index, falling back to the
            // configured page size when the model has none.
            Int64? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // New rows are fetched only when no results are loaded, or the requested end is past
            // both the loaded row count and the current end index. Example: 20 rows loaded,
            // EndIndex 20, EndIdx 40 gives a fetch; EndIdx 15 just redraws. A null EndIdx makes
            // both comparisons false.
            if (Model.MatchingResult.Value == null || (endIdx > Model.MatchingResult.Value.ChildNodesCount && endIdx > endIndex))
            {
                // Criteria indices are shifted up by one when copied, e.g. StartIdx 20 and EndIdx
                // 39 become StartIndex 21 and EndIndex 40.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                // Unlike the other searches here, this one passes ModelStorageEnabled.
                PerformSearch(ModelStorageEnabled);
            }
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /*
        * RESULT LIST ORDER BY - CONTROLLER
        */
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(String columnId, String sort, BatchInputProcessManagementPerspectiveEnum? perspective,String allWords2Search,Int32? pageNumber,Int64? startIdx,Int64? endIdx,Int32? currentPagingStyle,Boolean? displayAdvancedParams,BatchInputProcessIndexedSearchOrderParamDataContract? orderParam,Boolean? searchExecuted,String name,String description)
        {
            // The public GET action only forwards to the virtual method, so subclasses can change
            // the behavior while keeping the route.
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description);
        }

        protected virtual ActionResult ResultListOrderByInternal(String columnId, String sort, BatchInputProcessManagementPerspectiveEnum? perspective,String allWords2Search,Int32? pageNumber,Int64? startIdx,Int64? endIdx,Int32? currentPagingStyle,Boolean? displayAdvancedParams,BatchInputProcessIndexedSearchOrderParamDataContract? orderParam,Boolean? searchExecuted,String name,String description)
        {
            // The request arguments are stored in fields before
            // ProcessAdvancedSearchAjaxBoundArguments runs, along with the requested perspective.
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxDescription = description;
			_currentPerspective = perspective;
            // Without model storage there may be no model for this request, so a new one is built
            // and given its page name.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                InitializeModel();
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Batch Input Process Management"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-blank sort clears the paging window and replaces the order parameter; a blank
            // sort repeats the search with the current order.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<BatchInputProcessIndexedSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number is treated as page 0.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /*
        * CUSTOM QUERY RESULT GRID NAVIGATION - CONTROLLER
        */
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            Int64? endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            int endIndex = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // This pages through the custom query result with the custom search. The paging rule
            // is the same as in ResultListGoToPageInternal.
            if (Model.CustomQueryResult.Value == null || (endIdx > Model.CustomQueryResult.Value.ChildNodesCount && endIdx > endIndex))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;
                // Uses the same refetch rule and index shift as the result list, but runs the
                // custom search.
                PerformCustomSearch();
            }
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /*
        * CUSTOM QUERY RESULT GRID ORDER BY - CONTROLLER
        */
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult CustomQueryResultGridOrderBy(String columnId, String sort)
        {
            // Forwards to the virtual method, whose base version does nothing.
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// This method needs to be implemented by the developer in order to implement the action CustomQueryResultGridOrderBy.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            // Returns an empty result without changing the order or the grid.
            return new System.Web.Mvc.EmptyResult();
        }
        
        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is set, nothing is loaded here and the page name is
            // not set.
            if (!AvoidCallingInitTransaction)
            {
                InitBatchInputProcessManagementModelResponseMessage responseMessage = null;
                using (BatchinputServiceClient serviceClient = new BatchinputServiceClient())
                {
                    InitBatchInputProcessManagementModelRequestMessage requestMessage = new InitBatchInputProcessManagementModelRequestMessage(CurrentUserContext);
                    // The request is built with the current user context and can be extended by
                    // FillInitModelRequestMessage before the service call. The client is disposed
                    // before FillModel uses the response.
                    FillInitModelRequestMessage(requestMessage);
                    responseMessage = serviceClient.InitBatchInputProcessManagementModel(requestMessage);
                }
                FillModel(responseMessage);
                // Sets the page name the same way as ResultListOrderByInternal does when it builds
                // a new model.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Batch Input Process Management"));
            }
        }
    }
}
