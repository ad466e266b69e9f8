/*
 * Handles four search actions for the batch input process management screen: reset, save, quick
 * search and advanced search. Each public action stores its request arguments in per-action
 * fields. It then gets them into the model in one of two ways: at once when model storage is on,
 * or through the callback passed to InitializeModel when no model exists yet. Next it runs a
 * shared gate: a credit check, a before-action meta action, the matching Internal method, an
 * after-action meta action and, on success, a credit record. When a gate fails, full-page requests
 * get the rebuilt view and AJAX requests get an empty result.
 */
using System;
using System.Collections.Concurrent;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementModel>
    {
    
        /// <summary>
        /// Copies the values held in the _resultListGoToPage fields onto the search criteria,
        /// paging and display properties of the model. Model and its SearchCriteria wrapper must
        /// already exist, and each assignment overwrites the current value, nulls included.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            this.Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
        }
    
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(BatchInputProcessManagementPerspectiveEnum? perspective)
        {
            // The perspective is recorded before any model is built, so it is already set when
            // InitializeModel runs below.
            _currentPerspective = perspective;
            // A new model is built only when storage is off and no model is loaded; in every other
            // case the existing Model is used as it is.
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
					_currentPerspective = perspective;
                }
                // Reset passes no bound-argument callback, so the new model keeps whatever
                // InitializeModel gives it and no request values are applied.
                InitializeModel(false);
                // The page name is the screen label looked up for ScreenCode with the given
                // sentence, wrapped for the model.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Batch Input Process Management"));
            }
            // Stays an EmptyResult for AJAX requests whenever the credit check or the
            // before-action meta action fails.
            ActionResult result = new EmptyResult();
            // The credit check uses a key without the screen code, while the credit record below
            // prefixes it.
            if (this.HasCreditsToPerformAction("BatchInputProcessManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = this.ResetSearchAjaxInternal();
                    // The after-action meta action runs whatever the Internal method produced, and
                    // before success is checked.
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (IsActionSuccesful())
                    {
                        // The credit is recorded only on success, under a key built from the
                        // screen code; for example, ScreenCode "S1" gives
                        // "S1.BatchInputProcessManagement.ResetSearchAjax".
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessManagement.ResetSearchAjax", "BatchInputProcessManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    // Only a full-page request gets the view re-rendered, with the elements
                    // initialised first so the view has what it needs alongside the failure
                    // message.
                    if (!Request.IsAjaxRequest()) 
                    {
                        InitializeElements();                    
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // Without enough credits none of the action runs; only the message is added and,
                // for full-page requests, the view is rendered.
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) 
                {
                    InitializeElements();                    
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Parameterless form that forwards to the main action with the Default perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return this.ResetSearchAjax(BatchInputProcessManagementPerspectiveEnum.Default);
        }
        
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(BatchInputProcessManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BatchInputProcessIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description)
        {
            // All arguments are stored in fields first, because the bound-argument method and the
            // InitializeModel callback read the fields, not these parameters.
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

            // With storage on, the arguments are applied to the model at once and the current
            // context URL is refreshed afterwards.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // With storage off and no model, the arguments reach the model only through the
            // callback given to InitializeModel. With storage off and a model already present,
            // they stay in the fields and are not copied here.
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
					_currentPerspective = perspective;
                }
                InitializeModel(false, new Action(ProcessSaveSearchAjaxBoundArguments));
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Batch Input Process Management"));
            }

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("BatchInputProcessManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessManagement.SaveSearchAjax", "BatchInputProcessManagement", "CommonLibrary");
                    }
                }
                else
                {
                    // Same failure path as the other actions: a message is added, and only
                    // full-page requests get the rebuilt view.
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");                    
                    if (!Request.IsAjaxRequest()) 
                    {
                        this.InitializeElements();                    
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) 
                {
                    InitializeElements();                    
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        public ActionResult SaveSearchAjax()
        {
            // Every argument after the perspective is null. With storage on, this writes null into
            // all ten model values set by ProcessSaveSearchAjaxBoundArguments.
            return this.SaveSearchAjax(BatchInputProcessManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Overwrites ten model values from the stored save-search fields. A null argument clears
        /// its value; for example, pageNumber null sets PageNumber.Value to null rather than
        /// keeping the previous page.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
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
        }
    
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(BatchInputProcessManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // Quick search takes only the search words and the advanced-parameters flag; all other
            // criteria in the model are left as they are.
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

            // Same ordering as the other actions: apply the arguments and refresh the context URL
            // when storage is on, otherwise use the InitializeModel callback when no model exists.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
					_currentPerspective = perspective;
                }
                InitializeModel(false, new Action(ProcessQuickSearchAjaxBoundArguments));
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Batch Input Process Management"));
            }

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("BatchInputProcessManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    // The quick search itself runs in QuickSearchAjaxInternal, whose result is
                    // returned unless a later step replaces it.
                    result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessManagement.QuickSearchAjax", "BatchInputProcessManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");                    
                    if (!Request.IsAjaxRequest()) 
                    {
                        this.InitializeElements();                    
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) 
                {
                    InitializeElements();                    
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        public ActionResult QuickSearchAjax()
        {
            // Forwards the Default perspective with null words and a null flag; with storage on,
            // both model values become null.
            return this.QuickSearchAjax(BatchInputProcessManagementPerspectiveEnum.Default, null, null);
        }
        
        /// <summary>
        /// Sets only two model values. Paging, order, name and description keep their earlier
        /// values; for example, a PageNumber of 3 from a previous search stays 3.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
    
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(BatchInputProcessManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BatchInputProcessIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description)
        {
            // Takes the same search arguments as SaveSearchAjax except popupModelKey, and stores
            // each in its own advanced-search field.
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

            // As in the other actions, the arguments are applied before the credit check, so with
            // storage on the model holds them even when the action is then refused.
            if (this.ModelStorageEnabled)
            {
                this.ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            if (!ModelStorageEnabled && Model == null)
            {
                if(!_currentPerspective.HasValue)
                {
					_currentPerspective = perspective;
                }
                InitializeModel(false, new Action(ProcessAdvancedSearchAjaxBoundArguments));
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Batch Input Process Management"));
            }

            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("BatchInputProcessManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    // The advanced search itself runs in AdvancedSearchAjaxInternal; the meta
                    // actions and the credit record wrap it exactly as in the other actions.
                    result = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".BatchInputProcessManagement.AdvancedSearchAjax", "BatchInputProcessManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");                    
                    if (!Request.IsAjaxRequest()) 
                    {
                        this.InitializeElements();                    
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest()) 
                {
                    InitializeElements();                    
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
        
        public ActionResult AdvancedSearchAjax()
        {
            // Forwards the Default perspective and ten nulls, which clear every value written by
            // ProcessAdvancedSearchAjaxBoundArguments when storage is on.
            return this.AdvancedSearchAjax(BatchInputProcessManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }
        
        /// <summary>
        /// Writes the ten stored advanced-search values onto the model's criteria, paging and
        /// display properties, overwriting each one, nulls included.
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
        }
        
	}

}
