using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Globalsearch.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

namespace Fenlalio.CommonLibrary.MvcBase.Globalsearch.Controllers.Generated
{
	/// <summary>
	///	Auto-generated abstract controller class for GlobalSearch.
	/// </summary>
	public abstract partial class GlobalSearchControllerGenerated : AlneDexMVCControllerBase<GlobalSearchModel>
	{
		/// <summary>
		///	Called when action 'DeleteFolders' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult DeleteFoldersInternal()
		{
			// DeleteFolders has no public action wrapper in this class, so this method runs
			// without credit checks or hooks.
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}



		/// <summary>
		///	Called when action 'ChangePagingStyle' is submitted by a form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ChangePagingStyle()
		{
			// This EmptyResult is what an AJAX caller gets when the before hook fails or credits
			// are insufficient. Only non-AJAX requests have the full view rendered again.
			ActionResult actionResult = new EmptyResult();

			// The credit check uses the key without the screen prefix, while the debit below
			// prefixes ScreenCode. Both strings must change together if the action is renamed.
			if (HasCreditsToPerformAction("GlobalSearch.ChangePagingStyle"))
			{
				// Execute before custom logic:
				if (ExecuteBeforeActionMetaAction("ChangePagingStyle"))
				{
					// The Internal method is the override point for the action itself. The hooks
					// and credit handling around it stay in this method.
					actionResult = this.ChangePagingStyleInternal();

					// The after hook runs whatever the Internal result was, and before the success
					// check. Its outcome can therefore affect whether credits are debited.
					ExecuteAfterActionMetaAction("ChangePagingStyle");

					// Register a credits debit for the performed viewAction if no error was raised or marked as no credit debit:
					if (IsActionSuccesful())
					{
						// Credits are debited only after the action and the after hook, and only
						// when IsActionSuccesful holds. A failed action costs nothing.
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GlobalSearch.ChangePagingStyle", "GlobalSearch", "CommonLibrary");
					}
				}
				else
				{
					// Once the before hook has refused, neither the Internal method nor the after
					// hook runs, and no credits are debited.
					AddExecuteBeforeActionFailedMessage("ChangePagingStyle");

					if (!Request.IsAjaxRequest())
					{
						// InitializeViewActions is not called on the failure path, unlike the
						// Internal method. The view is rendered with elements only.
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The credit check comes before the before hook, so a user without credits never
				// triggers the hooks.
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		///	Called when action 'ChangePagingStyle' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult ChangePagingStyleInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}



		/// <summary>
		///	Called when action 'QuickSearch' is submitted by a form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult QuickSearch(string allWords2Search)
		{
			// The argument is kept in a field even when model storage is disabled, so an override
			// of ProcessQuickSearchBoundArguments can read it later.
			this._quickSearchAllWords2Search = allWords2Search;
			// The search words are copied into the model before the credit check and the before
			// hook. The model therefore holds the new words even when the action is refused.
			if (this.ModelStorageEnabled)
			{
				// This must run before UpdateCurrentContextUrl so that the context URL reflects
				// the updated search criteria.
				ProcessQuickSearchBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("GlobalSearch.QuickSearch"))
			{
				// Execute before custom logic:
				if (ExecuteBeforeActionMetaAction("QuickSearch"))
				{
					actionResult = this.QuickSearchInternal();

					ExecuteAfterActionMetaAction("QuickSearch");

					// Register a credits debit for the performed viewAction if no error was raised or marked as no credit debit:
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GlobalSearch.QuickSearch", "GlobalSearch", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearch");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		///	Called when action 'QuickSearch' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult QuickSearchInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessQuickSearchBoundArguments()
		{
			// AllWords2Search receives null when the query string has no allWords2Search value.
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._quickSearchAllWords2Search;
		}



		/// <summary>
		///	Called when action 'ToggleAdvancedSearch' is submitted by a form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ToggleAdvancedSearch()
		{
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("GlobalSearch.ToggleAdvancedSearch"))
			{
				// Execute before custom logic:
				if (ExecuteBeforeActionMetaAction("ToggleAdvancedSearch"))
				{
					actionResult = this.ToggleAdvancedSearchInternal();

					ExecuteAfterActionMetaAction("ToggleAdvancedSearch");

					// Register a credits debit for the performed viewAction if no error was raised or marked as no credit debit:
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GlobalSearch.ToggleAdvancedSearch", "GlobalSearch", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ToggleAdvancedSearch");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		///	Called when action 'ToggleAdvancedSearch' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}



		/// <summary>
		///	Called when action 'ResetSearch' is submitted by a form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResetSearch()
		{
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("GlobalSearch.ResetSearch"))
			{
				// Execute before custom logic:
				if (ExecuteBeforeActionMetaAction("ResetSearch"))
				{
					actionResult = this.ResetSearchInternal();

					ExecuteAfterActionMetaAction("ResetSearch");

					// Register a credits debit for the performed viewAction if no error was raised or marked as no credit debit:
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GlobalSearch.ResetSearch", "GlobalSearch", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("ResetSearch");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		///	Called when action 'ResetSearch' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult ResetSearchInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}



		/// <summary>
		///	Called when action 'AdvancedSearch' is submitted by a form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult AdvancedSearch(string allWords2Search)
		{
			// This action binds to the same SearchCriteria.AllWords2Search value as QuickSearch
			// but through a separate field. Overriding one Process method does not affect the
			// other.
			this._advancedSearchAllWords2Search = allWords2Search;
			if (this.ModelStorageEnabled)
			{
				ProcessAdvancedSearchBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("GlobalSearch.AdvancedSearch"))
			{
				// Execute before custom logic:
				if (ExecuteBeforeActionMetaAction("AdvancedSearch"))
				{
					actionResult = this.AdvancedSearchInternal();

					ExecuteAfterActionMetaAction("AdvancedSearch");

					// Register a credits debit for the performed viewAction if no error was raised or marked as no credit debit:
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GlobalSearch.AdvancedSearch", "GlobalSearch", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearch");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		///	Called when action 'AdvancedSearch' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult AdvancedSearchInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessAdvancedSearchBoundArguments()
		{
			this.Model.SearchCriteria.Value.AllWords2Search.Value = this._advancedSearchAllWords2Search;
		}



		/// <summary>
		///	Called when action 'RenderSystemObjectsGrid' is submitted by a form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RenderSystemObjectsGrid()
		{
			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("GlobalSearch.RenderSystemObjectsGrid"))
			{
				// Execute before custom logic:
				if (ExecuteBeforeActionMetaAction("RenderSystemObjectsGrid"))
				{
					actionResult = this.RenderSystemObjectsGridInternal();

					ExecuteAfterActionMetaAction("RenderSystemObjectsGrid");

					// Register a credits debit for the performed viewAction if no error was raised or marked as no credit debit:
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GlobalSearch.RenderSystemObjectsGrid", "GlobalSearch", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RenderSystemObjectsGrid");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		///	Called when action 'RenderSystemObjectsGrid' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult RenderSystemObjectsGridInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}



		/// <summary>
		///	Called when action 'RenderToolbar' is submitted by a form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RenderToolbar(string folderName)
		{
			// In this class ProcessRenderToolbarBoundArguments is empty, so folderName reaches the
			// model only through an override.
			this._renderToolbarFolderName = folderName;
			if (this.ModelStorageEnabled)
			{
				ProcessRenderToolbarBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("GlobalSearch.RenderToolbar"))
			{
				// Execute before custom logic:
				if (ExecuteBeforeActionMetaAction("RenderToolbar"))
				{
					actionResult = this.RenderToolbarInternal();

					ExecuteAfterActionMetaAction("RenderToolbar");

					// Register a credits debit for the performed viewAction if no error was raised or marked as no credit debit:
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GlobalSearch.RenderToolbar", "GlobalSearch", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RenderToolbar");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		///	Called when action 'RenderToolbar' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult RenderToolbarInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessRenderToolbarBoundArguments()
		{
		}



		/// <summary>
		///	Called when action 'RemoveSystemObject' is submitted by a form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RemoveSystemObject(string grdSelectedSystemObjectsP2GenSelection)
		{
			// The grid selection is parsed into SystemObjectsSelectionToRemove before the credit
			// check. A refused request still leaves the model holding the selection.
			if (this.ModelStorageEnabled)
			{
				// This is the only action here that takes a grid selection string. It is the only
				// one that runs without the field copy used by the other bound actions.
				ProcessRemoveSystemObjectSelectionArguments(grdSelectedSystemObjectsP2GenSelection);
				this.UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("GlobalSearch.RemoveSystemObject"))
			{
				// Execute before custom logic:
				if (ExecuteBeforeActionMetaAction("RemoveSystemObject"))
				{
					actionResult = this.RemoveSystemObjectInternal();

					ExecuteAfterActionMetaAction("RemoveSystemObject");

					// Register a credits debit for the performed viewAction if no error was raised or marked as no credit debit:
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GlobalSearch.RemoveSystemObject", "GlobalSearch", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveSystemObject");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		///	Called when action 'RemoveSystemObject' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult RemoveSystemObjectInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessRemoveSystemObjectSelectionArguments(string grdSelectedSystemObjectsP2GenSelection)
		{
				// Extract the selection from the string grid selection parameter and set into the corresponding SystemObjectsSelectionToRemove
				var selection = ParseGridSelection(grdSelectedSystemObjectsP2GenSelection);
				// The parsed list replaces the selection to remove; it is not merged with the one
				// already stored in the model.
				this.Model.SystemObjectsSelectionToRemove.SetValueFromSelectionList(selection);
		}



		/// <summary>
		///	Called when action 'DeleteFolder' is submitted by a form.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult DeleteFolder(string folderName, string folderCode)
		{
			// Both values are kept in fields, but ProcessDeleteFolderBoundArguments is empty here.
			// Without an override neither value is written into the model.
			this._deleteFolderFolderName = folderName;
			this._deleteFolderFolderCode = folderCode;
			if (this.ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			ActionResult actionResult = new EmptyResult();

			if (HasCreditsToPerformAction("GlobalSearch.DeleteFolder"))
			{
				// Execute before custom logic:
				if (ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					actionResult = this.DeleteFolderInternal();

					ExecuteAfterActionMetaAction("DeleteFolder");

					// Register a credits debit for the performed viewAction if no error was raised or marked as no credit debit:
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".GlobalSearch.DeleteFolder", "GlobalSearch", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");

					if (!Request.IsAjaxRequest())
					{
						InitializeElements();
						actionResult = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();

				if (!Request.IsAjaxRequest())
				{
					InitializeElements();
					actionResult = View(ViewName, Model);
				}
			}

			return actionResult;
		}

		/// <summary>
		///	Called when action 'DeleteFolder' is submitted by a form. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		protected virtual ActionResult DeleteFolderInternal()
		{
			InitializeElements();
			InitializeViewActions();
			return View(ViewName, Model);
		}
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}



		/// <summary>
		///	Called when action 'Ordering' is submitted by a table.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult SelectedSystemObjectsOrderBy(string columnId, string sort, string grdSelectedSystemObjectsP2GenSelection)
		{
			// Sorting skips the credit check and the hooks. It also ignores the grid selection
			// unless SelectedSystemObjectsOrderByInternal is overridden.
			return this.SelectedSystemObjectsOrderByInternal(columnId, sort, grdSelectedSystemObjectsP2GenSelection);
		}

		/// <summary>
		///	Called when action 'Ordering' is submitted by a table. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		/// <returns>An ActionResult object from which the HTML is extracted in the UI ajax callback</returns>
		protected virtual ActionResult SelectedSystemObjectsOrderByInternal(string columnId, string sort, string grdSelectedSystemObjectsP2GenSelection)
		{
			// This returns EmptyResult until overridden, so the AJAX callback gets no HTML.
			return new EmptyResult();
		}



		/// <summary>
		///	Called when action 'GoToPage' is submitted by a table.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult MatchingResultsGoToPage(int startIdx, int endIdx, int pageNumber, System.Nullable<GlobalSearchPerspectiveEnum> currentPerspective,
						 System.Nullable<GlobalSearchInitActionEnum> currentInitAction)
		{
			// Without model storage the model does not survive between requests, so a paging call
			// has to rebuild it. The rebuild happens only in that case; with storage enabled, or
			// when a model already exists, the existing model is paged.
			if (!this.ModelStorageEnabled && this.Model == null)
			{
				// Stored before InitializeModel so that the model built below can read it. The
				// currentInitAction argument is accepted but not used here.
				this._currentPerspective = currentPerspective;

				// Set before InitializeModel so that InitModelInternal skips the global search
				// service call. Paging then rebuilds the model without fetching a fresh result
				// set.
				this.AvoidCallingInitTransaction = true;
				this.InitializeModel(false, null, null, null);
			}

			// Paging does not check credits, run the before and after hooks, or debit credits.
			// Those steps exist only in the form actions.
			return this.MatchingResultsGoToPageInternal(startIdx, endIdx, pageNumber);
		}

		/// <summary>
		/// Implemented by the concrete controller: shows the requested page of the MatchingResults grid.
		/// </summary>
		protected abstract ActionResult MatchingResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber);



		/// <summary>
		///	Called when action 'Ordering' is submitted by a table.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult MatchingResultsOrderBy(string columnId, string sort)
		{
			return this.MatchingResultsOrderByInternal(columnId, sort);
		}

		/// <summary>
		///	Called when action 'Ordering' is submitted by a table. Client side calls may use the method defined in MVCControllerBaseGenerated.
		/// </summary>
		/// <returns>An ActionResult object from which the HTML is extracted in the UI ajax callback</returns>
		protected virtual ActionResult MatchingResultsOrderByInternal(string columnId, string sort)
		{
			// This returns EmptyResult until overridden, so the AJAX callback gets no HTML.
			return new EmptyResult();
		}



		/// <summary>
		/// Overridden method to initialize the model. Here the model is loaded from the response of the
		/// global search service.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When the flag is set, for example by MatchingResultsGoToPage, this method leaves the
			// model untouched. Nothing here resets the flag.
			if (!this.AvoidCallingInitTransaction)
			{
				// Call service according to new paradigm with request and response message
				InitGlobalSearchModelResponseMessage globalsearchModelResponseMessage = null;
				// The using block disposes the service client once the response is received. The
				// model is filled afterwards, outside the block, so FillModel does not depend on
				// the open client.
				using (GlobalsearchServiceClient client = new GlobalsearchServiceClient()) 
				{
					InitGlobalSearchModelRequestMessage globalsearchModelRequestMessage = new InitGlobalSearchModelRequestMessage(this.CurrentUserContext);
					// Overrides add their own request fields here before the request is sent. The
					// request already carries the current user context.
					this.FillInitModelRequestMessage(globalsearchModelRequestMessage);

					globalsearchModelResponseMessage = client.InitGlobalSearchModel(globalsearchModelRequestMessage);
				}

				// Fill model
				this.FillModel(globalsearchModelResponseMessage);

				// The page name comes from the screen label lookup for this ScreenCode. "Global
				// Search" is passed along with the code to that lookup.
				this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Global Search"));
			}
		}
	}
}
