/*
 * Backs the sentence group management screen. It resets the grid's paging and order, pages and
 * sorts the result grid and the custom query grid, and builds the initial model from a service
 * call. The sort handler first stores the posted values in controller fields and runs
 * ProcessAdvancedSearchAjaxBoundArguments, then searches and redraws the grid. The paging methods
 * run a new search only when the requested rows lie beyond what is already loaded. Every method
 * reads and writes the shared Model, so it must exist before any reset or paging call. Page size
 * comes from the DefaultGridPageSize app setting.
 */
#pragma warning disable 1591

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated {
    
    
    /// <summary>
    /// Controller Generated SentenceGroupManagementControllerGenerated
    /// </summary>
    public abstract partial class SentenceGroupManagementControllerGenerated : Fenlalio.Translator.Mvc.TranslatorManagementControllerBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementModel> {

        #region Private Methods
        

        /// <summary>
        /// Gets the selected folder amongst the extra folders
        /// </summary>
        /// <param name="folderName">folderName </param>
        /// <param name="folderCode">folderCode </param>
        /// <returns>Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel</returns>
        private Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel GetSelectedFolder(string folderName, string folderCode) {
            // Stays null unless the extra folders hold a node whose name and folder code both
            // match, so callers must handle a null result.
            Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModel folderModel = null;

            // Both checks must pass before the nodes are searched: ExtraFolders has a value and
            // has at least one child. With zero children the method returns null without a lookup.
            if (Model.ExtraFolders.HasValue && 
                Model.ExtraFolders.Value.ChildNodesCount > 0) {
                Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode> extraFolders = Model.ExtraFolders.Value;
                // SingleOrDefault gives null when nothing matches and throws
                // InvalidOperationException when two or more nodes match the same name and code
                // pair.
                Fenlalio.CommonLibrary.MvcBase.Common.Models.FolderModelValueNode selected = System.Linq.Enumerable.SingleOrDefault(extraFolders, f => f.Value.Name.Value == folderName && (string)f.Value.FolderCode == folderCode);

                if (selected != null) {
                    folderModel = selected.Value;
                }
            }

            return folderModel;
        }

        /// <summary>
        /// Resets the management
        /// </summary>
        /// <param name="updatePerspective">updatePerspective </param>
        private void ResetManagement(bool updatePerspective) {
            // The same flag also decides, further down, whether the folder widget is refreshed.
            if (updatePerspective) {
                if (ModelStorageEnabled) {
                    // Advanced parameters are collapsed only when model storage is enabled; the
                    // perspective is recomputed in either case.
                    Model.DisplayAdvancedParams.Value = false;
                }

                Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            }

            // The order goes back to the folder's default before the search below, so any column
            // sort chosen earlier is dropped.
            Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(FolderFolderName);
            // These three lines move paging to the first page: page 0, rows 1 through the
            // configured size. For example, a DefaultGridPageSize of 25 gives StartIndex 1 and
            // EndIndex 25. int.Parse throws if the setting is missing or not numeric.
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            this.PerformSearch(false);
            // SearchExecuted is cleared after PerformSearch has run, so it is false once a reset
            // ends even though a search took place.
            Model.SearchExecuted.Value = false;

            if (updatePerspective) {
                RefreshFolderWidget(FolderFolderName);
            }

            // The cell element is initialized before the title span is used and before the cell is
            // written out.
            this.InitializeMainTableRowMiddleCell1Element();

            // The title is replaced only when the selected folder has an owner and the title span
            // exists. The label is upper-cased, for example "Drafts" becomes "DRAFTS".
            if (Model.SelectedFolder.HasValue && 
                Model.SelectedFolder.Value.Owner.HasValue &&
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null) {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // Writes the middle cell's markup with a fresh writer, which the using block disposes.
            using (System.Web.UI.HtmlTextWriter html = CreateHtmlTextWriter()) {
                WriteCell(html, this._tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Resets the custom folder management
        /// </summary>
        private void ResetCustomFolderManagement() {
            // Unlike ResetManagement, this always recomputes the perspective and refreshes the
            // folder widget. It does not reset the search order.
            Model.CurrentPerspective = GetCurrentPerspective(FolderFolderName);
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // The custom result is replaced with an empty node before PerformCustomSearch runs, so
            // rows from earlier queries are not kept.
            Model.CustomQueryResult.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QueryResultRowModelValueNode>();
            this.PerformCustomSearch();
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            RefreshFolderWidget(FolderFolderName);
            CleanUpTitleFields();
            // The title gets the fixed text "CUSTOM SEARCH" after CleanUpTitleFields has run, not
            // the folder label.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }
        #endregion
        
        #region Protected Methods

        /// <summary>
        /// (Internal) Navigate to an specific result page of the gridview control
        /// </summary>
        /// <returns>ActionResult. Empty result (everything is handled on the client side).</returns>
        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal() {
            // The end index held in the search criteria is compared below with the rows already
            // loaded.
            long? endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            // Falls back to the configured page size when Model.EndIndex is null, which is the
            // state a nonblank sort leaves behind in ResultListOrderByInternal.
            int currentEndIdx = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A new search runs when no results are loaded, or when the requested end is past both
            // the loaded row count and the current EndIndex. For example, with 25 rows loaded,
            // EndIndex 25 and a requested end of 50, the search runs.
            if (this.Model.MatchingResult.Value == null || (endIdx > this.Model.MatchingResult.Value.ChildNodesCount && endIdx > currentEndIdx)) {
                // Each index gets one added, so StartIdx 25 and EndIdx 50 become StartIndex 26 and
                // EndIndex 51.
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)endIdx.Value + 1;
                this.PerformSearch(ModelStorageEnabled);
            }

            // The grid is redrawn for the current page whether or not a new search ran.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }

        /// <summary>
        /// Event handler for ResultListOrderBy
        /// </summary>
        /// <param name="columnId">columnId</param>
        /// <param name="sort">sort</param>
        /// <param name="perspective">Perspective</param>
        /// <param name="allWords2Search">AllWords2Search</param>
        /// <param name="pageNumber">PageNumber</param>
        /// <param name="startIdx">StartIdx</param>
        /// <param name="endIdx">EndIdx</param>
        /// <param name="currentPagingStyle">CurrentPagingStyle</param>
        /// <param name="displayAdvancedParams">DisplayAdvancedParams</param>
        /// <param name="orderParam">OrderParam</param>
        /// <param name="searchExecuted">SearchExecuted</param>
        /// <param name="code">Code</param>
        /// <param name="groupType">GroupType</param>
        /// <returns>ActionResult. Empty result (everything is handled on the client side).</returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, System.Nullable<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string code, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupTypeDataContract> groupType) {
            // The public POST action only forwards its arguments, so derived controllers change
            // the behaviour by overriding the Internal method.
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, code, groupType);
        }

        /// <summary>
        /// (Internal) Event handler for ResultListOrderBy
        /// </summary>
        /// <param name="columnId">columnId</param>
        /// <param name="sort">sort</param>
        /// <param name="perspective">Perspective</param>
        /// <param name="allWords2Search">AllWords2Search</param>
        /// <param name="pageNumber">PageNumber</param>
        /// <param name="startIdx">StartIdx</param>
        /// <param name="endIdx">EndIdx</param>
        /// <param name="currentPagingStyle">CurrentPagingStyle</param>
        /// <param name="displayAdvancedParams">DisplayAdvancedParams</param>
        /// <param name="orderParam">OrderParam</param>
        /// <param name="searchExecuted">SearchExecuted</param>
        /// <param name="code">Code</param>
        /// <param name="groupType">GroupType</param>
        /// <returns>ActionResult. Empty result (everything is handled on the client side).</returns>
        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, System.Nullable<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string code, System.Nullable<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupTypeDataContract> groupType) {
            // Every posted value is stored in a field before
            // ProcessAdvancedSearchAjaxBoundArguments is called further down.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;

            this._advancedSearchAjaxPageNumber = pageNumber;

            this._advancedSearchAjaxStartIdx = startIdx;

            this._advancedSearchAjaxEndIdx = endIdx;

            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;

            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            this._advancedSearchAjaxOrderParam = orderParam;

            this._advancedSearchAjaxSearchExecuted = searchExecuted;

            this._advancedSearchAjaxCode = code;

            this._advancedSearchAjaxGroupType = groupType;

            this._currentPerspective = perspective;

            // With model storage off and no Model yet, a new model is built and its page name set,
            // so the steps below always have a Model to work on.
            if (!ModelStorageEnabled && this.Model == null) {
                if (!this._currentPerspective.HasValue) {
                    this._currentPerspective = perspective;
                }
                
                this.InitializeModel(false);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Sentence Group Management"));
            }

            this.ProcessAdvancedSearchAjaxBoundArguments();

            // A nonblank sort clears StartIndex and EndIndex and replaces the order with the
            // parsed sort. A blank sort keeps the current order. columnId is not read here.
            if (!string.IsNullOrWhiteSpace(sort)) {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<Fenlalio.Translator.Services.Contracts.Core.SentenceGroupIndexedSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            // Redraws at the stored page number, or at page 0 when none is set.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new System.Web.Mvc.EmptyResult();
        }


        /// <summary>
        /// (Internal) Navigate to an specific result page of the gridview control
        /// </summary>
        /// <returns>ActionResult. Empty result (everything is handled on the client side).</returns>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridGoToPageInternal() {
            // Same as ResultListGoToPageInternal, but it checks CustomQueryResult, calls
            // PerformCustomSearch and refreshes the custom search grid.
            long? endIdx = this.Model.SearchCriteria.Value.EndIdx.Value;
            int currentEndIdx = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Same rule as the result list paging, applied to the custom query result and the
            // custom search grid.
            if (this.Model.CustomQueryResult.Value == null || (endIdx > this.Model.CustomQueryResult.Value.ChildNodesCount && endIdx > currentEndIdx)) {
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)endIdx.Value + 1;
                this.PerformCustomSearch();
            }

            RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            return new System.Web.Mvc.EmptyResult();
        }


        /// <summary>
        /// Event handler for CustomQueryResultGridOrderBy
        /// </summary>
        /// <param name="columnId">columnId</param>
        /// <param name="sort">sort</param>
        /// <returns>ActionResult. Empty result (everything is handled on the client side).</returns>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult CustomQueryResultGridOrderBy(string columnId, string sort) {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// Implemented by the developer for the action CustomQueryResultGridOrderBy; the base does nothing.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            // Derived controllers override this to sort the custom grid. As written, the action
            // changes nothing and returns an empty result.
            return new System.Web.Mvc.EmptyResult();
        }
        #endregion
        
        #region Protected Methods (Initialization)
        
        /// <summary>
        /// Method that implements common initialization of the model
        /// </summary>
        protected override void InitModelInternal() {
            // When AvoidCallingInitTransaction is set, no service call is made, and FillModel and
            // the page name are both skipped.
            if (!AvoidCallingInitTransaction) {
                Fenlalio.Translator.Services.Contracts.Core.InitSentenceGroupManagementModelResponseMessage transactionResponse = null;

                // The proxy is disposed once the call returns; only the response is used after
                // that.
                using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient serviceProxy = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient()) {
                    Fenlalio.Translator.Services.Contracts.Core.InitSentenceGroupManagementModelRequestMessage requestMessage = new Fenlalio.Translator.Services.Contracts.Core.InitSentenceGroupManagementModelRequestMessage(CurrentUserContext);
                    // Derived code can add values to the request here, before it is sent.
                    FillInitModelRequestMessage(requestMessage);

                    transactionResponse = serviceProxy.InitSentenceGroupManagementModel(requestMessage);
                }

                // The model is filled from the service response before the page name is set, so
                // the label set on the next line is not overwritten by FillModel.
                FillModel(transactionResponse);
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Sentence Group Management"));
            }

        }
        #endregion
    }
}

#pragma warning restore 1591
