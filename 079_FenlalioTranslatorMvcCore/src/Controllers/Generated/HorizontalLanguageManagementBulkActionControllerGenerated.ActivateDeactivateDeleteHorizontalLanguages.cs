/*
 * Handles bulk activate, deactivate and delete requests for horizontal languages, plus the Ajax
 * search and toggle calls that drive the result grid on the same screen. Each public action first
 * records the requested perspective. It then applies the grid selection string to the model,
 * either directly when model storage is on or through a callback handed to InitializeModel when no
 * model exists yet. The action's internal method runs between the before and after meta actions,
 * and the whole step is gated by a credit check, with credit charged only on success. The Ajax
 * search and toggle methods change search state, write partial output themselves and return an
 * empty result.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
    {
    
        #region Protected parameter-bind method
        
        /// <summary>
        /// Copies the values held in the _advancedSearchAjax fields onto the model: search words,
        /// page number, start/end index, paging style, display flag, order, executed flag and the
        /// Name, Code and State criteria. It dereferences Model.SearchCriteria.Value, so both the
        /// model and its criteria must already exist when it is called.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.Code.Value = _advancedSearchAjaxCode;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }
        #endregion

        #region Public action methods
        /// <summary>
        /// Page titled: HorizontalLanguage Bulk Action
        /// </summary>
        /// <param name="perspective">Parameter Perspective.</param>
        /// <param name="currentInitAction">Parameter CurrentInitAction.</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Grid: GrdResultList</param>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult ActivateHorizontalLanguages(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Stored before any model work, so the perspective is already set when InitializeModel
            // or the internal action reads it.
            _currentPerspective = perspective;
            
            // With model storage on, this branch only applies the new grid selection to the
            // existing model and refreshes the context URL. It reads
            // Model.HorizontalLanguagesSelected, so it relies on Model being non-null here.
            if (ModelStorageEnabled)
            {
                ProcessActivateHorizontalLanguagesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                UpdateCurrentContextUrl();
            }
            
            // A model is built only when storage is off and none exists. When storage is off but a
            // model is already present, neither branch runs and the selection argument is not
            // applied in this method.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
            	{
            		_currentPerspective = perspective;
            	}
                _currentInitAction = currentInitAction;
                
                
                
                // The selection processor and the raw selection string are handed to
                // InitializeModel so it can apply the grid selection itself, instead of this
                // method doing it after construction.
                InitializeModel(false, null,
                    ProcessActivateHorizontalLanguagesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                // The page title is resolved through the screen-label lookup, using this screen's
                // code and the title text.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguage Bulk Action"));
            }
            // Starts as an empty result. On the failure paths an Ajax request leaves it empty, so
            // only a full request gets a rendered view.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the screen code, while the charge below
            // prefixes it. For a screen code S the charge key is
            // "S.HorizontalLanguageManagementBulkAction.ActivateHorizontalLanguages".
            if (HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.ActivateHorizontalLanguages")) {
            // The before meta action can veto the action; when it returns false, the internal
            // method and the after meta action are both skipped.
            if (ExecuteBeforeActionMetaAction("ActivateHorizontalLanguages"))
            {
                result = ActivateHorizontalLanguagesInternal();
                
                // Runs after the internal method whatever its outcome; only the credit charge
                // below depends on IsActionSuccesful.
                ExecuteAfterActionMetaAction("ActivateHorizontalLanguages");
                
                if (IsActionSuccesful()) {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.ActivateHorizontalLanguages", "HorizontalLanguageManagementBulkAction", "Translator");
                }
            }
            else
            {
                // Records why the action did not run. A full request then redraws the current view
                // so the message can be shown.
                AddExecuteBeforeActionFailedMessage("ActivateHorizontalLanguages");
                if (!Request.IsAjaxRequest())
                {
                    // Calls the base-class InitializeElements, bypassing any override in this
                    // class, before rendering the view with the current model.
                    base.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            } else {
                // Insufficient credits follow the same pattern as the veto: a message is added,
                // and only a non-Ajax request gets the view re-rendered.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    base.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            
            return result;
        }
        
        /// <summary>
        /// Parses the raw grid selection string and stores the resulting list in
        /// HorizontalLanguagesSelected. It is called directly when storage is on and passed as the
        /// InitializeModel callback otherwise.
        /// </summary>
        protected virtual void ProcessActivateHorizontalLanguagesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.HorizontalLanguagesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        /// <summary>
        /// Page titled: HorizontalLanguage Bulk Action
        /// </summary>
        /// <param name="perspective">Parameter Perspective.</param>
        /// <param name="currentInitAction">Parameter CurrentInitAction.</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Grid: GrdResultList</param>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult DeactivateHorizontalLanguages(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Same flow as ActivateHorizontalLanguages; only the selection processor, the internal
            // method, and the credit and meta-action keys differ.
            _currentPerspective = perspective;
            
            if (ModelStorageEnabled)
            {
                ProcessDeactivateHorizontalLanguagesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
            	{
            		_currentPerspective = perspective;
            	}
                _currentInitAction = currentInitAction;
                
                
                
                InitializeModel(false, null,
                    ProcessDeactivateHorizontalLanguagesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguage Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.DeactivateHorizontalLanguages")) {
            if (ExecuteBeforeActionMetaAction("DeactivateHorizontalLanguages"))
            {
                result = DeactivateHorizontalLanguagesInternal();
                
                ExecuteAfterActionMetaAction("DeactivateHorizontalLanguages");
                
                if (IsActionSuccesful()) {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.DeactivateHorizontalLanguages", "HorizontalLanguageManagementBulkAction", "Translator");
                }
            }
            else
            {
                // Veto path: a message is added and, for a full request only, the view is rebuilt
                // from the current model.
                AddExecuteBeforeActionFailedMessage("DeactivateHorizontalLanguages");
                if (!Request.IsAjaxRequest())
                {
                    base.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    base.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            
            return result;
        }
        
        /// <summary>
        /// Identical to the Activate processor; the selection always lands in
        /// HorizontalLanguagesSelected, whichever bulk action was requested.
        /// </summary>
        protected virtual void ProcessDeactivateHorizontalLanguagesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.HorizontalLanguagesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        /// <summary>
        /// Page titled: HorizontalLanguage Bulk Action
        /// </summary>
        /// <param name="perspective">Parameter Perspective.</param>
        /// <param name="currentInitAction">Parameter CurrentInitAction.</param>
        /// <param name="tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection">Grid: GrdResultList</param>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public ActionResult DeleteHorizontalLanguages(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // Same flow as the other two actions, keyed on DeleteHorizontalLanguages for credits
            // and meta actions.
            _currentPerspective = perspective;
            
            if (ModelStorageEnabled)
            {
                ProcessDeleteHorizontalLanguagesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                
                UpdateCurrentContextUrl();
            }
            
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
            	{
            		_currentPerspective = perspective;
            	}
                _currentInitAction = currentInitAction;
                
                
                
                InitializeModel(false, null,
                    ProcessDeleteHorizontalLanguagesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguage Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            // The credit gate must pass before the before meta action is even consulted.
            if (HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.DeleteHorizontalLanguages")) {
            if (ExecuteBeforeActionMetaAction("DeleteHorizontalLanguages"))
            {
                result = DeleteHorizontalLanguagesInternal();
                
                ExecuteAfterActionMetaAction("DeleteHorizontalLanguages");
                
                if (IsActionSuccesful()) {
                    // Charged only when IsActionSuccesful reports success after the after meta
                    // action has run.
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.DeleteHorizontalLanguages", "HorizontalLanguageManagementBulkAction", "Translator");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("DeleteHorizontalLanguages");
                if (!Request.IsAjaxRequest())
                {
                    base.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            } else {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    base.InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            
            
            return result;
        }
        
        /// <summary>
        /// Fills the same selection field as the Activate and Deactivate processors.
        /// </summary>
        protected virtual void ProcessDeleteHorizontalLanguagesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            Model.HorizontalLanguagesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Builds the full view for the Activate perspective. It initializes the model, stops with
        /// an empty result if a redirect is under way, builds elements unless told not to, sets the
        /// grid title and then stamps the perspective.
        /// </summary>
        protected virtual ActionResult ActivateInternal()
        {
            InitModel();
            
            // Once InitModel has started a redirect, rendering a view would conflict with it, so
            // nothing more is done.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            
            
                // Runs even when element initialization is skipped.
                SetUpGridTitle();
            

            // Set after InitModel and InitializeElements, so anything those read sees the
            // perspective as it stood before this assignment.
            Model.CurrentPerspective = 
                HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate;

            return View(ViewName, Model);
        }
        /// <summary>
        /// Same sequence as ActivateInternal, ending with the Deactivate perspective.
        /// </summary>
        protected virtual ActionResult DeactivateInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            
            
                SetUpGridTitle();
            

            Model.CurrentPerspective = 
                HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate;

            return View(ViewName, Model);
        }
        /// <summary>
        /// Same sequence as ActivateInternal, ending with the Delete perspective.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            InitModel();
            
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }

            if (!AvoidInitializingElements)
            {
                InitializeElements();
            }
            
            
                SetUpGridTitle();
            

            Model.CurrentPerspective = 
                HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete;
                
            return View(ViewName, Model);
        }
        


        
        /// <summary>
        /// Makes this very controller method return only what's necessary for the grid refresh, not the whole view's. This is done by the view stating if this action should conclude with a Redirect or an Ajax refresh.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // set the search mode (quick)
            Model.DisplayAdvancedParams.Value = false;
            
            // set the page number to zero (thus instructing a count).
            Model.PageNumber.Value = 0;
            
            // [count] set the indices (start and end) as the first ones
            Model.StartIndex.Value = 1;
            
            // [count] set the indices (start and end) as the first ones
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // validate the search against the downstream counterpart (minimum amount of characters and so on)
        	if (!ValidateSearchModel())
        	{
        		// Validation failure stops before any search. The quick-mode flag, page 0 and the
        		// index window set above stay on the model, and the configured minimum length is
        		// inserted into the message through string.Format.
        		AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters));
                // Empty because this is an Ajax call; the client gets the panel message rather
                // than a view.
                return new EmptyResult();
        	}

        	// Runs with the window set above, page 0 and rows 1 to DefaultGridPageSize (a setting
        	// of 20 gives rows 1 to 20). int.Parse throws if that app setting is missing or not a
        	// number, before validation is reached.
        	PerformSearch(false);
            
            // assign the cells' contents
            InitializeFieldsPartial();
            
            // Redraws the grid from page 0, matching the page number reset above.
            RefreshMatchingResultsGrid(0);
            
            // The advanced-search title is blanked so only the quick-search title shows.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            // Appends the search words to the current title text, e.g. title "Search" and words
            // "fr" give "Search 'fr' (". The cast converts the wrapped value to a string.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' ("
            );
            
            // The widget is updated after the titles so it reflects the new search state.
            UpdateSearchWidget();
            
            // Writes the refreshed fields as partial output; this, not the returned result,
            // carries the response content.
            WriteFieldsPartial();
            
            // The empty result adds nothing to what WriteFieldsPartial has already written.
            return new EmptyResult();
        }
        /// <summary>
        /// Makes this very controller method return only what's necessary for the grid refresh, not the whole view's. This is done by the view stating if this action should conclude with a Redirect or an Ajax refresh.
        /// </summary>
        protected virtual ActionResult AdvancedSearchAjaxInternal()
        {
            // set the search mode (advanced)
            Model.DisplayAdvancedParams.Value = true;
            
            // set the page number to zero (thus instructing a count).
            Model.PageNumber.Value = 0;
            
            // [count] set the indices (start and end) as the first ones
            Model.StartIndex.Value = 1;
            
            // [count] set the indices (start and end) as the first ones
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            
            // validate the search against the downstream counterpart (minimum amount of characters and so on)
        	if (!ValidateSearchModel())
        	{
        		// Same validation failure as the quick search; the advanced flag and reset paging
        		// stay on the model.
        		AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value,CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
        	}

        	// Uses the same reset window, page 0 and rows 1 to DefaultGridPageSize, as the quick
        	// search.
        	PerformSearch(false);
            
            // assign the cells' contents
            InitializeFieldsPartial();
            
            // Grid redraw from page 0, as in the quick search.
            RefreshMatchingResultsGrid(0);
            
            // Only the quick-search title is blanked; unlike the quick search, the advanced title
            // is left as initialized.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            
            // Widget update, then the partial write below, in the same order as the quick search.
            UpdateSearchWidget();
            
            // The partial output written here is the response content; the returned result adds
            // nothing.
            WriteFieldsPartial();
            
            return new EmptyResult();
        }
        
        /// <summary>
        /// Flips the advanced-search display and rewrites the search widget. For the three bulk
        /// perspectives it locks the State criterion to a fixed value.
        /// </summary>
        protected virtual ActionResult ToggleAdvancedSearchInternal()
        {
            // The flag is flipped when it has a value. A null flag becomes true.
            Model.DisplayAdvancedParams.Value = (Model.DisplayAdvancedParams.Value == null)? true : !Model.DisplayAdvancedParams.Value.Value;
            
            // The widget element is rebuilt before its ShowAdvancedSearch flag is set, so the
            // assignment below applies to the fresh element.
            InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
            
            // After the flip above the flag always has a value, so GetValueOrDefault returns it
            // unchanged: null becomes true, true becomes false, false becomes true.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.GetValueOrDefault();
            
            // Any perspective other than these three leaves the State criterion editable and
            // unchanged.
            switch (Model.CurrentPerspective)
            {
                // Activate restricts the search to Inactive records and disables the State field
                // so it cannot be changed.
                case HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
            Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            break;
                // Deactivate locks the State criterion to Active.
                case HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
            Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Active;
            break;
                // Delete locks the State criterion to Inactive, the same as Activate.
                case HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete:
                    Model.SearchCriteria.Value.State.IsEnabled = false;
            Model.SearchCriteria.Value.State.Value = Fenlalio.CommonLibrary.Services.Contracts.Common.BaseStateDataContract.Inactive;
            break;
            }
            
            // Written after the State lock so the rewritten widget shows the disabled, fixed
            // criterion.
            WriteSearchWidget();
            
            // Empty because WriteSearchWidget has already produced the output.
            return new EmptyResult();
        }
        #endregion
    }
}
