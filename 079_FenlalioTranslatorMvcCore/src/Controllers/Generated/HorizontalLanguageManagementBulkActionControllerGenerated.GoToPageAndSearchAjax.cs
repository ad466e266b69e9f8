/*
 * Handles the search panel of the horizontal-language bulk action screen: paging through results,
 * resetting, saving, quick searching and advanced searching. Each public action first stores its
 * bound request values in its own fields. It then either copies them straight into a stored model,
 * or builds a new model and hands InitializeModel a copy delegate. Every action then passes the
 * same gates in order: a credit check, a before-meta-action, the matching Internal method, an
 * after-meta-action, and a credit view record only when IsActionSuccesful reports success. When a
 * gate fails, a message is added and only non-AJAX requests get the full view again, while AJAX
 * callers get an empty result.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.Core;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Core;
using util = Fenlalio.CommonLibrary.Common;
using cl = Fenlalio.CommonLibrary.MvcLib;
using rcl = Fenlalio.ReferenceData.Services.Contracts;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class HorizontalLanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<HorizontalLanguageManagementBulkActionModel>
	{
		#region ResultListGoToPage
		/// <summary>
		/// Accepts both GET and POST so links and form posts reach the same action. Every parameter
		/// is nullable, so a value missing from the request binds as null and is copied into the
		/// model as null.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResultListGoToPage(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction,
					string allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, HorizontalLanguageIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, System.String code, BaseStateDataContract? state)
		{
			// Every bound value goes into a field first because the copy method takes no arguments
			// and reads only these fields, whether it runs here or through InitializeModel.
			this._currentPerspective = perspective;
			this._resultListGoToPageAllWords2Search = allWords2Search;
			this._resultListGoToPagePageNumber = pageNumber;
			this._resultListGoToPageStartIdx = startIdx;
			this._resultListGoToPageEndIdx = endIdx;
			this._resultListGoToPageCurrentPagingStyle = currentPagingStyle;
			this._resultListGoToPageDisplayAdvancedParams = displayAdvancedParams;
			this._resultListGoToPageOrderParam = orderParam;
			this._resultListGoToPageSearchExecuted = searchExecuted;
			this._resultListGoToPageName = name;
			this._resultListGoToPageCode = code;
			this._resultListGoToPageState = state;
			// With model storage on, Model is expected to exist already, so the values are written
			// straight into it and the current context URL is refreshed. With storage off and a
			// model already present, neither branch runs and the values stay only in the fields.
			if (this.ModelStorageEnabled)
			{
				this.ProcessResultListGoToPageBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				// The init action is set only when a model has to be built here.
				this._currentInitAction = currentInitAction;
				// Only this action in the file sets this flag before InitializeModel; the other
				// actions leave it as it is.
				AvoidCallingInitTransaction = true;
				// The copy method is passed as a delegate instead of being called here, because
				// Model is null on this path until InitializeModel builds it.
				InitializeModel(false,
					new Action(ProcessResultListGoToPageBoundArguments));
				// Must come after InitializeModel, since it dereferences the newly built Model.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguage Bulk Action"));
			}

			// This EmptyResult is what AJAX callers receive whenever one of the gates below fails.
			ActionResult result = new EmptyResult();
			// The credit check uses the key without the screen code, while the credit record below
			// prefixes it: a screen code S1 would give
			// S1.HorizontalLanguageManagementBulkAction.ResultListGoToPage.
			if (this.HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.ResultListGoToPage"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResultListGoToPage"))
				{
					result = this.ResultListGoToPageInternal();
					// The after-meta-action runs whatever IsActionSuccesful then reports; only the
					// credit record depends on that result.
					this.ExecuteAfterActionMetaAction("ResultListGoToPage");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.ResultListGoToPage", "HorizontalLanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResultListGoToPage");
					// A non-AJAX request needs a whole page, so the elements are initialized
					// before the view is rendered with the current model and the added message.
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				// With insufficient credits, neither meta-action nor the Internal method runs at
				// all.
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Overwrites all eleven paging and search values of the model, nulls included, so a
		/// criterion absent from the request ends up null. Example: pageNumber 3, startIdx 40 and
		/// endIdx 59 land in Model.PageNumber and in SearchCriteria StartIdx and EndIdx. It is
		/// virtual, and both the storage branch and the InitializeModel delegate call it through
		/// any override.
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
			Model.SearchCriteria.Value.Code.Value = _resultListGoToPageCode;
			Model.SearchCriteria.Value.State.Value = _resultListGoToPageState;
		}
		#endregion

		#region ResetSearchAjax
		/// <summary>
		/// Takes no search values, so there are no fields to store and no copy delegate; the model
		/// is built plainly and the reset itself is left to ResetSearchAjaxInternal. Unlike the
		/// other actions here, it neither writes into a stored model nor refreshes the context URL.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult ResetSearchAjax(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction)
		{
			this._currentPerspective = perspective;
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;		
				InitializeModel(false);
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguage Bulk Action"));
			}

			ActionResult result = new EmptyResult();
			// The gates run in the same order as in ResultListGoToPage: credits,
			// before-meta-action, Internal method, after-meta-action, then the credit record on
			// success.
			if (this.HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.ResetSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("ResetSearchAjax"))
				{
					result = this.ResetSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("ResetSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.ResetSearchAjax", "HorizontalLanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("ResetSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		#endregion

		#region SaveSearchAjax
		/// <summary>
		/// Binds the same search and paging values as ResultListGoToPage, plus popupModelKey.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction, System.String popupModelKey, 
					string allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, HorizontalLanguageIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, System.String code, BaseStateDataContract? state)
		{
			this._currentPerspective = perspective;
			// popupModelKey is kept only in this field; ProcessSaveSearchAjaxBoundArguments does
			// not copy it into the model, so any use of it has to read the field.
			this._saveSearchAjaxPopupModelKey = popupModelKey;
			this._saveSearchAjaxAllWords2Search = allWords2Search;
			this._saveSearchAjaxPageNumber = pageNumber;
			this._saveSearchAjaxStartIdx = startIdx;
			this._saveSearchAjaxEndIdx = endIdx;
			this._saveSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._saveSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._saveSearchAjaxOrderParam = orderParam;
			this._saveSearchAjaxSearchExecuted = searchExecuted;
			this._saveSearchAjaxName = name;
			this._saveSearchAjaxCode = code;
			this._saveSearchAjaxState = state;
			if (this.ModelStorageEnabled)
			{
				this.ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				// Here the model is built without first setting AvoidCallingInitTransaction,
				// unlike the paging action.
				InitializeModel(false,
					new Action(ProcessSaveSearchAjaxBoundArguments));
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguage Bulk Action"));
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.SaveSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveSearchAjax"))
				{
					// The saving itself happens in SaveSearchAjaxInternal, after the model holds
					// the bound criteria.
					result = this.SaveSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("SaveSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.SaveSearchAjax", "HorizontalLanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Performs the same eleven-value copy as the paging version, reading the save-search
		/// fields instead, and it also writes nulls for values the request left out.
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
			Model.SearchCriteria.Value.Code.Value = _saveSearchAjaxCode;
			Model.SearchCriteria.Value.State.Value = _saveSearchAjaxState;
		}
		#endregion

		#region QuickSearchAjax
		/// <summary>
		/// Binds only the free-text words and the advanced-panel flag; the rest of the search state
		/// comes from whatever model is in place.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction,
					string allWords2Search, System.Boolean? displayAdvancedParams)
		{
			this._currentPerspective = perspective;
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// The storage and build branches behave as in ResultListGoToPage, but they copy just
			// the two quick-search values.
			if (this.ModelStorageEnabled)
			{
				this.ProcessQuickSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				InitializeModel(false,
					new Action(ProcessQuickSearchAjaxBoundArguments));
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguage Bulk Action"));
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.QuickSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = this.QuickSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("QuickSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.QuickSearchAjax", "HorizontalLanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}

		/// <summary>
		/// Writes only two values, so the paging, ordering and advanced criteria already in the
		/// model survive a quick search. For example, a stored Name stays in place while
		/// AllWords2Search changes.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
		#endregion

		#region AdvancedSearchAjax
		/// <summary>
		/// Binds the full set of search and paging values like ResultListGoToPage, and it hands
		/// them to ProcessAdvancedSearchAjaxBoundArguments through the _advancedSearchAjax fields.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(HorizontalLanguageManagementBulkActionPerspectiveEnum? perspective, HorizontalLanguageManagementBulkActionInitActionEnum? currentInitAction,
					string allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, HorizontalLanguageIndexedSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, System.String code, BaseStateDataContract? state)
		{
			this._currentPerspective = perspective;
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxName = name;
			this._advancedSearchAjaxCode = code;
			this._advancedSearchAjaxState = state;
			// The fields above must be filled before this point, because the copy, direct or
			// through the delegate, reads them and not the parameters.
			if (this.ModelStorageEnabled)
			{
				this.ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				if(!this._currentPerspective.HasValue)
				{
					this._currentPerspective = perspective;
				}
				this._currentInitAction = currentInitAction;
				InitializeModel(false,
					new Action(ProcessAdvancedSearchAjaxBoundArguments));
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "HorizontalLanguage Bulk Action"));
			}

			ActionResult result = new EmptyResult();
			if (this.HasCreditsToPerformAction("HorizontalLanguageManagementBulkAction.AdvancedSearchAjax"))
			{
				if (this.ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					// The search itself runs in AdvancedSearchAjaxInternal; this wrapper only
					// prepares the model and applies the credit and meta-action gates.
					result = this.AdvancedSearchAjaxInternal();
					this.ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".HorizontalLanguageManagementBulkAction.AdvancedSearchAjax", "HorizontalLanguageManagementBulkAction", "Translator");
					}
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				// As in every action here, only a non-AJAX request re-renders the view; an AJAX
				// caller gets the empty result, with the message added to the controller.
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		#endregion

	}
}
