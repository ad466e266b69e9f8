/*
 * Handles the reset, save, quick, advanced search and folder requests of the sentence group
 * management screen. Each parameterized action copies its arguments into per-action fields, then
 * pushes them into the model through a matching Process…BoundArguments method: at once when model
 * storage is enabled, or as a callback to InitializeModel when storage is off and no model exists
 * yet. The action then checks credits, runs the before meta-action, the Internal implementation
 * and the after meta-action, and charges the view credit only when the action reports success.
 * Refused requests get a message and, unless they are Ajax, the full view.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<Models.SentenceGroupManagementModel>
    {
        #region Action::Overrides
        /// <summary>
        /// Unlike the other actions, reset binds only the perspective: it processes no arguments,
        /// does not call UpdateCurrentContextUrl, and only builds a model when storage is disabled
        /// and no model exists.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<Models.SentenceGroupManagementPerspectiveEnum> perspective)
        {
            //bind the arguments to the properties
            _currentPerspective = perspective;
            //if not storing the model through invocations and model is null then
            //start over from initial model
            if (!this.ModelStorageEnabled && null == this.Model)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // No bound-argument callback is passed here, so a freshly built model keeps its
                // initial values.
                this.InitializeModel(false);
                // The page name comes from GetScreenLabelSentenceValue for this ScreenCode, with
                // the screen title text passed along.
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Group Management"));
            }
            // Stays an EmptyResult when an Ajax request is refused, so the client gets an empty
            // response while the added message stays on the controller.
            ActionResult result = new EmptyResult();
            // The credit check uses the key without the ScreenCode prefix, while the charge after
            // success prefixes ScreenCode, so the two calls pass different strings for the same
            // action.
            if (this.HasCreditsToPerformAction("SentenceGroupManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The after meta-action runs whatever the Internal call returned; success is
                    // only judged afterwards through IsActionSuccesful.
                    result = ResetSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        // Credit is charged only after the action is judged successful, so a
                        // failed action consumes nothing.
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceGroupManagement.ResetSearchAjax", "SentenceGroupManagement", "Translator");
                    }
                }
                else
                {
                    // For a non-Ajax request the full view is rebuilt, and InitializeElements must
                    // run before View so the page has its elements; an Ajax request keeps the
                    // EmptyResult.
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a failed before meta-action, but with the insufficient-credits
                // message.
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Parameterless overload that runs the reset with the Default perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return ResetSearchAjax(Models.SentenceGroupManagementPerspectiveEnum.Default);
        }

        /// <summary>
        /// Takes the complete search state, including paging bounds, order, code and group type;
        /// every value is kept in a _saveSearchAjax… field until
        /// ProcessSaveSearchAjaxBoundArguments copies it into the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(System.Nullable<Models.SentenceGroupManagementPerspectiveEnum> perspective, System.String popupModelKey, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<SentenceGroupIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String code, System.Nullable<SentenceGroupTypeDataContract> groupType)
        {
            //bind the arguments to the properties
            _currentPerspective = perspective;
            // popupModelKey is only stored here; ProcessSaveSearchAjaxBoundArguments does not
            // write it to the model.
            _saveSearchAjaxPopupModelKey = popupModelKey;
            _saveSearchAjaxAllWords2Search = allWords2Search;
            _saveSearchAjaxPageNumber = pageNumber;
            _saveSearchAjaxStartIdx = startIdx;
            _saveSearchAjaxEndIdx = endIdx;
            _saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _saveSearchAjaxOrderParam = orderParam;
            _saveSearchAjaxSearchExecuted = searchExecuted;
            _saveSearchAjaxCode = code;
            _saveSearchAjaxGroupType = groupType;
            //process bound arguments to update the model
            if (this.ModelStorageEnabled)
            {
                // Arguments are copied without null checks, so any argument missing from the
                // request overwrites the stored model value with null; a request carrying only
                // pageNumber=3 sets PageNumber to 3 and clears AllWords2Search, Code, GroupType
                // and the rest.
                ProcessSaveSearchAjaxBoundArguments();
                // The context URL is refreshed after the model holds the new values, so it
                // reflects the updated search state.
                this.UpdateCurrentContextUrl();
            }
            //if not storing the model through invocations and model is null then
            //start over from initial model
            if (!this.ModelStorageEnabled && null == this.Model)
            {
                // When storage is enabled or a model already exists, this block is skipped; with
                // storage disabled and an existing model, the bound fields are never copied into
                // it.
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // The processor is handed to InitializeModel as a callback, so the new model
                // receives the bound values as part of its initialization.
                this.InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Group Management"));
            }
            // From here on the flow matches ResetSearchAjax: credits, before meta-action, Internal
            // call, after meta-action, then the credit charge on success.
            ActionResult result = new EmptyResult();
            //we need to perform an action (do the backand queries and update the model to foward it to the view
            if (this.HasCreditsToPerformAction("SentenceGroupManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = SaveSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceGroupManagement.SaveSearchAjax", "SentenceGroupManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult SaveSearchAjax()
        {
            // Calls the full overload with the Default perspective and all eleven remaining
            // arguments null.
            return SaveSearchAjax(Models.SentenceGroupManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Binds only the search words and the advanced-parameters flag; page, bounds, order, code
        /// and group type already in the model are left unchanged.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(System.Nullable<Models.SentenceGroupManagementPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Boolean> displayAdvancedParams)
        {
            //bind the arguments to the properties
            _currentPerspective = perspective;
            _quickSearchAjaxAllWords2Search = allWords2Search;
            _quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            //process bound arguments to update the model
            if (this.ModelStorageEnabled)
            {
                // Only two model values are overwritten, so a stored model keeps its paging and
                // filters across a quick search.
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            //if not storing the model through invocations and model is null then
            //start over from initial model
            if (!this.ModelStorageEnabled && null == this.Model)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // A newly created model gets only the two quick-search values; everything else
                // keeps its initial value.
                this.InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Group Management"));
            }
            ActionResult result = new EmptyResult();
            //we need to perform an action (do the backand queries and update the model to foward it to the view
            if (this.HasCreditsToPerformAction("SentenceGroupManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceGroupManagement.QuickSearchAjax", "SentenceGroupManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult QuickSearchAjax()
        {
            // Runs the quick search with the Default perspective and both values null, which
            // clears the stored search words and the flag when storage is enabled.
            return QuickSearchAjax(Models.SentenceGroupManagementPerspectiveEnum.Default, null, null);
        }

        /// <summary>
        /// Same argument set as SaveSearchAjax minus popupModelKey, stored in _advancedSearchAjax…
        /// fields and applied by ProcessAdvancedSearchAjaxBoundArguments.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(System.Nullable<Models.SentenceGroupManagementPerspectiveEnum> perspective, System.String allWords2Search, System.Nullable<System.Int32> pageNumber, System.Nullable<System.Int64> startIdx, System.Nullable<System.Int64> endIdx, System.Nullable<System.Int32> currentPagingStyle, System.Nullable<System.Boolean> displayAdvancedParams, System.Nullable<SentenceGroupIndexedSearchOrderParamDataContract> orderParam, System.Nullable<System.Boolean> searchExecuted, System.String code, System.Nullable<SentenceGroupTypeDataContract> groupType)
        {
            //bind the arguments to the properties
            _currentPerspective = perspective;
            _advancedSearchAjaxAllWords2Search = allWords2Search;
            _advancedSearchAjaxPageNumber = pageNumber;
            _advancedSearchAjaxStartIdx = startIdx;
            _advancedSearchAjaxEndIdx = endIdx;
            _advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            _advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            _advancedSearchAjaxOrderParam = orderParam;
            _advancedSearchAjaxSearchExecuted = searchExecuted;
            _advancedSearchAjaxCode = code;
            _advancedSearchAjaxGroupType = groupType;
            //process bound arguments to update the model
            if (this.ModelStorageEnabled)
            {
                // As with the save action, a missing argument replaces the stored model value with
                // null.
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            //if not storing the model through invocations and model is null then
            //start over from initial model
            if (!this.ModelStorageEnabled && null == this.Model)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                this.InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Group Management"));
            }
            ActionResult result = new EmptyResult();
            //we need to perform an action (do the backand queries and update the model to foward it to the view
            if (this.HasCreditsToPerformAction("SentenceGroupManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceGroupManagement.AdvancedSearchAjax", "SentenceGroupManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult AdvancedSearchAjax()
        {
            // Default perspective followed by ten nulls, one for each remaining parameter.
            return AdvancedSearchAjax(Models.SentenceGroupManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }

        /// <summary>
        /// Stores the folder name and code in fields, but ProcessFolderBoundArguments writes
        /// nothing, so neither value reaches the model through binding.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult Folder(System.Nullable<Models.SentenceGroupManagementPerspectiveEnum> perspective, System.String folderName, System.String folderCode)
        {
            //bind the arguments to the properties
            _currentPerspective = perspective;
            _folderFolderName = folderName;
            _folderFolderCode = folderCode;
            //process bound arguments to update the model
            if (this.ModelStorageEnabled)
            {
                // Still called so the shared flow is kept: the context URL update follows, and a
                // derived class can fill the empty processor.
                ProcessFolderBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            //if not storing the model through invocations and model is null then
            //start over from initial model
            if (!this.ModelStorageEnabled && null == this.Model)
            {
                if (!_currentPerspective.HasValue)
                    _currentPerspective = perspective;
                // InitializeModel receives the empty processor, so a new model is built from its
                // initial values only.
                this.InitializeModel(false, ProcessFolderBoundArguments);
                this.Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Sentence Group Management"));
            }
            ActionResult result = new EmptyResult();
            //we need to perform an action (do the backand queries and update the model to foward it to the view
            if (this.HasCreditsToPerformAction("SentenceGroupManagement.Folder"))
            {
                if (this.ExecuteBeforeActionMetaAction("Folder"))
                {
                    result = FolderInternal();
                    ExecuteAfterActionMetaAction("Folder");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SentenceGroupManagement.Folder", "SentenceGroupManagement", "Translator");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("Folder");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }

        public ActionResult Folder()
        {
            // Default perspective with a null folder name and code.
            return Folder(Models.SentenceGroupManagementPerspectiveEnum.Default, null, null);
        }
        #endregion

        #region Action::Arguments::Processing
        /// <summary>
        /// Virtual so a derived controller can change how the save arguments map onto the model.
        /// Model and Model.SearchCriteria.Value must be non-null when this runs, or the first
        /// assignment throws a NullReferenceException.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // The search words, bounds, order, code and group type go into SearchCriteria, while
            // page number, paging style, the advanced-parameters flag and SearchExecuted sit on
            // the model itself.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            // SearchExecuted is taken from the request as given; a null from the client clears the
            // flag in the model.
            this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.Code.Value = _saveSearchAjaxCode;
            this.Model.SearchCriteria.Value.GroupType.Value = _saveSearchAjaxGroupType;
        }

        /// <summary>
        /// Touches only AllWords2Search and DisplayAdvancedParams; like the other processors it
        /// needs a non-null model and SearchCriteria.Value.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

        /// <summary>
        /// Assigns the same ten model values as the save processor, field for field, from the
        /// _advancedSearchAjax… fields.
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
            this.Model.SearchCriteria.Value.Code.Value = _advancedSearchAjaxCode;
            this.Model.SearchCriteria.Value.GroupType.Value = _advancedSearchAjaxGroupType;
        }

        /// <summary>
        /// Empty virtual hook; overriding it is the only way, in this class, for the folder name
        /// and code fields to reach the model.
        /// </summary>
        protected virtual void ProcessFolderBoundArguments()
        {
        }
        #endregion
    }
}
