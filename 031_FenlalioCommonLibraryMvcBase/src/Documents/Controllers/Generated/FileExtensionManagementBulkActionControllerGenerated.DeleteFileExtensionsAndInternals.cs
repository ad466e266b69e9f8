/*
 * Handles the bulk delete of file extensions and the search, paging and ordering handlers of the
 * results grid on the same screen. DeleteFileExtensions is the entry action. It stores the
 * perspective and loads the grid selection into the model, either directly when model storage is
 * enabled or through InitializeModel otherwise. It then checks credits and the before-action meta
 * hook, and only then runs DeleteFileExtensionsInternal, which sends a delete request for the
 * selected ids. The search handlers share the Model and the underscore-prefixed element fields.
 * Each one resets paging from the DefaultGridPageSize app setting, searches, rewrites partial page
 * fields and returns an EmptyResult.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Archive;
using Fenlalio.CommonLibrary.MvcBase.Helpers;

using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

#region Model references
using EntityModel = Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementBulkActionModel;
using QueryParametersModel = Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionSearchQueryParametersModel;
#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<EntityModel>
	{
		/// <summary>
		/// Copies the values held in the _advancedSearchAjax fields into the model's search
		/// criteria, paging and display flags, so the model reflects those bound values afterwards.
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

		#region DeleteFileExtensions
		// Main controller action
		[AcceptVerbs(HttpVerbs.Get | HttpVerbs.Post)]
		public ActionResult DeleteFileExtensions( FileExtensionManagementBulkActionPerspectiveEnum? perspective
											, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
											)
		{
			// The perspective is stored first, so the model setup below already sees it.
			_currentPerspective = perspective;
			// With model storage on, the model is dereferenced straight away, so the selection is
			// applied to it directly and the context URL is refreshed.
			if (ModelStorageEnabled)
			{
				ProcessDeleteFileExtensionsSelectionArguments( tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection );
				UpdateCurrentContextUrl();
			}
			// Without storage and with no model yet, a fresh model is built, and InitializeModel
			// is handed the selection parser and the raw selection string so it can apply the
			// selection itself.
			if (!ModelStorageEnabled && Model == null)
			{
				if(!_currentPerspective.HasValue)
				{
					 _currentPerspective = perspective;
				}

				InitializeModel(false, null, ProcessDeleteFileExtensionsSelectionArguments, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection);

				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "File Extension Bulk Action"));
			}
			// Stays an EmptyResult when an Ajax request fails the credit or before-action check,
			// so such requests get no view.
			ActionResult actionResult = new EmptyResult();
			if (HasCreditsToPerformAction("FileExtensionManagementBulkAction.DeleteFileExtensions"))
			{
				if (ExecuteBeforeActionMetaAction(nameof(DeleteFileExtensions)))
				{
					actionResult = DeleteFileExtensionsInternal();
					ExecuteAfterActionMetaAction(nameof(DeleteFileExtensions));
					// Credits are charged only after the internal action ran and reported success;
					// the charged key is prefixed with ScreenCode.
					if (IsActionSuccesful())
					{
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".FileExtensionManagementBulkAction.DeleteFileExtensions", "FileExtensionManagementBulkAction", "CommonLibrary");
					}
				}
				else
				{
					// The meta hook refused the action: a message is added and, for non-Ajax
					// requests only, the full view is redrawn to show it.
					AddExecuteBeforeActionFailedMessage("DeleteFileExtensions");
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

		protected virtual void ProcessDeleteFileExtensionsSelectionArguments( string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
															)
		{
			// The grid's selection string is parsed and stored as the model's selected file
			// extensions.
			Model.FileExtensionsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));
		}

		protected virtual ActionResult DeleteInternal()
		{
			// If model initialisation started a redirect, processing stops with an empty result
			// instead of rendering a view.
			InitModel();
			if (IsRequestBeingRedirected)
			{
				return new EmptyResult();
			}

			if (!AvoidInitializingElements)
			{
				InitializeElements();
			}
			SetUpGridTitle();
			// The Delete perspective is set after the elements and the grid title are prepared,
			// just before the view is returned.
			Model.CurrentPerspective = FileExtensionManagementBulkActionPerspectiveEnum.Delete;
			

			return View(ViewName, Model);
		}

		#endregion

		#region QuickSearchAjax

		protected virtual ActionResult QuickSearchAjaxInternal()
		{
			// A quick search hides the advanced parameters and returns to the first page. With
			// DefaultGridPageSize 20, StartIndex becomes 1 and EndIndex 20. int.Parse throws if
			// the setting is missing or not numeric.
			Model.DisplayAdvancedParams.Value = false;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if (ValidateSearchModel())
			{
				PerformSearch ( mantainPreviousValues:false
				);
				InitializeFieldsPartial();
				RefreshMatchingResultsGrid(0);

				// The advanced title is cleared so only the quick-search title shows. That title
				// gets the quoted search words and an opening parenthesis appended, so a title
				// Search with the words pdf becomes Search 'pdf' (.
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper
																									(
																										_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value
																										+ " '" + (string)(Model.SearchCriteria.Value.AllWords2Search) + "'"
																										+ " ("
																									);
				UpdateSearchWidget();
				WriteFieldsPartial();
			}
			else
			{
				// When validation fails, no search runs and only a warning with the minimum
				// character count is shown.
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
			}
			return new EmptyResult();
		}

		#endregion

		#region AdvancedSearchAjax

		protected virtual ActionResult AdvancedSearchAjaxInternal()
		{
			// Same flow as the quick search, but it shows the advanced parameters and clears the
			// quick-search title, leaving the advanced title as it is.
			Model.DisplayAdvancedParams.Value = true;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if (ValidateSearchModel())
			{
				PerformSearch ( mantainPreviousValues:false
				);
				InitializeFieldsPartial();
				RefreshMatchingResultsGrid(0);


				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
				UpdateSearchWidget();
				WriteFieldsPartial();
			}
			else
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
			}
			return new EmptyResult();
		}

		#endregion

		#region ToggleAdvancedSearch

		protected virtual ActionResult ToggleAdvancedSearchInternal()
		{
			// Flips the advanced-search flag. A null flag becomes true, so advanced search is
			// shown.
			Model.DisplayAdvancedParams.Value = Model.DisplayAdvancedParams.Value.HasValue ? !Model.DisplayAdvancedParams.Value.Value : true;
			InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();
			// Reading .Value.Value is safe here because the line above always gives the flag a
			// value.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;

			switch(Model.CurrentPerspective)
			{
				default:
					// Every perspective falls through to the default case, so the search widget is
					// always rewritten.
					WriteSearchWidget();
					break;
			}
			return new EmptyResult();
		}
		#endregion

		#region ChangePagingStyle

		protected virtual ActionResult ChangePagingStyleInternal()
		{
			// ALways go to first page
			Model.PageNumber.Value = 0;
			
			// Toggle paging style
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
			{
				Model.CurrentPagingStyle.Value = 1;
			}
			else
			{
				Model.CurrentPagingStyle.Value = 0;
			}
			
			// PageNumber was just set to 0, so reading .Value.Value cannot fail here.
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}
		#endregion




		#region ResetSearchAjax

		protected virtual ActionResult ResetSearchAjaxInternal()
		{
			Model.SearchExecuted.Value = false;
			

			// A new criteria object is created when none exists or when model storage is on.
			// Otherwise the existing object is kept and its filters stay, though its order is
			// still reset to VersionDateDESC below.
			if (Model.SearchCriteria.Value == null || ModelStorageEnabled)
			{
				Model.SearchCriteria.Value = new FileExtensionSearchQueryParametersModel();
			}
			Model.SearchCriteria.Value.OrderParam.Value = FileExtensionSearchOrderParamDataContract.VersionDateDESC;
			Model.PageNumber.Value = 0;
			Model.StartIndex.Value = 1;
			Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			if (ValidateSearchModel())
			{
				PerformSearch ( mantainPreviousValues:false
				);
				// The flag is cleared again after PerformSearch, so a reset leaves SearchExecuted
				// false whatever the search did with it.
				Model.SearchExecuted.Value = false;
				InitializeFieldsPartial();
				ResetSearchWidget();
				RefreshMatchingResultsGrid(0);
				SetUpGridTitle();

				WriteFieldsPartial();
			}
			else
			{
				AddMessageToPanel(MessageType.Warning, string.Format(CommonLibrarySentences.CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
			}
			return new EmptyResult();
		}
		#endregion


		#region SaveSearchAjax

		protected virtual ActionResult SaveSearchAjaxInternal()
		{
			return new EmptyResult();
		}

		#endregion





		#region DeleteFileExtensions

		protected virtual ActionResult DeleteFileExtensionsInternal()
		{
			// The delegate receives a service client and the selected ids. It wraps the ids, with
			// the current user context, as entities to delete in a single CUD request and sends
			// that request once per call.
			ServiceInvoker operationInvoker = (client, selectedIds) =>
			{
				CUDFileExtensionRequestMessage request = new CUDFileExtensionRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext)
				{					
					EntitiesToDelete = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>(selectedIds)
				};

				
				client.CUDFileExtension(request);

			};
			// The invoker gets the delegate plus success and bulk-warning messages built for the
			// FileExtension entity with the Deleted action type.
			return InvokeMultipleFileExtensionService(operationInvoker, 
													  BuildEntitiesSuccessMessages("CommonLibrary.Documents.FileExtension", 
																					"FileExtension",
																					SuccessMessageActionType.Deleted),
													  BuildBulkActionsWarningMessage("CommonLibrary.Documents.FileExtension", 
																					"FileExtension", 
																					SuccessMessageActionType.Deleted));
		}

		#endregion



		
		



		protected virtual ActionResult ResultListGoToPageInternal()
		{
			long? endId = Model.SearchCriteria.Value.EndIdx.Value;
			// The page size comes from the model's EndIndex when present, otherwise from the
			// DefaultGridPageSize app setting.
			int pageSize = Model.EndIndex.HasValue ? Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

			// A new search runs only when there is no result yet, or when the requested end index
			// lies beyond both the loaded count and one page. Example: with 40 rows loaded, page
			// size 20, StartIdx 40 and EndIdx 60, both tests hold, so StartIndex becomes 41 and
			// EndIndex 61. With EndIdx 40 the grid is just redrawn from the loaded rows.
			if (Model.MatchingResult.Value == null 
				|| (endId > Model.MatchingResult.Value.ChildNodesCount
				&& endId > pageSize)
				)
			{
				Model.StartIndex.Value = (int)(Model.SearchCriteria.Value.StartIdx.Value + 1);
				Model.EndIndex.Value = (int)endId + 1;
				// Whether earlier values are kept follows ModelStorageEnabled.
				PerformSearch ( mantainPreviousValues:ModelStorageEnabled

				);	
			}
			RefreshMatchingResultsGrid(Model.PageNumber.Value.Value);
			return new EmptyResult();
		}

		#region ResultListOrderBy

		/// <summary>
		/// A GET-only action that binds the sort column, direction, selection, perspective and
		/// every search and paging value from the query string, and passes them unchanged to
		/// ResultListOrderByInternal.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult ResultListOrderBy( string columnId
										, string sort
										, string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection
										, FileExtensionManagementBulkActionPerspectiveEnum? perspective
										, string allWords2Search
										, int? pageNumber
										, long? startIdx
										, long? endIdx
										, int? currentPagingStyle
										, bool? displayAdvancedParams
										, FileExtensionSearchOrderParamDataContract? orderParam
										, bool? searchExecuted
										, string name
										, string extension
										, string icon
										, bool? restricted
										)
		{
			return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, name, extension, icon, restricted);
		}
		#endregion
	}
}
