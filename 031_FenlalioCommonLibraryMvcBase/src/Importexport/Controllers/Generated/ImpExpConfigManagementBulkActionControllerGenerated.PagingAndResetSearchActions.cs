/*
 * Builds a relative link, a page id and a package id from the current model, and handles three
 * request actions: changing the paging style, going to a result page and resetting the search. The
 * two paging actions first store their request arguments in per-action fields. They then copy
 * those fields onto Model, either at once when model storage is enabled or through a callback
 * passed to InitializeModel when no model exists yet. Every action then passes the same gate: a
 * credit check, a before-action meta action, the matching Internal method, an after-action meta
 * action, and a credit charge only on success. GetHyperLink returns the Delete link, which carries
 * the current search and paging state as a query string, only when the model's init action is
 * Delete.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib;

namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {

        #region CorePerspectiveHyperLinks
    /// <summary>
    /// Returns the Delete path with a query string rebuilt from the model, so the link carries the
    /// current search, paging and ordering state. The parameter names match the argument names of
    /// the paging actions below.
    /// </summary>
    protected virtual string GetDeleteHyperLink()
    {
        StringBuilder resultUrlBuilder = new StringBuilder();
        resultUrlBuilder.Append("Importexport/ImpExpConfigManagementBulkAction/Delete");
        // Perspective is always written first and opens the query with '?', so every later
        // parameter must be joined with '&'. firstParam starts false and is only ever set to
        // false, so each ternary below picks '&'.
        resultUrlBuilder.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
        var firstParam = false;
        // Each optional value is appended only when its wrapper reports HasValue. Values held in
        // SearchCriteria also need SearchCriteria itself to have a value. Absent values leave no
        // empty "name=" pair.
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            // The free-text values (AllWords2Search, ObjectName, KeyOwner) are URL-encoded because
            // they can hold spaces, '&' or '='. The numeric, flag and order values are formatted
            // as they are.
            resultUrlBuilder.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
            firstParam = false;
        }
        if (Model.PageNumber.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            resultUrlBuilder.AppendFormat("PageNumber={0}", Model.PageNumber);
            firstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            resultUrlBuilder.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
            firstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            resultUrlBuilder.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
            firstParam = false;
        }
        if (Model.CurrentPagingStyle.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            resultUrlBuilder.AppendFormat("CurrentPagingStyle={0}", this.Model.CurrentPagingStyle);
            firstParam = false;
        }
        if (Model.DisplayAdvancedParams.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            resultUrlBuilder.AppendFormat("DisplayAdvancedParams={0}", this.Model.DisplayAdvancedParams);
            firstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            resultUrlBuilder.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
            firstParam = false;
        }
        if (Model.SearchExecuted.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            resultUrlBuilder.AppendFormat("SearchExecuted={0}", this.Model.SearchExecuted);
            firstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ObjectName.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            resultUrlBuilder.AppendFormat("ObjectName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.ObjectName.ToString()));
            firstParam = false;
        }
        if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.KeyOwner.HasValue)
        {
            resultUrlBuilder.Append(firstParam ? '?' : '&');
            resultUrlBuilder.AppendFormat("KeyOwner={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.KeyOwner.ToString()));
            firstParam = false;
        }
        // With only PageNumber present, the result is the Delete path, then "?Perspective=" and
        // the perspective, then "&PageNumber=" and the page number. Parameters always appear in
        // this fixed order.
        return resultUrlBuilder.ToString();
    }
        #endregion

    /// <summary>
    /// Yields null when there is no model or when the init action is anything other than Delete, so
    /// callers must handle a missing link.
    /// </summary>
    protected override string GetHyperLink()
    {
        string toReturn = null;
        if (this.Model != null)
        {
            switch (this.Model.InitAction)
            {
                case ImpExpConfigManagementBulkActionInitActionEnum.Delete: toReturn = this.GetDeleteHyperLink(); break;
            }
        }
        return toReturn;
    }

    /// <summary>
    /// Picks the page id by perspective. A perspective outside the two listed cases yields null.
    /// </summary>
    protected override string GetPageId()
    {
        string toReturn = null;
        if (this.Model != null)
        {
            switch (this.Model.CurrentPerspective)
            {
                case ImpExpConfigManagementBulkActionPerspectiveEnum.Default: toReturn = "77000172"; break;
                case ImpExpConfigManagementBulkActionPerspectiveEnum.Delete: toReturn = "77000181"; break;
            }
        }
        else
        {
            // With no model yet, the Default perspective's id is used so a page id is still
            // available.
            toReturn = "77000172";
        }
        return toReturn;
    }

    /// <summary>
    /// Package ids are the page ids prefixed with "importexport.". Unlike GetPageId, a null model
    /// yields null here rather than the default.
    /// </summary>
    protected override string GetPackageId()
    {
        string toReturn = null;
        if (this.Model != null)
        {
            switch (this.Model.CurrentPerspective)
            {
                case ImpExpConfigManagementBulkActionPerspectiveEnum.Default: toReturn = "importexport.77000172"; break;
                case ImpExpConfigManagementBulkActionPerspectiveEnum.Delete: toReturn = "importexport.77000181"; break;
            }
        }
        return toReturn;
    }

    /// <summary>
    /// Paging-style change. The arguments are kept in fields first because InitializeModel may
    /// build the model later and must apply them through ProcessChangePagingStyleBoundArguments.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ChangePagingStyle(ImpExpConfigManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ImpExpConfigSearchOrderParamDataContract? orderParam, bool? searchExecuted, string objectName, string keyOwner)
    {
        this._currentPerspective = perspective;
        this._changePagingStyleAllWords2Search = allWords2Search;
        this._changePagingStylePageNumber = pageNumber;
        this._changePagingStyleStartIdx = startIdx;
        this._changePagingStyleEndIdx = endIdx;
        this._changePagingStyleCurrentPagingStyle = currentPagingStyle;
        this._changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
        this._changePagingStyleOrderParam = orderParam;
        this._changePagingStyleSearchExecuted = searchExecuted;
        this._changePagingStyleObjectName = objectName;
        this._changePagingStyleKeyOwner = keyOwner;
        // With model storage enabled, the arguments are written onto the existing Model at once
        // and the context URL is refreshed to match. This path needs Model and its SearchCriteria
        // to be present already, because the copy dereferences them.
        if (ModelStorageEnabled)
        {
            this.ProcessChangePagingStyleBoundArguments();
            this.UpdateCurrentContextUrl();
        }
        // Without storage and without a model, InitializeModel receives the copy method as a
        // callback, and the page name is set from the screen label, falling back to the given
        // text.
        if (!ModelStorageEnabled && Model == null)
        {
            if(this._currentPerspective == null)
            {
                this._currentPerspective = perspective;
            }
            InitializeModel(false, this.ProcessChangePagingStyleBoundArguments);
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ImpExpConfig Bulk Action"));       
        }
        // EmptyResult stays the answer for Ajax requests that fail either gate. Only non-Ajax
        // requests get the full view back with their messages.
        ActionResult controllerResult = new EmptyResult();
        // The credit key combines the controller and action names. Credits are only charged after
        // the Internal method runs and IsActionSuccesful reports success, using a key prefixed
        // with ScreenCode.
        if (HasCreditsToPerformAction("ImpExpConfigManagementBulkAction.ChangePagingStyle"))
        {
            if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
            {
                controllerResult = ChangePagingStyleInternal();
                ExecuteAfterActionMetaAction("ChangePagingStyle");
                if(IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagementBulkAction.ChangePagingStyle", "ImpExpConfigManagementBulkAction", "CommonLibrary");
                }
            }
            else
            {
                // A failed before-action meta action skips both the Internal method and the
                // after-action meta action, so no credits are charged.
                AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    controllerResult = View(this.ViewName, this.Model);
                }
            }
        }
        else
        {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                controllerResult = View(this.ViewName, this.Model);
            }
        }
        return controllerResult;
    }

    /// <summary>
    /// Overwrites every field unconditionally. A request that sends only pageNumber=3 sets
    /// PageNumber to 3 and sets AllWords2Search, StartIdx, EndIdx, OrderParam, ObjectName, KeyOwner
    /// and the rest to null.
    /// </summary>
    protected virtual void ProcessChangePagingStyleBoundArguments()
    {
        this.Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
        this.Model.PageNumber.Value = this._changePagingStylePageNumber;
        this.Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
        this.Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
        this.Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
        this.Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
        this.Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
        this.Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
        this.Model.SearchCriteria.Value.ObjectName.Value = this._changePagingStyleObjectName;
        this.Model.SearchCriteria.Value.KeyOwner.Value = this._changePagingStyleKeyOwner;
    }

    /// <summary>
    /// Result-page navigation. Its flow matches ChangePagingStyle but uses its own argument fields,
    /// so the two actions never share stored values.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ResultListGoToPage(ImpExpConfigManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ImpExpConfigSearchOrderParamDataContract? orderParam, bool? searchExecuted, string objectName, string keyOwner)
    {
        this._currentPerspective = perspective;
        this._resultListGoToPageAllWords2Search = allWords2Search;
        this._resultListGoToPagePageNumber = pageNumber;
        this._resultListGoToPageStartIdx = startIdx;
        this._resultListGoToPageEndIdx = endIdx;
        this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
        this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
        this._resultListGoToPageOrderParam = orderParam;
        this._resultListGoToPageSearchExecuted = searchExecuted;
        this._resultListGoToPageObjectName = objectName;
        this._resultListGoToPageKeyOwner = keyOwner;
        if (ModelStorageEnabled)
        {
            this.ProcessResultListGoToPageBoundArguments();
            this.UpdateCurrentContextUrl();
        }
        if (!ModelStorageEnabled && Model == null)
        {
            if(this._currentPerspective == null)
            {
                this._currentPerspective = perspective;
            }
            // Only this action sets AvoidCallingInitTransaction before building a missing model.
            // ChangePagingStyle and ResetSearchAjax leave it untouched.
            this.AvoidCallingInitTransaction = true;
            InitializeModel(false, this.ProcessResultListGoToPageBoundArguments);
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ImpExpConfig Bulk Action"));       
        }
        ActionResult controllerResult = new EmptyResult();
        if (HasCreditsToPerformAction("ImpExpConfigManagementBulkAction.ResultListGoToPage"))
        {
            if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
            {
                controllerResult = ResultListGoToPageInternal();
                ExecuteAfterActionMetaAction("ResultListGoToPage");
                if(IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagementBulkAction.ResultListGoToPage", "ImpExpConfigManagementBulkAction", "CommonLibrary");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    controllerResult = View(this.ViewName, this.Model);
                }
            }
        }
        else
        {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                controllerResult = View(this.ViewName, this.Model);
            }
        }
        return controllerResult;
    }

    /// <summary>
    /// Same overwrite rule as the paging-style copy: missing request values become null on the
    /// model rather than keeping earlier values.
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
        this.Model.SearchCriteria.Value.ObjectName.Value = this._resultListGoToPageObjectName;
        this.Model.SearchCriteria.Value.KeyOwner.Value = this._resultListGoToPageKeyOwner;
    }

    /// <summary>
    /// Search reset. It takes only the perspective, so no search or paging values are copied onto
    /// the model, and the context URL is not refreshed even when model storage is enabled.
    /// </summary>
    [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
    public ActionResult ResetSearchAjax(ImpExpConfigManagementBulkActionPerspectiveEnum? perspective)
    {
        this._currentPerspective = perspective;
        // A missing model is built without a bound-argument callback, leaving its search values at
        // whatever InitializeModel sets.
        if (!ModelStorageEnabled && Model == null)
        {
            if(this._currentPerspective == null)
            {
                this._currentPerspective = perspective;
            }
            InitializeModel(false);
            this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "ImpExpConfig Bulk Action"));       
        }
        ActionResult controllerResult = new EmptyResult();
        if (HasCreditsToPerformAction("ImpExpConfigManagementBulkAction.ResetSearchAjax"))
        {
            if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
            {
                controllerResult = ResetSearchAjaxInternal();
                ExecuteAfterActionMetaAction("ResetSearchAjax");
                if(IsActionSuccesful())
                {
                    CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ImpExpConfigManagementBulkAction.ResetSearchAjax", "ImpExpConfigManagementBulkAction", "CommonLibrary");
                }
            }
            else
            {
                AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                if (!Request.IsAjaxRequest())
                {
                    this.InitializeElements();
                    controllerResult = View(this.ViewName, this.Model);
                }
            }
        }
        else
        {
            AddCreditsInsufficientMessage();
            if (!Request.IsAjaxRequest())
            {
                this.InitializeElements();
                controllerResult = View(this.ViewName, this.Model);
            }
        }
        return controllerResult;
    }
    }
}
