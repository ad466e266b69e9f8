/*
 * Lets the bulk-action screen for horizontal languages rebuild its search and paging state for the
 * Delete and ChangePagingStyle actions, build a return link, and name the page and package for the
 * current perspective. Each action first stores its bound request values in action-specific
 * fields. A matching Process…BoundArguments method then copies those fields into the model, either
 * straight away when model storage is on or as a callback during model initialization.
 * GetHyperLink picks the link builder from the model's InitAction, while GetPageId and
 * GetPackageId both branch on CurrentPerspective.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.Translator.Mvc.Core.Controllers;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Core;

    public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
    {
        
        /// <summary>
        /// Copies the values stored for the Delete action into the model's paging, display and
        /// search-criteria wrappers. It writes through SearchCriteria.Value without checking it, so
        /// it expects the model and its criteria to exist already.
        /// </summary>
        protected virtual void ProcessDeleteBoundArguments()
        {
            // Assignment order does not matter here, because each value goes to its own wrapper
            // and none is read back.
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
            this.Model.SearchCriteria.Value.State.Value = this._deleteState;
        }
        
        /// <summary>
        /// Rebuilds the Delete action's URL from the current model so the same search, paging and
        /// filter state can be restored. Only wrappers that hold a value are added.
        /// </summary>
        protected virtual string GetDeleteHyperLink()
        {
            StringBuilder links = new StringBuilder();
            links.Append("Core/HorizontalLanguageManagementBulkAction/Delete");
            // The Perspective parameter always opens the query string, so each optional parameter
            // after it is joined with '&'.
            links.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
            // The flag starts false and is set to false again after each parameter, so every
            // separator below is '&'.
            bool firstQuery = false;
            // Criteria-based parameters are added only when both the SearchCriteria wrapper and
            // the specific field hold a value.
            if (((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.AllWords2Search.HasValue)))
            {
                links.Append((firstQuery ? '?' : '&'));
                // Free-text values go through Uri.EscapeDataString, and a null becomes an empty
                // value. For example, "a b" is written as "&AllWords2Search=a%20b".
                links.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
                firstQuery = false;
            }
            if ((this.Model.PageNumber.HasValue))
            {
                links.Append((firstQuery ? '?' : '&'));
                // Non-string parameters are formatted from the wrapper object itself and are not
                // escaped.
                links.AppendFormat("PageNumber={0}", this.Model.PageNumber);
                firstQuery = false;
            }
            if (((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.StartIdx.HasValue)))
            {
                links.Append((firstQuery ? '?' : '&'));
                links.AppendFormat("StartIdx={0}", this.Model.SearchCriteria.Value.StartIdx);
                firstQuery = false;
            }
            if (((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.EndIdx.HasValue)))
            {
                links.Append((firstQuery ? '?' : '&'));
                links.AppendFormat("EndIdx={0}", this.Model.SearchCriteria.Value.EndIdx);
                firstQuery = false;
            }
            if ((this.Model.CurrentPagingStyle.HasValue))
            {
                links.Append((firstQuery ? '?' : '&'));
                links.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
                firstQuery = false;
            }
            if ((this.Model.DisplayAdvancedParams.HasValue))
            {
                links.Append((firstQuery ? '?' : '&'));
                links.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
                firstQuery = false;
            }
            if (((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.OrderParam.HasValue)))
            {
                links.Append((firstQuery ? '?' : '&'));
                links.AppendFormat("OrderParam={0}", this.Model.SearchCriteria.Value.OrderParam);
                firstQuery = false;
            }
            if ((this.Model.SearchExecuted.HasValue))
            {
                links.Append((firstQuery ? '?' : '&'));
                links.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
                firstQuery = false;
            }
            // Name and Code are free text like AllWords2Search, so they are escaped the same way.
            // State is formatted directly.
            if (((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Name.HasValue)))
            {
                links.Append((firstQuery ? '?' : '&'));
                links.AppendFormat("Name={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.Name.Value ?? string.Empty));
                firstQuery = false;
            }
            if (((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.Code.HasValue)))
            {
                links.Append((firstQuery ? '?' : '&'));
                links.AppendFormat("Code={0}", Uri.EscapeDataString(this.Model.SearchCriteria.Value.Code.Value ?? string.Empty));
                firstQuery = false;
            }
            if (((this.Model.SearchCriteria.HasValue && this.Model.SearchCriteria.Value.State.HasValue)))
            {
                links.Append((firstQuery ? '?' : '&'));
                links.AppendFormat("State={0}", this.Model.SearchCriteria.Value.State);
                firstQuery = false;
            }
            // Parameters appear in a fixed order: AllWords2Search, PageNumber, StartIdx, EndIdx,
            // CurrentPagingStyle, DisplayAdvancedParams, OrderParam, SearchExecuted, Name, Code,
            // State.
            return links.ToString();
        }
        
        /// <summary>
        /// Chooses the link builder that matches the action that initialized the model: Activate,
        /// Deactivate or Delete.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Stays null when there is no model or when InitAction matches none of the three
            // actions.
            string links = null;
            if ((this.Model != null))
            {
                if ((this.Model.InitAction == HorizontalLanguageManagementBulkActionInitActionEnum.Activate))
                {
                    links = this.GetActivateHyperLink();
                }
                else
                {
                    if ((this.Model.InitAction == HorizontalLanguageManagementBulkActionInitActionEnum.Deactivate))
                    {
                        links = this.GetDeactivateHyperLink();
                    }
                    else
                    {
                        if ((this.Model.InitAction == HorizontalLanguageManagementBulkActionInitActionEnum.Delete))
                        {
                            links = this.GetDeleteHyperLink();
                        }
                    }
                }
            }
            return links;
        }
        
        
        /// <summary>
        /// Maps each of the four perspectives to a fixed page id string.
        /// </summary>
        protected override string GetPageId()
        {
            string pageId = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Default))
                {
                    pageId = "18000148";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate))
                    {
                        pageId = "18000157";
                    }
                    else
                    {
                        if ((this.Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate))
                        {
                            pageId = "18000166";
                        }
                        else
                        {
                            if ((this.Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete))
                            {
                                pageId = "18000175";
                            }
                        }
                    }
                }
            }
            else
            {
                // Without a model, the Default perspective's page id is used. A model whose
                // perspective matches none of the four returns null.
                pageId = "18000148";
            }
            return pageId;
        }
        
        /// <summary>
        /// Returns the same id as GetPageId with a "core." prefix, for example "core." plus the
        /// Delete page id when the perspective is Delete. Unlike GetPageId, it returns null when
        /// there is no model.
        /// </summary>
        protected override string GetPackageId()
        {
            string packageId = null;
            if ((this.Model != null))
            {
                if ((this.Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Default))
                {
                    packageId = "core.18000148";
                }
                else
                {
                    if ((this.Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Activate))
                    {
                        packageId = "core.18000157";
                    }
                    else
                    {
                        if ((this.Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Deactivate))
                        {
                            packageId = "core.18000166";
                        }
                        else
                        {
                            if ((this.Model.CurrentPerspective == HorizontalLanguageManagementBulkActionPerspectiveEnum.Delete))
                            {
                                packageId = "core.18000175";
                            }
                        }
                    }
                }
            }
            return packageId;
        }

        
        /// <summary>
        /// Accepts both GET and POST. Every parameter is optional, so missing query values bind as
        /// null and are later copied into the model as null.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
                    Nullable<HorizontalLanguageManagementBulkActionPerspectiveEnum> perspective, 
                    Nullable<HorizontalLanguageManagementBulkActionInitActionEnum> currentInitAction, 
                    string allWords2Search, 
                    Nullable<int> pageNumber, 
                    Nullable<long> startIdx, 
                    Nullable<long> endIdx, 
                    Nullable<int> currentPagingStyle, 
                    Nullable<bool> displayAdvancedParams, 
                    Nullable<HorizontalLanguageIndexedSearchOrderParamDataContract> orderParam, 
                    Nullable<bool> searchExecuted, 
                    string name, 
                    string code, 
                    Nullable<BaseStateDataContract> state)
        {
            // The values are first saved in fields so ProcessChangePagingStyleBoundArguments can
            // apply them later, either right away or as the callback during InitializeModel.
            this._currentPerspective = perspective;
            this._changePagingStyleAllWords2Search = allWords2Search;
            this._changePagingStylePageNumber = pageNumber;
            this._changePagingStyleStartIdx = startIdx;
            this._changePagingStyleEndIdx = endIdx;
            this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
            this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            this._changePagingStyleOrderParam = orderParam;
            this._changePagingStyleSearchExecuted = searchExecuted;
            this._changePagingStyleName = name;
            this._changePagingStyleCode = code;
            this._changePagingStyleState = state;
            // When model storage is on, the model is expected to exist already. The arguments are
            // applied to it, and the current context URL is refreshed to match.
            if (this.ModelStorageEnabled)
            {
                this.ProcessChangePagingStyleBoundArguments();
                this.UpdateCurrentContextUrl();
            }
            // When storage is off, a new model is built only if none exists. InitializeModel
            // receives the copy step as a callback so the bound values are applied while the model
            // is set up.
            if ((!this.ModelStorageEnabled && (this.Model == null)))
            {
                if ((!this._currentPerspective.HasValue))
                {
                    this._currentPerspective = perspective;
                }
                this._currentInitAction = currentInitAction;
                // The false argument and the two nulls are forwarded to InitializeModel as they
                // are. Their meaning is defined by that method.
                this.InitializeModel(false, new Action(this.ProcessChangePagingStyleBoundArguments), null, null);
                // The page name is looked up as a screen label for this screen code, with the
                // given sentence as its key.
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguage Bulk Action"));
            }
            // EmptyResult is what gets returned for an Ajax request that fails the credit or
            // before-action checks, since only non-Ajax requests re-render the view.
            ActionResult ret = new EmptyResult();
            // The credit check comes first. Without enough credits, neither the meta actions nor
            // the internal action run.
            if (this.HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.ChangePagingStyle"))
            {
                // A false result from the before-action hook stops the action and skips the
                // after-action hook.
                if (this.ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    ret = this.ChangePagingStyleInternal();
                    // The after-action hook runs whether or not the action succeeded. Credits are
                    // charged only when IsActionSuccesful reports success.
                    this.ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (this.IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".HorizontalLanguageManagementBulkAction.ChangePagingStyle"), "HorizontalLanguageManagementBulkAction", "Translator");
                    }
                }
                else
                {
                    // On a failed hook or missing credits, a message is added. A full page request
                    // then gets the view re-rendered with the current model so that message can be
                    // shown.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if ((!this.Request.IsAjaxRequest()))
                    {
                        this.InitializeElements();
                        ret = this.View(this.ViewName, this.Model);
                    }
                }
            }
            else
            {
                this.AddCreditsInsufficientMessage();
                if ((!this.Request.IsAjaxRequest()))
                {
                    this.InitializeElements();
                    ret = this.View(this.ViewName, this.Model);
                }
            }
            return ret;
        }
        
        
        /// <summary>
        /// Same copy as ProcessDeleteBoundArguments, but it reads the ChangePagingStyle fields. It
        /// also expects the model and SearchCriteria to be set, which holds when it runs as the
        /// InitializeModel callback.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Null arguments overwrite earlier values, so any criterion left out of the request is
            // cleared.
            this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            this.Model.PageNumber.Value = this._changePagingStylePageNumber;
            this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            this.Model.SearchCriteria.Value.Name.Value = this._changePagingStyleName;
            this.Model.SearchCriteria.Value.Code.Value = this._changePagingStyleCode;
            this.Model.SearchCriteria.Value.State.Value = this._changePagingStyleState;
        }
    }
}
