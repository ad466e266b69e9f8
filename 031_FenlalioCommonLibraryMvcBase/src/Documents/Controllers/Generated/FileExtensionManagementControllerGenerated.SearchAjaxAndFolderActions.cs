/*
 * Handles the file extension management screen's quick search, advanced search, folder and
 * delete-folder requests, each reached through an overload that takes bound arguments and one
 * without parameters that forwards defaults. Every action first stores its arguments in instance
 * fields, then copies them onto the model through its Process...BoundArguments method. With model
 * storage enabled, that copy runs at once on the existing Model. Without it, the method is passed
 * as a callback to InitializeModel, and only when no model exists yet. After that, a credit check
 * and a before-action meta action gate the call to the matching ...Internal method. A view credit
 * is recorded only when the action reports success. Warning 1591, about missing XML comments on
 * public members, is turned off for the file.
 */
#pragma warning disable 1591

using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class FileExtensionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementModel>
	{
		/// <summary>
		/// Writes all twelve _saveSearchAjax fields onto the search criteria, paging and display
		/// properties of the model. Null field values overwrite whatever the model held. Model and
		/// Model.SearchCriteria.Value must already be set before this runs.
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
		public ActionResult QuickSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Boolean? displayAdvancedParams)
		{
			// The arguments are put into fields before any model work because the Process method
			// reads these fields, not the parameters. When the model is being built,
			// InitializeModel calls that method later as a callback.
			_currentPerspective = perspective;
			_quickSearchAjaxAllWords2Search = allWords2Search;
			_quickSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
			// This branch dereferences Model directly, so a model must already exist whenever
			// storage is enabled.
			if(ModelStorageEnabled)
			{
				ProcessQuickSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			// With storage disabled and a model already present, neither branch runs, so the new
			// arguments are never copied onto the model.
			if(!(ModelStorageEnabled) && this.Model == null)
			{
				if(!_currentPerspective.HasValue) 
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessQuickSearchAjaxBoundArguments);
				// The page title comes from the screen label lookup keyed by ScreenCode, with the
				// literal passed as the sentence.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "File Extension Management"));
			}
			// The result starts as EmptyResult. An AJAX request that fails either check therefore
			// gets an empty response, and the message is only added to the panel.
			ActionResult result = new EmptyResult();
			// The credit key is the bare action name. The view credit on success uses ScreenCode
			// plus ".FileExtensionManagement.QuickSearchAjax", so the two keys differ per screen.
			if(HasCreditsToPerformAction("FileExtensionManagement.QuickSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("QuickSearchAjax"))
				{
					result = QuickSearchAjaxInternal();
					// The after-action meta action runs whatever QuickSearchAjaxInternal returned,
					// and before the success check, so it can affect IsActionSuccesful.
					ExecuteAfterActionMetaAction("QuickSearchAjax");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionManagement.QuickSearchAjax", "FileExtensionManagement", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("QuickSearchAjax");
					// Only non-AJAX requests get a full page re-render, and InitializeElements
					// must run before View so the page elements are in place.
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				// If credits are lacking, QuickSearchAjaxInternal and both meta actions are
				// skipped.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Forwards with perspective Default and null search text and flag, so the search words and
		/// the advanced-parameters flag on the model are set to null.
		/// </summary>
		public ActionResult QuickSearchAjax()
		{
			return QuickSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.Default, (System.String)default(System.String), (System.Boolean?)default(System.Boolean?));
		}
		
		/// <summary>
		/// Copies only two values, leaving paging, ordering and field criteria as they were.
		/// </summary>
		protected virtual void ProcessQuickSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _quickSearchAjaxAllWords2Search;
			Model.DisplayAdvancedParams.Value = _quickSearchAjaxDisplayAdvancedParams;
		}
	
		/// <summary>
		/// Runs the same storage, credit and meta-action flow as QuickSearchAjax, carrying the full
		/// set of twelve search and paging arguments.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult AdvancedSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum? perspective, System.String allWords2Search, System.Int32? pageNumber, System.Int64? startIdx, System.Int64? endIdx, System.Int32? currentPagingStyle, System.Boolean? displayAdvancedParams, Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract? orderParam, System.Boolean? searchExecuted, System.String name, System.String extension, System.String icon, System.Boolean? restricted)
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
			_advancedSearchAjaxName = name;
			_advancedSearchAjaxExtension = extension;
			_advancedSearchAjaxIcon = icon;
			_advancedSearchAjaxRestricted = restricted;
			// The paging arguments land in SearchCriteria StartIdx/EndIdx, not in the
			// StartIndex/EndIndex that QuickSearchAjaxInternal sets.
			if(ModelStorageEnabled)
			{
				ProcessAdvancedSearchAjaxBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if(!(ModelStorageEnabled) && this.Model == null)
			{
				if(!_currentPerspective.HasValue) 
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessAdvancedSearchAjaxBoundArguments);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "File Extension Management"));
			}
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("FileExtensionManagement.AdvancedSearchAjax"))
			{
				if(ExecuteBeforeActionMetaAction("AdvancedSearchAjax"))
				{
					result = AdvancedSearchAjaxInternal();
					ExecuteAfterActionMetaAction("AdvancedSearchAjax");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionManagement.AdvancedSearchAjax", "FileExtensionManagement", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("AdvancedSearchAjax");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// All arguments except perspective are null, so every search criterion, paging value and
		/// flag on the model is cleared.
		/// </summary>
		public ActionResult AdvancedSearchAjax()
		{
			return AdvancedSearchAjax(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.Default, (System.String)default(System.String), (System.Int32?)default(System.Int32?), (System.Int64?)default(System.Int64?), (System.Int64?)default(System.Int64?), (System.Int32?)default(System.Int32?), (System.Boolean?)default(System.Boolean?), (Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract?)default(Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchOrderParamDataContract?), (System.Boolean?)default(System.Boolean?), (System.String)default(System.String), (System.String)default(System.String), (System.String)default(System.String), (System.Boolean?)default(System.Boolean?));
		}
		
		/// <summary>
		/// Copies the same twelve model properties as ProcessSaveSearchAjaxBoundArguments, in the
		/// same order, but from the _advancedSearchAjax fields.
		/// </summary>
		protected virtual void ProcessAdvancedSearchAjaxBoundArguments()
		{
			Model.SearchCriteria.Value.AllWords2Search.Value = _advancedSearchAjaxAllWords2Search;
			Model.PageNumber.Value = _advancedSearchAjaxPageNumber;
			Model.SearchCriteria.Value.StartIdx.Value = _advancedSearchAjaxStartIdx;
			Model.SearchCriteria.Value.EndIdx.Value = _advancedSearchAjaxEndIdx;
			Model.CurrentPagingStyle.Value = _advancedSearchAjaxCurrentPagingStyle;
			Model.DisplayAdvancedParams.Value = _advancedSearchAjaxDisplayAdvancedParams;
			Model.SearchCriteria.Value.OrderParam.Value = _advancedSearchAjaxOrderParam;
			Model.SearchExecuted.Value = _advancedSearchAjaxSearchExecuted;
			Model.SearchCriteria.Value.Name.Value = _advancedSearchAjaxName;
			Model.SearchCriteria.Value.Extension.Value = _advancedSearchAjaxExtension;
			Model.SearchCriteria.Value.Icon.Value = _advancedSearchAjaxIcon;
			Model.SearchCriteria.Value.Restricted.Value = _advancedSearchAjaxRestricted;
		}
	
		/// <summary>
		/// folderName and folderCode are kept only in the _folderFolder fields.
		/// ProcessFolderBoundArguments copies nothing, so they reach the model only if an override
		/// copies them.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult Folder(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum? perspective, System.String folderName, System.String folderCode)
		{
			_currentPerspective = perspective;
			_folderFolderName = folderName;
			_folderFolderCode = folderCode;
			if(ModelStorageEnabled)
			{
				ProcessFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if(!(ModelStorageEnabled) && this.Model == null)
			{
				if(!_currentPerspective.HasValue) 
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessFolderBoundArguments);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "File Extension Management"));
			}
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("FileExtensionManagement.Folder"))
			{
				if(ExecuteBeforeActionMetaAction("Folder"))
				{
					result = FolderInternal();
					ExecuteAfterActionMetaAction("Folder");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionManagement.Folder", "FileExtensionManagement", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Folder");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			return result;
		}
		
		public ActionResult Folder()
		{
			return Folder(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.Default, (System.String)default(System.String), (System.String)default(System.String));
		}
		
		/// <summary>
		/// Virtual hook that does nothing, so model initialization for Folder applies no arguments.
		/// </summary>
		protected virtual void ProcessFolderBoundArguments()
		{
		}
	
		/// <summary>
		/// Follows the same flow as Folder, with its own fields and credit keys for the delete
		/// case.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFolder(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum? perspective, System.String folderName, System.String folderCode)
		{
			_currentPerspective = perspective;
			_deleteFolderFolderName = folderName;
			_deleteFolderFolderCode = folderCode;
			if(ModelStorageEnabled)
			{
				ProcessDeleteFolderBoundArguments();
				this.UpdateCurrentContextUrl();
			}
			if(!(ModelStorageEnabled) && this.Model == null)
			{
				if(!_currentPerspective.HasValue) 
				{
					_currentPerspective = perspective;
				}
				InitializeModel(false, ProcessDeleteFolderBoundArguments);
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
					this.GetScreenLabelSentenceValue(this.ScreenCode, "File Extension Management"));
			}
			ActionResult result = new EmptyResult();
			if(HasCreditsToPerformAction("FileExtensionManagement.DeleteFolder"))
			{
				if(ExecuteBeforeActionMetaAction("DeleteFolder"))
				{
					result = DeleteFolderInternal();
					ExecuteAfterActionMetaAction("DeleteFolder");
					if(IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".FileExtensionManagement.DeleteFolder", "FileExtensionManagement", "CommonLibrary");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("DeleteFolder");
					if(!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(this.ViewName, Model);
				}
			}
			return result;
		}
		
		public ActionResult DeleteFolder()
		{
			return DeleteFolder(Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.Default, (System.String)default(System.String), (System.String)default(System.String));
		}
		
		/// <summary>
		/// Virtual hook that does nothing, so model initialization for DeleteFolder applies no
		/// arguments.
		/// </summary>
		protected virtual void ProcessDeleteFolderBoundArguments()
		{
		}
		
		/// <summary>
		/// Rebuilds the model with InitModel, then sets up elements and clears title fields before
		/// rendering the full view. InitializeElements must come before View.
		/// </summary>
		protected virtual ActionResult IndexInternal()
		{
			InitModel();
			
			this.InitializeElements();
			
			this.CleanUpTitleFields();
			return View(this.ViewName, Model);
		}
		
		/// <summary>
		/// Whatever the bound arguments held, a quick search always starts at the first page with
		/// advanced parameters hidden.
		/// </summary>
		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			// The row window is 1 to the configured page size; for example, DefaultGridPageSize
			// "25" gives StartIndex 1 and EndIndex 25. int.Parse throws if the setting is missing
			// or not a whole number.
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			// If validation fails, no search runs. An info message quoting the minimum character
			// count from CommonSettings is added, and EmptyResult is returned.
			if(ValidateSearchModel() == false)
			{
				AddMessageToPanel(Fenlalio.CommonLibrary.Messages.MessageType.Info, string.Format(Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters));
				return new EmptyResult();
			}
			// The search runs after the paging values above are set, so it sees page 0 and the new
			// index window.
			PerformSearch(false);
			
			this.InitializeFieldsPartial();
			// Refreshes the grid at page 0, matching the PageNumber set above.
			RefreshMatchingResultsGrid(0);
			// The advanced search title is cleared. The quick search title gets the search words
			// in quotes plus an opening parenthesis; for example, "Search" with words "doc"
			// becomes "Search 'doc' (". Each call appends to the current text.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)Model.SearchCriteria.Value.AllWords2Search + "' (");
			this.UpdateSearchWidget();
			
			// Success and validation failure both return EmptyResult, so the result alone does not
			// tell them apart.
			this.WriteFieldsPartial();
			
			
			return new EmptyResult();
		}
	}
}
