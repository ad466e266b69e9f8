/*
 * Handles the Ajax actions of a content item bulk action screen: quick and advanced search,
 * resetting the search, switching between search modes and paging styles, moving between result
 * pages, ordering the result list and deleting the selected items. The search actions share one
 * pattern: they put the model's paging back to the first page, validate the criteria, call
 * PerformSearch, then call InitializeFieldsPartial, refresh the result grid and call
 * WriteFieldsPartial. All state is kept in the Model, the widget and span fields and the
 * _advancedSearchAjax fields. ResultListOrderBy copies its bound arguments into those fields
 * before it calls ProcessAdvancedSearchAjaxBoundArguments. Every action returns an EmptyResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated {
    /// <summary>
    /// Content Item Bulk Action Widget view controller - Generated.
    /// </summary>
    public abstract partial class ContentItemManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ContentItemManagementBulkActionModel> {
        /// <summary>
        /// Set from the perspective argument in ResultListOrderByInternal before the model is
        /// initialized, so the perspective is known during initialization.
        /// </summary>
        private ContentItemManagementBulkActionPerspectiveEnum? _currentPerspective;

        /// <summary>
        /// ToggleAdvancedSearchInternal sets this widget's ShowAdvancedSearch flag only after
        /// InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement has run.
        /// </summary>
        protected MVCViewSearchWidget _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget;
        /// <summary>
        /// Quick search clears this advanced-search title, while advanced search leaves it as it
        /// is.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle;
        /// <summary>
        /// Quick search appends the search terms to this title, and advanced search clears it.
        /// </summary>
        protected MVCViewSpan _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle;

        /// <summary>
        /// This field and the ones below hold the raw arguments of a single ResultListOrderBy
        /// request, one field per argument.
        /// </summary>
        private string _advancedSearchAjaxAllWords2Search;

        private int? _advancedSearchAjaxPageNumber;

        private Int64? _advancedSearchAjaxStartIdx;

        private Int64? _advancedSearchAjaxEndIdx;

        private int? _advancedSearchAjaxCurrentPagingStyle;

        private bool? _advancedSearchAjaxDisplayAdvancedParams;

        private ContentItemSearchOrderParamDataContract? _advancedSearchAjaxOrderParam;

        private bool? _advancedSearchAjaxSearchExecuted;

        private string _advancedSearchAjaxName;

        private string _advancedSearchAjaxDescription;

        private string _advancedSearchAjaxCode;


        /// <summary>
        /// Gets the model storage enabled.
        /// </summary>
        public override bool ModelStorageEnabled {
            // Because this returns false, ResetSearchAjaxInternal replaces the criteria only when
            // they are null, and ResultListOrderByInternal builds a model when none exists.
            get { return false; }
        }

        /// <summary>
        /// Performs quick search operation.
        /// </summary>
        /// <returns/>
        protected virtual ActionResult QuickSearchAjaxInternal() {
            // Turns advanced mode off and goes back to the first page. If DefaultGridPageSize is
            // 20, the search covers rows 1 to 20; int.Parse throws if the setting is missing or is
            // not an integer.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // When validation fails, only the error naming the minimum number of characters is
            // added; no search runs and nothing is redrawn.
            if (!ValidateSearchModel()) {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

            // The fields are initialized before the grid is refreshed, and the grid always starts
            // at page 0 after a new search.
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // The terms are appended in quotes to the current title text; a title of "Results" and
            // the terms "news" give "Results 'news' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value+" '"+Model.SearchCriteria.Value.AllWords2Search+"' (");
            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Performs an advanced search operation.
        /// </summary>
        /// <returns/>
        protected virtual ActionResult AdvancedSearchAjaxInternal() {
            // Same steps as quick search, except that advanced mode is switched on.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel()) {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);

            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // Only the quick-search title is cleared here, so only the advanced-search title shows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            UpdateSearchWidget();

            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Toggles the search modes (Basic/advanced).
        /// </summary>
        /// <returns/>
        protected virtual ActionResult ToggleAdvancedSearchInternal() {
            // Flips the advanced-search flag. A null flag becomes true, so advanced search is
            // shown.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;
            // The widget element is built before its flag is set, so the flag is applied to the
            // current widget.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            // The switch has only a default case, so the search widget is written for every
            // perspective.
            switch (Model.CurrentPerspective) {
            default:
                WriteSearchWidget();
                return new EmptyResult();
            }
        }

        /// <summary>
        /// Toggles the paging style between normal and pageable paging style.
        /// </summary>
        /// <returns/>
        protected virtual ActionResult ChangePagingStyleInternal() {
            Model.PageNumber.Value = 0;

            // Only a value of 0 becomes 1; any other value, null included, becomes 0. For example,
            // 0 gives 1, while 1, 2 and null give 0.
            int? currentPagingStyleWork = Model.CurrentPagingStyle.Value;

            if (currentPagingStyleWork == 0 && currentPagingStyleWork != null) {
                Model.CurrentPagingStyle.Value = 1;
            }
            else {
                Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was just set to 0, so the grid is redrawn from its first page in the new
            // style.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            

            return new EmptyResult();
        }

        /// <summary>
        /// Resets the search by clearing all the search criteria parameters.
        /// </summary>
        /// <returns/>
        protected virtual ActionResult ResetSearchAjaxInternal() {
            // Marks the search as not executed before anything else, so a failed validation still
            // leaves it cleared.
            Model.SearchExecuted.Value = false;

            // With model storage disabled, an existing criteria object is kept together with its
            // field values; only the order is reset, to VersionDateDESC.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled) {
                Model.SearchCriteria.Value = new ContentItemSearchQueryParametersModel();
            }

            Model.SearchCriteria.Value.OrderParam.Value = ContentItemSearchOrderParamDataContract.VersionDateDESC;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel()) {
                AddMessageToPanel(MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // The search still runs so that the grid is filled, but SearchExecuted is put back to
            // false afterwards so that a reset is not recorded as a user search.
            PerformSearch(false);
            Model.SearchExecuted.Value = false;

            InitializeFieldsPartial();
            // The widget is reset after the fields are initialized, and the grid title is set up
            // after the grid has been refreshed.
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();

            return new EmptyResult();
        }

        /// <summary>
        /// Save search hook; does nothing by default.
        /// </summary>
        /// <returns/>
        protected virtual ActionResult SaveSearchAjaxInternal() {
            return new EmptyResult();
        }

        /// <summary>
        /// Deletes selected instances
        /// </summary>
        /// <returns>
        /// <see cref="ActionResult" />
        /// </returns>
        protected virtual ActionResult DeleteContentItemsInternal() {
            // The delegate takes the client and selected ids that InvokeMultipleContentItemService
            // passes to it, and sends every one of those ids in a single delete request.
            ServiceInvoker service = 
            (client, selectedIds) =>
            {
                var contentItemRequest = new CUDContentItemRequestMessage(UserContext.CurrentUserContext);
                contentItemRequest.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
                client.CUDContentItem(contentItemRequest);
            };

            // The success and warning texts are both built for the Deleted action on ContentItem
            // and are passed along with the delegate.
            return InvokeMultipleContentItemService(service, 
                                               BuildEntitiesSuccessMessages("CommonLibrary.Common.ContentItem", "ContentItem", SuccessMessageActionType.Deleted),
                                               BuildBulkActionsWarningMessage("CommonLibrary.Common.ContentItem", "ContentItem", SuccessMessageActionType.Deleted));
        }

        /// <summary>
        /// Go to the given page of the result list control.
        /// </summary>
        /// <returns/>
        protected virtual ActionResult ResultListGoToPageInternal() {
            // The criteria's end index marks the last row that the current paging needs.
            Int64? lastMatchingIndex = Model.SearchCriteria.Value.EndIdx.Value;

            // The page size is the model's EndIndex when it has a value, and otherwise the
            // DefaultGridPageSize setting.
            int defaultPageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // A new search runs when there is no result, or when the needed end index is greater
            // than both the number of loaded rows and the page size. With EndIdx 40, 20 loaded
            // rows and a page size of 20 it searches again; with EndIdx 20 it does not. A null end
            // index makes both comparisons false.
            if ((Model.MatchingResult.Value == null || (((lastMatchingIndex) > (Model.MatchingResult.Value.ChildNodesCount)) && ((lastMatchingIndex) > (defaultPageSize)))) ){
                // The criteria indices are shifted up by one to give the model's indices; StartIdx
                // 20 and EndIdx 40 become 21 and 41.
                Model.StartIndex.Value = (int)(Model.SearchCriteria.Value.StartIdx.Value + 1);
                Model.EndIndex.Value = (int)(lastMatchingIndex + 1);

                PerformSearch(ModelStorageEnabled);
            }

            // The grid is refreshed at the requested page whether or not a new search ran.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

            return new EmptyResult();
        }

        /// <summary>
        /// Orders the result list control by the provided column id.
        /// </summary>
        /// <returns/>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, ContentItemManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, ContentItemSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String description, String code) {
            // The GET entry point only forwards its arguments, so subclasses change the behaviour
            // by overriding the virtual internal method.
            return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description, code);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, ContentItemManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, Int32? pageNumber, Int64? startIdx, Int64? endIdx, Int32? currentPagingStyle, Boolean? displayAdvancedParams, ContentItemSearchOrderParamDataContract? orderParam, Boolean? searchExecuted, String name, String description, String code) {
            // The arguments are stored first so that ProcessAdvancedSearchAjaxBoundArguments can
            // find them after the model exists.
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
            // With storage disabled, a request can arrive with no model; in that case one is built
            // and given the screen's page name.
            if (this.ModelStorageEnabled == false && this.Model == null) {
                // When we provide the current perspective as an argument the MVC will not have the opportunity to set the initial current perspective itself, in the FillModel if left to its own. 
                // Since we need to initialize everything we will want access to this parameter as soon as possible. Therefore we do not wait for FillModel.
                if (_currentPerspective == null) {
                    _currentPerspective = perspective;
                }
                InitializeModel(false, null, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Bulk Action"));
            }
            // This runs after the model is guaranteed to exist, and before the selection and sort
            // are applied on top of it.
            ProcessAdvancedSearchAjaxBoundArguments();
            // The grid's selection string is parsed into the selected content items, so the
            // selection survives the re-ordering.
            this.Model.ContentItemsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
            // A non-empty sort clears the start and end indices and replaces the order parameter
            // with the order parsed from the sort value.
            if (!string.IsNullOrWhiteSpace(sort)) {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<ContentItemSearchOrderParamDataContract>(sort);
            }
            this.PerformSearch(false);
            this.InitializeFieldsPartial();
            // A null page number falls back to page 0.
            this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        /// <summary>
        /// Initializes the model from the common service.
        /// </summary>
        protected override void InitModelInternal() {
            // When AvoidCallingInitTransaction is set, the service is not called and FillModel is
            // not run here.
            if (!this.AvoidCallingInitTransaction) {
                InitContentItemManagementBulkActionModelResponseMessage resultModel = null;
                // The using block disposes the client once the init call returns, and FillModel
                // works only on the response it returned.
                using (var commonService = new CommonServiceClient()) {
                    var requestMessage = new InitContentItemManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                    FillInitModelRequestMessage(requestMessage);
                    resultModel = commonService.InitContentItemManagementBulkActionModel(requestMessage);
                }

                // The page name is set after FillModel, so it replaces any name that the service
                // response supplied.
                FillModel(resultModel);

                // Always override the current page name.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Content Item Bulk Action"));
            }
        }
    }
}
