/*
 * Implements the SaveSearchAjax, QuickSearchAjax, AdvancedSearchAjax and DeleteBatchInputProcesss
 * actions, plus the Delete and QuickSearchAjax internals, for the batch input process bulk action
 * screen. Each public action first stores the perspective and its request arguments on the
 * controller. It then applies those arguments to the model in one of two ways: directly when model
 * storage is enabled, or through a callback handed to InitializeModel when storage is off and no
 * model exists yet. Next it checks credits and a before-action hook, runs the matching Internal
 * method and the after-action hook, and charges credits only when IsActionSuccesful reports
 * success. The Process methods read the captured fields rather than parameters, so the capture
 * step must come before either initialization branch.
 */
#region

using System.Web.Mvc;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	/// <summary>Generated controller for: BatchInputProcessManagementBulkAction</summary>
	public abstract partial class
		BatchInputProcessManagementBulkActionControllerGenerated :
		AlneDexMVCManagementControllerBase<
			Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.BatchInputProcessManagementBulkActionModel>
	{
		#region Action-specific class members

		#endregion region Action-specific class members

		#region Action Methods

		/// <summary>An action method for action: SaveSearchAjax</summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult SaveSearchAjax(
			Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.
			BatchInputProcessManagementBulkActionPerspectiveEnum? perspective,
			string popupModelKey,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			Fenlalio.CommonLibrary.Services.Contracts.Batchinput.
			BatchInputProcessIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string name,
			string description)
		{
			// The perspective is overwritten on every call, even with null, so later steps in this
			// request see only the perspective this request sent.
			this._currentPerspective = perspective;

			#region Capture bound arguments

			// The arguments are kept in fields because ProcessSaveSearchAjaxBoundArguments takes
			// no parameters and reads them back from here. Moving this block below the
			// initialization branches would apply stale values from a previous call.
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
			this._saveSearchAjaxDescription = description;

			#endregion region Capture bound arguments

			#region Initialize models if needed

			// This branch writes the captured values straight into this.Model and refreshes the
			// context URL. It does not check Model for null, so it relies on a stored model
			// already being present.
			if (this.ModelStorageEnabled)
			{
				this.ProcessSaveSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			// The two branches split on ModelStorageEnabled, so at most one runs. If storage is
			// off and a model already exists, neither runs and the captured arguments are not
			// applied to the model.
			if (!this.ModelStorageEnabled && (this.Model == null))
			{
				if (this._currentPerspective == null)
				{
					this._currentPerspective = perspective;
				}

				// The bound-argument method is passed as a delegate rather than called here, so
				// the values are applied whenever InitializeModel invokes it during model
				// creation.
				this.InitializeModel(
					false,
					ProcessSaveSearchAjaxBoundArguments);

				// The page title is set only on a newly created model and must come after
				// InitializeModel, because Model is null before that call. The label
				// "BatchInputProcess Bulk Action" is looked up under the current ScreenCode.
				this.Model.CurrentPageName = new StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "BatchInputProcess Bulk Action"));
			}


			#endregion region Initialize models if needed

			// This default is returned unchanged when an Ajax request fails the credit check or
			// the before-action hook. In those cases the added message is the only record of the
			// failure.
			ActionResult actionResult = new EmptyResult();

			#region Controller action code

			// The credit check uses the key without the ScreenCode prefix, while the charge below
			// prefixes ScreenCode, so the two keys differ.
			if(this.HasCreditsToPerformAction("BatchInputProcessManagementBulkAction.SaveSearchAjax"))
			{
                // A false result from the before hook vetoes the action: SaveSearchAjaxInternal
                // and the after hook are both skipped.
                if (ExecuteBeforeActionMetaAction("SaveSearchAjax"))
                {
                    actionResult = SaveSearchAjaxInternal();
                    // The after hook runs whenever the internal method returns, whatever its
                    // outcome; only the credit charge depends on IsActionSuccesful.
                    ExecuteAfterActionMetaAction("SaveSearchAjax");

                    if (IsActionSuccesful())
                    {
                        // Example: with ScreenCode "X", the charged key is
                        // "X.BatchInputProcessManagementBulkAction.SaveSearchAjax", tagged with
                        // the screen name and "CommonLibrary".
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessManagementBulkAction.SaveSearchAjax", "BatchInputProcessManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("SaveSearchAjax");
                    // A normal request re-renders the full view with freshly initialized elements
                    // so the failure message can be displayed; an Ajax request keeps the
                    // EmptyResult.
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
			}
			else
			{
				// The insufficient-credits path mirrors the failed before-hook path: add a
				// message, then render the full view only for non-Ajax requests.
				this.AddCreditsInsufficientMessage();

				if(!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}

			#endregion Controller action code

			return actionResult;
		}

		/// <summary>Processes the bound arguments for action: SaveSearchAjax</summary>
		protected virtual void ProcessSaveSearchAjaxBoundArguments()
		{
			#region Pre processing

			#endregion Pre processing

			#region Set values to model

			// Each captured value is copied into a wrapper's Value. An argument missing from the
			// request arrives as null and is assigned as null like any other value.
			this.Model.SearchCriteria.Value.AllWords2Search.Value =
				this._saveSearchAjaxAllWords2Search;
			// Paging, display and search-executed flags live directly on the model, while the
			// text, index range, order and name/description go under SearchCriteria.Value.
			this.Model.PageNumber.Value = this._saveSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value = this._saveSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._saveSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value = this._saveSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value =
				this._saveSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value =
				this._saveSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._saveSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._saveSearchAjaxName;
			this.Model.SearchCriteria.Value.Description.Value =
				this._saveSearchAjaxDescription;

			#endregion Set values to model

			#region Post processing

			#endregion Post processing
		}

		/// <summary>An action method for action: QuickSearchAjax</summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult QuickSearchAjax(
			Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.
			BatchInputProcessManagementBulkActionPerspectiveEnum? perspective,
			string allWords2Search,
			bool? displayAdvancedParams)
		{
			// Quick search follows the same capture, initialize, credit and hook sequence as
			// SaveSearchAjax, but binds only two arguments.
			this._currentPerspective = perspective;

			#region Capture bound arguments

			// Paging values are not bound here; QuickSearchAjaxInternal sets them itself.
			this._quickSearchAjaxAllWords2Search = allWords2Search;
			this._quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;

			#endregion region Capture bound arguments

			#region Initialize models if needed

			if (this.ModelStorageEnabled)
			{
				this.ProcessQuickSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			if (!this.ModelStorageEnabled && (this.Model == null))
			{
				if (this._currentPerspective == null)
				{
					this._currentPerspective = perspective;
				}

				this.InitializeModel(
					false,
					ProcessQuickSearchAjaxBoundArguments);

				this.Model.CurrentPageName = new StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "BatchInputProcess Bulk Action"));
			}


			#endregion region Initialize models if needed

			ActionResult actionResult = new EmptyResult();

			#region Controller action code

			if(this.HasCreditsToPerformAction("BatchInputProcessManagementBulkAction.QuickSearchAjax"))
			{
                if (ExecuteBeforeActionMetaAction("QuickSearchAjax"))
                {
                    actionResult = QuickSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("QuickSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessManagementBulkAction.QuickSearchAjax", "BatchInputProcessManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();

				if(!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}

			#endregion Controller action code

			return actionResult;
		}

		/// <summary>Processes the bound arguments for action: QuickSearchAjax</summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			#region Pre processing

			#endregion Pre processing

			#region Set values to model

			// Only these two values are written. Other model fields keep whatever the stored or
			// newly initialized model holds until the internal method resets paging.
			this.Model.SearchCriteria.Value.AllWords2Search.Value =
				this._quickSearchAjaxAllWords2Search;
			this.Model.DisplayAdvancedParams.Value =
				this._quickSearchAjaxDisplayAdvancedParams;

			#endregion Set values to model

			#region Post processing

			#endregion Post processing
		}

		/// <summary>An action method for action: AdvancedSearchAjax</summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(
			Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.
			BatchInputProcessManagementBulkActionPerspectiveEnum? perspective,
			string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			Fenlalio.CommonLibrary.Services.Contracts.Batchinput.
			BatchInputProcessIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string name,
			string description)
		{
			// Advanced search binds the same arguments as SaveSearchAjax apart from popupModelKey.
			this._currentPerspective = perspective;

			#region Capture bound arguments

			// Each action has its own set of capture fields, so one action's values never reach
			// another action's Process method.
			this._advancedSearchAjaxAllWords2Search = allWords2Search;
			this._advancedSearchAjaxPageNumber = pageNumber;
			this._advancedSearchAjaxStartIdx = startIdx;
			this._advancedSearchAjaxEndIdx = endIdx;
			this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
			this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			this._advancedSearchAjaxOrderParam = orderParam;
			this._advancedSearchAjaxSearchExecuted = searchExecuted;
			this._advancedSearchAjaxName = name;
			this._advancedSearchAjaxDescription = description;

			#endregion region Capture bound arguments

			#region Initialize models if needed

			if (this.ModelStorageEnabled)
			{
				this.ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			
			if (!this.ModelStorageEnabled && (this.Model == null))
			{
				if (this._currentPerspective == null)
				{
					this._currentPerspective = perspective;
				}

				this.InitializeModel(
					false,
					ProcessAdvancedSearchAjaxBoundArguments);

				this.Model.CurrentPageName = new StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "BatchInputProcess Bulk Action"));
			}


			#endregion region Initialize models if needed

			ActionResult actionResult = new EmptyResult();

			#region Controller action code

			if(this.HasCreditsToPerformAction("BatchInputProcessManagementBulkAction.AdvancedSearchAjax"))
			{
                if (ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
                {
                    actionResult = AdvancedSearchAjaxInternal();
                    ExecuteAfterActionMetaAction("AdvancedSearchAjax");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessManagementBulkAction.AdvancedSearchAjax", "BatchInputProcessManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();

				if(!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}

			#endregion Controller action code

			return actionResult;
		}

		/// <summary>Processes the bound arguments for action: AdvancedSearchAjax</summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			#region Pre processing

			#endregion Pre processing

			#region Set values to model

			// The field-to-model mapping is the same as in ProcessSaveSearchAjaxBoundArguments,
			// but it reads the advanced-search fields.
			this.Model.SearchCriteria.Value.AllWords2Search.Value =
				this._advancedSearchAjaxAllWords2Search;
			this.Model.PageNumber.Value = this._advancedSearchAjaxPageNumber;
			this.Model.SearchCriteria.Value.StartIdx.Value =
				this._advancedSearchAjaxStartIdx;
			this.Model.SearchCriteria.Value.EndIdx.Value = this._advancedSearchAjaxEndIdx;
			this.Model.CurrentPagingStyle.Value =
				this._advancedSearchAjaxCurrentPagingStyle;
			this.Model.DisplayAdvancedParams.Value =
				this._advancedSearchAjaxDisplayAdvancedParams;
			this.Model.SearchCriteria.Value.OrderParam.Value =
				this._advancedSearchAjaxOrderParam;
			this.Model.SearchExecuted.Value = this._advancedSearchAjaxSearchExecuted;
			this.Model.SearchCriteria.Value.Name.Value = this._advancedSearchAjaxName;
			this.Model.SearchCriteria.Value.Description.Value =
				this._advancedSearchAjaxDescription;

			#endregion Set values to model

			#region Post processing

			#endregion Post processing
		}

		/// <summary>An action method for action: DeleteBatchInputProcesss</summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteBatchInputProcesss(
			Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.
			BatchInputProcessManagementBulkActionPerspectiveEnum? perspective,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
		)
		{
			// Unlike the search actions, the grid selection is not captured into a field; it is
			// passed straight to the processing method.
			this._currentPerspective = perspective;

			#region Initialize models if needed

			if (this.ModelStorageEnabled)
			{
				// With storage enabled, the posted selection is parsed into the existing model
				// before the URL is refreshed.
				this.ProcessDeleteBatchInputProcesssSelectionArguments(
					tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
					);
				this.UpdateCurrentContextUrl();
			}
			
			if (!this.ModelStorageEnabled && (this.Model == null))
			{
				if (this._currentPerspective == null)
				{
					this._currentPerspective = perspective;
				}

				// This overload receives the one-argument selection callback and the value to pass
				// it as separate parameters, with null in the second position in place of a
				// parameterless callback.
				this.InitializeModel(
					false,
					null,
					ProcessDeleteBatchInputProcesssSelectionArguments,
					tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
				);

				this.Model.CurrentPageName = new StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "BatchInputProcess Bulk Action"));
			}


			#endregion region Initialize models if needed

			ActionResult actionResult = new EmptyResult();

			#region Controller action code

			// Credit gating, hooks and the non-Ajax fallback view follow the same pattern as the
			// search actions, keyed on "DeleteBatchInputProcesss".
			if(this.HasCreditsToPerformAction("BatchInputProcessManagementBulkAction.DeleteBatchInputProcesss"))
			{
                if (ExecuteBeforeActionMetaAction("DeleteBatchInputProcesss"))
                {
                    actionResult = DeleteBatchInputProcesssInternal();
                    ExecuteAfterActionMetaAction("DeleteBatchInputProcesss");

                    if (IsActionSuccesful())
                    {
                        CreditManagementHelper.CreditViewAction(this, ScreenCode + ".BatchInputProcessManagementBulkAction.DeleteBatchInputProcesss", "BatchInputProcessManagementBulkAction", "CommonLibrary");
                    }
                }
                else
                {
                    AddExecuteBeforeActionFailedMessage("DeleteBatchInputProcesss");
                    if (!Request.IsAjaxRequest())
                    {
                        InitializeElements();
                        actionResult = View(ViewName, Model);
                    }
                }
			}
			else
			{
				this.AddCreditsInsufficientMessage();

				if(!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					actionResult = this.View(this.ViewName, this.Model);
				}
			}

			#endregion Controller action code

			return actionResult;
		}

		/// <summary>Processes the bound arguments for action: DeleteBatchInputProcesss</summary>
		protected virtual void ProcessDeleteBatchInputProcesssSelectionArguments(
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection)
		{
			#region Set values to model

			// The raw posted selection string is parsed into a selection list before being stored.
			// This method is the only code in this file that fills BatchInputProcesssSelected.
			this.Model.BatchInputProcesssSelected.SetValueFromSelectionList(
				this.ParseGridSelection(
					tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

			#endregion Set values to model
		}

		/// <summary>An action method for action: Delete</summary>
		protected virtual ActionResult DeleteInternal()
		{
			// InitModel runs first. If it started a redirect, an EmptyResult is returned so no
			// view is rendered on top of the redirect.
			this.InitModel();

			if(this.IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			// Element setup can be skipped by setting AvoidInitializingElements; the grid title is
			// still set up either way.
			if(!this.AvoidInitializingElements)
			{
				this.InitializeElements();
			}

			this.SetUpGridTitle();
			
			// The perspective is forced to Delete whatever the incoming perspective was, so the
			// returned view always renders in the Delete perspective.
			this.Model.CurrentPerspective =
				Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.
				BatchInputProcessManagementBulkActionPerspectiveEnum.
				Delete;
			return this.View(this.ViewName, this.Model);
		}

		/// <summary>An action method for action: QuickSearchAjax</summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			#region Action-specific code

			// Re-evaluating parameters which won't be received 
			this.Model.DisplayAdvancedParams.Value = false;
			// A quick search always restarts at page 0 with the range 1 to the configured page
			// size. For example, DefaultGridPageSize "20" gives indexes 1 to 20. int.Parse throws
			// if that setting is absent or not numeric.
			this.Model.PageNumber.Value = 0;
			this.Model.StartIndex.Value = 1;
			this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			
			// When validation fails, a warning is added that includes the configured minimum
			// character count, and the method returns before any search or partial output happens.
			if (!ValidateSearchModel())
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}

			// Steps run in this order: search, initialize fields, refresh the grid from index 0,
			// update the titles, update the search widget, and finally write the fields partial.
			this.PerformSearch(false);
			this.InitializeFieldsPartial();
			this.RefreshMatchingResultsGrid(0);
			// The advanced title is cleared, and the quick title has the search term appended.
			// Example: title "Results" with term "abc" becomes "Results 'abc' (".
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");
			this.UpdateSearchWidget();
			this.WriteFieldsPartial();

			// The method always returns an EmptyResult; the response content comes from the
			// partial writes above.
			return new EmptyResult();

			#endregion
		}

		#endregion Action methods

	}
	 // class
} // namespace
