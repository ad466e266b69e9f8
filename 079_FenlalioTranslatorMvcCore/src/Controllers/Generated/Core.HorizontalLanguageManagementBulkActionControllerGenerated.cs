/*
 * Serves the grid-based bulk-action screen for HorizontalLanguage records. It toggles the paging
 * style, resets and re-sorts the search, pages through results, and activates, deactivates or
 * deletes the selected records through the core service client. The grid actions share the
 * controller's Model: they adjust PageNumber, StartIndex, EndIndex or SearchCriteria, run
 * PerformSearch where new rows are needed, redraw with RefreshMatchingResultsGrid and return an
 * EmptyResult. Each bulk action wraps its service request in a ServiceInvoker delegate and hands
 * it to InvokeMultipleHorizontalLanguageService together with prebuilt success and warning
 * messages. InitModelInternal fills the model from one init service call unless
 * AvoidCallingInitTransaction is set.
 */
#region user using directives
using System;
using System.Collections.Generic;
using System.Linq;


using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Services.Contracts.Core;

using Fenlalio.CommonLibrary.Common;
using System.Xml.Serialization;
using System.Configuration;
using System.Web.Mvc;
#endregion

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Generated base class for HorizontalLanguageManagementBulkActionController1.cs
    /// </summary>
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
    {
        #region public action methods implementation
        /// <summary>
        /// Action-method called when UI activity HorizontalLanguageManagementBulkActionChangePagingStyle is invoked
        /// </summary>
        /// <returns>ActionResult value</returns>
        protected virtual ActionResult ChangePagingStyleInternal()
        {
//#Info activity #customcode "Translator.Core.HorizontalLanguageManagementBulkActionChangePagingStyle" START
            // BEGIN FIX for bug #100 Paging style change - SET FIRST RECORD AS SELECTED!
            Model.PageNumber.Value = 0;
            // END FIX

            // Manually perform expression below to replicate model expression evaluation
            
            if(Model.CurrentPagingStyle.Value == 0)
            {
            	// A style of 0 switches to 1.
            	Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
            	// Any style other than 0 switches back to 0, so a value of 2 becomes 0 rather than
            	// 3.
            	Model.CurrentPagingStyle.Value = 0;
            }

            // PageNumber was set to 0 above, so this always redraws from the first page in the new
            // paging style.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
            // The response carries no markup of its own; the grid content goes back through
            // RefreshMatchingResultsGrid.
            return new EmptyResult();
//#Info activity #customcode "Translator.Core.HorizontalLanguageManagementBulkActionChangePagingStyle" END
        }

        /// <summary>
        /// Action-method called when UI activity HorizontalLanguageManagementBulkActionResetSearchAjax is invoked
        /// </summary>
        /// <returns>ActionResult value</returns>
        protected virtual ActionResult ResetSearchAjaxInternal()
        {
//#Info activity #customcode "Translator.Core.HorizontalLanguageManagementBulkActionResetSearchAjax" START
            Model.SearchExecuted.Value = false;

            // With model storage enabled the criteria are always replaced, even when they exist,
            // so no stored filter values carry over into the reset.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
                // A fresh criteria object replaces the old one, so every filter field goes back to
                // its default and the sort order is set on the next line.
                Model.SearchCriteria.Value = new HorizontalLanguageIndexedSearchQueryParametersModel();
            }

            // After a reset, results are always ordered by name ascending.
            Model.SearchCriteria.Value.OrderParam.Value = HorizontalLanguageIndexedSearchOrderParamDataContract.NameASC;
            // Page 0 is the first page, matching the RefreshMatchingResultsGrid(0) call further
            // down.
            Model.PageNumber.Value = 0;
            // StartIndex is 1-based here, so the first page covers rows 1 to the default page
            // size.
            Model.StartIndex.Value = 1;
            // Int32.Parse throws if the DefaultGridPageSize app setting is missing or not an
            // integer. With a setting of 20 the window is rows 1 to 20.
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // Validation runs on the freshly reset criteria, before any search, and a failure
            // stops the action here.
            if (!ValidateSearchModel())
            {
                // The message format gets the configured minimum character count as its argument.
                AddMessageToPanel(MessageType.Warning, String.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, 
                    CommonSettings.SimpleSearchMinCharacters));
                // The grid and fields are left as they were when validation fails.
                return new EmptyResult();
            }

            // Fix - this flag should always be false on advanced search
            // If performed in simple search controller, search result grid should change in order to display person resume and not HorizontalLanguage
            PerformSearch(false);
		
            // The search above still loads results, but the flag is cleared again so the screen
            // treats the reset as not yet searched.
            Model.SearchExecuted.Value = false; 

            // Fields are initialised, the search widget reset and the grid redrawn at page 0
            // before the fields partial is written. The grid title is set between these steps, so
            // it matches the reset state.
            InitializeFieldsPartial();
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();

            return new EmptyResult();
//#Info activity #customcode "Translator.Core.HorizontalLanguageManagementBulkActionResetSearchAjax" END
        }

        /// <summary>
        /// Action-method called when UI activity HorizontalLanguageManagementBulkActionSaveSearchAjax is invoked
        /// </summary>
        /// <returns>ActionResult value</returns>
        protected virtual ActionResult SaveSearchAjaxInternal()
        {
//#Info activity #customcode "Translator.Core.HorizontalLanguageManagementBulkActionSaveSearchAjax" START
            return new EmptyResult();
//#Info activity #customcode "Translator.Core.HorizontalLanguageManagementBulkActionSaveSearchAjax" END
        }
        /// <summary>
        /// Action-method called when UI activity HorizontalLanguageManagementBulkActionActivateHorizontalLanguages is invoked
        /// </summary>
        /// <returns>ActionResult value</returns>
        protected virtual ActionResult ActivateHorizontalLanguagesInternal()
        {
 //#InvokeService activity Handlers #customcode BEGIN START
            ServiceInvoker service = delegate(Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
            {
                // The request carries the current user context, and the ids come from the
                // delegate's selectedIds argument, not from the Model.
                Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageActivateRequestMessage request =
                    new Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageActivateRequestMessage(UserContext.CurrentUserContext);
	request.HorizontalLanguagesToActivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
         // The service call runs on the client that InvokeMultipleHorizontalLanguageService passes
         // in.
         client.HorizontalLanguageActivate(request);
            };
            
            // The success and warning texts are both built with the Activated action type before
            // the call. InvokeMultipleHorizontalLanguageService receives both, along with the
            // delegate.
            return InvokeMultipleHorizontalLanguageService(service,
                BuildEntitiesSuccessMessages("Translator.Core.HorizontalLanguage", "HorizontalLanguage", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Activated),
                BuildBulkActionsWarningMessage("Translator.Core.HorizontalLanguage", "HorizontalLanguage", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Activated));
            //#InvokeService activity Handlers #customcode BEGIN END
        }
        /// <summary>
        /// Action-method called when UI activity HorizontalLanguageManagementBulkActionDeactivateHorizontalLanguages is invoked
        /// </summary>
        /// <returns>ActionResult value</returns>
        protected virtual ActionResult DeactivateHorizontalLanguagesInternal()
        {
 //#InvokeService activity Handlers #customcode BEGIN START
            ServiceInvoker service = delegate(Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
            {
                // Same shape as the activate handler, with the deactivate request and service
                // operation.
                Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageDeactivateRequestMessage request =
                    new Fenlalio.Translator.Services.Contracts.Core.HorizontalLanguageDeactivateRequestMessage(UserContext.CurrentUserContext);
	request.HorizontalLanguagesToDeactivate = new Fenlalio.CommonLibrary.Collections.EntityIdListDataRecord(selectedIds);
         client.HorizontalLanguageDeactivate(request);
            };
            
            // Messages use the Deactivated action type, so the feedback text differs from the
            // activate action.
            return InvokeMultipleHorizontalLanguageService(service,
                BuildEntitiesSuccessMessages("Translator.Core.HorizontalLanguage", "HorizontalLanguage", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deactivated),
                BuildBulkActionsWarningMessage("Translator.Core.HorizontalLanguage", "HorizontalLanguage", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deactivated));
            //#InvokeService activity Handlers #customcode BEGIN END
        }
        /// <summary>
        /// Action-method called when UI activity HorizontalLanguageManagementBulkActionDeleteHorizontalLanguages is invoked
        /// </summary>
        /// <returns>ActionResult value</returns>
        protected virtual ActionResult DeleteHorizontalLanguagesInternal()
        {
 //#InvokeService activity Handlers #customcode BEGIN START
            ServiceInvoker service = delegate(Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client, Fenlalio.CommonLibrary.Collections.CustomList<long> selectedIds)
            {
                // Deletion goes through the general create/update/delete request. Only
                // EntitiesToDelete is set on it, so no creates or updates are sent.
                Fenlalio.Translator.Services.Contracts.Core.CUDHorizontalLanguageRequestMessage request =
                    new Fenlalio.Translator.Services.Contracts.Core.CUDHorizontalLanguageRequestMessage(UserContext.CurrentUserContext);
	// Unlike activate and deactivate, the ids are wrapped in a CustomListDataContract<Int64>
	// rather than an EntityIdListDataRecord.
	request.EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>(selectedIds);
         client.CUDHorizontalLanguage(request);
            };
            
            // Messages use the Deleted action type.
            return InvokeMultipleHorizontalLanguageService(service,
                BuildEntitiesSuccessMessages("Translator.Core.HorizontalLanguage", "HorizontalLanguage", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deleted),
                BuildBulkActionsWarningMessage("Translator.Core.HorizontalLanguage", "HorizontalLanguage", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deleted));
            //#InvokeService activity Handlers #customcode BEGIN END
        }
         /// <summary>
        /// Action-method called when UI activity HorizontalLanguageManagementBulkActionResultListGoToPage is invoked
        /// </summary>
        /// <returns>ActionResult value</returns>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
 //#InfoActivity activity ResultSetInfoActivityGoToPage #customcode BEGIN START
            long? endIndexValue = Model.SearchCriteria.Value.EndIdx.Value;
            // When the model has no end index, the DefaultGridPageSize app setting is used.
            // Parsing throws if that setting is missing or not numeric.
            int desiredEnd = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // A new search runs only when there are no loaded results, or when the requested end
            // index is past both the loaded row count and desiredEnd. A null EndIdx makes both
            // lifted comparisons false, so only the null-result case can trigger it.
            if (Model.MatchingResult.Value == null ||
                (endIndexValue > Model.MatchingResult.Value.ChildNodesCount &&
                endIndexValue > desiredEnd))
            {
                // The criteria indexes are shifted up by one into the model's 1-based range.
                // StartIdx 20 with EndIdx 39 gives StartIndex 21 and EndIndex 40.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value + 1;
                Model.EndIndex.Value = (int)endIndexValue + 1;
                // Whether the search uses model storage follows ModelStorageEnabled, unlike the
                // reset and order-by actions, which pass false.
                PerformSearch(ModelStorageEnabled);
            }

            // The grid redraws at the current page whether or not a new search ran. Value.Value
            // throws if PageNumber holds no value.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            
            return new EmptyResult();
//#InfoActivity activity ResultSetInfoActivityGoToPage #customcode BEGIN END
        }
        /// <summary>
        /// Action-method called when UI activity HorizontalLanguageManagementBulkActionResultListOrderBy is invoked
        /// </summary>
        /// <returns>EmptyResult value</returns>
	[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(
		string columnId,
		string sort,
		string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
		Nullable<HorizontalLanguageManagementBulkActionPerspectiveEnum> perspective,
		Nullable<HorizontalLanguageManagementBulkActionInitActionEnum> currentInitAction,
		string allWords2Search,
		Nullable<int> pageNumber,
		Nullable<long> startIdx,
		Nullable<long> endIdx,
		Nullable<int> currentPagingStyle,
		Nullable<bool> displayAdvancedParams,
		Nullable<HorizontalLanguageIndexedSearchOrderParamDataContract> orderParam,
		Nullable<bool> searchExecuted,
		string name,
		string code,
		Nullable<BaseStateDataContract> state		)
        {
            // The public GET action forwards every bound argument unchanged, so a derived
            // controller can override the internal method while the action keeps the same
            // signature.
            return ResultListOrderByInternal(
                    columnId,
                    sort,
                    tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
                    perspective,
                    currentInitAction,
                    allWords2Search,
                    pageNumber,
                    startIdx,
                    endIdx,
                    currentPagingStyle,
                    displayAdvancedParams,
                    orderParam,
                    searchExecuted,
                    name,
                    code,
                    state);
        }
        /// <summary>
        /// Action-method internal implementation called when UI activity HorizontalLanguageManagementBulkActionResultListOrderBy is invoked
        /// </summary>
        /// <returns>EmptyResult value</returns>
        protected virtual ActionResult ResultListOrderByInternal(
		string columnId,
		string sort,
		string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
		Nullable<HorizontalLanguageManagementBulkActionPerspectiveEnum> perspective,
		Nullable<HorizontalLanguageManagementBulkActionInitActionEnum> currentInitAction,
		string allWords2Search,
		Nullable<int> pageNumber,
		Nullable<long> startIdx,
		Nullable<long> endIdx,
		Nullable<int> currentPagingStyle,
		Nullable<bool> displayAdvancedParams,
		Nullable<HorizontalLanguageIndexedSearchOrderParamDataContract> orderParam,
		Nullable<bool> searchExecuted,
		string name,
		string code,
		Nullable<BaseStateDataContract> state		)
        {
            //#Service #QueryInfra #OrderBy Activity HorizontalLanguageManagementBulkActionResultListOrderBy - Start
           _advancedSearchAjaxAllWords2Search = allWords2Search;

	// Each query-string value is stored in an _advancedSearchAjax field before
	// ProcessAdvancedSearchAjaxBoundArguments is called further down.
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

           // View Perspective Pre Set
           _currentPerspective = perspective;

            // A model is built from scratch only when no stored model exists and model storage is
            // disabled.
            if (!ModelStorageEnabled && Model == null)
            {
               // Pre set other model properties from query string
               if (!_currentPerspective.HasValue)
               {
                  _currentPerspective = perspective;
               }

               // The init action comes from the query string; InitializeModel is called right
               // after it is set.
               _currentInitAction = currentInitAction;

               // View Model Inicialization
               InitializeModel();

              // Set Page Name on model
              Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HorizontalLanguage Bulk Action"));


            }

           // Set QQL, orderBy when required

            ProcessAdvancedSearchAjaxBoundArguments();

            // The grid's selection string from the request is parsed into the selected-records
            // list, so the checked rows are set from the request before the new search.
            Model.HorizontalLanguagesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

		// A blank or whitespace sort keeps the current order; otherwise the grid window is cleared
		// and the order parsed from the sort string.
		if (!String.IsNullOrWhiteSpace(sort))
                {
                    // Clearing both indexes stops an earlier page window from being applied to the
                    // newly ordered results.
                    Model.StartIndex.Value = null;
                    Model.EndIndex.Value = null;
                    Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<HorizontalLanguageIndexedSearchOrderParamDataContract>(sort);
                }

                        // The search always runs here, whether or not the sort changed.
                        PerformSearch(false);

                        InitializeFieldsPartial();
            
                        // A missing page number falls back to page 0.
                        RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));

            return new EmptyResult();

//#InfoActivity activity ResultListOrderBy #customcode BEGIN END
        }


        #endregion

        #region controller's state initialization
        /// <summary>
        /// Method that initializes the page model.
        /// </summary>
        protected override void InitModelInternal()
        {
            // When set, no service call is made and CurrentPageName is not set here either.
            if (!AvoidCallingInitTransaction)
    		{
                // The response is declared outside the using block so it stays available after the
                // client is disposed.
                Fenlalio.Translator.Services.Contracts.Core.InitHorizontalLanguageManagementBulkActionModelResponseMessage result = null;
	            using (Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient client = new Fenlalio.Translator.Services.Contracts.Core.CoreServiceClient())
	            {
	                Fenlalio.Translator.Services.Contracts.Core.InitHorizontalLanguageManagementBulkActionModelRequestMessage request =
	                    new Fenlalio.Translator.Services.Contracts.Core.InitHorizontalLanguageManagementBulkActionModelRequestMessage(CurrentUserContext);
                    
// The request is filled before the call, so any fields FillInitModelRequestMessage sets are sent
// in the init request.
FillInitModelRequestMessage(request);
                    
		            result = client.InitHorizontalLanguageManagementBulkActionModel(request);
		        }
	            // The model is filled only after the client has been disposed, from the response
	            // returned by the init call.
	            FillModel(result);

                // Set Page Name on model
                Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "HorizontalLanguage Bulk Action"));
            }
            
        }
       #endregion
    }
}
