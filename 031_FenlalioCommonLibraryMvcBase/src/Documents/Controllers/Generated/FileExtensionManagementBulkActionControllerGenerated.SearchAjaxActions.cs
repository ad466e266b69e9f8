/*
 * Search-related Ajax actions for the file extension bulk action screen, as one part of a partial
 * controller class. Each action first stores its request arguments in per-action fields. When
 * model storage is enabled, it copies them onto the model at once. When storage is off and no
 * model exists yet, it passes the matching Process…BoundArguments method to InitializeModel so the
 * new model receives them. Every action then runs the same gate: a credit check, the before-action
 * meta action, the action's Internal method, the after-action meta action, and credit recording
 * only on success.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.Translator.Services.Contracts;
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	/// <summary>
	/// Generated base controller class (should not be modified manually) for FileExtensionManagementBulkAction screen
	/// </summary>
	public abstract partial class FileExtensionManagementBulkActionControllerGenerated: AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
	{
		
        /// <summary>
        /// Copies the _resultListGoToPage* fields onto the model and its search criteria. Model and
        /// Model.SearchCriteria.Value must already be set. Each target is assigned unconditionally,
        /// so a field holding null overwrites any earlier value with null.
        /// </summary>
        protected virtual void ProcessResultListGoToPageBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _resultListGoToPageAllWords2Search;
            Model.PageNumber.Value = _resultListGoToPagePageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _resultListGoToPageStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _resultListGoToPageEndIdx;
            Model.CurrentPagingStyle.Value = _resultListGoToPageCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _resultListGoToPageDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _resultListGoToPageOrderParam;
            Model.SearchExecuted.Value = _resultListGoToPageSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _resultListGoToPageName;
            Model.SearchCriteria.Value.Extension.Value = _resultListGoToPageExtension;
            Model.SearchCriteria.Value.Icon.Value = _resultListGoToPageIcon;
            Model.SearchCriteria.Value.Restricted.Value = _resultListGoToPageRestricted;
        }
        
        	[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		
		public ActionResult ResetSearchAjax(FileExtensionManagementBulkActionPerspectiveEnum? perspective)
		{
			_currentPerspective = perspective;
			// A model is built here only when storage is disabled and none exists. With storage
			// enabled, the action relies on the model already being available.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
				    _currentPerspective = perspective;
				}
				InitializeModel();
				// The page title is the screen label returned for ScreenCode and the given
				// sentence, wrapped in a StringValueWrapper.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Bulk Action"));
			}
			//next call will declare variable result
			ActionResult result = new EmptyResult();
				
			// The credit check uses the key without the ScreenCode prefix, while the credit
			// recorded after success adds ScreenCode in front.
			if (!HasCreditsToPerformAction("FileExtensionManagementBulkAction.ResetSearchAjax"))
			{
  				// Add information message about missing credits.
				AddCreditsInsufficientMessage();
				
					    if (!Request.IsAjaxRequest())
				    {
                        // Elements are initialized before rendering so the full view built on a
                        // failed non-Ajax request has them.
                        InitializeElements();
				        result = View(ViewName, Model);
				    }
			} 
			else if (! ExecuteBeforeActionMetaAction("ResetSearchAjax"))
			{
				AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
				if (!Request.IsAjaxRequest())
				{
                    InitializeElements();
				    result = View(ViewName, Model);
				}
			} 
			else 
			{
				// The Internal method produces the response. The after-action meta action runs
				// whether or not the action succeeded.
				result = ResetSearchAjaxInternal();
				
				ExecuteAfterActionMetaAction("ResetSearchAjax");
			
  				// Credits are recorded only when IsActionSuccesful reports success, so a failed
  				// action is not charged.
  				if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagementBulkAction.ResetSearchAjax", "FileExtensionManagementBulkAction", "CommonLibrary");
			}
			return result;
			}
			    	[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		
		public ActionResult SaveSearchAjax(FileExtensionManagementBulkActionPerspectiveEnum? perspective, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, FileExtensionSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string extension, string icon, bool? restricted)
		{
			// Every argument, including popupModelKey, is kept in a field so
			// ProcessSaveSearchAjaxBoundArguments can apply it later, either immediately or as the
			// InitializeModel callback.
			_currentPerspective = perspective;
			_saveSearchAjaxPopupModelKey = popupModelKey;
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxName = name;
			_saveSearchAjaxExtension = extension;
			_saveSearchAjaxIcon = icon;
			_saveSearchAjaxRestricted = restricted;
			// With storage enabled, the arguments are applied to the existing model first, and
			// UpdateCurrentContextUrl is called after that copy.
			if (ModelStorageEnabled)
			{
				ProcessSaveSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			// If storage is disabled and a model already exists, neither branch runs, so the
			// arguments from this request are not copied onto the model here.
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
				    _currentPerspective = perspective;
				}
                // Passing ProcessSaveSearchAjaxBoundArguments as the callback lets InitializeModel
                // fill the new model from the stored fields.
                InitializeModel(false, ProcessSaveSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Bulk Action"));
			}
			//next call will declare variable result
			ActionResult result = new EmptyResult();
				
			// The same credit and before-action gate as ResetSearchAjax, keyed by this action's
			// name.
			if (!HasCreditsToPerformAction("FileExtensionManagementBulkAction.SaveSearchAjax"))
			{
  				// Add information message about missing credits.
				AddCreditsInsufficientMessage();
				
					    if (!Request.IsAjaxRequest())
				    {
                        InitializeElements();
				        result = View(ViewName, Model);
				    }
			} 
			else if (! ExecuteBeforeActionMetaAction("SaveSearchAjax"))
			{
				AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
				if (!Request.IsAjaxRequest())
				{
                    InitializeElements();
				    result = View(ViewName, Model);
				}
			} 
			else 
			{
				// Runs only when both checks pass. The after-action meta action and credit
				// recording follow it in that order.
				result = SaveSearchAjaxInternal();
				
				ExecuteAfterActionMetaAction("SaveSearchAjax");
			
  				if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagementBulkAction.SaveSearchAjax", "FileExtensionManagementBulkAction", "CommonLibrary");
			}
			return result;
			}


        /// <summary>
        /// Copies all twelve search fields onto the model. popupModelKey is not among them. A null
        /// argument clears its model value, for example restricted = null sets
        /// SearchCriteria.Restricted.Value to null.
        /// </summary>
        protected virtual void ProcessSaveSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Extension.Value = _saveSearchAjaxExtension;
            Model.SearchCriteria.Value.Icon.Value = _saveSearchAjaxIcon;
            Model.SearchCriteria.Value.Restricted.Value = _saveSearchAjaxRestricted;
        }
        
        		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		
		public ActionResult QuickSearchAjax(FileExtensionManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, bool? displayAdvancedParams)
		{
			// The quick search binds only the search words and the advanced-parameters flag.
			// Paging, ordering and the name/extension/icon criteria are left as the model already
			// has them.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// Storage enabled: the two values are applied right away, then the context URL is
			// updated.
			if (ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
				    _currentPerspective = perspective;
				}
                // The callback applies the two quick-search values once InitializeModel has
                // created the model.
                InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Bulk Action"));
			}
			//next call will declare variable result
			ActionResult result = new EmptyResult();
				
			// The same gate as the other actions, keyed by QuickSearchAjax.
			if (!HasCreditsToPerformAction("FileExtensionManagementBulkAction.QuickSearchAjax"))
			{
  				// Add information message about missing credits.
				AddCreditsInsufficientMessage();
				
					    if (!Request.IsAjaxRequest())
				    {
                        InitializeElements();
				        result = View(ViewName, Model);
				    }
			} 
			else if (! ExecuteBeforeActionMetaAction("QuickSearchAjax"))
			{
				AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
				if (!Request.IsAjaxRequest())
				{
                    InitializeElements();
				    result = View(ViewName, Model);
				}
			} 
			else 
			{
				// The Internal method builds the response only after both checks pass.
				result = QuickSearchAjaxInternal();
				
				ExecuteAfterActionMetaAction("QuickSearchAjax");
			
  				if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagementBulkAction.QuickSearchAjax", "FileExtensionManagementBulkAction", "CommonLibrary");
			}
			return result;
			}


        /// <summary>
        /// Example: with allWords2Search "pdf" and displayAdvancedParams null, AllWords2Search
        /// becomes "pdf" and DisplayAdvancedParams becomes null, while Name, Extension and paging
        /// values stay unchanged.
        /// </summary>
        protected virtual void ProcessQuickSearchAjaxBoundArguments()
        {
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }
        
        		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		
		public ActionResult AdvancedSearchAjax(FileExtensionManagementBulkActionPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, FileExtensionSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string extension, string icon, bool? restricted)
		{
			// The arguments are stored in _advancedSearchAjax* fields, which
			// ProcessAdvancedSearchAjaxBoundArguments reads when it applies them.
			_currentPerspective = perspective;
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxExtension = extension;
			_advancedSearchAjaxIcon = icon;
			_advancedSearchAjaxRestricted = restricted;
			// Storage enabled: the arguments are bound to the model before the context URL is
			// updated.
			if (ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				UpdateCurrentContextUrl();
			}
			if (!ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
				    _currentPerspective = perspective;
				}
                // Without storage and without a model, the new model is filled through the
                // advanced-search callback.
                InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
                Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Bulk Action"));
			}
			//next call will declare variable result
			ActionResult result = new EmptyResult();
				
			// Credit check keyed by AdvancedSearchAjax. On failure, a message is added and only
			// non-Ajax requests receive the view.
			if (!HasCreditsToPerformAction("FileExtensionManagementBulkAction.AdvancedSearchAjax"))
			{
  				// Add information message about missing credits.
				AddCreditsInsufficientMessage();
				
					    if (!Request.IsAjaxRequest())
				    {
                        InitializeElements();
				        result = View(ViewName, Model);
				    }
			} 
			else if (! ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
			{
				AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
				if (!Request.IsAjaxRequest())
				{
                    InitializeElements();
				    result = View(ViewName, Model);
				}
			} 
			else 
			{
				// Produces the search result. The after-action meta action then runs, and credit
				// is recorded only if the action succeeded.
				result = AdvancedSearchAjaxInternal();
				
				ExecuteAfterActionMetaAction("AdvancedSearchAjax");
			
  				if (IsActionSuccesful()) CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagementBulkAction.AdvancedSearchAjax", "FileExtensionManagementBulkAction", "CommonLibrary");
			}
			// Returns either the Internal result, the full view after a failed check, or an
			// EmptyResult for a failed Ajax request.
			return result;
			}
		
	}
}
