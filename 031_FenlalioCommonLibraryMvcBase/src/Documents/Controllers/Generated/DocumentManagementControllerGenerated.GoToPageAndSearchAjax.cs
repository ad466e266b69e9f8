/*
 * Handles four document search actions of the document management controller: moving to a result
 * page, resetting, saving and running a quick search. Each action with arguments first stores them
 * in per-action instance fields. When model storage is enabled, a virtual Process…BoundArguments
 * hook copies those fields onto the model, and the context URL is then updated. Every action then
 * runs the same pipeline: credit check, before-meta-action, the Internal implementation,
 * after-meta-action, and a credit charge only on success. Parameterless overloads forward the
 * Default perspective with null for every other argument.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using Helpers;
    using Models;
    using System;
    using System.ComponentModel;
    using System.Web.Mvc;
    using MvcLib.Controllers;
    using MvcLib.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    public abstract partial class DocumentManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
        
        /// <summary>
        /// Accepts both GET and POST. The arguments cover free-text words, paging (page number,
        /// start and end index, paging style), ordering and the advanced criteria fields.
        /// </summary>
        [System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResultListGoToPage(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string fileId, string docClassificationUI, string docClassificationUIText, string description, string name, System.Nullable<bool> isSigned, string userCode, string ownerCode, string ownerType)
        {
            // The perspective is stored unconditionally, before and independent of the model
            // storage check. Every other argument is kept in its own field so the virtual hook can
            // read it later.
            this._currentPerspective = perspective;
            this._resultListGoToPageAllWords2Search = allWords2Search;
            this._resultListGoToPagePageNumber = pageNumber;
            this._resultListGoToPageStartIdx = startIdx;
            this._resultListGoToPageEndIdx = endIdx;
            this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            this._resultListGoToPageOrderParam = orderParam;
            this._resultListGoToPageSearchExecuted = searchExecuted;
            this._resultListGoToPageFileId = fileId;
            this._resultListGoToPageDocClassificationUI = docClassificationUI;
            this._resultListGoToPageDocClassificationUIText = docClassificationUIText;
            this._resultListGoToPageDescription = description;
            this._resultListGoToPageName = name;
            this._resultListGoToPageIsSigned = isSigned;
            this._resultListGoToPageUserCode = userCode;
            this._resultListGoToPageOwnerCode = ownerCode;
            this._resultListGoToPageOwnerType = ownerType;
            // With model storage disabled, the fields are still set, but neither the model nor the
            // context URL is touched here.
            if (this.ModelStorageEnabled)
            {
                // Copying onto the model happens before UpdateCurrentContextUrl, so the URL update
                // runs against the model already holding this request's values.
                this.ProcessResultListGoToPageBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // EmptyResult is what an Ajax request receives when the credit check or the
            // before-meta-action fails. For example, an Ajax call with insufficient credits adds
            // the message and returns this empty result instead of a view.
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // The credit check key has no screen code prefix, while the charge below does. For
            // example, with ScreenCode "DOCS" the check uses
            // "DocumentManagement.ResultListGoToPage" and the charge uses
            // "DOCS.DocumentManagement.ResultListGoToPage".
            if (this.HasCreditsToPerformAction("DocumentManagement.ResultListGoToPage"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    // The Internal method produces the real result. The after-meta-action runs
                    // once it returns, whether or not the action then counts as successful.
                    result = this.ResultListGoToPageInternal();
                    this.ExecuteAfterActionMetaAction("ResultListGoToPage");
                    // Credits are charged only when IsActionSuccesful reports success after both
                    // the Internal method and the after-meta-action have run.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagement.ResultListGoToPage", "DocumentManagement", "CommonLibrary");
                    }
                }
                else
                {
                    // The before-meta-action vetoed the call. The Internal method is skipped and
                    // no credit is charged.
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    // Only non-Ajax requests get a full view back. Ajax requests keep the
                    // EmptyResult and rely on the added message.
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        // Elements are initialized before rendering, so the view built from
                        // ViewName and the current Model has what it needs.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // Same fallback as a vetoed before-meta-action, but with the insufficient credits
                // message, and neither meta-action runs.
                this.AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
		
        /// <summary>
        /// Passes the Default perspective and null for every other argument. With model storage
        /// enabled, these nulls are written over the matching model values, clearing the search
        /// criteria and paging state.
        /// </summary>
        public System.Web.Mvc.ActionResult ResultListGoToPage()
        {
            return this.ResultListGoToPage(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum.Default, ((string)(null)), ((int?)(null)), ((long?)(null)), ((long?)(null)), ((int?)(null)), ((bool?)(null)), ((Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract?)(null)), ((bool?)(null)), ((string)(null)), ((string)(null)), ((string)(null)), ((string)(null)), ((string)(null)), ((bool?)(null)), ((string)(null)), ((string)(null)), ((string)(null)));
        }
		
        /// <summary>
        /// Protected virtual, so a derived controller can change how the stored arguments map onto
        /// the model. It dereferences Model.SearchCriteria.Value throughout, so that value must be
        /// non-null before this runs.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // Every assignment is unconditional: a null argument overwrites whatever the model
            // held, rather than leaving it unchanged.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._resultListGoToPageAllWords2Search;
            // Page number, paging style, advanced-parameter visibility, the executed flag and the
            // classification display text live directly on the model. The other values go into
            // SearchCriteria.Value.
            this.Model.PageNumber.Value = this._resultListGoToPagePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._resultListGoToPageStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._resultListGoToPageEndIdx;
            this.Model.CurrentPagingStyle.Value = this._resultListGoToPageCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._resultListGoToPageDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._resultListGoToPageOrderParam;
            this.Model.SearchExecuted.Value = this._resultListGoToPageSearchExecuted;
            this.Model.SearchCriteria.Value.FileId.Value = this._resultListGoToPageFileId;
            this.Model.SearchCriteria.Value.DocClassificationUI.Value = this._resultListGoToPageDocClassificationUI;
            this.Model.DocClassificationUIText.Value = this._resultListGoToPageDocClassificationUIText;
            this.Model.SearchCriteria.Value.Description.Value = this._resultListGoToPageDescription;
            this.Model.SearchCriteria.Value.Name.Value = this._resultListGoToPageName;
            this.Model.SearchCriteria.Value.IsSigned.Value = this._resultListGoToPageIsSigned;
            this.Model.SearchCriteria.Value.UserCode.Value = this._resultListGoToPageUserCode;
            this.Model.SearchCriteria.Value.OwnerCode.Value = this._resultListGoToPageOwnerCode;
            this.Model.SearchCriteria.Value.OwnerType.Value = this._resultListGoToPageOwnerType;
        }
		
        /// <summary>
        /// Takes only the perspective and has no bound-argument step, so it never calls
        /// UpdateCurrentContextUrl. Otherwise it follows the same credit and meta-action pipeline.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult ResetSearchAjax(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum> perspective)
        {
            // The perspective is the only state recorded before the reset logic in
            // ResetSearchAjaxInternal runs.
            this._currentPerspective = perspective;
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Checked under the key "DocumentManagement.ResetSearchAjax". On success, the charge
            // uses the same name prefixed by ScreenCode and a dot.
            if (this.HasCreditsToPerformAction("DocumentManagement.ResetSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
                {
                    result = this.ResetSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("ResetSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagement.ResetSearchAjax", "DocumentManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
		
        /// <summary>
        /// Forwards the Default perspective, so a call without arguments resets under the default
        /// perspective.
        /// </summary>
        public System.Web.Mvc.ActionResult ResetSearchAjax()
        {
            return this.ResetSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum.Default);
        }
		
        /// <summary>
        /// Takes the same criteria as ResultListGoToPage plus popupModelKey, and saves using the
        /// state rebuilt from these arguments.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult SaveSearchAjax(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum> perspective, string popupModelKey, string allWords2Search, System.Nullable<int> pageNumber, System.Nullable<long> startIdx, System.Nullable<long> endIdx, System.Nullable<int> currentPagingStyle, System.Nullable<bool> displayAdvancedParams, System.Nullable<Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract> orderParam, System.Nullable<bool> searchExecuted, string fileId, string docClassificationUI, string docClassificationUIText, string description, string name, System.Nullable<bool> isSigned, string userCode, string ownerCode, string ownerType)
        {
            this._currentPerspective = perspective;
            // popupModelKey is kept only in its field. ProcessSaveSearchAjaxBoundArguments does
            // not copy it onto the model, so only the Internal method or an override can use it.
            this._saveSearchAjaxPopupModelKey = popupModelKey;
            this._saveSearchAjaxAllWords2Search = allWords2Search;
            this._saveSearchAjaxPageNumber = pageNumber;
            this._saveSearchAjaxStartIdx = startIdx;
            this._saveSearchAjaxEndIdx = endIdx;
            this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._saveSearchAjaxOrderParam = orderParam;
            this._saveSearchAjaxSearchExecuted = searchExecuted;
            this._saveSearchAjaxFileId = fileId;
            this._saveSearchAjaxDocClassificationUI = docClassificationUI;
            this._saveSearchAjaxDocClassificationUIText = docClassificationUIText;
            this._saveSearchAjaxDescription = description;
            this._saveSearchAjaxName = name;
            this._saveSearchAjaxIsSigned = isSigned;
            this._saveSearchAjaxUserCode = userCode;
            this._saveSearchAjaxOwnerCode = ownerCode;
            this._saveSearchAjaxOwnerType = ownerType;
            // The same criteria are copied before saving, so SaveSearchAjaxInternal sees the model
            // as described by this request when storage is enabled.
            if (this.ModelStorageEnabled)
            {
                this.ProcessSaveSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Failure handling matches the other actions: the message is added, non-Ajax requests
            // get the re-rendered view, and Ajax requests get an empty result.
            if (this.HasCreditsToPerformAction("DocumentManagement.SaveSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    result = this.SaveSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("SaveSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagement.SaveSearchAjax", "DocumentManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
		
        /// <summary>
        /// All nulls apart from the Default perspective. With model storage on, this clears the
        /// criteria on the model before saving.
        /// </summary>
        public System.Web.Mvc.ActionResult SaveSearchAjax()
        {
            return this.SaveSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum.Default, ((string)(null)), ((string)(null)), ((int?)(null)), ((long?)(null)), ((long?)(null)), ((int?)(null)), ((bool?)(null)), ((Fenlalio.CommonLibrary.Services.Contracts.Documents.DocumentIndexedSearchOrderParamDataContract?)(null)), ((bool?)(null)), ((string)(null)), ((string)(null)), ((string)(null)), ((string)(null)), ((string)(null)), ((bool?)(null)), ((string)(null)), ((string)(null)), ((string)(null)));
        }
		
        /// <summary>
        /// Mirrors ProcessResultListGoToPageBoundArguments field for field, reading the
        /// SaveSearchAjax copies instead. A change to one mapping usually needs the matching change
        /// in the other.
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
            this.Model.SearchCriteria.Value.FileId.Value = this._saveSearchAjaxFileId;
            this.Model.SearchCriteria.Value.DocClassificationUI.Value = this._saveSearchAjaxDocClassificationUI;
            this.Model.DocClassificationUIText.Value = this._saveSearchAjaxDocClassificationUIText;
            this.Model.SearchCriteria.Value.Description.Value = this._saveSearchAjaxDescription;
            this.Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
            this.Model.SearchCriteria.Value.IsSigned.Value = this._saveSearchAjaxIsSigned;
            this.Model.SearchCriteria.Value.UserCode.Value = this._saveSearchAjaxUserCode;
            this.Model.SearchCriteria.Value.OwnerCode.Value = this._saveSearchAjaxOwnerCode;
            this.Model.SearchCriteria.Value.OwnerType.Value = this._saveSearchAjaxOwnerType;
        }
		
        /// <summary>
        /// Takes only the free-text words and the advanced-parameter flag. Paging, ordering and the
        /// advanced criteria are not part of this request.
        /// </summary>
        [System.Web.Mvc.AcceptVerbsAttribute(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
        public System.Web.Mvc.ActionResult QuickSearchAjax(System.Nullable<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum> perspective, string allWords2Search, System.Nullable<bool> displayAdvancedParams)
        {
            this._currentPerspective = perspective;
            this._quickSearchAjaxAllWords2Search = allWords2Search;
            this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            // When storage is enabled, only two model values are replaced. Page number, indexes,
            // order and the other criteria keep whatever the model already held.
            if (this.ModelStorageEnabled)
            {
                this.ProcessQuickSearchAjaxBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
            // Checked under "DocumentManagement.QuickSearchAjax". After a successful run, the
            // charge uses that name prefixed by ScreenCode.
            if (this.HasCreditsToPerformAction("DocumentManagement.QuickSearchAjax"))
            {
                if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    result = this.QuickSearchAjaxInternal();
                    this.ExecuteAfterActionMetaAction("QuickSearchAjax");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".DocumentManagement.QuickSearchAjax", "DocumentManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                    {
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
		
        /// <summary>
        /// Passes null words and a null flag. With model storage on, this clears both the search
        /// text and the advanced-parameter visibility on the model.
        /// </summary>
        public System.Web.Mvc.ActionResult QuickSearchAjax()
        {
            return this.QuickSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementPerspectiveEnum.Default, ((string)(null)), ((bool?)(null)));
        }
		
        /// <summary>
        /// Writes just the two quick search values, leaving every other SearchCriteria value on the
        /// model untouched.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAjaxAllWords2Search;
            this.Model.DisplayAdvancedParams.Value = this._quickSearchAjaxDisplayAdvancedParams;
        }
    }
}
