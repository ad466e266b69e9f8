/*
 * Serves the search-related Ajax actions of the application-profile bulk-action management screen.
 * Each public action records the requested perspective and stores its arguments in per-action
 * fields. When model storage is enabled, a matching Process...BoundArguments method copies those
 * fields into the model and the context URL is updated. The request then runs through the same
 * gate: a credit check, a before-action meta step, the overridable ...Internal method, an
 * after-action meta step, and a credit charge if the action succeeded. A failed gate re-renders
 * the full view for normal requests and returns an empty result for Ajax requests.
 */
using System.Web;
using System.Web.Caching;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Runtime.CompilerServices;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Controllers.Generated
{
	public abstract partial class ApplicationProfileManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ApplicationProfileManagementBulkActionModel>
	{
		/// <summary>
		/// Copies the _resultListGoToPage fields into the model's paging, ordering and
		/// search-criteria slots. Each field is assigned as is, so a null field clears the matching
		/// model value rather than keeping the stored one.
		/// </summary>
		protected virtual void ProcessResultListGoToPageBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
			this.Model.PageNumber.Value = _resultListGoToPagePageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
			this.Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
			this.Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
			this.Model.SearchCriteria.Value.Description.Value = _resultListGoToPageDescription;
			this.Model.SearchCriteria.Value.UserOwnerCode.Value = _resultListGoToPageUserOwnerCode;
			this.Model.SearchCriteria.Value.BUOwnerCode.Value = _resultListGoToPageBUOwnerCode;
			this.Model.SearchCriteria.Value.MainApplicationProfileName.Value = _resultListGoToPageMainApplicationProfileName;
		}
		/// <summary>
		/// Unlike the other actions here, this one binds no search arguments and skips the
		/// model-storage step, so only the perspective changes before ResetSearchAjaxInternal runs.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(ApplicationProfileManagementBulkActionPerspectiveEnum? perspective)
		{
			_currentPerspective = perspective;
		
			// Stays an EmptyResult whenever the internal method is not reached, so a refused Ajax
			// call gets an empty response.
			ActionResult result = new EmptyResult();
			// The credit check uses the unprefixed key, while the charge after success uses the
			// same key prefixed with ScreenCode and a dot.
			if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.ResetSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					// Runs after the internal method whether or not it succeeded; only the credit
					// charge below depends on IsActionSuccesful.
					ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ApplicationProfileManagementBulkAction.ResetSearchAjax", "ApplicationProfileManagementBulkAction", "CommonLibrary");						
					}
				}
				else
				{	
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					// For a normal page request the failure message has to be shown, so the
					// elements are rebuilt and the whole view is returned. An Ajax caller falls
					// through to the EmptyResult instead.
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
			}
			else
			{
				// Neither meta action nor the internal method runs on this path, so nothing is
				// charged.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
			// Holds the internal method's result on success, or the EmptyResult for a refused Ajax
			// call.
			return result;
		}
		
		/// <summary>
		/// Takes the full set of advanced-search and paging arguments plus popupModelKey. Nullable
		/// parameters let a request omit any of them.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(ApplicationProfileManagementBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
		{
			_currentPerspective = perspective;
		
			// popupModelKey is kept only in its field; ProcessSaveSearchAjaxBoundArguments does
			// not write it into the model.
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxDescription = description;
			_saveSearchAjaxUserOwnerCode = userOwnerCode;
			_saveSearchAjaxBUOwnerCode = bUOwnerCode;
			_saveSearchAjaxMainApplicationProfileName = mainApplicationProfileName;
		
		// Binding happens before the credit check. The model therefore already holds the new
		// criteria even when the action is refused, and a non-Ajax refusal re-renders with them.
		if (this.ModelStorageEnabled)
		{
			this.ProcessSaveSearchAjaxBoundArguments();
			this.UpdateCurrentContextUrl();
		}
			// From here the gate matches ResetSearchAjax, with SaveSearchAjax as the meta-action
			// and credit name.
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.SaveSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();
					ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ApplicationProfileManagementBulkAction.SaveSearchAjax", "ApplicationProfileManagementBulkAction", "CommonLibrary");						
					}
				}
				else
				{	
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Writes each stored SaveSearchAjax argument into the model. An omitted argument arrives
		/// as null and overwrites the stored value. For example, leaving out pageNumber sets
		/// Model.PageNumber.Value to null.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = _saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.Description.Value = _saveSearchAjaxDescription;
			this.Model.SearchCriteria.Value.UserOwnerCode.Value = _saveSearchAjaxUserOwnerCode;
			this.Model.SearchCriteria.Value.BUOwnerCode.Value = _saveSearchAjaxBUOwnerCode;
			this.Model.SearchCriteria.Value.MainApplicationProfileName.Value = _saveSearchAjaxMainApplicationProfileName;
		}
		
		/// <summary>
		/// Accepts only the free-text words and the advanced-panel flag. Paging, ordering and the
		/// detailed criteria fields keep whatever values the model already holds.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(ApplicationProfileManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
			_currentPerspective = perspective;
		
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
		
		// With storage disabled, the two arguments stay in their fields, and
		// QuickSearchAjaxInternal must read them from there if it needs them.
		if (this.ModelStorageEnabled)
		{
			this.ProcessQuickSearchAjaxBoundArguments();
			this.UpdateCurrentContextUrl();
		}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.QuickSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = QuickSearchAjaxInternal();
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ApplicationProfileManagementBulkAction.QuickSearchAjax", "ApplicationProfileManagementBulkAction", "CommonLibrary");						
					}
				}
				else
				{	
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Only two model values are touched. For a call such as allWords2Search=abc without
		/// displayAdvancedParams, AllWords2Search becomes "abc" and DisplayAdvancedParams becomes
		/// null.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			this.Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		
		/// <summary>
		/// Takes the same criteria and paging arguments as SaveSearchAjax except popupModelKey. The
		/// gate that follows uses AdvancedSearchAjax as its meta-action and credit name.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(ApplicationProfileManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, ApplicationUserProfileSearchOrderParamDataContract? orderParam, bool? searchExecuted, string description, string userOwnerCode, string bUOwnerCode, string mainApplicationProfileName)
		{
			_currentPerspective = perspective;
		
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxDescription = description;
			_advancedSearchAjaxUserOwnerCode = userOwnerCode;
			_advancedSearchAjaxBUOwnerCode = bUOwnerCode;
			_advancedSearchAjaxMainApplicationProfileName = mainApplicationProfileName;
		
		// As in the other actions, the model is updated before the credit and meta-action checks,
		// so those checks see the new criteria.
		if (this.ModelStorageEnabled)
		{
			this.ProcessAdvancedSearchAjaxBoundArguments();
			this.UpdateCurrentContextUrl();
		}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("ApplicationProfileManagementBulkAction.AdvancedSearchAjax"))
			{
				if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".ApplicationProfileManagementBulkAction.AdvancedSearchAjax", "ApplicationProfileManagementBulkAction", "CommonLibrary");						
					}
				}
				else
				{	
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						return View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					return View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Overwrites every search, paging and ordering value in the model with this request's
		/// arguments, nulls included. Nothing from an earlier search survives unless the client
		/// sends it again.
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
			this.Model.SearchCriteria.Value.Description.Value = _advancedSearchAjaxDescription;
			this.Model.SearchCriteria.Value.UserOwnerCode.Value = _advancedSearchAjaxUserOwnerCode;
			this.Model.SearchCriteria.Value.BUOwnerCode.Value = _advancedSearchAjaxBUOwnerCode;
			this.Model.SearchCriteria.Value.MainApplicationProfileName.Value = _advancedSearchAjaxMainApplicationProfileName;
		}
		
	}
}
