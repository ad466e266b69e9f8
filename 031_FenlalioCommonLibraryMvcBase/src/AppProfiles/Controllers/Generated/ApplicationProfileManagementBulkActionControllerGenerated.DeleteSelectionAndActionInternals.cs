/*
 * Handles bulk actions, search, paging and sorting for the application user profile bulk-action
 * screen. Each public action stores the requested perspective, checks credits and a before-action
 * meta action, then calls a virtual Internal method, runs the after-action meta action and records
 * credit only when the action succeeded. The search, paging and sort handlers reset or adjust the
 * model's paging fields, run PerformSearch and write partial updates (fields, grid, search
 * widget), returning an empty result. State is shared through the Model property and underscore
 * fields such as _currentPerspective and the _advancedSearchAjax values. InitModelInternal fills
 * the model from an AppProfiles service call unless AvoidCallingInitTransaction is set.
 */
using CommonMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Authentication;
using System.ServiceModel;
using System.Web.Mvc;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Security;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using log4net;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    #region Controller
                    
    public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
    {
        #region Custom Ajax methods

		/// <summary>
		/// Accepts GET and POST and receives the grid selection as a raw string. Steps run in this
		/// order: store the perspective, apply the selection, check credits, run the before-action
		/// meta action, then the internal action, then the after-action meta action.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteApplicationUserProfileApplicationUserProfiles(ApplicationProfileManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Stored before anything else, so every later step in this request works with the
            // requested perspective; a null value is stored as is.
            _currentPerspective = perspective;
            
            // Populate selection arguments before checking for model storage current instance
            // Handles case where this method is called when a key cannot be generated (no states saved)
            if (ModelStorageEnabled)
            {
                // The raw selection is parsed and written into the model first, and
                // UpdateCurrentContextUrl runs only after the selection is in place.
                ProcessDeleteApplicationUserProfileApplicationUserProfilesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                UpdateCurrentContextUrl();
            }
            // Without model storage, the selection is applied to the new model as part of its
            // initialization.
            if (!ModelStorageEnabled && Model == null)
            {
                // The selection processor and the raw string are passed to InitializeModel, so the
                // selection is applied to the new model. The page name is set afterwards because
                // it needs a non-null Model.
                InitializeModel(false, null, ProcessDeleteApplicationUserProfileApplicationUserProfilesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ApplicationUserProfile Bulk Action"));
            }
            
			// Stays empty for AJAX requests that fail a check, so only the added panel message
			// reaches the client.
			ActionResult result = new EmptyResult();

            // The credit check key has no screen prefix, while the key used when crediting the
            // action below starts with ScreenCode.
            if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.DeleteApplicationUserProfileApplicationUserProfiles"))
            {
                // A false result skips the internal action and the after-action meta action.
                if (ExecuteBeforeActionMetaAction("DeleteApplicationUserProfileApplicationUserProfiles"))
                {
                    result = DeleteApplicationUserProfileApplicationUserProfilesInternal();
                    // Runs whenever the internal action returned. Crediting still depends on
                    // IsActionSuccesful, so a failed action is not charged.
                    ExecuteAfterActionMetaAction("DeleteApplicationUserProfileApplicationUserProfiles");
                    if (IsActionSuccesful())
                    {
                        // Example: with ScreenCode "X", the credited key is
                        // "X.ApplicationProfileManagementBulkAction.DeleteApplicationUserProfileApplicationUserProfiles".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagementBulkAction.DeleteApplicationUserProfileApplicationUserProfiles", "ApplicationProfileManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteApplicationUserProfileApplicationUserProfiles");

                    // Only full-page requests re-render the whole view, so the failure message is
                    // visible. AJAX requests keep the empty result.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                // Same as the failed before-action case: full-page requests get the view
                // re-rendered with the insufficient-credits message.
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;            
        }
        
        /// <summary>
        /// ParseGridSelection turns the raw grid string into a list, and SetValueFromSelectionList
        /// stores it on the model. This needs Model to exist. Subclasses can override it to change
        /// how the selection is applied; it is also passed as a callback to InitializeModel.
        /// </summary>
        protected virtual void ProcessDeleteApplicationUserProfileApplicationUserProfilesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.ApplicationUserProfilesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

		/// <summary>
		/// GET only. It uses the same credit and meta-action gate as the delete action, but takes
		/// no selection and does not initialize the model itself.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult AdministrativeModeApplySelection(ApplicationProfileManagementBulkActionPerspectiveEnum? perspective)
        {
            _currentPerspective = perspective;
            
			ActionResult result = new EmptyResult();

            if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.AdministrativeModeApplySelection"))
            {
                if (ExecuteBeforeActionMetaAction("AdministrativeModeApplySelection"))
                {
                    result = AdministrativeModeApplySelectionInternal();
                    ExecuteAfterActionMetaAction("AdministrativeModeApplySelection");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ApplicationProfileManagementBulkAction.AdministrativeModeApplySelection", "ApplicationProfileManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdministrativeModeApplySelection");

                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();

                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }

            return result;            
        }
        
        protected virtual ActionResult AdministrativeModeApplySelectionInternal()
        {			
			// Elements and view actions are built before the full view is rendered.
			InitializeElements();			
			InitializeViewActions();
			
			return View(ViewName, Model);
        }  
        
        protected virtual ActionResult DeleteApplicationUserProfileInternal()
        {
            // InitModel may start a redirect. In that case an empty result is returned so no view
            // is rendered over it.
            InitModel();
			if (IsRequestBeingRedirected) return new EmptyResult();

            // AvoidInitializingElements lets callers skip element construction before the grid
            // title is set up.
            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            
            SetUpGridTitle();
            
            // The perspective is set just before rendering, so the view shows the delete
            // perspective whatever perspective the model held before.
            Model.CurrentPerspective = ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile;
            return View(ViewName, Model);
        }

        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // Hides the advanced parameters and restarts at the first page. The indexes are
            // 1-based: with DefaultGridPageSize "20", StartIndex is 1 and EndIndex is 20.
            // int.Parse throws if the setting is missing or not numeric.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            // On invalid criteria, the warning shows the minimum character count and returns
            // before any search runs.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            // Order matters: the search fills the results, then the fields partial and grid are
            // rebuilt at page 0, then titles and the widget are written.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            // Appends the searched words to the current title text. Example: "Search" with words
            // abc becomes "Search 'abc' (".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' (");

            UpdateSearchWidget();
            WriteFieldsPartial();
            
			return new EmptyResult();
        }        
        
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // Same flow as quick search, except advanced parameters are shown and the quick-search
            // title is cleared.
            Model.DisplayAdvancedParams.Value = true;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, String.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);

            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();

            UpdateSearchWidget();
            WriteFieldsPartial();
            
			return new EmptyResult();
        }  
        
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // Flips the advanced-search flag. A null flag becomes true, so advanced search is
            // shown.
            Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;
            
            // The widget is re-initialized before ShowAdvancedSearch is set. After the flip the
            // flag always has a value, so reading Value.Value is safe here.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
            
            // Only the default case exists, so every perspective writes the same search widget.
            switch(Model.CurrentPerspective)
            {
                default:
                    WriteSearchWidget();
                    break;
            }
            
			return new EmptyResult();
        }

        protected virtual ActionResult ChangePagingStyleInternal()
        {
            // reset page number
            Model.PageNumber.Value = 0;

            // Toggles between paging styles 0 and 1. Any non-zero style becomes 0.
            if (Model.CurrentPagingStyle.Value == 0)
            {
                Model.CurrentPagingStyle.Value = 1;
            }
            else
            {
                Model.CurrentPagingStyle.Value = 0;
            }

            // The page number was just set to 0, so the grid always redraws from its first page.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        protected virtual ActionResult ResetSearchAjaxInternal()
        {
            Model.SearchExecuted.Value = false;

            // With model storage the criteria are always replaced by a new object. Without it, an
            // existing object is kept and only its sort order and paging are reset.
            if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
            {
            	Model.SearchCriteria.Value = new ApplicationUserProfileSearchQueryParametersModel();
            }

            // A reset always restores ascending order by main application profile name.
            Model.SearchCriteria.Value.OrderParam.Value = ApplicationUserProfileSearchOrderParamDataContract.MainApplicationProfileNameASC;

            // apply pagination
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);

            if (!ValidateSearchModel())
            {
                AddMessageToPanel(MessageType.Warning, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }

            PerformSearch(false);
            // Set false again after PerformSearch, so the flag ends false whatever the search step
            // did to it.
            Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            // The widget is reset after the fields partial is initialized and before the grid is
            // redrawn at page 0.
            ResetSearchWidget();
            RefreshMatchingResultsGrid(0);
            SetUpGridTitle();
            WriteFieldsPartial();
			return new EmptyResult();
        }

		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}         
        
        protected virtual ActionResult DeleteApplicationUserProfileApplicationUserProfilesInternal()
        {
            RefreshMessagePanel(MessageType.Warning, "DeleteApplicationUserProfile is not yet implemented.");
            return new EmptyResult();
        }

        protected virtual ActionResult ResultListGoToPageInternal()
        {
            // Rows are fetched again only when no result exists, or when the requested end index
            // is beyond both the loaded row count and the current EndIndex; otherwise the grid is
            // redrawn from the loaded rows.
            var endIdx = Model.SearchCriteria.Value.EndIdx.Value;
            var t_endIdx = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);;

            if (Model.MatchingResult.Value == null || ((endIdx > Model.MatchingResult.Value.ChildNodesCount) && (endIdx > t_endIdx)))
            {
                // Adds one to each criteria index. Example: StartIdx 20 and EndIdx 40 give
                // StartIndex 21 and EndIndex 41.
                Model.StartIndex.Value = (int)Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
                Model.EndIndex.Value = (int)endIdx.Value + 1;

                PerformSearch(ModelStorageEnabled);
            }

            // Redraws the page recorded on the model, whether or not a new search ran.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

		/// <summary>
		/// GET only. It forwards the sort column, direction, selection and every bound search value
		/// unchanged to the virtual internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListOrderBy(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, ApplicationProfileManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
        {
            return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, description, userOwnerCode, bUOwnerCode, mainApplicationProfileName);
        }
        
        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, ApplicationProfileManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
        {
            // The bound values are kept in fields and then applied to the model by
            // ProcessAdvancedSearchAjaxBoundArguments below.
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
            
            // A model is created here only without model storage and when none exists yet.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                {
                    _currentPerspective = perspective;
                }
                
                InitializeModel();
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ApplicationUserProfile Bulk Action"));
            }

            ProcessAdvancedSearchAjaxBoundArguments();

            
            // The checked rows sent with the sort request are stored on the model before the
            // search runs.
            Model.ApplicationUserProfilesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

            // With a sort value, the paging indexes are cleared and the order is parsed by
            // GetSortOrder. A blank or whitespace sort keeps the current order.
            if (!String.IsNullOrWhiteSpace(sort))
            {
                Model.StartIndex.Value = null;
                Model.EndIndex.Value = null;
                Model.SearchCriteria.Value.OrderParam.Value = GetSortOrder<ApplicationUserProfileSearchOrderParamDataContract>(sort);
            }

            PerformSearch(false);
            InitializeFieldsPartial();
            // The grid is redrawn on the stored page, or page 0 when no page number is set.
            RefreshMatchingResultsGrid(Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }
        #endregion        

        protected override void InitModelInternal()
        {
            // When this flag is set, the service is not called and the model is left unchanged.
            if (AvoidCallingInitTransaction)
            {
                return;
            }
            
            InitApplicationProfileManagementBulkActionModelResponseMessage response = null;
            // The client is disposed by the using block before FillModel runs. The request carries
            // CurrentUserContext, and FillInitModelRequestMessage lets subclasses add to it.
            using (var serviceClient = new AppProfilesServiceClient())
            {
                var request = new InitApplicationProfileManagementBulkActionModelRequestMessage(CurrentUserContext);
                FillInitModelRequestMessage(request);
                response = serviceClient.InitApplicationProfileManagementBulkActionModel(request);
            }

            FillModel(response);
            // Set after FillModel, so the page name is applied last.
            Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ApplicationUserProfile Bulk Action"));
        }
    }
    
    #endregion    
}
