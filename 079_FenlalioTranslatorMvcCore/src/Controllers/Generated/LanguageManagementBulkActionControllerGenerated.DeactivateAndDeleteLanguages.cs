/*
 * Handles the bulk deactivate and delete requests for languages and supplies the screen, search,
 * paging and service-call steps the controller uses. Each public action first loads the grid's
 * selection string into Model.LanguagesSelected. It does this directly when model storage is on,
 * or through InitializeModel when no model exists yet. It then checks credits and a before-hook,
 * runs the matching internal method, and calls the after-hook. The Activate, Deactivate and Delete
 * internals set the perspective that ToggleAdvancedSearchInternal later uses to fix the state
 * filter. The search, reset and paging internals rewrite parts of the page through the Write
 * methods and return an empty result.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Translator.Mvc.Core.Models;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
	public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
	{
		#region Public Actions

		/// <summary>
		/// Accepts GET and POST, so either a link or a form can start the action. The selection
		/// argument carries the grid's selected rows, which ParseGridSelection turns into the list
		/// stored in Model.LanguagesSelected.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeactivateLanguages(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			// Stored before any model work, so InitializeModel and the internal methods see this
			// request's perspective.
			_currentPerspective = perspective;
			if (this.ModelStorageEnabled)
			{
				// With model storage on, the model already exists, so the selection is applied to
				// it directly. Without storage, the same processor is passed to InitializeModel
				// below.
				ProcessDeactivateLanguagesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.UpdateCurrentContextUrl();
			}

			// Runs only when no model is present. InitializeModel receives the processor and the
			// raw selection, so the selection lands in the freshly built model.
			if (!this.ModelStorageEnabled && Model == null)
			{
				
				if (_currentPerspective == null) 
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				
				InitializeModel(false, null, ProcessDeactivateLanguagesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				
				// Sets the basic page title (ScreenLabel + Action)
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Language Bulk Action"));
			}

			// Stays an empty result when a check fails on an AJAX request, so AJAX callers get no
			// view back.
			ActionResult result = new EmptyResult();
			// The credit key is the bare action name; the crediting call below prefixes it with
			// ScreenCode.
			if(HasCreditsToPerformAction("LanguageManagementBulkAction.DeactivateLanguages")) 
			{
				if (ExecuteBeforeActionMetaAction("DeactivateLanguages"))
				{
					// The after-hook runs whatever the internal method returned, but credits are
					// charged only when IsActionSuccesful reports success.
					result = DeactivateLanguagesInternal();
					ExecuteAfterActionMetaAction("DeactivateLanguages");
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagementBulkAction.DeactivateLanguages", "LanguageManagementBulkAction", "Translator");
				}
				else
				{
					// A failed before-hook skips the service call entirely. A non-AJAX request
					// redraws the same view so the message shows on the page.
					AddExecuteBeforeActionFailedMessage("DeactivateLanguages");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}

				}
			}
			else
			{
				// Without enough credits nothing is changed, and a non-AJAX request gets the
				// screen back with the message.
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Virtual, so a derived controller can change how the selection string maps to
		/// LanguagesSelected. It is called either directly by DeactivateLanguages or through
		/// InitializeModel.
		/// </summary>
		protected virtual void ProcessDeactivateLanguagesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			
			 Model.LanguagesSelected.SetValueFromSelectionList( ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			
		}
		
		/// <summary>
		/// Follows the same flow as DeactivateLanguages, with its own credit key, its own hook name
		/// and DeleteLanguagesInternal as the work step.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteLanguages(LanguageManagementBulkActionPerspectiveEnum? perspective, LanguageManagementBulkActionInitActionEnum? currentInitAction, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			_currentPerspective = perspective;
			if (this.ModelStorageEnabled)
			{
				ProcessDeleteLanguagesSelectionArguments(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				this.UpdateCurrentContextUrl();
			}

			if (!this.ModelStorageEnabled && Model == null)
			{
				
				if (_currentPerspective == null) 
				{
					_currentPerspective = perspective;
				}
				_currentInitAction = currentInitAction;
				
				InitializeModel(false, null, ProcessDeleteLanguagesSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);
				
				// Sets the basic page title (ScreenLabel + Action)
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Language Bulk Action"));
			}

			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("LanguageManagementBulkAction.DeleteLanguages")) 
			{
				if (ExecuteBeforeActionMetaAction("DeleteLanguages"))
				{
					result = DeleteLanguagesInternal();
					ExecuteAfterActionMetaAction("DeleteLanguages");
					if(IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".LanguageManagementBulkAction.DeleteLanguages", "LanguageManagementBulkAction", "Translator");
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteLanguages");
					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						result = View(ViewName, Model);
					}

				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					result = View(ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Does the same work as ProcessDeactivateLanguagesSelectionArguments, but each action's
		/// selection handling can be overridden on its own.
		/// </summary>
		protected virtual void ProcessDeleteLanguagesSelectionArguments(string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			
			 Model.LanguagesSelected.SetValueFromSelectionList( ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
			
		}
		#endregion

		#region Additional Private Actions

		/// <summary>
		/// Builds the screen in the Activate perspective. If InitModel started a redirect, no view
		/// is rendered and an empty result is returned.
		/// </summary>
		protected virtual ActionResult ActivateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
				return new EmptyResult();

			// When AvoidInitializingElements is set, the elements are left as they are.
			if (!AvoidInitializingElements)
				InitializeElements();

			SetUpGridTitle();
			// The perspective set here is what ToggleAdvancedSearchInternal later uses to lock the
			// state filter.
			Model.CurrentPerspective = LanguageManagementBulkActionPerspectiveEnum.Activate;

			return View(ViewName, Model);
		}

		/// <summary>
		/// Works like ActivateInternal, but leaves the model in the Deactivate perspective.
		/// </summary>
		protected virtual ActionResult DeactivateInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
				return new EmptyResult();

			if (!AvoidInitializingElements)
				InitializeElements();

			SetUpGridTitle();
			Model.CurrentPerspective = LanguageManagementBulkActionPerspectiveEnum.Deactivate;

			return View(ViewName, Model);
		}

		/// <summary>
		/// Works like ActivateInternal, but leaves the model in the Delete perspective.
		/// </summary>
		protected virtual ActionResult DeleteInternal()
		{
			InitModel();
			if (IsRequestBeingRedirected)
				return new EmptyResult();

			if (!AvoidInitializingElements)
				InitializeElements();

			SetUpGridTitle();
			Model.CurrentPerspective = LanguageManagementBulkActionPerspectiveEnum.Delete;

			return View(ViewName, Model);
		}

		protected virtual ActionResult QuickSearchAjaxInternal()
		{

			// A quick search always hides the advanced parameters and restarts paging at the first
			// page.
			Model.DisplayAdvancedParams.Value = false;

			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// Rows run from 1 to the configured DefaultGridPageSize; for example, a setting of 20
			// gives StartIndex 1 and EndIndex 20. Int32.Parse throws if the setting is absent or
			// is not a whole number.
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// When validation fails no search runs, and the warning fills its placeholder with
			// CommonSettings.SimpleSearchMinCharacters.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			// The order matters: the search fills the model, the fields and the grid are rebuilt
			// from it, and only then are the widget and the fields written out.
			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			// Appends the searched words to the current title text; for example, a title "Search"
			// with the words "fr" becomes "Search 'fr' (".
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + Model.SearchCriteria.Value.AllWords2Search + "' ("); 
			UpdateSearchWidget();
			WriteFieldsPartial();

			return new EmptyResult();
		}

		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{

			// Uses the same sequence as QuickSearchAjaxInternal, but shows the advanced parameters
			// and clears the quick-search title instead of extending it.
			Model.DisplayAdvancedParams.Value = true;

			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			PerformSearch(false);
			InitializeFieldsPartial();
			RefreshMatchingResultsGrid(0);
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			UpdateSearchWidget();
			WriteFieldsPartial();
			return new EmptyResult();
		}

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// A null flag counts as off, so the first toggle shows the advanced search; after
			// that, each call flips the flag.
			Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;

			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
			// Each listed perspective fixes the state criterion and disables it. Activate and
			// Delete search inactive languages, while Deactivate searches active ones. Any other
			// perspective leaves the state filter as it was.
			switch (Model.CurrentPerspective)
			{
				case LanguageManagementBulkActionPerspectiveEnum.Activate:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
					break;

				case LanguageManagementBulkActionPerspectiveEnum.Deactivate:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Active;
					break;

				case LanguageManagementBulkActionPerspectiveEnum.Delete:
					Model.SearchCriteria.Value.State.IsEnabled = false;
					Model.SearchCriteria.Value.State.Value = BaseStateDataContract.Inactive;
					break;

			}
			WriteSearchWidget();

			return new EmptyResult();
		}

		protected virtual ActionResult ChangePagingStyleInternal()
		{
			Model.PageNumber.Value = 0;
			// Style 0 switches to 1, while 1, null or any other value switches to 0. The page
			// number is reset first, so the grid redraws from page 0.
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);

			return new EmptyResult();
		}

		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			Model.SearchExecuted.Value = false;
			// With model storage on, the criteria are always replaced, because the stored criteria
			// would otherwise survive the reset. Without storage, an existing criteria object is
			// reused.
			if (Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new LanguageIndexedSearchQueryParametersModel();
			}

			// A reset always sorts by name, descending.
			Model.SearchCriteria.Value.OrderParam.Value = LanguageIndexedSearchOrderParamDataContract.NameDESC;

			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			PerformSearch(false);
			// Cleared again after PerformSearch, so the screen after a reset counts as not
			// searched even though the grid was refilled.
			Model.SearchExecuted.Value = false;
			InitializeFieldsPartial();
			ResetSearchWidget();
			RefreshMatchingResultsGrid(0);
			SetUpGridTitle();
			WriteFieldsPartial();

			return new EmptyResult();
		}

		/// <summary>
		/// Returns an empty result without touching the model.
		/// </summary>
		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}

		
		protected virtual ActionResult ActivateLanguagesInternal()
		{
			// The invoker receives a service client and the ids to act on, then builds one request
			// under the current user context and sends it. InvokeMultipleLanguageService supplies
			// both arguments and receives the success and warning messages built below.
			ServiceInvoker invoker = (c, ids) =>
            {   
            LanguageActivateRequestMessage message = new LanguageActivateRequestMessage(UserContext.CurrentUserContext);
            message.LanguagesToActivate = new EntityIdListDataRecord(ids);
			c.LanguageActivate(message);
				return;
            };
            
            // Both message sets use the Language entity names and the Activated action type, so
            // the wording matches the operation.
            return InvokeMultipleLanguageService(invoker, BuildEntitiesSuccessMessages("Translator.Core.Language", "Language", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Activated), BuildBulkActionsWarningMessage("Translator.Core.Language", "Language", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Activated));
		}
		
		
		
		protected virtual ActionResult DeactivateLanguagesInternal()
		{
			// Follows the same pattern as ActivateLanguagesInternal, but sends the ids as
			// LanguagesToDeactivate with the Deactivated message type.
			ServiceInvoker invoker = (c, ids) =>
            {   
            LanguageDeactivateRequestMessage message = new LanguageDeactivateRequestMessage(UserContext.CurrentUserContext);
            message.LanguagesToDeactivate = new EntityIdListDataRecord(ids);
			c.LanguageDeactivate(message);
				return;
            };
            
            return InvokeMultipleLanguageService(invoker, BuildEntitiesSuccessMessages("Translator.Core.Language", "Language", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deactivated), BuildBulkActionsWarningMessage("Translator.Core.Language", "Language", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deactivated));
		}
		
		
		
		protected virtual ActionResult DeleteLanguagesInternal()
		{
			// Deletion goes through CUDLanguage with only EntitiesToDelete filled, the ids wrapped
			// as a list of long.
			ServiceInvoker invoker = (c, ids) =>
            {
            CUDLanguageRequestMessage message = new CUDLanguageRequestMessage(UserContext.CurrentUserContext);
            message.EntitiesToDelete = new CustomListDataContract<long>(ids);
			c.CUDLanguage(message);
				return;
            };
            
            return InvokeMultipleLanguageService(invoker, BuildEntitiesSuccessMessages("Translator.Core.Language", "Language", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deleted), BuildBulkActionsWarningMessage("Translator.Core.Language", "Language", Fenlalio.CommonLibrary.MvcBase.Controllers.SuccessMessageActionType.Deleted));
		}
		
		
		#endregion

	}
}
