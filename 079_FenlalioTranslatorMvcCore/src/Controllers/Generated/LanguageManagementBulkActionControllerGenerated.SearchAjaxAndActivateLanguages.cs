/*
 * Handles five requests on the language bulk-action screen: resetting the search, saving it, quick
 * search, advanced search and activating the selected languages. Each action first records the
 * perspective and keeps its arguments in controller fields. With model storage on, it writes those
 * arguments into the model at once. With storage off and no model yet, it builds the model and
 * hands the writing step to InitializeModel. Every action then goes through the same gate: a
 * credit check, a before-meta-action, the matching Internal method, an after-meta-action, and a
 * credit charge only when the action succeeded.
 */
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using System.Diagnostics;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.Translator.Mvc.Core.Controllers;
using Fenlalio.Translator.Mvc.Core.Models;

using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
	{
		#region Action: [SCRTYTPL0010] Unocular+Visum Functional Templates/Controller/Action/[FALSC]: 'IntermediateActionResult' Method Overloading: 'LanguageManagementBulkAction.ResetSearch' MetaAction, 'Language Management Bulk Action.Reset Search'

		/// <summary>
		/// Accepting both GET and POST lets the same action serve a link click or a form post.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction)
		{
			// The perspective is stored first, before the model may be built below, so every later
			// step of this request reads the value passed with it.
			_currentPerspective = perspective;
			
            // Reset carries no bound arguments, so nothing is written when storage is on; a model
            // is only built here when storage is off and none exists yet.
            if (!this.ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				
				_currentInitAction = currentInitAction;
				
				// All three hooks are null because a reset has no search values or grid selection
				// to apply while the model is built.
				InitializeModel(false, null, null, null);
				// The page title is set only on a freshly built model, using the screen label
				// looked up under ScreenCode.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Language Bulk Action"));
			}
			
			// EmptyResult is the fallback: an Ajax request that fails the credit or before-action
			// check gets it with no content, while a normal request gets the full view instead.
			ActionResult result = new EmptyResult();
			// The credit check uses the key without a screen prefix, while the charge below
			// prefixes ScreenCode; with a screen code of X, the charge key becomes
			// X.LanguageManagementBulkAction.ResetSearchAjax.
			if (HasCreditsToPerformAction("LanguageManagementBulkAction.ResetSearchAjax"))
			{
				// A false return here skips the Internal call, the after-meta-action and the
				// charge.
				if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = ResetSearchAjaxInternal();
					
					// This runs after the Internal call and before the success check, whatever
					// result the Internal call produced.
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (IsActionSuccesful())
					{
						// Credits are charged only after a successful action, so a failed action
						// costs nothing.
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagementBulkAction.ResetSearchAjax", "LanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					// Only non-Ajax callers get the page re-rendered with the failure message;
					// Ajax callers keep the EmptyResult.
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result =  View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// This is the same fallback as the before-action failure, but with an
				// insufficient-credit message.
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			
			// One variable carries any of three outcomes: the Internal result, a re-rendered view,
			// or EmptyResult.
			return result;
		}
		#endregion

		#region Action: [SCRTYTPL0010] Unocular+Visum Functional Templates/Controller/Action/[FALSC]: 'IntermediateActionResult' Method Overloading: 'LanguageManagementBulkAction.SaveSearch' MetaAction, 'Language Management Bulk Action.Save Search'

		/// <summary>
		/// Every search setting arrives as its own argument; each is held in a field until
		/// ProcessSaveSearchAjaxBoundArguments writes it into the model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction, string popupModelKey, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, LanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code, BaseStateDataContract? state)
		{
			_currentPerspective = perspective;
			
			// SaveSearch Process Action Arguments
			_saveSearchAjaxPopupModelKey = popupModelKey;
			// Fields are used instead of locals because the binding method may run later, inside
			// InitializeModel through a parameterless delegate, where these parameters are out of
			// scope.
			_saveSearchAjaxAllWords2Search = allWords2Search;
			_saveSearchAjaxPageNumber = pageNumber;
			_saveSearchAjaxStartIdx = startIdx;
			_saveSearchAjaxEndIdx = endIdx;
			_saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_saveSearchAjaxOrderParam = orderParam;
			_saveSearchAjaxSearchExecuted = searchExecuted;
			_saveSearchAjaxName = name;
			_saveSearchAjaxCode = code;
			_saveSearchAjaxState = state;
			
			// When the Model Storage Is Used, the ProcessXBoundArguments Calls Have Been Rerouted to the Relevant Calls and Required when MSM Is Disabled
			if (this.ModelStorageEnabled)
			{
                // With storage on, the stored arguments are written into the existing model
                // straight away, and UpdateCurrentContextUrl runs only on this path.
                ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
            // when MSM Is Disabled, the ProcessXBoundArguments Handler Still Needs to Be Invoked the Assignments Must Be Vanilla
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				
				_currentInitAction = currentInitAction;
				
				// The binding goes in as a delegate, so InitializeModel decides when it runs
				// during building; with storage off and a model already present, neither branch
				// writes the arguments.
				InitializeModel(false, delegate() {ProcessSaveSearchAjaxBoundArguments();}, null, null);
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Language Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();
			// From here on the flow matches ResetSearchAjax; only the meta-action and credit names
			// change.
			if (HasCreditsToPerformAction("LanguageManagementBulkAction.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					result = SaveSearchAjaxInternal();
					
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagementBulkAction.SaveSearchAjax", "LanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result =  View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			
			// The caller receives the Internal result on success, the full view on a non-Ajax
			// failure, or EmptyResult otherwise.
			return result;
		}
		/// <summary>
		/// Every stored value is written, nulls included, so an argument missing from the request
		/// clears its model value rather than keeping the old one. Model and SearchCriteria.Value
		/// must be non-null when this runs.
		/// </summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
            // SaveSearch Process Action Arguments
			
            Model.SearchCriteria.Value.AllWords2Search.Value = _saveSearchAjaxAllWords2Search;
            // For example, a request without pageNumber sets PageNumber.Value to null here, even
            // if the model held 3 before.
            Model.PageNumber.Value = _saveSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _saveSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _saveSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _saveSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _saveSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _saveSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _saveSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _saveSearchAjaxName;
            Model.SearchCriteria.Value.Code.Value = _saveSearchAjaxCode;
            Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
        }

		#endregion

		#region Action: [SCRTYTPL0010] Unocular+Visum Functional Templates/Controller/Action/[FALSC]: 'IntermediateActionResult' Method Overloading: 'LanguageManagementBulkAction.QuickSearch' MetaAction, 'Language Management Bulk Action.Quick Search'

		/// <summary>
		/// This lighter search binds only the free-text words and the advanced-panel flag.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, bool? displayAdvancedParams)
		{
			_currentPerspective = perspective;
			
			// QuickSearch Process Action Arguments
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			
			// When the Model Storage Is Used, the ProcessXBoundArguments Calls Have Been Rerouted to the Relevant Calls and Required when MSM Is Disabled
			if (this.ModelStorageEnabled)
			{
                // As in SaveSearchAjax, with storage on the two values are written into the
                // current model immediately.
                ProcessQuickSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
            // when MSM Is Disabled, the ProcessXBoundArguments Handler Still Needs to Be Invoked the Assignments Must Be Vanilla
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				
				_currentInitAction = currentInitAction;
				
				// This uses the same delegate pattern as SaveSearchAjax, with the quick-search
				// binding.
				InitializeModel(false, delegate() {ProcessQuickSearchAjaxBoundArguments();}, null, null);
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Language Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("LanguageManagementBulkAction.QuickSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					// The Internal call runs on a model whose words and advanced flag were just
					// replaced, with the other search settings left unchanged.
					result = QuickSearchAjaxInternal();
					
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagementBulkAction.QuickSearchAjax", "LanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result =  View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			
			return result;
		}
		/// <summary>
		/// Only two values are written, so paging, ordering, start and end indexes, and the name,
		/// code and state filters already in the model stay as they were.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
            // QuickSearch Process Action Arguments
			
            Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
            Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
        }

		#endregion

		#region Action: [SCRTYTPL0010] Unocular+Visum Functional Templates/Controller/Action/[FALSC]: 'IntermediateActionResult' Method Overloading: 'LanguageManagementBulkAction.AdvancedSearch' MetaAction, 'Language Management Bulk Action.Advanced Search'

		/// <summary>
		/// This takes the same search settings as SaveSearchAjax, except the popup model key.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, LanguageIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string name, string code, BaseStateDataContract? state)
		{
			_currentPerspective = perspective;
			
			// AdvancedSearch Process Action Arguments
			_advancedSearchAjaxAllWords2Search = allWords2Search;
			_advancedSearchAjaxPageNumber = pageNumber;
			_advancedSearchAjaxStartIdx = startIdx;
			_advancedSearchAjaxEndIdx = endIdx;
			_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			_advancedSearchAjaxOrderParam = orderParam;
			_advancedSearchAjaxSearchExecuted = searchExecuted;
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxCode = code;
			_advancedSearchAjaxState = state;
			
			// When the Model Storage Is Used, the ProcessXBoundArguments Calls Have Been Rerouted to the Relevant Calls and Required when MSM Is Disabled
			if (this.ModelStorageEnabled)
			{
                ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
            // when MSM Is Disabled, the ProcessXBoundArguments Handler Still Needs to Be Invoked the Assignments Must Be Vanilla
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				
				_currentInitAction = currentInitAction;
				
				// The same delegate pattern applies, here wrapping the advanced-search binding.
				InitializeModel(false, delegate() {ProcessAdvancedSearchAjaxBoundArguments();}, null, null);
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Language Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();
			// The credit key names AdvancedSearchAjax, so this action is counted apart from the
			// quick and save searches.
			if (HasCreditsToPerformAction("LanguageManagementBulkAction.AdvancedSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagementBulkAction.AdvancedSearchAjax", "LanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result =  View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			
			return result;
		}
		/// <summary>
		/// This is the same full overwrite as the save-search binding: each null argument nulls its
		/// model value, and a non-null one replaces it.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
            // AdvancedSearch Process Action Arguments
			
            Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
            Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
            Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
            Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
            Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
            Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
            Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
            Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
            Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
            Model.SearchCriteria.Value.Code.Value = _advancedSearchAjaxCode;
            Model.SearchCriteria.Value.State.Value = _advancedSearchAjaxState;
        }

		#endregion

		#region Action: [SCRTYTPL0010] Unocular+Visum Functional Templates/Controller/Action/[FALSC]: 'IntermediateActionResult' Method Overloading: 'LanguageManagementBulkAction.ActivateLanguages' MetaAction, 'Language Management Bulk Action.Activate Languages'

		/// <summary>
		/// The grid selection arrives as one string and is parsed, rather than being bound field by
		/// field like the search arguments.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ActivateLanguages(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			_currentPerspective = perspective;
			
			// When the Model Storage Is Used, the ProcessXBoundArguments Calls Have Been Rerouted to the Relevant Calls and Required when MSM Is Disabled
			if (this.ModelStorageEnabled)
			{
                // No field is needed here, because the raw selection string is passed straight to
                // the handler.
                ProcessActivateLanguagesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.UpdateCurrentContextUrl();
			}
			
            // when MSM Is Disabled, the ProcessXBoundArguments Handler Still Needs to Be Invoked the Assignments Must Be Vanilla
			if (!this.ModelStorageEnabled && Model == null)
			{
				if (!_currentPerspective.HasValue)
				{
					_currentPerspective = perspective;
				}
				
				_currentInitAction = currentInitAction;
				
				// Unlike the search actions, the bound-argument slot is null. The selection
				// handler and its raw string go in the last two slots for InitializeModel to use.
				InitializeModel(false, null, ProcessActivateLanguagesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode,"Language Bulk Action"));
			}
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("LanguageManagementBulkAction.ActivateLanguages"))
			{
				if (this.ExecuteBeforeActionMetaAction("ActivateLanguages"))
				{
					// The Internal call works on whatever LanguagesSelected holds: the parsed
					// selection when one of the two paths above applied it.
					result = ActivateLanguagesInternal();
					
					this.ExecuteAfterActionMetaAction("ActivateLanguages");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagementBulkAction.ActivateLanguages", "LanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ActivateLanguages");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result =  View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			
			
			return result;
		}
		/// <summary>
		/// The raw grid string goes through ParseGridSelection, and the resulting list is set into
		/// LanguagesSelected. Model must already exist when this runs.
		/// </summary>
		protected virtual void ProcessActivateLanguagesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
            Model.LanguagesSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
        }
		
		#endregion
	}
}
