/*
 * Handles the AJAX actions of a bulk-action screen for batch input processes: advanced search,
 * toggling the advanced parameters, switching paging style, resetting, deleting selected entities,
 * paging and re-sorting the result grid. It also fills the model from the Batchinput service. All
 * of these read and change the shared this.Model, which holds the search criteria, the paging
 * indices and the selected rows. The search actions follow one sequence: set the paging fields,
 * validate, call PerformSearch, rebuild the fields partial, and refresh the grid. Most actions
 * return an EmptyResult, because their output is produced by the Write* and Refresh* calls they
 * make along the way.
 */
using Microsoft.JScript;
using Microsoft.JScript.Vsa;
using Newtonsoft.Json;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementBulkActionModel>
    {
        #region AdvancedSearchAjax Action
        
        /// <summary>
        /// Opens the advanced parameters and restarts paging at the first page. If
        /// DefaultGridPageSize is "20", StartIndex becomes 1 and EndIndex becomes 20. int.Parse
        /// throws if that app setting is missing or is not a number.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult AdvancedSearchAjaxInternal()
        {
            {
                this.Model.DisplayAdvancedParams.Value = true;
                this.Model.PageNumber.Value = 0;
                this.Model.StartIndex.Value = 1;
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                // When validation fails, the error shown is formatted with
                // CommonSettings.SimpleSearchMinCharacters. The action then returns before
                // searching, so the grid and the fields are not redrawn.
                if (!this.ValidateSearchModel())
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                    return new System.Web.Mvc.EmptyResult();
                }
                this.PerformSearch(false);
                this.InitializeFieldsPartial();
                this.RefreshMatchingResultsGrid(0);
                // The quick-search title text is replaced with an empty wrapper before the search
                // widget is updated and the fields are written.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
                this.UpdateSearchWidget();
                this.WriteFieldsPartial();
                return new System.Web.Mvc.EmptyResult();
            }
        }
        
        #endregion  

        #region ToggleAdvancedSearch Action
        
        protected virtual System.Web.Mvc.ActionResult ToggleAdvancedSearchInternal()
        {
            {
                // This flips the flag (a null flag becomes true), and then the search widget is
                // rebuilt so the advanced part shows or hides to match.
                this.Model.DisplayAdvancedParams.Value = this.Model.DisplayAdvancedParams.Value.HasValue ? !this.Model.DisplayAdvancedParams.Value.Value : true;
                // The widget element is rebuilt first, so that ShowAdvancedSearch is set on the
                // newly initialized widget. Reading .Value.Value on the next line cannot hit null,
                // because the flag was assigned just above.
                this.InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;
                // The switch has only a default branch, so the search widget is written whatever
                // the current perspective is.
                switch (this.Model.CurrentPerspective)
                {
                    default:
                        {
                            this.WriteSearchWidget();
                            return new System.Web.Mvc.EmptyResult();
                        }
                }
            }
        }
        
        #endregion  

        #region ChangePagingStyle Action
        
        /// <summary>
        /// Toggles the paging style and returns to page 0. Only a stored 0 becomes 1; 1, null or
        /// any other number becomes 0. For example, 0 gives 1, 2 gives 0, and null gives 0.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult ChangePagingStyleInternal()
        {
            {
                this.Model.PageNumber.Value = 0;
                if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
                {
                    this.Model.CurrentPagingStyle.Value = 1;
                }
                else
                {
                    this.Model.CurrentPagingStyle.Value = 0;
                }
                // PageNumber was set to 0 above, so the grid is always redrawn from its first page
                // after the style changes.
                this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
                return new System.Web.Mvc.EmptyResult();
            }
        }
        
        #endregion  

        #region ResetSearchAjax Action
        
        protected virtual System.Web.Mvc.ActionResult ResetSearchAjaxInternal()
        {
            {
                this.Model.SearchExecuted.Value = false;
                // A fresh criteria model is created when none exists or when model storage is
                // enabled. Otherwise the existing criteria object is kept, and only its ordering
                // is reset below.
                if (this.Model.SearchCriteria.Value == null || ((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCInstanceControllerBase)(this)).ModelStorageEnabled)
                {
                    this.Model.SearchCriteria.Value = new Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessIndexedSearchQueryParametersModel();
                }
                // After a reset, results are ordered by VersionDateDESC, and paging restarts at
                // index 1 through the configured page size.
                this.Model.SearchCriteria.Value.OrderParam.Value = Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract.VersionDateDESC;
                this.Model.PageNumber.Value = 0;
                this.Model.StartIndex.Value = 1;
                this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                if (!this.ValidateSearchModel())
                {
                    this.AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
                    return new System.Web.Mvc.EmptyResult();
                }
                this.PerformSearch(false);
                // Whatever PerformSearch leaves in SearchExecuted, the flag is set back to false
                // here. This keeps the reset state even though results were loaded.
                this.Model.SearchExecuted.Value = false;
                this.InitializeFieldsPartial();
                this.ResetSearchWidget();
                this.RefreshMatchingResultsGrid(0);
                this.SetUpGridTitle();
                this.WriteFieldsPartial();
                return new System.Web.Mvc.EmptyResult();
            }
        }
        
        #endregion  

        #region SaveSearchAjax Action
        
        protected virtual System.Web.Mvc.ActionResult SaveSearchAjaxInternal()
        {
            {
                return new System.Web.Mvc.EmptyResult();
            }
        }
        
        #endregion  

        #region DeleteBatchInputProcesss Action
        
        protected virtual System.Web.Mvc.ActionResult DeleteBatchInputProcesssInternal()
        {
            {
                // The delete step is passed as a ServiceInvoker delegate.
                // InvokeMultipleBatchInputProcessService supplies the service client and the list
                // of selected ids, so this code only builds and sends the request.
                Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated.BatchInputProcessManagementBulkActionControllerGenerated.ServiceInvoker deleteService = delegate(Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchinputServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
                {
                    // The CUD request carries the current user context from
                    // UserContext.CurrentUserContext. Only EntitiesToDelete is set, with the
                    // selected ids wrapped in a CustomListDataContract.
                    var batchinputpcudRequest = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.CUDBatchInputProcessRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                    batchinputpcudRequest.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds);
                    client.CUDBatchInputProcess(batchinputpcudRequest);
                };
                // The success and warning messages are both built for the Deleted action type with
                // the same entity keys. The invoker receives both, along with the delegate, and
                // its result is returned directly instead of an EmptyResult.
                return this.InvokeMultipleBatchInputProcessService(deleteService, this.BuildEntitiesSuccessMessages("CommonLibrary.Batchinput.BatchInputProcess", "BatchInputProcess", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deleted), this.BuildBulkActionsWarningMessage("CommonLibrary.Batchinput.BatchInputProcess", "BatchInputProcess", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deleted));
            }
        }
        
        #endregion  

        #region ResultListGoToPage Action
        
        protected virtual System.Web.Mvc.ActionResult ResultListGoToPageInternal()
        {
            {
                // EndIdx, the last index the requested page needs, is read from the search
                // criteria. PageNumber, used further down, is also taken from the model.
                long? lastIndexInPage = this.Model.SearchCriteria.Value.EndIdx.Value;
                // The page size comes from EndIndex when that wrapper has a value, and otherwise
                // falls back to the DefaultGridPageSize app setting.
                int pageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
                // The service is queried again only when no results are loaded, or when the last
                // needed index is beyond both the loaded node count and the page size. For
                // example, with 20 nodes loaded, a page size of 20 and EndIdx 40, a search runs;
                // with EndIdx 15, the grid is redrawn from the results already loaded. A null
                // EndIdx makes both comparisons false, so only a missing result triggers a search.
                if ((this.Model.MatchingResult.Value == null || (lastIndexInPage > this.Model.MatchingResult.Value.ChildNodesCount && lastIndexInPage > pageSize)))
                {
                    // The model indices are one more than the criteria indices. For example,
                    // StartIdx 20 and EndIdx 39 become StartIndex 21 and EndIndex 40. Unlike the
                    // other actions, this search passes ModelStorageEnabled instead of false.
                    this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                    this.Model.EndIndex.Value = (int)lastIndexInPage + 1;
                    this.PerformSearch(((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCInstanceControllerBase)(this)).ModelStorageEnabled);
                }
                this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
                return new System.Web.Mvc.EmptyResult();
            }
        }
        
        #endregion  

        #region ResultListOrderBy Action
        
        /// <summary>
        /// A GET action whose query-string values are bound to these parameters and forwarded
        /// unchanged to the overridable ResultListOrderByInternal.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
        public System.Web.Mvc.ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string description)
        {
            {
                return this.ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, description);
            }
        }
        
        protected virtual System.Web.Mvc.ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string name, string description)
        {
            {
                // Each bound value is stored in a controller field before
                // ProcessAdvancedSearchAjaxBoundArguments runs further down. The perspective is
                // stored as well.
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
                this._currentPerspective = perspective;
                // Without model storage, there may be no model on this request, so one is built
                // with InitializeModel and given the screen's page name before any model fields
                // are used.
                if ((!((Fenlalio.CommonLibrary.MvcLib.Controllers.MVCInstanceControllerBase)(this)).ModelStorageEnabled && this.Model == null))
                {
                    if (!this._currentPerspective.HasValue)
                    {
                        this._currentPerspective = perspective;
                    }
                    this.InitializeModel(false, null, null, null);
                    this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "BatchInputProcess Bulk Action"));
                }
                this.ProcessAdvancedSearchAjaxBoundArguments();
                // The grid's selection string is parsed and written to BatchInputProcesssSelected,
                // so the rows checked before the re-sort stay selected.
                this.Model.BatchInputProcesssSelected.SetValueFromSelectionList(this.ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
                // A blank sort leaves the current order and indices unchanged. A non-blank sort
                // clears StartIndex and EndIndex to null and sets OrderParam from GetSortOrder.
                if (!string.IsNullOrWhiteSpace(sort))
                {
                    this.Model.StartIndex.Value = new System.Nullable<int>();
                    this.Model.EndIndex.Value = new System.Nullable<int>();
                    this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchInputProcessIndexedSearchOrderParamDataContract>(sort);
                }
                this.PerformSearch(false);
                this.InitializeFieldsPartial();
                // A null PageNumber redraws page 0.
                this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
                return new System.Web.Mvc.EmptyResult();
            }
        }
        
        #endregion  

        #region InitModelInternal Event
        
        /// <summary>
        /// Does nothing when AvoidCallingInitTransaction is true, which leaves the model unfilled
        /// here.
        /// </summary>
        protected override void InitModelInternal()
        {
            {
                if (!AvoidCallingInitTransaction)
                {
                    Fenlalio.CommonLibrary.Services.Contracts.Batchinput.InitBatchInputProcessManagementBulkActionModelResponseMessage initModelResponse = default(Fenlalio.CommonLibrary.Services.Contracts.Batchinput.InitBatchInputProcessManagementBulkActionModelResponseMessage);
                    // The client is disposed by the using block before FillModel runs, so only the
                    // response object is used after the call. FillInitModelRequestMessage can add
                    // data to the request before it is sent.
                    using (var batchinputClient = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.BatchinputServiceClient())
                    {
                        var initModelRequest = new Fenlalio.CommonLibrary.Services.Contracts.Batchinput.InitBatchInputProcessManagementBulkActionModelRequestMessage(this.CurrentUserContext);
                        FillInitModelRequestMessage(initModelRequest);
                        initModelResponse = batchinputClient.InitBatchInputProcessManagementBulkActionModel(initModelRequest);
                    }
                    // The service response fills the model first, and the page name is set from
                    // the screen label afterwards.
                    this.FillModel(initModelResponse);
                    this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "BatchInputProcess Bulk Action"));
                }
            }
        }
        
        #endregion
    }
}
