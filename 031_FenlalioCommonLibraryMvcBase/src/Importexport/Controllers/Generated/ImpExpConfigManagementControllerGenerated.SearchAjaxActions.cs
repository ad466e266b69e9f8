/*
 * Handles the search actions of the import/export configuration management screen: reset, save,
 * quick search and advanced search, plus the helper that copies stored go-to-page values into the
 * model. Each public action stores its request arguments in per-action fields. It then makes sure
 * a model exists and copies those fields into the model's search criteria and paging state. Only
 * then does it run the shared pipeline: a credit check, a before-action meta action, the action's
 * Internal method, an after-action meta action, and credit booking on success. Each parameterless
 * overload forwards to its full overload with the Default perspective and default values for every
 * other argument.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Web.Mvc;
    using System.Configuration;
    using Newtonsoft.Json;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Archive.Client;
    using System.Security.Cryptography;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;

    public abstract partial class ImpExpConfigManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementModel>
    {
        /// <summary>
        /// Copies the stored go-to-page values into the model's search criteria, paging and display
        /// flags. Every target is assigned, so a field still holding null clears the matching model
        /// value rather than leaving it unchanged.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Free text, the start and end indexes, the ordering and the object and owner filters
            // live under SearchCriteria. Page number, paging style and the two flags sit directly
            // on the model.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.ObjectName.Value = this._resultListGoToPageObjectName;
            this.Model.SearchCriteria.Value.KeyOwner.Value = this._resultListGoToPageKeyOwner;
        }
        
        /// <summary>
        /// Accepts both GET and POST. It takes no search arguments because a reset needs nothing
        /// from the client apart from the perspective.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResetSearchAjax(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum> perspective)
        {
            // The perspective is recorded before any model work, so InitializeModel below can read
            // it when it builds a new model.
            this._currentPerspective = perspective;
            // A model is built here only when model storage is off and no model exists yet. With
            // storage on, the action works on whatever model is already in place.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                
                // A reset has no bound arguments to apply, so null is passed where the other
                // actions pass their Process...BoundArguments method.
                InitializeModel(false, null);
                // The page title comes from the screen-label lookup for this ScreenCode, and the
                // English text is passed in as the default.
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Import/Export Configuration Management"));
            }
            // EmptyResult is what an Ajax caller gets when the credit check or the before-action
            // step fails, because only non-Ajax requests have a view assigned in those branches.
            ActionResult result = new EmptyResult();
            // The credit key is the controller name plus the action name. The booking key further
            // down also has ScreenCode in front. For example, with ScreenCode "S1" the view is
            // booked as "S1.ImpExpConfigManagement.ResetSearchAjax".
            if (this.HasCreditsToPerformAction("ImpExpConfigManagement.ResetSearchAjax"))
            {
                // If the before-action meta action returns false, the Internal method and the
                // after-action meta action are both skipped.
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    // The after-action meta action runs once the Internal method has returned, and
                    // it runs whether or not the action succeeded. Only the credit booking depends
                    // on IsActionSuccesful.
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagement.ResetSearchAjax", "ImpExpConfigManagement", "CommonLibrary");
                    }
                }
                else
                {
                    // The failure message is added to the controller either way. A non-Ajax
                    // request gets the full view rebuilt so the message can be shown, and an Ajax
                    // request gets the empty result.
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // This branch repeats the before-action failure handling, but with the
                // insufficient-credits message.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// The parameterless form is the entry point when no arguments are supplied. It always uses
        /// the Default perspective.
        /// </summary>
        public ActionResult ResetSearchAjax()
        {
            return this.ResetSearchAjax(Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum.Default);
        }
        
        /// <summary>
        /// The arguments mirror the fields that ProcessSaveSearchAjaxBoundArguments writes, plus
        /// the perspective and popupModelKey. Nullable types let the client leave out any value.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult SaveSearchAjax(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string objectName, string keyOwner)
        {
            // Every argument is copied into a field first, because the bound-argument method takes
            // no parameters and reads these fields, either right away or as a callback from
            // InitializeModel.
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
            // When model storage is on, the arguments are written at once into the model that
            // already exists. The context URL is then updated after the model holds the new
            // values.
            if (this.ModelStorageEnabled)
            {
                ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // When storage is off and there is no model yet, the arguments cannot be applied
            // earlier. They are passed as a callback so InitializeModel can apply them to the
            // model it creates.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                
                // False and the callback are the same first two arguments as in the reset action,
                // except that the reset passes no callback.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Import/Export Configuration Management"));
            }
            // From here on the flow matches ResetSearchAjax, with "SaveSearchAjax" as the action
            // name in every key and message.
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ImpExpConfigManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagement.SaveSearchAjax", "ImpExpConfigManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Because every argument is defaulted to null, applying the bound arguments through this
        /// overload sets every search-criteria and paging value in the model to null.
        /// </summary>
        public ActionResult SaveSearchAjax()
        {
            // Argument order must match the full overload: perspective, popupModelKey, then the
            // ten values in the order ProcessSaveSearchAjaxBoundArguments assigns them.
            return this.SaveSearchAjax(Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum.Default, default(string), default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(string));
        }
        
        /// <summary>
        /// Writes ten values into the model, the same set and order as the go-to-page and
        /// advanced-search helpers. The popup model key is stored by the action but not written
        /// here.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            // A null in any field overwrites the model value, so a request that leaves out a
            // parameter clears that value instead of keeping it.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._saveSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._saveSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._saveSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.ObjectName.Value = this._saveSearchAjaxObjectName;
            this.Model.SearchCriteria.Value.KeyOwner.Value = this._saveSearchAjaxKeyOwner;
        }
        
        /// <summary>
        /// A quick search only binds the free text and the advanced-parameters flag. Paging,
        /// ordering and the object and owner filters stay as they are in the model.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult QuickSearchAjax(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // Example with storage on: allWords2Search "config" and displayAdvancedParams true set
            // exactly those two model values. PageNumber, StartIdx and the other criteria keep
            // their previous values.
            if (this.ModelStorageEnabled)
            {
                ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // With storage off and no model, the two values are applied as InitializeModel's
            // callback, on top of whatever defaults that method sets.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                
                // ProcessQuickSearchAjaxBoundArguments is passed as the callback, so only two
                // fields are set on the new model.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Import/Export Configuration Management"));
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ImpExpConfigManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagement.QuickSearchAjax", "ImpExpConfigManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// Defaulting both values means a parameterless quick search sets the search text and the
        /// advanced-parameters flag to null.
        /// </summary>
        public ActionResult QuickSearchAjax()
        {
            return this.QuickSearchAjax(Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum.Default, default(string), default(System.Nullable<bool>));
        }
        
        /// <summary>
        /// Only two assignments are made, which is why the quick search leaves paging and ordering
        /// alone while the other search actions replace them.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
        
        /// <summary>
        /// This action takes the same search and paging arguments as SaveSearchAjax, without
        /// popupModelKey.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult AdvancedSearchAjax(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string objectName, string keyOwner)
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
            // Bound arguments are applied before the credit check. A refused request that renders
            // the view therefore shows the submitted criteria, not the previous ones.
            if (this.ModelStorageEnabled)
            {
                ProcessAdvancedSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // With storage off and no model, the advanced-search values are applied through the
            // initialization callback, as in the save action.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                
                // The pipeline that follows matches the reset action, with "AdvancedSearchAjax" as
                // the key and message name.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Import/Export Configuration Management"));
            }
            ActionResult result = new EmptyResult();
            if (this.HasCreditsToPerformAction("ImpExpConfigManagement.AdvancedSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    result = this.AdvancedSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagement.AdvancedSearchAjax", "ImpExpConfigManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!this.Request.IsAjaxRequest())
                    {
                        this.InitializeElements();
                        result = View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        
        /// <summary>
        /// With no arguments, every advanced-search value is null, so the bound-argument step
        /// clears all ten model values.
        /// </summary>
        public ActionResult AdvancedSearchAjax()
        {
            return this.AdvancedSearchAjax(Fenlalio.CommonLibrary.MvcBase.Importexport.Models.ImpExpConfigManagementPerspectiveEnum.Default, default(string), default(System.Nullable<int>), default(System.Nullable<long>), default(System.Nullable<long>), default(System.Nullable<int>), default(System.Nullable<bool>), default(System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchOrderParamDataContract>), default(System.Nullable<bool>), default(string), default(string));
        }
        
        /// <summary>
        /// The assignments mirror ProcessSaveSearchAjaxBoundArguments field for field. Any change
        /// to the set of criteria has to be made in both methods, and in the go-to-page helper, to
        /// keep them in step.
        /// </summary>
        protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAjaxAllWords2Search;
            this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._advancedSearchAjaxStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
            this.Model.CurrentPagingStyle.Value = this._advancedSearchAjaxCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._advancedSearchAjaxDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._advancedSearchAjaxOrderParam;
            this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
            this.Model.SearchCriteria.Value.ObjectName.Value = this._advancedSearchAjaxObjectName;
            this.Model.SearchCriteria.Value.KeyOwner.Value = this._advancedSearchAjaxKeyOwner;
        }
    }
}
