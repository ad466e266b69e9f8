/*
 * Resets, pages and sorts the import/export configuration management screen, and fills its model
 * from the import/export service. The two reset methods put paging back to the first window: page
 * 0, start index 1, and an end index read from the DefaultGridPageSize app setting. They then run
 * a fresh search, mark SearchExecuted false and write the refreshed grid markup. The go-to-page
 * methods reuse the cached rows and only search again when the requested end index goes past them.
 * The order-by action stores its request arguments in the _advancedSearchAjax fields before
 * calling ProcessAdvancedSearchAjaxBoundArguments and searching.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementModel>
    {
        /// <summary>
        /// Returns the folder whose Name and FolderCode both equal the arguments. It returns null
        /// when ExtraFolders is unset or empty, or when no node matches; SingleOrDefault would
        /// throw rather than choose if two nodes matched.
        /// </summary>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode)
        {
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel result = null;
            // Skipping the lookup on a missing or empty tree leaves result null instead of
            // querying nothing.
            if (Model.ExtraFolders.HasValue && Model.ExtraFolders.Value.ChildNodesCount > 0)
            {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode> folderModelNodes = Model.ExtraFolders.Value;

                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode selectedFolderModelValueNode = folderModelNodes.SingleOrDefault(f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);
                if (selectedFolderModelValueNode != null)
                {
                    result = selectedFolderModelValueNode.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// When updatePerspective is true, the perspective is recomputed and the folder widget
        /// refreshed; advanced parameters are hidden only if model storage is enabled. When it is
        /// false, only the sort order, paging, search and grid cell are reset.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                if (ModelStorageEnabled)
                {
                    Model.DisplayAdvancedParams.Value = false;
                }
                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }
            // Sorting goes back to the folder's default order, so a column sort chosen earlier
            // does not carry over.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // The paging reset must come before PerformSearch so the search uses the first window.
            // For example, with DefaultGridPageSize set to 20 the window becomes rows 1 to 20.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // int.Parse throws if the DefaultGridPageSize setting is missing or not an integer.
            Model.EndIndex.Value = int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // Set after the search, so the reset search itself is not counted as a user-run
            // search.
            Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                RefreshFolderWidget(FolderFolderName);

            }
            // The cell elements are rebuilt before the title span is checked, so the span field
            // reflects the fresh layout.
            InitializeMainTableRowMiddleCell1Element();
            // The title becomes the upper-cased folder label only for a selected folder that has
            // an Owner and only if the span exists; otherwise the text set by initialization
            // stays.
            if (Model.SelectedFolder.HasValue && Model.SelectedFolder.Value.Owner.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The writer is disposed once the middle cell holding the grid has been written.
            using (var writer = CreateHtmlTextWriter())
            {
                WriteCell(writer, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Like ResetManagement with updatePerspective true, except that it always refreshes the
        /// perspective and folder widget and works on the custom query grid. It clears
        /// CustomQueryResult before searching, shows page 0 and sets a fixed title.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Replacing the cached rows with an empty node stops the go-to-page logic from reusing
            // results of a previous custom query.
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        /// <summary>
        /// Example: 20 rows are cached, EndIndex is 20 and the request asks for StartIdx 20 to
        /// EndIdx 40. Since 40 exceeds both 20 and 20, StartIndex becomes 21 and EndIndex 41, and
        /// the search runs again. A request with EndIdx 15 reuses the cache. A null EndIdx makes
        /// both comparisons false, so only a missing result triggers a search.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResultListGoToPageInternal()
        {
             System.Nullable<long> idx = Model.SearchCriteria.Value.EndIdx.Value;
             int indexEnd = (Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            if (Model.MatchingResult.Value == null || (idx > Model.MatchingResult.Value.ChildNodesCount && idx > indexEnd))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)idx + 1;
                PerformSearch(ModelStorageEnabled);
            }
            // The grid is redrawn on every call, from the new or the cached rows. PageNumber must
            // hold a value, because .Value on an empty nullable throws.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new global::System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// This GET entry point only forwards its arguments to the overridable internal method.
        /// </summary>
        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, System.Nullable<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string objectName, string keyOwner)
        {
            return ResultListOrderByInternal(columnId,  sort,  perspective,  allWords2Search,  pageNumber,  startIdx,  endIdx,  currentPagingStyle,  displayAdvancedParams,  orderParam,  searchExecuted,  objectName,  keyOwner);
        }

        /// <summary>
        /// The arguments are kept in fields before ProcessAdvancedSearchAjaxBoundArguments runs.
        /// Without model storage and with no model yet, a model is built and named first, so the
        /// steps below have a model to write to.
        /// </summary>
        protected virtual global::System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, System.Nullable<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string objectName, string keyOwner)
        {
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxObjectName = objectName;
            _advancedSearchAjaxKeyOwner = keyOwner;

            _currentPerspective = perspective;

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                InitializeModel();
                Model.CurrentPageName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Import/Export Configuration Management"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();
            // A non-empty sort clears both indexes and sets the order parameter from the sort
            // string. An empty or blank sort keeps the current order and window.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to page 0 here, unlike the go-to-page methods.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new global::System.Web.Mvc.EmptyResult();
        }

        protected virtual global::System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal()
        {
             // Same paging rule as ResultListGoToPageInternal: the cached CustomQueryResult is reused
             // unless the requested end index lies beyond it.
             System.Nullable<long> idx = Model.SearchCriteria.Value.EndIdx.Value;
             int indexEnd = (Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(global::System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]));
            // A missing CustomQueryResult always forces a custom search before the grid is
            // redrawn.
            if (Model.CustomQueryResult.Value == null || (idx > Model.CustomQueryResult.Value.ChildNodesCount && idx > indexEnd))
            {
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)idx + 1;
                PerformCustomSearch();
            }
            RefreshCustomSearchGrid(Model.PageNumber.Value.Value);
            return new global::System.Web.Mvc.EmptyResult();
        }

        [global::System.Web.Mvc.AcceptVerbsAttribute(global::System.Web.Mvc.HttpVerbs.Get)]
        public global::System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId,  sort);
        }

        /// <summary>
        /// This method needs to be implemented by the developer in order to implement the action CustomQueryResultGridOrderBy.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            // columnId and sort are ignored and nothing is re-sorted, unless a subclass overrides
            // this method.
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// When AvoidCallingInitTransaction is true, nothing here runs and the model is left as it
        /// is. Otherwise a request carrying the current user context is filled by
        /// FillInitModelRequestMessage and sent to the service.
        /// </summary>
        protected override void InitModelInternal()
        {
            if (!AvoidCallingInitTransaction)
            {
                Fenlalio.CommonLibrary.Services.Contracts.Importexport.InitImpExpConfigManagementModelResponseMessage msg = null;
                using (Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImportexportServiceClient svc = new Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImportexportServiceClient())
                {
                    Fenlalio.CommonLibrary.Services.Contracts.Importexport.InitImpExpConfigManagementModelRequestMessage req = new Fenlalio.CommonLibrary.Services.Contracts.Importexport.InitImpExpConfigManagementModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(req);
                    msg = svc.InitImpExpConfigManagementModel(req);
                }
                // FillModel runs after the using block, so the service client is already disposed
                // when the response is applied. The page name is set last, after FillModel.
                FillModel(msg);
                this.Model.CurrentPageName = new global::Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Import/Export Configuration Management"));
            }
        }
    }
}
