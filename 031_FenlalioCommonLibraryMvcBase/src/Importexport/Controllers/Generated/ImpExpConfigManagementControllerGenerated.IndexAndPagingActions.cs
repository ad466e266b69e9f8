/*
 * Copies request arguments into the import/export configuration screen model, rebuilds a
 * bookmarkable Index URL from that model, maps the current perspective to page and package IDs,
 * and serves the ChangePagingStyle and ResultListGoToPage actions. Each action first parks its
 * arguments in its own fields. It then pushes them onto the stored model at once, or passes its
 * Process method to InitializeModel as a callback when no model exists yet. The same gate follows:
 * a credit check, the before-action meta action, the Internal method, the after-action meta action
 * and, on success, a credit charge for the view action. GetIndexHyperLink reads the same model
 * values the Process methods write, so the URL reflects the last arguments applied.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Common.Logging;
using Fenlalio.CommonLibrary.Common;
using System.ServiceModel;
using AlneDex.Services.Marketplace.Contracts;
using Newtonsoft.Json;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    /// <summary>
    /// Handles the ImpExpConfigManagement view. All actions executed in this view will be handled methods here.
    /// </summary>
    public abstract partial class ImpExpConfigManagementControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementModel>
    {
        #region store for index
        /// <summary>
        /// Processes the index bound arguments.
        /// </summary>
        protected virtual void ProcessIndexBoundArguments()
        {
            // The perspective is replaced only when one was given, so a missing perspective keeps
            // the model's current one. Every other value below is copied unconditionally, so a
            // null _index field clears the matching model value. Model.SearchCriteria.Value is
            // dereferenced, so the model and its criteria must exist before this runs.
            if ((_givenPerspective != null))
            {
                Model.CurrentPerspective = _givenPerspective.Value;
            }
            Model.SearchCriteria.Value.AllWords2Search.Value = _indexAllWords2Search;
            Model.PageNumber.Value = _indexPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _indexStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _indexEndIdx;
            Model.CurrentPagingStyle.Value = _indexCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _indexDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _indexOrderParam;
            Model.SearchExecuted.Value = _indexSearchExecuted;
            Model.SearchCriteria.Value.ObjectName.Value = _indexObjectName;
            Model.SearchCriteria.Value.KeyOwner.Value = _indexKeyOwner;
        }
        /// <summary>
        /// Gets a hyperlink to the view with the render arguments. This is used when "Detach this tab", "Return to Management Area", "Restore this view", "Bookmark this page", "Save as Webpage" are invoked.
        /// </summary>
        protected virtual string GetIndexHyperLink()
        {
            // Builds a relative URL of the form
            // Importexport/ImpExpConfigManagement/Index?Perspective=X&Name=value..., adding one
            // pair for each model value that is present.
            System.Text.StringBuilder hyperlinkBuilder = new System.Text.StringBuilder();
            hyperlinkBuilder.Append(@"Importexport/ImpExpConfigManagement/Index");
            {
                // The perspective pair is always written and always opens the query with '?'. With
                // the Default perspective and nothing else set, the result is
                // Importexport/ImpExpConfigManagement/Index?Perspective=Default, since a boxed
                // enum formats as its member name.
                hyperlinkBuilder.AppendFormat(@"?{0}={1}", @"Perspective", (Model.CurrentPerspective as object));
            }
            // firstParameter starts false and is never set true, so every ternary below picks '&'.
            // That matches the query, because the perspective pair has already supplied the '?'.
            bool firstParameter = false;
            // Values kept in the search criteria need both the SearchCriteria wrapper and the
            // inner value to be present. An absent value is left out of the URL, not written as an
            // empty pair.
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                // The wrapper's ToString text is URL-encoded here, so spaces or '&' in the search
                // words come out as escaped characters and not as extra query separators.
                hyperlinkBuilder.AppendFormat(@"AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                firstParameter = false;
            }
            if (Model.PageNumber.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                // Numeric, enum and flag values are passed as the boxed wrapper, so their text
                // comes from that wrapper's ToString and is appended without URL encoding.
                hyperlinkBuilder.AppendFormat(@"PageNumber={0}", (Model.PageNumber as object));
                firstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                hyperlinkBuilder.AppendFormat(@"StartIdx={0}", (Model.SearchCriteria.Value.StartIdx as object));
                firstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                hyperlinkBuilder.AppendFormat(@"EndIdx={0}", (Model.SearchCriteria.Value.EndIdx as object));
                firstParameter = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                hyperlinkBuilder.AppendFormat(@"CurrentPagingStyle={0}", (Model.CurrentPagingStyle as object));
                firstParameter = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                hyperlinkBuilder.AppendFormat(@"DisplayAdvancedParams={0}", (Model.DisplayAdvancedParams as object));
                firstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                hyperlinkBuilder.AppendFormat(@"OrderParam={0}", (Model.SearchCriteria.Value.OrderParam as object));
                firstParameter = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                hyperlinkBuilder.AppendFormat(@"SearchExecuted={0}", (Model.SearchExecuted as object));
                firstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.ObjectName.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                hyperlinkBuilder.AppendFormat(@"ObjectName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.ObjectName.ToString()));
                firstParameter = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.KeyOwner.HasValue)
            {
                hyperlinkBuilder.Append((firstParameter ? '?' : '&'));
                hyperlinkBuilder.AppendFormat(@"KeyOwner={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.KeyOwner.ToString()));
                firstParameter = false;
            }
            // Free-text values are URL-encoded so they cannot split the query string.
            return hyperlinkBuilder.ToString();
        }
        /// <summary>
        /// Overrides the hyper link getter to GetIndexHyperLink() if Model.InitializationAction is Index.
        /// </summary>
        protected override string GetHyperLink()
        {
            // Only a model opened through the Index init action yields a link. Any other init
            // action, or a null model, returns null.
            string hyperLink = null;
            if ((Model != null))
            {
                if ((Model.InitAction != ImpExpConfigManagementInitActionEnum.Index))
                {
                    hyperLink = null;
                }
                else
                {
                    hyperLink = GetIndexHyperLink();
                }
            }
            return hyperLink;
        }
        #endregion
        #region common
        /// <summary>
        /// Sets the IsMvcManagement attribute of the screen to true.
        /// </summary>
        protected override bool IsMvcManagement()
        {
            // Returns true unconditionally, whatever the model or perspective.
            return true;
        }
        /// <summary>
        /// Gets the page ID for the current perspective.
        /// </summary>
        protected override string GetPageId()
        {
            // Each of the three listed perspectives maps to its own literal page ID. A perspective
            // outside those three leaves pageId null, while a null model falls back to the Default
            // perspective's ID.
            string pageId = null;
            if ((Model != null))
            {
                if ((Model.CurrentPerspective == ImpExpConfigManagementPerspectiveEnum.Default))
                {
                    pageId = "77000215";
                }
                else if ((Model.CurrentPerspective == ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs))
                {
                    pageId = "77000224";
                }
                else if ((Model.CurrentPerspective == ImpExpConfigManagementPerspectiveEnum.AllImpExpConfigs))
                {
                    pageId = "77000233";
                }
            }
            else
            {
                pageId = "77000215";
            }
            return pageId;
        }
        /// <summary>
        /// Gets the package ID for the current perspective.
        /// </summary>
        protected override string GetPackageId()
        {
            // Mirrors GetPageId with an "importexport." prefix on each ID. Unlike GetPageId, a
            // null model returns null here instead of the Default ID, and an unlisted perspective
            // also returns null.
            string packageId = null;
            if ((Model != null))
            {
                if ((Model.CurrentPerspective == ImpExpConfigManagementPerspectiveEnum.Default))
                {
                    packageId = "importexport.77000215";
                }
                else if ((Model.CurrentPerspective == ImpExpConfigManagementPerspectiveEnum.LastModifiedImpExpConfigs))
                {
                    packageId = "importexport.77000224";
                }
                else if ((Model.CurrentPerspective == ImpExpConfigManagementPerspectiveEnum.AllImpExpConfigs))
                {
                    packageId = "importexport.77000233";
                }
            }
            return packageId;
        }
        #endregion
        #region ChangePagingStyle
        /// <summary>
        /// Retrieves the ChangePagingStyle view.
        /// </summary>
        /// <returns>performAction that wraps the ChangePagingStyleInternal method.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(
                    Nullable<ImpExpConfigManagementPerspectiveEnum> perspective, 
                    string allWords2Search, 
                    Nullable<int> pageNumber, 
                    Nullable<long> startIdx, 
                    Nullable<long> endIdx, 
                    Nullable<int> currentPagingStyle, 
                    Nullable<bool> displayAdvancedParams, 
                    Nullable<ImpExpConfigSearchOrderParamDataContract> orderParam, 
                    Nullable<bool> searchExecuted, 
                    string objectName, 
                    string keyOwner)
        {
            // Arguments are parked in per-action fields because
            // ProcessChangePagingStyleBoundArguments reads them from there. It may be called
            // directly below or later as the InitializeModel callback.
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
            // With model storage on, the arguments are applied straight onto the stored model, and
            // the current context URL is refreshed to match the new values.
            if ((ModelStorageEnabled == true))
            {
                this.ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // This branch runs only with storage off and no model yet, so the arguments are not
            // applied twice when storage is on.
            if (((this.ModelStorageEnabled == false)
                        && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                // InitializeModel receives the Process method as a callback, so the parked
                // arguments land on the freshly built model. The page name is then set from the
                // screen label lookup for ScreenCode.
                this.InitializeModel(false, this.ProcessChangePagingStyleBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Import/Export Configuration Management"));
            }
            // Stays an EmptyResult when a check fails on an Ajax request, so Ajax callers get an
            // empty response instead of a rendered view.
            ActionResult defaultActionResult = new EmptyResult();
            // The credit check runs before the meta actions. Its key has no screen prefix, while
            // the charge below prefixes ScreenCode, so the two keys differ.
            if (HasCreditsToPerformAction("ImpExpConfigManagement.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    defaultActionResult = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    // Credits are charged only after the after-action meta action has run and
                    // IsActionSuccesful reports success. An unsuccessful action still returns its
                    // result but charges nothing.
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ImpExpConfigManagement.ChangePagingStyle"), "ImpExpConfigManagement", "CommonLibrary");
                    }
                }
                else
                {
                    // A refused before-action step adds a message. For a full-page request,
                    // InitializeElements prepares the screen and the current view is re-rendered
                    // with the model.
                    this.AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        defaultActionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                // Insufficient credits take the same path as a refused before-action step: a
                // message is added, and only a full-page request re-renders the view.
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    defaultActionResult = View(this.ViewName, Model);
                }
            }
            return defaultActionResult;
        }
        /// <summary>
        /// Retrieves the ChangePagingStyle view.
        /// </summary>
        public ActionResult ChangePagingStyle()
        {
            // Calls the full overload with the Default perspective and nulls for the rest. When
            // model storage is on, the Process method then writes those nulls into the model,
            // clearing search text, indexes, paging style and flags.
            return ChangePagingStyle(ImpExpConfigManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }
        /// <summary>
        /// Processes the view arguments.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Copies all ten values unconditionally and never touches the perspective, which the
            // action sets through _currentPerspective instead. A null argument clears the matching
            // model value. The model and its SearchCriteria must exist, since their Value is
            // dereferenced.
            Model.SearchCriteria.Value.AllWords2Search.Value = this._changePagingStyleAllWords2Search;
            Model.PageNumber.Value = this._changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = this._changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = this._changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = this._changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = this._changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = this._changePagingStyleOrderParam;
            Model.SearchExecuted.Value = this._changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.ObjectName.Value = this._changePagingStyleObjectName;
            Model.SearchCriteria.Value.KeyOwner.Value = this._changePagingStyleKeyOwner;
        }
        #endregion
        #region ResultListGoToPage
        /// <summary>
        /// Retrieves the ResultListGoToPage view.
        /// </summary>
        /// <returns>performAction that wraps the ResultListGoToPageInternal method.</returns>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(
                    Nullable<ImpExpConfigManagementPerspectiveEnum> perspective, 
                    string allWords2Search, 
                    Nullable<int> pageNumber, 
                    Nullable<long> startIdx, 
                    Nullable<long> endIdx, 
                    Nullable<int> currentPagingStyle, 
                    Nullable<bool> displayAdvancedParams, 
                    Nullable<ImpExpConfigSearchOrderParamDataContract> orderParam, 
                    Nullable<bool> searchExecuted, 
                    string objectName, 
                    string keyOwner)
        {
            // Uses the same argument parking as ChangePagingStyle, into this action's own fields,
            // which ProcessResultListGoToPageBoundArguments reads.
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
            if ((ModelStorageEnabled == true))
            {
                this.ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            if (((this.ModelStorageEnabled == false)
                        && (this.Model == null)))
            {
                if ((this._currentPerspective == null))
                {
                    this._currentPerspective = perspective;
                }
                // Unlike ChangePagingStyle, this action sets AvoidCallingInitTransaction before
                // building the model, so InitializeModel runs with that flag raised.
                this.AvoidCallingInitTransaction = true;
                this.InitializeModel(false, this.ProcessResultListGoToPageBoundArguments, null, null);
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Import/Export Configuration Management"));
            }
            ActionResult defaultActionResult = new EmptyResult();
            // The gate is identical to ChangePagingStyle but is keyed on ResultListGoToPage for
            // the credit check, both meta actions and the credit charge.
            if (HasCreditsToPerformAction("ImpExpConfigManagement.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    defaultActionResult = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful())
                    {
                        Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, (this.ScreenCode + ".ImpExpConfigManagement.ResultListGoToPage"), "ImpExpConfigManagement", "CommonLibrary");
                    }
                }
                else
                {
                    this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if ((Request.IsAjaxRequest() == false))
                    {
                        this.InitializeElements();
                        defaultActionResult = View(this.ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if ((Request.IsAjaxRequest() == false))
                {
                    this.InitializeElements();
                    defaultActionResult = View(this.ViewName, Model);
                }
            }
            return defaultActionResult;
        }
        /// <summary>
        /// Retrieves the ResultListGoToPage view.
        /// </summary>
        public ActionResult ResultListGoToPage()
        {
            // Uses the Default perspective and null arguments, as the parameterless
            // ChangePagingStyle does, so with storage on the stored criteria are cleared.
            return ResultListGoToPage(ImpExpConfigManagementPerspectiveEnum.Default, null, null, null, null, null, null, null, null, null, null);
        }
        #endregion
    }
}
