/* Auto-generated Code: DO NOT MODIFY */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using log4net;
using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Marketplace.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Paging;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    /// Controller for Screen "ImpExpConfigManagementBulkAction"
    /// </summary>
    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {
        #region Methods

        #region Public Actions

        /// <summary>
        /// Accepts both GET and POST. Every argument is nullable or a string, so a request that
        /// omits some values still binds. The values are staged in fields first, because the model
        /// they target may not be loaded yet at this point.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(ImpExpConfigManagementBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ImpExpConfigSearchOrderParamDataContract? orderParam, bool? searchExecuted, string objectName, string keyOwner)
        {
            // Each argument is copied into a controller field. ProcessSaveSearchAjaxBoundArguments
            // reads these fields rather than the parameters, which lets it be passed to
            // InitializeModel as a parameterless callback.
            this._currentPerspective = perspective;
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxObjectName = objectName;
            this._saveSearchAjaxKeyOwner = keyOwner;
            // With model storage enabled, the staged values are written straight onto Model, so
            // Model must already be non-null here. The context URL is refreshed after the model
            // has changed.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // Without storage and with no model yet, the model is built here and InitializeModel
            // applies the arguments through the callback. If storage is off but Model already
            // exists, neither branch runs, and the staged values are not copied onto it.
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                // The trailing two nulls are the selection callback and its raw argument, which
                // only DeleteImpExpConfigs supplies.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments, null, null);
                // The page name is set after initialization, because InitializeModel is what
                // creates Model in this branch.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ImpExpConfig Bulk Action"));
            }
            // Ajax requests that fail the credit check or the before-action check end with this
            // empty result. Only non-Ajax requests get the view rendered again.
            ActionResult result = new EmptyResult();
            // The credit check uses the key "ImpExpConfigManagementBulkAction.SaveSearchAjax". If
            // it fails, neither hook nor the internal action runs.
            if (HasCreditsToPerformAction("ImpExpConfigManagementBulkAction.SaveSearchAjax"))
            {
                // The before-action hook can veto the action. The after-action hook runs only when
                // the internal action actually ran.
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = this.SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    // Credits are charged only after the after-action hook, and only when the
                    // action reports success. The charge key is ScreenCode followed by
                    // ".ImpExpConfigManagementBulkAction.SaveSearchAjax".
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagementBulkAction.SaveSearchAjax", "ImpExpConfigManagementBulkAction", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // For full-page requests, the elements are initialized before View is called,
                    // so the page renders with the current model alongside the failure message.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Same fallback as the vetoed case: Ajax callers get the empty result, full-page
                // callers get the view.
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Copies the staged SaveSearchAjax values onto the model's paging fields and search
        /// criteria. Every listed value is overwritten, so a null argument clears the matching
        /// model value instead of keeping the old one.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.ObjectName.Value = this._saveSearchAjaxObjectName;
            Model.SearchCriteria.Value.KeyOwner.Value = this._saveSearchAjaxKeyOwner;
        }

        /// <summary>
        /// Binds only the search words and the advanced-panel flag. Paging is reset afterwards
        /// inside QuickSearchAjaxInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(ImpExpConfigManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            // Stored so that ProcessQuickSearchAjaxBoundArguments can apply it.
            // QuickSearchAjaxInternal later sets DisplayAdvancedParams to false regardless of this
            // value.
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ImpExpConfig Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ImpExpConfigManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = this.QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagementBulkAction.QuickSearchAjax", "ImpExpConfigManagementBulkAction", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Sets only these two values. On a stored model, the other criteria and paging values keep
        /// whatever they held before.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Follows the same flow as SaveSearchAjax, without popupModelKey. Its values are staged in
        /// fields of its own, so the two actions never read each other's staged state.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(ImpExpConfigManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ImpExpConfigSearchOrderParamDataContract? orderParam, bool? searchExecuted, string objectName, string keyOwner)
        {
            this._currentPerspective = perspective;
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxObjectName = objectName;
            this._advancedSearchAjaxKeyOwner = keyOwner;
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                // The advanced-search callback is passed here for the same reason as in
                // SaveSearchAjax: Model does not exist until InitializeModel creates it.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments, null, null);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ImpExpConfig Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ImpExpConfigManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // AdvancedSearchAjaxInternal sees the model with the bound values already
                    // applied by one of the two branches above.
                    result = this.AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagementBulkAction.AdvancedSearchAjax", "ImpExpConfigManagementBulkAction", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Mirrors ProcessSaveSearchAjaxBoundArguments field for field, with the same
        /// overwrite-on-null rule.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.ObjectName.Value = this._advancedSearchAjaxObjectName;
            Model.SearchCriteria.Value.KeyOwner.Value = this._advancedSearchAjaxKeyOwner;
        }

        /// <summary>
        /// The grid selection arrives as a single string, named after the grid element's path.
        /// Unlike the search actions, nothing is staged in fields; the raw string is passed
        /// straight through.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult DeleteImpExpConfigs(ImpExpConfigManagementBulkActionPerspectiveEnum? perspective, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this._currentPerspective = perspective;
            if (this.ModelStorageEnabled)
            {
                // With storage on, the selection is applied to the existing model immediately.
                ProcessDeleteImpExpConfigsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
                    this._currentPerspective = perspective;
                // Here the bound-argument callback is null, and the selection callback plus its
                // raw string are passed instead, so InitializeModel applies the selection.
                InitializeModel(false, null, ProcessDeleteImpExpConfigsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ImpExpConfig Bulk Action"));
            }
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ImpExpConfigManagementBulkAction.DeleteImpExpConfigs"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteImpExpConfigs"))
                {
                    // Runs only after the selection has been applied by one of the branches above.
                    result = this.DeleteImpExpConfigsInternal();
                    ExecuteAfterActionMetaAction("DeleteImpExpConfigs");
                    if (IsActionSuccesful())
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagementBulkAction.DeleteImpExpConfigs", "ImpExpConfigManagementBulkAction", "CommonLibrary");
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteImpExpConfigs");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(this.ViewName, Model);
                }
            }
            return result;
        }

        protected virtual void ProcessDeleteImpExpConfigsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            // ParseGridSelection turns the raw string into a selection list, and the result is
            // stored in ImpExpConfigsSelected.
            Model.ImpExpConfigsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }

        #endregion Public Actions

        #region Internal Actions

        /// <summary>
        /// Loads the model first. If loading started a redirect, an empty result is returned so
        /// that no view is written over the redirect.
        /// </summary>
        protected virtual ActionResult DeleteInternal()
        {
            InitModel();
            if(IsRequestBeingRedirected)
                return new EmptyResult();
            // Element setup can be skipped by AvoidInitializingElements, but the grid title is set
            // either way.
            if (!AvoidInitializingElements)
                InitializeElements();
            SetUpGridTitle();
            // The perspective is set to Delete after setup, whatever perspective came with the
            // request.
            Model.CurrentPerspective = ImpExpConfigManagementBulkActionPerspectiveEnum.Delete;
            return View(this.ViewName, Model);
        }

        /// <summary>
        /// Returns EmptyResult on both the validation-failure path and the success path, so this
        /// action never renders a view.
        /// </summary>
        protected virtual ActionResult QuickSearchAjaxInternal()
        {
            // A quick search always collapses the advanced panel and restarts at page 0,
            // overriding any bound value for these fields.
            Model.DisplayAdvancedParams.Value = false;
            Model.PageNumber.Value = 0;
            Model.StartIndex.Value = 1;
            // The window ends at DefaultGridPageSize; for example, a setting of 20 gives rows 1 to
            // 20. int.Parse throws if the setting is missing or is not an integer.
            Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // When validation fails, the error message includes
            // CommonSettings.SimpleSearchMinCharacters, and no search is run.
            if (!ValidateSearchModel())
            {
                AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Error, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
                return new EmptyResult();
            }
            // The search runs before the fields and the grid are refreshed, so both show the new
            // results. The grid refresh is called with 0, matching the page number set above.
            PerformSearch(false);
            InitializeFieldsPartial();
            RefreshMatchingResultsGrid(0);
            // The advanced-search title is cleared. The quick-search title gets the search words,
            // wrapped in quotes, appended after its current text.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
            // The widget update and the field write come last, after every model and title change
            // has been made.
            UpdateSearchWidget();
            WriteFieldsPartial();
            return new EmptyResult();
        }
        #endregion Internal Actions

        #endregion Methods
    }
}
