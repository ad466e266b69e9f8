/*
 * Handles the Ajax search actions of the language management screen (reset, save, quick and
 * advanced search), plus a copier for the result-list page arguments. Actions that take search
 * arguments first store them in per-action controller fields. A matching Process…BoundArguments
 * method then copies those fields into the model's search criteria, paging and display properties.
 * It runs at once when model storage is enabled, or is handed to InitializeModel as a callback
 * when a new model is built. Each action then checks credits and a before-action meta action, runs
 * its Internal method, runs the after-action meta action, and credits the view when the action
 * succeeded.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.Translator.Mvc.Core.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    /// <summary>
    /// Root controller class for LanguageManagement screen.
    /// </summary>
    public abstract partial class LanguageManagementControllerGenerated
        : TranslatorManagementControllerBase<LanguageManagementModel>
    {
        #region ResultListGoToPage

        /// <summary>
        /// Process bound arguments for action ResultListGoToPage.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            ((LanguageManagementModel)this.Model).PageNumber.Value = this._resultListGoToPagePageNumber;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            ((LanguageManagementModel)this.Model).CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            ((LanguageManagementModel)this.Model).DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            ((LanguageManagementModel)this.Model).SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.Code.Value = this._resultListGoToPageCode;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.State.Value = this._resultListGoToPageState;
        }
        #endregion

        #region ResetSearchAjax

        /// <summary>
        /// Initializes model for action ResetSearchAjax and all bound dependencies.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(LanguageManagementPerspectiveEnum? perspective)
        {
            // The perspective is written to shared controller state before any model
            // initialization, so later steps in this request read the value passed by the caller,
            // including null.
            this._currentPerspective = perspective;
            // A fresh model is built only when model storage is off and no model is present; in
            // every other case the existing Model is used unchanged.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
              if (!(this._currentPerspective.HasValue))
              {
                  this._currentPerspective = perspective;
              }
              // Reset passes null instead of a bound-argument callback, so no request values are
              // copied into the newly built model.
              this.InitializeModel(
                  false,
                    null
                  , null
                  );
              // The page name is set after InitializeModel because the model only exists from that
              // point; it wraps the label looked up for ScreenCode with the text "Language
              // Management".
              this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Management"));
          }
            // EmptyResult is what an Ajax caller receives when the credit check or the
            // before-action meta action fails, since those branches return a view only for
            // non-Ajax requests.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, while the crediting
            // call further down uses a prefixed key.
            if (this.HasCreditsToPerformAction("LanguageManagement.ResetSearchAjax"))
            {
            // A false result from the before-action meta action vetoes the action:
            // ResetSearchAjaxInternal and the after-action step are both skipped.
            if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
            {
                result = this.ResetSearchAjaxInternal();

                // The after-action meta action runs whenever the Internal method returned, but the
                // view is credited only if IsActionSuccesful reports success afterwards.
                ExecuteAfterActionMetaAction("ResetSearchAjax");
                if (this.IsActionSuccesful())
                {
                    // The credit key is built by prefixing ScreenCode; with ScreenCode "S1" the
                    // key becomes "S1.LanguageManagement.ResetSearchAjax".
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageManagement.ResetSearchAjax", "LanguageManagement", "Translator");
                }
            }
            else {
              // The failure message is added first so that it is already on the controller when
              // the full view is rendered for non-Ajax requests.
              AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
              if (!Request.IsAjaxRequest())
              {
                // Elements are initialized before the view is returned so the full page can be
                // rendered with the current Model.
                this.InitializeElements();
                return View(this.ViewName, this.Model);
              }
            }
            } else {
              // The insufficient-credits path mirrors the before-action failure path: add a
              // message, then return the full view for non-Ajax requests or EmptyResult for Ajax
              // ones.
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
              }
            }
          // The result is either EmptyResult or whatever ResetSearchAjaxInternal returned.
          return result;
        }
        /// <summary>
        /// Initializes model for action ResetSearchAjax and all bound dependencies without explicit perspective passed.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            // Calls without arguments run the reset under the Default perspective.
            return ResetSearchAjax(LanguageManagementPerspectiveEnum.Default);
        }
        #endregion

        #region SaveSearchAjax

        /// <summary>
        /// Initializes model for action SaveSearchAjax and all bound dependencies.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(LanguageManagementPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, LanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code, BaseStateDataContract? state)
        {
            this._currentPerspective = perspective;
            // All arguments are kept in fields because the Process method takes no parameters and
            // may run later, as a callback inside InitializeModel.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxName = name;
            this._saveSearchAjaxCode = code;
            this._saveSearchAjaxState = state;
            // With storage enabled, request values are written into the current Model immediately;
            // the Process method casts and dereferences Model, so this branch relies on a model
            // already being present.
            if (this.ModelStorageEnabled)  {
                ProcessSaveSearchAjaxBoundArguments();
                // The context URL is refreshed only on this path, after the bound values have been
                // applied to the model.
                UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
              if (!(this._currentPerspective.HasValue))
              {
                  this._currentPerspective = perspective;
              }
              // The callback lets InitializeModel apply the stored request values to the model it
              // builds, so the search state survives model creation.
              this.InitializeModel(
                  false,
                  new Action(ProcessSaveSearchAjaxBoundArguments)
                  , null
                  );
              // The page name is set after initialization, using the same label lookup as the
              // other actions.
              this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Management"));
          }
            ActionResult result = new EmptyResult();
            // The save action is gated by its own credit key, independent of the other search
            // actions.
            if (this.HasCreditsToPerformAction("LanguageManagement.SaveSearchAjax"))
            {
            if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
            {
                // SaveSearchAjaxInternal sees a model that already holds the bound request values
                // from one of the two paths above.
                result = this.SaveSearchAjaxInternal();

                // The after-action meta action runs after the Internal method regardless of its
                // outcome; crediting then depends on IsActionSuccesful.
                ExecuteAfterActionMetaAction("SaveSearchAjax");
                if (this.IsActionSuccesful())
                {
                    // The same prefixed key pattern applies: ScreenCode followed by
                    // ".LanguageManagement.SaveSearchAjax".
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageManagement.SaveSearchAjax", "LanguageManagement", "Translator");
                }
            }
            else {
              // When the before-action meta action declines, the save is skipped and only the
              // failure message is recorded.
              AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
              if (!Request.IsAjaxRequest())
              {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
              }
            }
            } else {
              // Without enough credits nothing is saved; a non-Ajax request still gets the full
              // view with the message.
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
              }
            }
          return result;
        }
        /// <summary>
        /// Initializes model for action SaveSearchAjax and all bound dependencies without explicit perspective passed.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            // Forwarding null for every argument means the Process method writes null into each
            // bound property; for example, PageNumber, Name and State all end up null.
            return SaveSearchAjax(LanguageManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Process bound arguments for action SaveSearchAjax.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            ((LanguageManagementModel)this.Model).PageNumber.Value = this._saveSearchAjaxPageNumber;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            ((LanguageManagementModel)this.Model).CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            ((LanguageManagementModel)this.Model).DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            ((LanguageManagementModel)this.Model).SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.Code.Value = this._saveSearchAjaxCode;
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.State.Value = this._saveSearchAjaxState;
        }
        #endregion

        #region QuickSearchAjax

        /// <summary>
        /// Initializes model for action QuickSearchAjax and all bound dependencies.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(LanguageManagementPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
        {
            // Quick search binds only two values, the free-text words and the advanced-panel flag,
            // leaving the paging and criterion fields of the model untouched.
            this._currentPerspective = perspective;
            // Stored for ProcessQuickSearchAjaxBoundArguments, which copies it into
            // SearchCriteria.AllWords2Search.
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            if (this.ModelStorageEnabled)  {
                // The model is updated before the URL refresh, just as in the save and advanced
                // actions.
                ProcessQuickSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
              if (!(this._currentPerspective.HasValue))
              {
                  this._currentPerspective = perspective;
              }
              // When a new model is built, the callback copies the two quick-search values into
              // it, so a first request still carries its search words.
              this.InitializeModel(
                  false,
                  new Action(ProcessQuickSearchAjaxBoundArguments)
                  , null
                  );
              this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Management"));
          }
            ActionResult result = new EmptyResult();
            // The quick search has its own credit key, checked before the meta action and the
            // search itself run.
            if (this.HasCreditsToPerformAction("LanguageManagement.QuickSearchAjax"))
            {
            if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
            {
                // QuickSearchAjaxInternal runs only after both gates pass, with the model already
                // holding the bound words and flag.
                result = this.QuickSearchAjaxInternal();

                ExecuteAfterActionMetaAction("QuickSearchAjax");
                if (this.IsActionSuccesful())
                {
                    // For quick search the prefixed key ends in
                    // ".LanguageManagement.QuickSearchAjax".
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageManagement.QuickSearchAjax", "LanguageManagement", "Translator");
                }
            }
            else {
              // On a before-action failure, Ajax callers get EmptyResult and keep their current
              // page content.
              AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
              if (!Request.IsAjaxRequest())
              {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
              }
            }
            } else {
              // An insufficient-credit quick search is answered the same way as a failed
              // before-action check.
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
              }
            }
          return result;
        }
        /// <summary>
        /// Initializes model for action QuickSearchAjax and all bound dependencies without explicit perspective passed.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            // With all arguments null, a quick search clears both the search words and the
            // advanced-panel flag in the model.
            return QuickSearchAjax(LanguageManagementPerspectiveEnum.Default, null, null);
        }
        /// <summary>
        /// Process bound arguments for action QuickSearchAjax.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            ((LanguageManagementModel)this.Model).SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            ((LanguageManagementModel)this.Model).DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        #endregion

        #region AdvancedSearchAjax

        /// <summary>
        /// Initializes model for action AdvancedSearchAjax and all bound dependencies.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(LanguageManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, LanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code, BaseStateDataContract? state)
        {
            // Advanced search takes the same criterion, paging and order arguments as the save
            // action, except for the popup model key.
            this._currentPerspective = perspective;
            // Each argument is kept in a field named for this action so its values stay separate
            // from those of the save and quick actions.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxCode = code;
            this._advancedSearchAjaxState = state;
            if (this.ModelStorageEnabled)  {
                // This call writes the advanced-search fields into the existing model when model
                // storage is enabled.
                ProcessAdvancedSearchAjaxBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (!this.ModelStorageEnabled && this.Model == null)
            {
              if (!(this._currentPerspective.HasValue))
              {
                  this._currentPerspective = perspective;
              }
              // The advanced-search values reach a newly built model through this callback rather
              // than through the immediate call above.
              this.InitializeModel(
                  false,
                  new Action(ProcessAdvancedSearchAjaxBoundArguments)
                  , null
                  );
              this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Management"));
          }
            ActionResult result = new EmptyResult();
            // The advanced search is credit-checked under its own key before any search work
            // starts.
            if (this.HasCreditsToPerformAction("LanguageManagement.AdvancedSearchAjax"))
            {
            if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
            {
                // AdvancedSearchAjaxInternal runs only after the credit check and the
                // before-action meta action have both passed.
                result = this.AdvancedSearchAjaxInternal();

                ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                if (this.IsActionSuccesful())
                {
                    // For advanced search the prefixed key ends in
                    // ".LanguageManagement.AdvancedSearchAjax".
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageManagement.AdvancedSearchAjax", "LanguageManagement", "Translator");
                }
            }
            else {
              // Non-Ajax callers get the full view back with the failure message; Ajax callers
              // receive EmptyResult.
              AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
              if (!Request.IsAjaxRequest())
              {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
              }
            }
            } else {
              // Insufficient credits are handled exactly like the other actions: add a message,
              // then return the view only for non-Ajax requests.
              AddCreditsInsufficientMessage();
              if (!Request.IsAjaxRequest())
              {
                this.InitializeElements();
                return View(this.ViewName, this.Model);
              }
            }
          // The result is EmptyResult unless AdvancedSearchAjaxInternal ran and returned its own
          // result.
          return result;
        }
        /// <summary>
        /// Initializes model for action AdvancedSearchAjax and all bound dependencies without explicit perspective passed.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            // The overload passes the Default perspective and null for all eleven search
            // arguments.
            return AdvancedSearchAjax(LanguageManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }
        #endregion
    }
}
