/*
 * Serves the reset, save, quick and advanced search and the delete-selection requests of the
 * content item bulk action screen. Each public action stores the perspective and its bound
 * arguments in fields, then copies them into the model at once when model storage is enabled, or
 * hands the copying method to InitializeModel when model storage is disabled and no model exists
 * yet. The work is then gated on credits and on a before-action meta action before the matching
 * Internal method runs. A successful action records a credit view action keyed by the screen code.
 * A failed gate adds a message, and for non-Ajax requests the view is rendered again with the
 * current model.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.Helpers;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using DataContracts = Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated 
{
    public abstract partial class ContentItemManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionModel>
    {
        /// <summary>
        /// Accepts both GET and POST and binds no search arguments, so the model is built without
        /// an argument callback and ResetSearchAjaxInternal does the actual reset.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum? perspective)
        {
            // The perspective is stored before any model work so InitializeModel and the Internal
            // method see the requested perspective; a null perspective leaves the field null.
            _currentPerspective = perspective;
            // A model is built here only when model storage is off and none exists yet; in every
            // other case the existing this.Model is used as is.
            if (((this.ModelStorageEnabled == false) && (this.Model == null)))
            {
                if ((_currentPerspective.HasValue == false))
                {
                    _currentPerspective = perspective;
                }
                // All three callback and argument slots are null because this action has no bound
                // or selection arguments to apply.
                InitializeModel(false, null, null, null);
                // The page name comes from the screen label lookup for the current ScreenCode and
                // the sentence "Content Item Bulk Action", wrapped for the model tree.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Content Item Bulk Action"));
            }
            // EmptyResult is what an Ajax request gets back when the credit check or the
            // before-action meta action fails, because only non-Ajax requests replace it with a
            // view.
            System.Web.Mvc.ActionResult actionResult = new EmptyResult();
            // The credit key carries no ScreenCode prefix, unlike the key passed to
            // CreditViewAction below, which starts with this.ScreenCode.
            if (HasCreditsToPerformAction("ContentItemManagementBulkAction.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    actionResult = ResetSearchAjaxInternal();
                    // The after-action meta action runs whenever the Internal method returns,
                    // whether or not the action succeeded; only the credit recording depends on
                    // IsActionSuccesful.
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // Example: with ScreenCode "X" the recorded action is
                        // "X.ContentItemManagementBulkAction.ResetSearchAjax", under the
                        // controller and library names given here.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ContentItemManagementBulkAction.ResetSearchAjax"), "ContentItemManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // For a full-page request the message alone would not reach the user, so the
                    // elements are initialized and the whole view is rendered with the current
                    // model.
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as the meta-action failure: a message is added, Ajax callers get
                // EmptyResult, and other callers get the full view.
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Takes the full set of search, paging and criteria values so a search can be saved;
        /// popupModelKey is stored too but is not applied to the model by
        /// ProcessSaveSearchAjaxBoundArguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum? perspective, 
                    string popupModelKey, 
                    string allWords2Search, 
                    int? pageNumber, 
                    long? startIdx, 
                    long? endIdx, 
                    int? currentPagingStyle, 
                    bool? displayAdvancedParams, 
                    ContentItemSearchOrderParamDataContract? orderParam, 
                    bool? searchExecuted, 
                    string name, 
                    string description, 
                    string code)
        {
            // Arguments go into fields because ProcessSaveSearchAjaxBoundArguments takes no
            // parameters and may run later as a callback from InitializeModel.
            _currentPerspective = perspective;
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxName = name;
            _saveSearchAjaxDescription = description;
            _saveSearchAjaxCode = code;
            // With model storage enabled, the model is expected to exist already; the arguments
            // are applied straight away and the context URL is updated so it reflects them.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // This branch only runs when storage is off, so the arguments are never applied twice
            // in one request.
            if (((this.ModelStorageEnabled == false) && (this.Model == null)))
            {
                if ((_currentPerspective.HasValue == false))
                {
                    _currentPerspective = perspective;
                }
                // The processing method is passed rather than called because this.Model is still
                // null here and the method dereferences it. Example: pageNumber 3 ends up in
                // Model.PageNumber.Value once the model is built.
                InitializeModel(false, this.ProcessSaveSearchAjaxBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Content Item Bulk Action"));
            }
            System.Web.Mvc.ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ContentItemManagementBulkAction.SaveSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    actionResult = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ContentItemManagementBulkAction.SaveSearchAjax"), "ContentItemManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Copies every stored argument into the model, null included, so a value missing from the
        /// request clears the matching model value instead of keeping the old one.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // Free-text words, paging window, order and the name, description and code filters all
            // live under SearchCriteria.Value, while page number, paging style and flags sit
            // directly on the model.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            this.Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
            this.Model.SearchCriteria.Value.Code.Value = _saveSearchAjaxCode;
        }
        
        /// <summary>
        /// Binds only the free-text words and the advanced-panel flag, so paging, order and the
        /// criteria filters in the model keep their current values.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult QuickSearchAjax(
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum? perspective, 
                    string allWords2Search, 
                    bool? displayAdvancedParams)
        {
            // Same ordering as the other actions: perspective and arguments are stored first, then
            // applied directly or through InitializeModel depending on model storage.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) && (this.Model == null)))
            {
                if ((_currentPerspective.HasValue == false))
                {
                    _currentPerspective = perspective;
                }
                // ProcessQuickSearchAjaxBoundArguments is handed over instead of called because no
                // model exists yet at this point.
                InitializeModel(false, this.ProcessQuickSearchAjaxBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Content Item Bulk Action"));
            }
            System.Web.Mvc.ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ContentItemManagementBulkAction.QuickSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    actionResult = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ContentItemManagementBulkAction.QuickSearchAjax"), "ContentItemManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Only two model values are overwritten; null arguments clear them.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        
        /// <summary>
        /// Binds the same search, paging and criteria values as SaveSearchAjax except
        /// popupModelKey, and uses its own set of fields so the two actions do not share state.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult AdvancedSearchAjax(
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum? perspective, 
                    string allWords2Search, 
                    int? pageNumber, 
                    long? startIdx, 
                    long? endIdx, 
                    int? currentPagingStyle, 
                    bool? displayAdvancedParams, 
                    ContentItemSearchOrderParamDataContract? orderParam, 
                    bool? searchExecuted, 
                    string name, 
                    string description, 
                    string code)
        {
            _currentPerspective = perspective;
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
            _advancedSearchAjaxCode = code;
            // Arguments are applied to the existing model right away and the context URL
            // refreshed, so AdvancedSearchAjaxInternal sees the submitted criteria.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) && (this.Model == null)))
            {
                if ((_currentPerspective.HasValue == false))
                {
                    _currentPerspective = perspective;
                }
                // The callback slot is used here because the model has to be built first; the
                // arguments are applied from the fields stored above.
                InitializeModel(false, this.ProcessAdvancedSearchAjaxBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Content Item Bulk Action"));
            }
            System.Web.Mvc.ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ContentItemManagementBulkAction.AdvancedSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    actionResult = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ContentItemManagementBulkAction.AdvancedSearchAjax"), "ContentItemManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// Mirrors ProcessSaveSearchAjaxBoundArguments but reads the advanced-search fields; a
        /// change to one model mapping likely needs the same change in the other.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            this.Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
            this.Model.SearchCriteria.Value.Code.Value = _advancedSearchAjaxCode;
        }
        
        /// <summary>
        /// The grid selection arrives as one string and is passed along as an argument instead of
        /// being stored in a field.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult DeleteContentItems(
                    Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum? perspective, 
                    string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            _currentPerspective = perspective;
            // With storage enabled the selection is parsed into the existing model before the
            // context URL is updated.
            if (this.ModelStorageEnabled)
            {
                ProcessDeleteContentItemsSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false) && (this.Model == null)))
            {
                if ((_currentPerspective.HasValue == false))
                {
                    _currentPerspective = perspective;
                }
                // Unlike the search actions, the bound-argument slot is null and the selection
                // processor plus its raw string fill the last two slots, so InitializeModel can
                // apply the selection to the new model.
                InitializeModel(false, null, this.ProcessDeleteContentItemsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Content Item Bulk Action"));
            }
            System.Web.Mvc.ActionResult actionResult = new EmptyResult();
            if (HasCreditsToPerformAction("ContentItemManagementBulkAction.DeleteContentItems"))
            {
                if (ExecuteBeforeActionMetaAction("DeleteContentItems"))
                {
                    // DeleteContentItemsInternal runs with ContentItemsSelected already set by one
                    // of the two paths above.
                    actionResult = DeleteContentItemsInternal();
                    ExecuteAfterActionMetaAction("DeleteContentItems");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ContentItemManagementBulkAction.DeleteContentItems"), "ContentItemManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteContentItems");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        actionResult = View(ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    actionResult = View(ViewName, this.Model);
                }
            }
            return actionResult;
        }
        
        /// <summary>
        /// ParseGridSelection turns the raw selection string into a selection list, and
        /// SetValueFromSelectionList replaces the selected items held by the model.
        /// </summary>
        protected virtual void ProcessDeleteContentItemsSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
        {
            this.Model.ContentItemsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
        
        /// <summary>
        /// Builds the view for the Delete perspective: it initializes the model, stops early on a
        /// redirect, prepares elements and the grid title, then renders ViewName.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult DeleteInternal()
        {
            InitModel();
            // When InitModel has started a redirect, an EmptyResult is returned so no view is
            // rendered over the redirect response.
            if (IsRequestBeingRedirected)
            {
                return new EmptyResult();
            }
            // Element initialization can be skipped through AvoidInitializingElements; the grid
            // title and perspective are set in either case.
            if ((AvoidInitializingElements == false))
            {
                this.InitializeElements();
            }
            this.SetUpGridTitle();
            // The perspective is set after InitModel and the element setup, so the rendered view
            // always uses Delete, whatever perspective the request carried.
            this.Model.CurrentPerspective = Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionPerspectiveEnum.Delete;
            return View(ViewName, this.Model);
        }
    }
}
