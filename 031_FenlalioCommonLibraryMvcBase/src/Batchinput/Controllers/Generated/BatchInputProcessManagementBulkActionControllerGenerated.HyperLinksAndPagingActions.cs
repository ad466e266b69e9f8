/*
 * Builds the copy link and the page and package identifiers for the bulk-action screen, and
 * exposes three GET actions for paging and resetting the search. GetHyperLink hands off to
 * GetDeleteHyperLink, which rebuilds a query string from the model's search criteria and paging
 * state. ChangePagingStyle and ResultListGoToPage first copy their query arguments into per-action
 * fields. They then push those values onto the model, either directly when model storage is on or
 * through the callback given to InitializeModel when a model has to be built. All three actions
 * run the same pipeline: credit check, before-action hook, the matching Internal method,
 * after-action hook, and a credit charge only on success.
 */
using Microsoft.JScript;
using System;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
    {
		/// <summary>
		/// Will get the hyperlink for delete perspective
		/// </summary>
		/// <returns></returns>
		protected virtual string GetDeleteHyperLink()
        {
            // Builds a relative path plus query string, with no host or leading slash; the
            // Perspective parameter opens the query with '?', so every later parameter must be
            // joined with '&'.
            var sb = new System.Text.StringBuilder();
            sb.Append("Batchinput/BatchInputProcessManagementBulkAction/Delete");
            sb.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
            // The flag starts false and each block sets it back to false, so every conditional
            // parameter below gets an '&' prefix, which fits after the '?' already written.
            // Example: a perspective that formats as Delete and search text "a b" give
            // "Batchinput/BatchInputProcessManagementBulkAction/Delete?Perspective=Delete&AllWords2Search=a%20b".
            bool AlreadyUsedFirstParam = false;
			// Criteria parameters need both the SearchCriteria wrapper and the individual field to
			// report a value; a field that fails either test is left out of the link entirely
			// rather than sent empty.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				// Free-text values are URL-escaped, and a null Value becomes an empty string, so
				// the link gets "&AllWords2Search=" instead of throwing.
				sb.AppendFormat("AllWords2Search={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.AllWords2Search.Value ?? string.Empty));
				AlreadyUsedFirstParam = false;
			}
			if (Model.PageNumber.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				// Non-string parameters format the wrapper object itself, not its Value, and are
				// not escaped, so the text placed in the link is whatever that wrapper's ToString
				// produces.
				sb.AppendFormat("PageNumber={0}", Model.PageNumber);
				AlreadyUsedFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.StartIdx.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				sb.AppendFormat("StartIdx={0}", Model.SearchCriteria.Value.StartIdx);
				AlreadyUsedFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.EndIdx.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				sb.AppendFormat("EndIdx={0}", Model.SearchCriteria.Value.EndIdx);
				AlreadyUsedFirstParam = false;
			}
			if (Model.CurrentPagingStyle.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				sb.AppendFormat("CurrentPagingStyle={0}", Model.CurrentPagingStyle);
				AlreadyUsedFirstParam = false;
			}
			if (Model.DisplayAdvancedParams.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				sb.AppendFormat("DisplayAdvancedParams={0}", Model.DisplayAdvancedParams);
				AlreadyUsedFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.OrderParam.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				sb.AppendFormat("OrderParam={0}", Model.SearchCriteria.Value.OrderParam);
				AlreadyUsedFirstParam = false;
			}
			if (Model.SearchExecuted.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				sb.AppendFormat("SearchExecuted={0}", Model.SearchExecuted);
				AlreadyUsedFirstParam = false;
			}
			// Name and Description are escaped the same way as AllWords2Search; the order of
			// parameters in the link is fixed by the order of these blocks.
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Name.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				sb.AppendFormat("Name={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Name.Value ?? string.Empty));
				AlreadyUsedFirstParam = false;
			}
			if (Model.SearchCriteria.HasValue && Model.SearchCriteria.Value.Description.HasValue)
			{
				sb.Append(AlreadyUsedFirstParam ? '?' : '&');
				sb.AppendFormat("Description={0}", Uri.EscapeDataString(Model.SearchCriteria.Value.Description.Value ?? string.Empty));
				AlreadyUsedFirstParam = false;
			}
			return sb.ToString();
        }

        /// <summary>
        /// Will get the hyperlink for the "Copy link" feature if we are on a view
        /// </summary>
        /// <returns></returns>
        protected override string GetHyperLink()
        {
            // Only the Delete init action has a copy link; any other init action, or a missing
            // model, returns null.
            string Result = null;

            if (Model != null && Model.InitAction == BatchInputProcessManagementBulkActionInitActionEnum.Delete)
            {
                Result = GetDeleteHyperLink();
            }

            return Result;
        }

        protected override string GetPageId()
        {
            // Without a model, the Default perspective's page id is the fallback; with a model
            // whose perspective is neither Default nor Delete, the result stays null.
            string Result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BatchInputProcessManagementBulkActionPerspectiveEnum.Default)
				{
					Result = "77000701";
				}
                else if (Model.CurrentPerspective == BatchInputProcessManagementBulkActionPerspectiveEnum.Delete)
				{
					Result = "77000710";
				}
			}
            else
            {
                Result = "77000701";
            }
            
            return Result;
        }

        protected override string GetPackageId()
        {
            // Unlike GetPageId, a missing model gives null here; each package id is the matching
            // page id prefixed with "batchinput.".
            string Result = null;
            if (Model != null)
            {
                if (Model.CurrentPerspective == BatchInputProcessManagementBulkActionPerspectiveEnum.Default)
				{
					Result = "batchinput.77000701";
				}
                else if (Model.CurrentPerspective == BatchInputProcessManagementBulkActionPerspectiveEnum.Delete)
				{
					Result = "batchinput.77000710";
				}
			}
            return Result;
        }

        #region Meta Action ChangePagingStyle Method
        
        /// <summary>
        /// Meta Action:  ChangePagingStyle
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="allWords2Search"></param>
        /// <param name="pageNumber"></param>
        /// <param name="startIdx"></param>
        /// <param name="endIdx"></param>
        /// <param name="currentPagingStyle"></param>
        /// <param name="displayAdvancedParams"></param>
        /// <param name="orderParam"></param>
        /// <param name="searchExecuted"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ChangePagingStyle(BatchInputProcessManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BatchInputProcessIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description)
        {
            // Arguments are staged in fields instead of being written to Model at once, so
            // ProcessChangePagingStyleBoundArguments can apply them later, whether it is called
            // directly below or as the InitializeModel callback.
            _currentPerspective = perspective;

			_changePagingStyleAllWords2Search = allWords2Search;


			_changePagingStylePageNumber = pageNumber;


			_changePagingStyleStartIdx = startIdx;


			_changePagingStyleEndIdx = endIdx;


			_changePagingStyleCurrentPagingStyle = currentPagingStyle;


			_changePagingStyleDisplayAdvancedParams = displayAdvancedParams;


			_changePagingStyleOrderParam = orderParam;


			_changePagingStyleSearchExecuted = searchExecuted;


			_changePagingStyleName = name;


			_changePagingStyleDescription = description;

            // With model storage on, the arguments go straight onto the existing Model; this needs
            // Model and its SearchCriteria to be present already, since the process method
            // dereferences them without checks.
            if (ModelStorageEnabled)
            {
                ProcessChangePagingStyleBoundArguments();
            }

            // When there is no storage and no model, one is built; passing
            // ProcessChangePagingStyleBoundArguments lets InitializeModel apply the staged query
            // values to the new model.
            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
                InitializeModel(false, ProcessChangePagingStyleBoundArguments);
				
                // The page name shown to the user comes from the screen label lookup for
                // ScreenCode.
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BatchInputProcess Bulk Action"));
            }
            // The current context URL is refreshed only under model storage, and only after the
            // model already holds the new arguments.
            if (ModelStorageEnabled)
            {
                UpdateCurrentContextUrl();
            }

            // EmptyResult remains the answer for Ajax requests that fail the credit or
            // before-action check; non-Ajax requests instead get the full view re-rendered with
            // the current model.
            ActionResult Result = new EmptyResult();
            // The credit key is the controller name plus the action name; without credits, neither
            // hook nor the internal action runs.
            if (HasCreditsToPerformAction("BatchInputProcessManagementBulkAction.ChangePagingStyle"))
            {
                if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					Result = ChangePagingStyleInternal();
					// The after-action hook runs whenever the internal action ran, before success
					// is checked; the view credit is charged only when IsActionSuccesful reports
					// success, under a key prefixed with ScreenCode.
					ExecuteAfterActionMetaAction("ChangePagingStyle");
					
	                if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessManagementBulkAction.ChangePagingStyle", "BatchInputProcessManagementBulkAction", "CommonLibrary");
				}
                else
                {
                    // Reached when the before-action hook returns false: ChangePagingStyleInternal
                    // and the after-action hook are skipped and a failure message is queued
                    // instead.
                    AddExecuteBeforeActionFailedMessage("ChangePagingStyle");
                    if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						Result = View(ViewName, Model);
					}
				}
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					Result = View(ViewName, Model);
				}
            }
            return Result;
        }

        /// <summary>
        /// This will proccess all the ChangePagingStyle arguments and insert them on the Model
        /// </summary>
        protected virtual void ProcessChangePagingStyleBoundArguments()
        {
            // Every field is assigned unconditionally, so a parameter missing from the query
            // overwrites the model's value with null rather than keeping it; calling with only
            // pageNumber=3 sets the search text, bounds, order and filters to null.
            Model.SearchCriteria.Value.AllWords2Search.Value = _changePagingStyleAllWords2Search;
			Model.PageNumber.Value = _changePagingStylePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _changePagingStyleStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _changePagingStyleEndIdx;
			Model.CurrentPagingStyle.Value = _changePagingStyleCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _changePagingStyleDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _changePagingStyleOrderParam;
			Model.SearchExecuted.Value = _changePagingStyleSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _changePagingStyleName;
			Model.SearchCriteria.Value.Description.Value = _changePagingStyleDescription;
        }
        #endregion
        #region Meta Action ResultListGoToPage Method
        
        /// <summary>
        /// Meta Action:  ResultListGoToPage
        /// </summary>
        /// <param name="perspective"></param>
        /// <param name="allWords2Search"></param>
        /// <param name="pageNumber"></param>
        /// <param name="startIdx"></param>
        /// <param name="endIdx"></param>
        /// <param name="currentPagingStyle"></param>
        /// <param name="displayAdvancedParams"></param>
        /// <param name="orderParam"></param>
        /// <param name="searchExecuted"></param>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResultListGoToPage(BatchInputProcessManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, BatchInputProcessIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string description)
        {
            // Same staging as ChangePagingStyle, but into separate _resultListGoToPage fields, so
            // the two actions keep no shared argument state apart from _currentPerspective.
            _currentPerspective = perspective;

			_resultListGoToPageAllWords2Search = allWords2Search;


			_resultListGoToPagePageNumber = pageNumber;


			_resultListGoToPageStartIdx = startIdx;


			_resultListGoToPageEndIdx = endIdx;


			_resultListGoToPageCurrentPagingStyle = currentPagingStyle;


			_resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;


			_resultListGoToPageOrderParam = orderParam;


			_resultListGoToPageSearchExecuted = searchExecuted;


			_resultListGoToPageName = name;


			_resultListGoToPageDescription = description;

            if (ModelStorageEnabled)
            {
                ProcessResultListGoToPageBoundArguments();
            }

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
                // This is the only action here that sets AvoidCallingInitTransaction before
                // building a model; ChangePagingStyle and ResetSearchAjax leave it untouched.
                AvoidCallingInitTransaction = true;
                InitializeModel(false, ProcessResultListGoToPageBoundArguments);
				
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BatchInputProcess Bulk Action"));
            }
            if (ModelStorageEnabled)
            {
                UpdateCurrentContextUrl();
            }

            ActionResult Result = new EmptyResult();
            // Same gate and hook order as ChangePagingStyle, keyed on ResultListGoToPage for
            // credits, hooks and the charged view action.
            if (HasCreditsToPerformAction("BatchInputProcessManagementBulkAction.ResultListGoToPage"))
            {
                if (ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					Result = ResultListGoToPageInternal();
					ExecuteAfterActionMetaAction("ResultListGoToPage");
					
	                if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessManagementBulkAction.ResultListGoToPage", "BatchInputProcessManagementBulkAction", "CommonLibrary");
				}
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
                    if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						Result = View(ViewName, Model);
					}
				}
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					Result = View(ViewName, Model);
				}
            }
            return Result;
        }

        /// <summary>
        /// This will proccess all the ResultListGoToPage arguments and insert them on the Model
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            // As in ProcessChangePagingStyleBoundArguments, absent query values overwrite model
            // fields with null, and Model and SearchCriteria must already exist.
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			Model.PageNumber.Value = _resultListGoToPagePageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
			Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
        }
        #endregion
        #region Meta Action ResetSearchAjax Method
        
        /// <summary>
        /// Meta Action:  ResetSearchAjax
        /// </summary>
        /// <param name="perspective"></param>
        /// <returns></returns>
        [AcceptVerbs(HttpVerbs.Get)]
        public ActionResult ResetSearchAjax(BatchInputProcessManagementBulkActionPerspectiveEnum? perspective)
        {
            // Only a perspective is taken here: no arguments are staged, InitializeModel gets no
            // callback, and the context URL is not updated even when model storage is on.
            _currentPerspective = perspective;

            if (!ModelStorageEnabled && Model == null)
            {
                if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
                // The new model receives no query values, so any search state comes from
                // InitializeModel and ResetSearchAjaxInternal alone.
                InitializeModel(false);
				
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "BatchInputProcess Bulk Action"));
            }
            ActionResult Result = new EmptyResult();
            // Credit check, hooks and fallback view follow the same pattern as the paging actions,
            // keyed on ResetSearchAjax.
            if (HasCreditsToPerformAction("BatchInputProcessManagementBulkAction.ResetSearchAjax"))
            {
                if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					Result = ResetSearchAjaxInternal();
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					
	                if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessManagementBulkAction.ResetSearchAjax", "BatchInputProcessManagementBulkAction", "CommonLibrary");
				}
                else
                {
                    AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
                    if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						Result = View(ViewName, Model);
					}
				}
            }
            else
            {
                AddCreditsInsufficientMessage();
                if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					Result = View(ViewName, Model);
				}
            }
            // Returns the internal action's result on success, the re-rendered view for a refused
            // non-Ajax request, or an EmptyResult for a refused Ajax request.
            return Result;
        }
        #endregion
    }
}
