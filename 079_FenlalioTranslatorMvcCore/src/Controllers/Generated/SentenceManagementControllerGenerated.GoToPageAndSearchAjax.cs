/*
 * Four search actions of the sentence management screen share one pipeline: go to a result page,
 * reset, save and quick search. Each parameterised action first copies its request arguments into
 * private fields of its own. When model storage is enabled, the matching Process...BoundArguments
 * method pushes those fields into the model at once. When storage is disabled and no model exists,
 * that method is instead handed to InitializeModel as a callback. The ...Internal method then runs
 * behind a credit check and before/after meta-actions, and a credit view is recorded only on
 * success.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Core;
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Net.Mime;
    using System.Web.Mvc.Ajax;
    using System.ComponentModel.DataAnnotations;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    public abstract partial class SentenceManagementControllerGenerated : TranslatorManagementControllerBase<SentenceManagementModel>
    {
        
        /// <summary>
        /// Accepts GET and POST. The fourteen arguments are parked in fields rather than written to
        /// the model directly, because ProcessResultListGoToPageBoundArguments reads only those
        /// fields and may run later, as a callback inside InitializeModel.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(System.Nullable<SentenceManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<SentenceIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string code, System.Nullable<SentenceTypeDataContract> sentenceType, string valueToSearch, string availableTranslation, string availableTranslationText)
        {
            // _currentPerspective is shared by every action in this file, and each request
            // overwrites it with its own perspective argument, including null.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageCode = code;
            this._resultListGoToPageSentenceType = sentenceType;
            this._resultListGoToPageValueToSearch = valueToSearch;
            this._resultListGoToPageAvailableTranslation = availableTranslation;
            this._resultListGoToPageAvailableTranslationText = availableTranslationText;
            // With model storage on, the arguments are applied straight away and the context URL
            // is refreshed after them. This path uses this.Model as it already stands and does not
            // build one.
            if (this.ModelStorageEnabled)
            {
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // A new model is built only when storage is off and no model exists yet. If storage is
            // on, this block is skipped even when Model is null.
            if (((this.ModelStorageEnabled != true) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue != true))
                {
                    this._currentPerspective = perspective;
                }
                // Of the four actions in this file, only ResultListGoToPage sets this base flag,
                // and it does so before InitializeModel runs.
                base.AvoidCallingInitTransaction = true;
                // Passing ProcessResultListGoToPageBoundArguments as the callback lets the bound
                // arguments reach the newly created model. The string callback and the string
                // argument are both left null.
                this.InitializeModel(false, new System.Action(this.ProcessResultListGoToPageBoundArguments), default(System.Action<string>), default(string));
                // The page name comes from a screen-label lookup keyed by ScreenCode, with
                // "Sentence Management" as the second argument, and is wrapped in a
                // StringValueWrapper.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Sentence Management"));
            }
            // EmptyResult remains the response whenever a check fails on an Ajax request. In that
            // case the caller gets an empty body, and only the message added to the model records
            // the failure.
            ActionResult ____result = new EmptyResult();
            // The credit key is the bare controller.action name. The view credit recorded below
            // uses a different key, prefixed with ScreenCode.
            if (this.HasCreditsToPerformAction("SentenceManagement.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The after-action meta-action runs whenever the internal action returns,
                    // whether or not it succeeded. Only the credit view depends on
                    // IsActionSuccesful.
                    ____result = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (this.IsActionSuccesful())
                    {
                        // The key is built by prefixing ScreenCode, so a ScreenCode of "S1" gives
                        // "S1.SentenceManagement.ResultListGoToPage". The last two arguments name
                        // the controller and the area.
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceManagement.ResultListGoToPage", "SentenceManagement", "Translator");
                    }
                }
                else
                {
                    // The before-action meta-action refused, so a message is queued and the
                    // internal action never runs.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Non-Ajax requests get the full view re-rendered with the current model and
                    // its messages, after InitializeElements has prepared the screen elements.
                    if ((this.Request.IsAjaxRequest() != true))
                    {
                        this.InitializeElements();
                        ____result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Without enough credits, nothing of the action runs. The same message-then-view
                // handling applies as for a refused meta-action.
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() != true))
                {
                    this.InitializeElements();
                    ____result = View(this.ViewName, this.Model);
                }
            }
            return ____result;
        }
        
        /// <summary>
        /// Uses the Default perspective and passes null for all thirteen search and paging
        /// arguments. When model storage is on, ProcessResultListGoToPageBoundArguments then writes
        /// null into every one of those model values.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            return this.ResultListGoToPage(new System.Nullable<SentenceManagementPerspectiveEnum>(SentenceManagementPerspectiveEnum.Default), default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<SentenceIndexedSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(System.Nullable<SentenceTypeDataContract>), default(string), default(string), default(string));
        }
        
        /// <summary>
        /// Virtual, so a derived controller can change how arguments map onto the model. It expects
        /// Model and SearchCriteria.Value to be non-null. Six values go into SearchCriteria: words,
        /// start and end index, order, code, type, value to search and available translation. The
        /// paging number, paging style, advanced-params flag, search-executed flag and
        /// AvailableTranslationText sit on the model itself.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Code.Value = this._resultListGoToPageCode;
            this.Model.SearchCriteria.Value.SentenceType.Value = this._resultListGoToPageSentenceType;
            this.Model.SearchCriteria.Value.ValueToSearch.Value = this._resultListGoToPageValueToSearch;
            this.Model.SearchCriteria.Value.AvailableTranslation.Value = this._resultListGoToPageAvailableTranslation;
            this.Model.AvailableTranslationText.Value = this._resultListGoToPageAvailableTranslationText;
        }

        /// <summary>
        /// Takes only the perspective. There is no bound-arguments step and no context-URL update,
        /// even when model storage is enabled.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<SentenceManagementPerspectiveEnum> perspective)
        {
            this._currentPerspective = perspective;
            // The same lazy model creation as the other actions, but with no callback, because
            // this action binds nothing.
            if (((this.ModelStorageEnabled != true) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue != true))
                {
                    this._currentPerspective = perspective;
                }
                // AvoidCallingInitTransaction is not set here, unlike in ResultListGoToPage.
                this.InitializeModel(false, default(System.Action), default(System.Action<string>), default(string));
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Sentence Management"));
            }
            ActionResult ____result = new EmptyResult();
            if (this.HasCreditsToPerformAction("SentenceManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // ResetSearchAjaxInternal is what produces the response. The wrapper
                    // contributes only gating, messages and credit bookkeeping.
                    ____result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceManagement.ResetSearchAjax", "SentenceManagement", "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if ((this.Request.IsAjaxRequest() != true))
                    {
                        this.InitializeElements();
                        ____result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() != true))
                {
                    this.InitializeElements();
                    ____result = View(this.ViewName, this.Model);
                }
            }
            return ____result;
        }
        
        /// <summary>
        /// Delegates with the Default perspective, the only argument the full overload accepts.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return this.ResetSearchAjax(new System.Nullable<SentenceManagementPerspectiveEnum>(SentenceManagementPerspectiveEnum.Default));
        }

        /// <summary>
        /// Takes the same arguments as ResultListGoToPage, plus popupModelKey.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(System.Nullable<SentenceManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<SentenceIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string code, System.Nullable<SentenceTypeDataContract> sentenceType, string valueToSearch, string availableTranslation, string availableTranslationText)
        {
            this._currentPerspective = perspective;
            // popupModelKey is stored in a field, but ProcessSaveSearchAjaxBoundArguments does not
            // write it to the model.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxCode = code;
            this._saveSearchAjaxSentenceType = sentenceType;
            this._saveSearchAjaxValueToSearch = valueToSearch;
            this._saveSearchAjaxAvailableTranslation = availableTranslation;
            this._saveSearchAjaxAvailableTranslationText = availableTranslationText;
            // The order matters: the fields must all be assigned above before this call reads
            // them, and the URL update follows the model change.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled != true) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue != true))
                {
                    this._currentPerspective = perspective;
                }
                // The callback applies the save-search fields once InitializeModel has created the
                // model. No transaction flag is set beforehand.
                this.InitializeModel(false, new System.Action(this.ProcessSaveSearchAjaxBoundArguments), default(System.Action<string>), default(string));
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Sentence Management"));
            }
            ActionResult ____result = new EmptyResult();
            if (this.HasCreditsToPerformAction("SentenceManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    // The after-action meta-action and the credit-view steps follow the same rules
                    // as in ResultListGoToPage, under the SaveSearchAjax keys.
                    ____result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceManagement.SaveSearchAjax", "SentenceManagement", "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if ((this.Request.IsAjaxRequest() != true))
                    {
                        this.InitializeElements();
                        ____result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() != true))
                {
                    this.InitializeElements();
                    ____result = View(this.ViewName, this.Model);
                }
            }
            return ____result;
        }
        
        /// <summary>
        /// Apart from the Default perspective, every argument is null, including popupModelKey.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            return this.SaveSearchAjax(new System.Nullable<SentenceManagementPerspectiveEnum>(SentenceManagementPerspectiveEnum.Default), default(string), default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<SentenceIndexedSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(System.Nullable<SentenceTypeDataContract>), default(string), default(string), default(string));
        }
        
        /// <summary>
        /// The model mapping is identical to ProcessResultListGoToPageBoundArguments, but it reads
        /// the _saveSearchAjax fields. Arguments left over from one action therefore never feed
        /// into another action's binding.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Code.Value = this._saveSearchAjaxCode;
            this.Model.SearchCriteria.Value.SentenceType.Value = this._saveSearchAjaxSentenceType;
            this.Model.SearchCriteria.Value.ValueToSearch.Value = this._saveSearchAjaxValueToSearch;
            this.Model.SearchCriteria.Value.AvailableTranslation.Value = this._saveSearchAjaxAvailableTranslation;
            this.Model.AvailableTranslationText.Value = this._saveSearchAjaxAvailableTranslationText;
        }

        /// <summary>
        /// Binds only the free-text words and the advanced-params flag. Paging, ordering and the
        /// other criteria are untouched by this action.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(System.Nullable<SentenceManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // Even with storage enabled, only the two quick-search values change in the stored
            // model.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled != true) 
                        && (this.Model == null)))
            {
                if ((this._currentPerspective.HasValue != true))
                {
                    this._currentPerspective = perspective;
                }
                // For a new model, the callback applies just the two quick-search values, and
                // everything else keeps whatever InitializeModel set.
                this.InitializeModel(false, new System.Action(this.ProcessQuickSearchAjaxBoundArguments), default(System.Action<string>), default(string));
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Sentence Management"));
            }
            ActionResult ____result = new EmptyResult();
            if (this.HasCreditsToPerformAction("SentenceManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // QuickSearchAjaxInternal runs against a model whose other criteria still hold
                    // their earlier values.
                    ____result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceManagement.QuickSearchAjax", "SentenceManagement", "Translator");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if ((this.Request.IsAjaxRequest() != true))
                    {
                        this.InitializeElements();
                        ____result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((this.Request.IsAjaxRequest() != true))
                {
                    this.InitializeElements();
                    ____result = View(this.ViewName, this.Model);
                }
            }
            return ____result;
        }
        
        /// <summary>
        /// Uses the Default perspective, a null search string and a null advanced-params flag.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return this.QuickSearchAjax(new System.Nullable<SentenceManagementPerspectiveEnum>(SentenceManagementPerspectiveEnum.Default), default(string), default(System.Nullable<bool>));
        }
        
        /// <summary>
        /// Writes exactly two model values. Code, type, indices, order and page number stay as they
        /// were, so a quick search can combine with criteria set earlier.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
    }
}
