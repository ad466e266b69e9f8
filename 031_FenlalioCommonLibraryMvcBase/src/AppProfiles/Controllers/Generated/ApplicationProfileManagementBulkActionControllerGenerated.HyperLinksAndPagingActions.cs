/*
 * Builds the bulk-action screen's self-link, chooses the page and package identifiers for the
 * active perspective, and handles two paging requests: changing the paging style and jumping to a
 * result page. Both request handlers first stash their query arguments in per-action fields. When
 * model storage is on, they copy those fields into the model and refresh the context URL. Only
 * then do they run the shared pipeline: credit check, before-meta-action, the matching Internal
 * method, after-meta-action, and credit logging on success. GetHyperLink reads the same model
 * values back into a query string.
 */
using System;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
    public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
    {
		/// <summary>
		/// Rebuilds the link to the DeleteApplicationUserProfile action from the model's current
		/// search and paging state. It puts the perspective first, then adds each search, paging
		/// and display value that has one, always in a fixed order. For example, with only
		/// PageNumber and SearchExecuted set, the result is the path, then "?Perspective=…",
		/// "&amp;PageNumber=…" and "&amp;SearchExecuted=…".
		/// </summary>
		protected virtual string GetDeleteApplicationUserProfileHyperLink()
        {
            StringBuilder result = new StringBuilder();
            result.Append("AppProfiles/ApplicationProfileManagementBulkAction/DeleteApplicationUserProfile");
            // The path already carries the query's '?' from this Perspective pair, so every
            // parameter after it must be joined with '&'.
            result.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

            // Nothing in this method sets the flag to true, so each ternary below yields '&'. That
            // matches the query already opened by the Perspective pair.
            bool firstParamIsApplied = false;
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                // Free-text values are URL-encoded after ToString. The numeric, enum and boolean
                // values below are appended as formatted, with no encoding.
                result.AppendFormat("AllWords2Search={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.AllWords2Search.ToString()));
                firstParamIsApplied = false;
            }
            if (Model.PageNumber.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("PageNumber={0}", Model.PageNumber);
                firstParamIsApplied = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
                firstParamIsApplied = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
                firstParamIsApplied = false;
            }
            if (Model.CurrentPagingStyle.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
                firstParamIsApplied = false;
            }
            if (Model.DisplayAdvancedParams.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
                firstParamIsApplied = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
                firstParamIsApplied = false;
            }
            if (Model.SearchExecuted.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
                firstParamIsApplied = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("Description={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.Description.ToString()));
                firstParamIsApplied = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.UserOwnerCode.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("UserOwnerCode={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.UserOwnerCode.ToString()));
                firstParamIsApplied = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.BUOwnerCode.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("BUOwnerCode={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.BUOwnerCode.ToString()));
                firstParamIsApplied = false;
            }
            if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.MainApplicationProfileName.HasValue)
            {
                result.Append(firstParamIsApplied ? '?' : '&');
                result.AppendFormat("MainApplicationProfileName={0}", HttpUtility.UrlEncode(Model.SearchCriteria.Value.MainApplicationProfileName.ToString()));
                firstParamIsApplied = false;
            }
            // Values that have none are left out entirely rather than sent empty, so the target
            // action receives them as null.
            return result.ToString();
        }

        /// <summary>
        /// A link is produced only for a non-null model whose InitAction is
        /// DeleteApplicationUserProfile. Any other init action, or a null model, gives null.
        /// </summary>
        protected override string GetHyperLink()
        {
            string result = null;
            if (Model != null && Model.InitAction == ApplicationProfileManagementBulkActionInitActionEnum.DeleteApplicationUserProfile)
            {
                result = GetDeleteApplicationUserProfileHyperLink();
            }
            return result;
        }

        /// <summary>
        /// Maps the perspective to a page identifier. A null model falls back to the Default
        /// perspective's identifier. A non-null model whose perspective is neither Default nor
        /// DeleteApplicationUserProfile gives null.
        /// </summary>
        protected override string GetPageId()
        {
            string result = null;
			if (Model != null)
			{
                if (Model.CurrentPerspective == ApplicationProfileManagementBulkActionPerspectiveEnum.Default)
                {
                    result = "77000464";
                }
                else if (Model.CurrentPerspective == ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile)
                {
                    result = "77000473";
                }
            }
            else
            {
                result = "77000464";
            }
            return result;
        }

        /// <summary>
        /// Same perspective mapping as GetPageId, returning the package key for each page. Unlike
        /// GetPageId, a null model gives null here rather than the Default value.
        /// </summary>
        protected override string GetPackageId()
        {
            string result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == ApplicationProfileManagementBulkActionPerspectiveEnum.Default)
                {
                    result = @"app.profiles.77000464";
                }
                else if (Model.CurrentPerspective == ApplicationProfileManagementBulkActionPerspectiveEnum.DeleteApplicationUserProfile)
                {
                    result = @"app.profiles.77000473";
                }
            }
            return result;
        }

        /// <summary>
        /// Accepts both GET and POST, so the same handler serves plain links and form or script
        /// submissions. All arguments are optional and bound by name from the request; they match
        /// the query parameters that GetDeleteApplicationUserProfileHyperLink writes.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ChangePagingStyle(ApplicationProfileManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, Int64? startIdx, Int64? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
        {
            // The arguments are saved to fields first so that
            // ProcessChangePagingStyleBoundArguments, or an override of it, can read them later.
            // The perspective goes into the shared field also used by ResultListGoToPage.
            _currentPerspective = perspective;
            _changePagingStyleAllWords2Search = allWords2Search;
            _changePagingStylePageNumber = pageNumber;
            _changePagingStyleStartIdx = startIdx;
            _changePagingStyleEndIdx = endIdx;
            _changePagingStyleCurrentPagingStyle = currentPagingStyle;
            _changePagingStyleDisplayAdvancedParams = displayAdvancedParams;
            _changePagingStyleOrderParam = orderParam;
            _changePagingStyleSearchExecuted = searchExecuted;
            _changePagingStyleDescription = description;
            _changePagingStyleUserOwnerCode = userOwnerCode;
            _changePagingStyleBUOwnerCode = bUOwnerCode;
            _changePagingStyleMainApplicationProfileName = mainApplicationProfileName;
            // The arguments reach the model only when model storage is enabled. Otherwise they
            // stay in the fields, and the model keeps its earlier values. The context URL is
            // refreshed after the model changes so that it reflects the new state.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult when a check fails on an AJAX request. Only non-AJAX failures
            // re-render the full view.
            ActionResult result = new EmptyResult();
            // The credit check comes before any meta-action or the Internal method runs. If
            // credits are short, the action is skipped entirely and only a message is added.
            if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
                {
                    result = ChangePagingStyleInternal();
                    ExecuteAfterActionMetaAction("ChangePagingStyle");
                    if (IsActionSuccesful())
                    {
                        // Credits are logged only when the action itself reports success, not
                        // merely when the meta-actions passed. The key is the screen code prefixed
                        // to the controller and action names.
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode) + ".ApplicationProfileManagementBulkAction.ChangePagingStyle", "ApplicationProfileManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    // The after-meta-action is not run on this path, because the before step
                    // failed and the Internal method never executed.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    // For a full-page request the elements are initialised again and the current
                    // view is shown with the message. An AJAX caller gets an empty response
                    // instead.
                    if (!HttpContext.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!HttpContext.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }

        /// <summary>
        /// Writes every stored ChangePagingStyle argument into its model slot, null ones included.
        /// A parameter missing from the request therefore clears that slot rather than keeping its
        /// previous value. It reads Model.SearchCriteria.Value directly, so the criteria object has
        /// to be populated before this runs.
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Each target here is the same model value that
            // GetDeleteApplicationUserProfileHyperLink reads, so a link rebuilt afterwards carries
            // these arguments back.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
            Model.PageNumber.Value = _changePagingStylePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
            Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
            Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
            Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
            Model.SearchCriteria.Value.UserOwnerCode.Value = _changePagingStyleUserOwnerCode;
            Model.SearchCriteria.Value.BUOwnerCode.Value = _changePagingStyleBUOwnerCode;
            Model.SearchCriteria.Value.MainApplicationProfileName.Value = _changePagingStyleMainApplicationProfileName;
        }

        /// <summary>
        /// Same flow as ChangePagingStyle, with its own fields, credit key and meta-action name,
        /// and ResultListGoToPageInternal as the action body. It shares only the
        /// _currentPerspective field with that handler.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
        public ActionResult ResultListGoToPage(ApplicationProfileManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, Int64? startIdx, Int64? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
        {
            _currentPerspective = perspective;
            _resultListGoToPageAllWords2Search = allWords2Search;
            _resultListGoToPagePageNumber = pageNumber;
            _resultListGoToPageStartIdx = startIdx;
            _resultListGoToPageEndIdx = endIdx;
            _resultListGoToPageCurrentPagingStyle = currentPagingStyle;
            _resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
            _resultListGoToPageOrderParam = orderParam;
            _resultListGoToPageSearchExecuted = searchExecuted;
            _resultListGoToPageDescription = description;
            _resultListGoToPageUserOwnerCode = userOwnerCode;
            _resultListGoToPageBUOwnerCode = bUOwnerCode;
            _resultListGoToPageMainApplicationProfileName = mainApplicationProfileName;
            // As in ChangePagingStyle, the arguments are written into the model before the credit
            // check. The model and context URL are therefore updated even when the action itself
            // is later refused.
            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
                UpdateCurrentContextUrl();
            }
            // Stays an EmptyResult for an AJAX request that fails the credit or before-action
            // check. A non-AJAX failure returns the current view instead.
            ActionResult result = new EmptyResult();
            if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
                {
                    result = ResultListGoToPageInternal();
                    ExecuteAfterActionMetaAction("ResultListGoToPage");
                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, (ScreenCode) + ".ApplicationProfileManagementBulkAction.ResultListGoToPage", "ApplicationProfileManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    // The failure message is added before the view is rendered, so the re-rendered
                    // page can show it.
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!HttpContext.Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        result = View(ViewName, Model);
                    }
                }
            }
            else
            {
                // With too few credits, ResultListGoToPageInternal and both meta-actions are
                // skipped, and no credit is logged.
                AddCreditsInsufficientMessage();
                if (!HttpContext.Request.IsAjaxRequest())
                {
                    InitializeElements();
                    result = View(ViewName, Model);
                }
            }
            return result;
        }
    }
}
