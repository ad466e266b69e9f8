/*
 * Implements the Deactivate and Delete parts of the Language bulk-action controller, moving search
 * and paging state between query-string arguments, controller fields and the model. Delete
 * receives its arguments and stores them in fields. It then builds or initializes the model and
 * calls ProcessDeleteBoundArguments to copy those fields into it, so the fields must be set before
 * the model is created. ProcessDeactivateBoundArguments copies the Deactivate fields the same way,
 * and GetDeactivateHyperLink reads that state back out of the model into a link. In Delete, a
 * credit check and before and after meta actions surround the call to DeleteInternal.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Text;
    using System.Web.Mvc;

    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Mvc.Core;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Core;

    /// <summary>
    /// Language Bulk Action (default controller)
    /// </summary>
    public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
    {
        #region Deactivate Action

        #region Action Handling
        /// <summary>
        /// Copies the bound Deactivate arguments into the
        /// <see cref="LanguageManagementBulkActionModel"/>
        /// </summary>
        protected virtual void ProcessDeactivateBoundArguments()
        {
            // Each field is assigned as it stands, including null, so an argument missing from the
            // request clears the matching model value. SearchCriteria.Value is dereferenced
            // without a HasValue check, so it must already hold a value.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deactivateAllWords2Search;
            this.Model.PageNumber.Value = this._deactivatePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._deactivateStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._deactivateEndIdx;
            this.Model.CurrentPagingStyle.Value = this._deactivateCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._deactivateDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._deactivateOrderParam;
            this.Model.SearchExecuted.Value = this._deactivateSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._deactivateName;
            this.Model.SearchCriteria.Value.Code.Value = this._deactivateCode;
            this.Model.SearchCriteria.Value.State.Value = this._deactivateState;
        }
        /// <summary>
        /// Gets the Deactivate hyperlink
        /// </summary>
        /// <returns>Deactivate hyperlink</returns>
        protected virtual string GetDeactivateHyperLink()
        {
            // The path is relative with no leading slash. Perspective is always written first, and
            // the other parameters appear only when their wrapper reports HasValue.
            var queryString = new StringBuilder();
            queryString.Append("Core/LanguageManagementBulkAction/Deactivate");
            // Because Perspective always opens the query with '?', every later parameter needs '&'
            // as its separator.
            queryString.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag starts false and every branch sets it false again, so each ternary below
            // emits '&'.
            var isFirstParam = false;
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                // Free-text values are escaped with Uri.EscapeDataString, and a null string
                // becomes an empty value. For example, "a b" is written as AllWords2Search=a%20b,
                // while a null that still reports HasValue is written as AllWords2Search=.
                queryString.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
                isFirstParam = false;
            }
            if (this.Model.PageNumber.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                // Numeric, boolean and enum parameters are formatted straight into the string
                // without escaping, unlike the three text fields.
                queryString.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                queryString.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                queryString.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                isFirstParam = false;
            }
            if (this.Model.CurrentPagingStyle.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                queryString.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                isFirstParam = false;
            }
            if (this.Model.DisplayAdvancedParams.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                queryString.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                queryString.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                isFirstParam = false;
            }
            if (this.Model.SearchExecuted.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                queryString.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                // Name and Code below use the same escape and null handling as AllWords2Search.
                queryString.AppendFormat("Name={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.Name.Value ?? string.Empty));
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Code.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                queryString.AppendFormat("Code={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.Code.Value ?? string.Empty));
                isFirstParam = false;
            }
            if (this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)
            {
                queryString.Append(isFirstParam ? '?' : '&');
                queryString.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                isFirstParam = false;
            }
            // An example result is
            // Core/LanguageManagementBulkAction/Deactivate?Perspective=X&Name=a%20b when only Name
            // is set.
            return queryString.ToString();
        }
        #endregion

        #endregion

        #region Actions

        #region Delete
        /// <summary>
        /// Delete action main method
        /// </summary>
        /// <returns>The action result used to return a view to the client.</returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult Delete(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, LanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code, BaseStateDataContract? state)
        {
            // Storing the arguments in fields first lets ProcessDeleteBoundArguments read them
            // later, whichever model path runs below.
            this._currentPerspective = perspective;
            this._deleteAllWords2Search = allWords2Search;
            this._deletePageNumber = pageNumber;
            this._deleteStartIdx = startIdx;
            this._deleteEndIdx = endIdx;
            this._deleteCurrentPagingStyle = currentPagingStyle;
            this._deleteDisplayAdvancedParams = displayAdvancedParams;
            this._deleteOrderParam = orderParam;
            this._deleteSearchExecuted = searchExecuted;
            this._deleteName = name;
            this._deleteCode = code;
            this._deleteState = state;
            // When model storage is enabled, a fresh model is built on every request, replacing
            // any existing one.
            if (this.ModelStorageEnabled)
            {
                this.BeforeModelInstanciation();
                // A missing perspective defaults to Delete, and the init action is fixed to
                // Delete.
                this.Model = new LanguageManagementBulkActionModel(LanguageManagementBulkActionInitActionEnum.Delete, this._currentPerspective.HasValue ? (LanguageManagementBulkActionPerspectiveEnum)this._currentPerspective.Value : (LanguageManagementBulkActionPerspectiveEnum.Delete));
                this.AfterModelInstanciation();
                // Bound arguments are applied after attribute initialization and before the
                // defaults are set, so the defaults step sees the request values.
                this.InitializeModelAttributes();
                this.ProcessDeleteBoundArguments();
                this.SetModelDefaultValues();
                this.UpdateCurrentContextUrl();
            }
            // This branch runs only when storage is disabled and no model exists yet. Before
            // calling InitializeModel, it sets the perspective and init-action fields that the
            // ModelStorageEnabled branch passes straight to the constructor.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = LanguageManagementBulkActionPerspectiveEnum.Delete;
                }
                this._currentInitAction = LanguageManagementBulkActionInitActionEnum.Delete;
                // ProcessDeleteBoundArguments is passed as a callback, so InitializeModel decides
                // when the arguments are applied.
                this.InitializeModel(true, this.ProcessDeleteBoundArguments);
                // The page name is resolved from the screen's label sentence, with "Language Bulk
                // Action" passed as the other argument.
                this.Model.CurrentPageName = new CommonLibrary.MvcLib.Expressions.StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Language Bulk Action"));
            }
            // EmptyResult is what Ajax requests receive when the credit check or the before-action
            // step fails, because only non-Ajax requests have a view assigned.
            ActionResult result = new EmptyResult();
            // The credit check runs after the model exists, so both failure branches can render
            // the view with the bound search state.
            if (this.HasCreditsToPerformAction("LanguageManagementBulkAction.Delete"))
            {
                if (this.ExecuteBeforeActionMetaAction("Delete"))
                {
                    // DeleteInternal produces the result, and the after-action meta step runs once
                    // it returns, whatever the outcome.
                    result = this.DeleteInternal();
                    this.ExecuteAfterActionMetaAction("Delete");
                    // Credits for the view are charged only when the action reports success, not
                    // merely when it was attempted.
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".LanguageManagementBulkAction.Delete", "LanguageManagementBulkAction", "Translator");
                    }
                }
                else
                {
                    // When the before-action step fails, DeleteInternal is never called. The user
                    // gets a message and, for non-Ajax requests, the current view.
                    this.AddExecuteBeforeActionFailedMessage("Delete");
                    if (!this.Request.IsAjaxRequest())
                    {
                        // Elements are initialized before rendering so the view has what it needs
                        // even though the action did not run.
                        this.InitializeElements();
                        result = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                // With insufficient credits, neither meta action nor DeleteInternal runs. Only a
                // message is added and, for non-Ajax requests, the view is rendered.
                this.AddCreditsInsufficientMessage();
                if (!this.Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    result = this.View(this.ViewName, this.Model);
                }
            }
            return result;
        }
        /// <summary>
        /// Copies the bound Delete arguments into the
        /// <see cref="LanguageManagementBulkActionModel"/>
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            // This mirrors ProcessDeactivateBoundArguments field for field, including assigning
            // null for absent arguments. SearchCriteria.Value must already exist, as it is
            // dereferenced directly.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._deleteAllWords2Search;
            this.Model.PageNumber.Value = this._deletePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._deleteStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._deleteEndIdx;
            this.Model.CurrentPagingStyle.Value = this._deleteCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._deleteDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._deleteOrderParam;
            this.Model.SearchExecuted.Value = this._deleteSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._deleteName;
            this.Model.SearchCriteria.Value.Code.Value = this._deleteCode;
            // State is an enum-typed nullable value, and GetDeactivateHyperLink writes it to the
            // query string without escaping.
            this.Model.SearchCriteria.Value.State.Value = this._deleteState;
        }
        #endregion

        #endregion
    }
}
