/*
 * Runs the document bulk-action screen: a full-page download action, Ajax handlers for quick,
 * advanced and reset searches, paging, ordering and toggling the advanced panel, a bulk delete,
 * and model initialization through DocumentsServiceClient. The handlers share the Model's paging
 * fields (PageNumber, StartIndex, EndIndex) and its SearchCriteria. Search handlers follow one
 * order: reset paging, validate, PerformSearch, InitializeFieldsPartial,
 * RefreshMatchingResultsGrid, then write the partials. The returned EmptyResult writes nothing
 * itself, so any response content comes from those earlier calls. The ordering call stores its
 * bound arguments in fields before ProcessAdvancedSearchAjaxBoundArguments applies them to the
 * model.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Ajax;
using log4net;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using CommonMessages = Fenlalio.CommonLibrary.MvcBase.Helpers.CommonLibrarySentences.CommonMessages;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	public abstract partial class DocumentManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementBulkActionModel>
	{
		#region Protected Virtual Instance Methods: Action Handler WITH Data Entry
			/// <summary>Handler for Download Multiple Documents Action.</summary>
			protected virtual ActionResult DownloadMultipleDocumentsInternal()
			{
				// The model is set up before the redirect check, so a redirect flagged during
				// setup is seen immediately below.
				InitModel();

				// When a redirect is flagged, an empty result is returned and no view is rendered
				// over it.
				if (IsRequestBeingRedirected)
				{
					return new EmptyResult();
				}

				// Elements are built unless a subclass has set AvoidInitializingElements.
				if (!AvoidInitializingElements)
				{
					InitializeElements();
				}

				SetUpGridTitle();

				// The perspective is set just before rendering, so the view gets the download
				// layout whatever the model held before.
				Model.CurrentPerspective = DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments;
				return View(this.ViewName, Model);
			}
		#endregion

		#region Protected Virtual Instance Methods: Ajax Event Handlers
			/// <summary>Ajax handler for Quick Search Event.</summary>
			protected virtual ActionResult QuickSearchAjaxInternal()
			{
				// The advanced panel is hidden and paging restarts at page 0.
				this.Model.DisplayAdvancedParams.Value = false;
				this.Model.PageNumber.Value = 0;
				this.Model.StartIndex.Value = 1;
				// The first query window covers rows 1 through the configured page size; with
				// DefaultGridPageSize "20", EndIndex is 20. int.Parse throws when the setting is
				// missing or not numeric.
				this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				// If validation fails, an error naming the configured minimum character count is
				// added and no search runs.
				if (!ValidateSearchModel())
				{
					AddMessageToPanel(MessageType.Error, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
					return new EmptyResult();
				}

				// The search must run before the fields are rebuilt and the grid is refreshed at
				// page 0.
				PerformSearch(false);

				InitializeFieldsPartial();

				RefreshMatchingResultsGrid(0);

				// The advanced title is cleared. The quick title gets the search words appended in
				// quotes plus an opening parenthesis; title "Results" with words "tax" becomes
				// "Results 'tax' (".
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text.Value + " '" + (string)this.Model.SearchCriteria.Value.AllWords2Search + "' (");

				UpdateSearchWidget();

				WriteFieldsPartial();

				return new EmptyResult();
			}

			/// <summary>Contextual Ajax handler for Advanced Search Event.</summary>
			protected virtual ActionResult AdvancedSearchAjaxInternal()
			{
				// Same sequence as the quick search, except the advanced panel is shown and only
				// the quick title is cleared, leaving the advanced title as it was.
				this.Model.DisplayAdvancedParams.Value = true;
				this.Model.PageNumber.Value = 0;
				this.Model.StartIndex.Value = 1;
				this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				if (!ValidateSearchModel())
				{
					AddMessageToPanel(MessageType.Error, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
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

			/// <summary>Ajax handler for toggling the advanced search parameters.</summary>
			protected virtual ActionResult ToggleAdvancedSearchInternal()
			{
				// Flips the advanced-search flag. A null flag becomes true, so advanced search is
				// shown.
				this.Model.DisplayAdvancedParams.Value = this.Model.DisplayAdvancedParams.Value.HasValue ? !this.Model.DisplayAdvancedParams.Value.Value : true;
				
				// The widget element is rebuilt before its ShowAdvancedSearch is set and the
				// widget is written out.
				InitializeMainTableRowMiddleCell1FormWidgetRowCell1SearchWidgetElement();

				// Reading Value.Value is safe because the flag was assigned a non-null value just
				// above.
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = this.Model.DisplayAdvancedParams.Value.Value;

				// Neither perspective adds any work here; both cases only break.
				switch (Model.CurrentPerspective)
				{
					case DocumentManagementBulkActionPerspectiveEnum.Delete:
						break;
					case DocumentManagementBulkActionPerspectiveEnum.DownloadMultipleDocuments:
						break;
				}

				WriteSearchWidget();

				return new EmptyResult();
			}

			/// <summary>Ajax handler for Changing the Paging Style Event.</summary>
			protected virtual ActionResult ChangePagingStyleInternal()
			{
				// Changing the paging style always returns to page 0.
				this.Model.PageNumber.Value = 0;

				// Style 0 becomes 1. Any other value, including null, becomes 0.
				if (this.Model.CurrentPagingStyle.Value == 0 && this.Model.CurrentPagingStyle.Value != null)
				{
					this.Model.CurrentPagingStyle.Value = 1;
				}
				else
				{
					this.Model.CurrentPagingStyle.Value = 0;
				}

				// PageNumber was set to 0 above, so the grid redraws its first page.
				RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

				return new EmptyResult();
			}
			/// <summary>Contextual Ajax handler for reseting the search.</summary>
			protected virtual ActionResult ResetSearchAjaxInternal()
			{
				// A new criteria object is created when none exists or when model storage is
				// enabled. Otherwise the existing criteria object is kept, and only its order is
				// reset.
				this.Model.SearchExecuted.Value = false;
				if (this.Model.SearchCriteria.Value == null || this.ModelStorageEnabled)
				{ 
					this.Model.SearchCriteria.Value = new DocumentIndexedSearchQueryParametersModel();
				}
				// The default order after a reset is version date, descending.
				this.Model.SearchCriteria.Value.OrderParam.Value = DocumentIndexedSearchOrderParamDataContract.VersionDateDESC;
				this.Model.PageNumber.Value = 0;
				this.Model.StartIndex.Value = 1;
				this.Model.EndIndex.Value = int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				if (!ValidateSearchModel())
				{
					AddMessageToPanel(MessageType.Error, string.Format(CommonMessages.SimpleSearchMinCharacters.Value, CommonSettings.SimpleSearchMinCharacters));
					return new EmptyResult();
				}

				PerformSearch(false);
				
				// The flag is set back to false after the search, so the reset state reports no
				// executed search whatever PerformSearch left in it.
				this.Model.SearchExecuted.Value = false;

				InitializeFieldsPartial();

				// The widget is reset before the grid is refreshed and its title is set up.
				ResetSearchWidget();

				RefreshMatchingResultsGrid(0);

				SetUpGridTitle();

				WriteFieldsPartial();

				return new EmptyResult();
			}
			/// <summary>Contextual Ajax handler for saving the search.</summary>
			protected virtual ActionResult SaveSearchAjaxInternal()
			{
				return new EmptyResult();
			}
		#endregion

		#region Protected Virtual Instance Methods: Bulk Action Handler WITH Data Entry
			/// <summary>Handler for Delete Bulk Action.</summary>
			protected virtual ActionResult DeleteDocumentsInternal()
			{
				// The delegate receives the service client and the selected ids. It sends a CUD
				// request that carries only deletions.
				ServiceInvoker service = (DocumentsServiceClient client, CustomList<long> selectedIds) =>
				{
					var request = new CUDDocumentRequestMessage(UserContext.CurrentUserContext);
					request.EntitiesToDelete = new CustomListDataContract<long>(selectedIds);
					client.CUDDocument(request);
				};

				// The success and warning messages are both built for the Deleted action on
				// documents and handed to the shared multi-document invoker.
				return InvokeMultipleDocumentService(service, BuildEntitiesSuccessMessages("CommonLibrary.Documents.Document", "Document", SuccessMessageActionType.Deleted)
					, BuildBulkActionsWarningMessage("CommonLibrary.Documents.Document", "Document", SuccessMessageActionType.Deleted));
			}

			/// <summary>Handler for DownloadMultipleDocuments Bulk Action.</summary>
			protected virtual ActionResult DownloadMultipleDocumentsDocumentsInternal()
			{
				RefreshMessagePanel(MessageType.Error, "DownloadMultipleDocuments is not yet implemented.");

				return new EmptyResult();
			}

			/// <summary>Handler for navigating to a given page of the result list.</summary>
			protected virtual ActionResult ResultListGoToPageInternal()
			{
				// The query's end index is compared with the loaded results to decide whether the
				// requested page is already available.
				long? queryPageSize = this.Model.SearchCriteria.Value.EndIdx.Value;

				// The grid page size falls back to the configured default when the model has no
				// EndIndex.
				int gridPageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);

				// A new query runs when there are no results yet, or when the query end exceeds
				// both the loaded node count and the grid size. EndIdx 100 with 40 loaded nodes
				// and size 20 re-queries; EndIdx 20 with 10 nodes does not. A null query end makes
				// both comparisons false.
				if (this.Model.MatchingResult.Value == null || (queryPageSize > this.Model.MatchingResult.Value.ChildNodesCount && queryPageSize > gridPageSize))
				{
					// The model indices sit one above the query's, so StartIdx 0 and EndIdx 100
					// give StartIndex 1 and EndIndex 101.
					this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value.Value + 1;
					this.Model.EndIndex.Value = (int)queryPageSize.Value + 1;
					PerformSearch(this.ModelStorageEnabled);
				}

				// The grid redraws the model's current page, which must be set.
				RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);

				return new EmptyResult();
			}
		#endregion

		#region Protected Virtual Instance Methods: Ajax Event Calls
			/// <summary>Ajax call for ordering the result list.</summary>
			[AcceptVerbs(HttpVerbs.Get)]
			public ActionResult ResultListOrderBy(string columnId, string sort,
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
			DocumentManagementBulkActionPerspectiveEnum? perspective,
			DocumentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			DocumentIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string fileId,
			string docClassificationUI,
			string docClassificationUIText,
			string description,
			string name,
			bool? isSigned,
			string userCode, 						
			string ownerCode, 						
			string ownerType 						
			)
			{
				// This public GET endpoint forwards every bound query argument unchanged to the
				// overridable internal handler.
				return ResultListOrderByInternal(columnId, sort, tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
				perspective,
				currentInitAction, allWords2Search,
				pageNumber,
				startIdx,
				endIdx,
				currentPagingStyle,
				displayAdvancedParams,
				orderParam,
				searchExecuted,
				fileId,
				docClassificationUI,
				docClassificationUIText,
				description,
				name,
				isSigned,
				userCode,
				ownerCode,
				ownerType);
			}


			/// <summary>Contextual Ajax handler for ordering the results.</summary>
			protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort,
			
			string tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection,
			DocumentManagementBulkActionPerspectiveEnum? perspective,
			DocumentManagementBulkActionInitActionEnum? currentInitAction, string allWords2Search,
			int? pageNumber,
			long? startIdx,
			long? endIdx,
			int? currentPagingStyle,
			bool? displayAdvancedParams,
			DocumentIndexedSearchOrderParamDataContract? orderParam,
			bool? searchExecuted,
			string fileId,
			string docClassificationUI,
			string docClassificationUIText,
			string description,
			string name,
			bool? isSigned,
			string userCode, 						
			string ownerCode, 						
			string ownerType 						
			)
			{
				// The arguments are stored in fields so that
				// ProcessAdvancedSearchAjaxBoundArguments can apply them to the model once it
				// exists.
				_advancedSearchAjaxAllWords2Search = allWords2Search;
				_advancedSearchAjaxPageNumber = pageNumber;
				_advancedSearchAjaxStartIdx = startIdx;
				_advancedSearchAjaxEndIdx = endIdx;
				_advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
				_advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
				_advancedSearchAjaxOrderParam = orderParam;
				_advancedSearchAjaxSearchExecuted = searchExecuted;
				_advancedSearchAjaxFileId = fileId;
				_advancedSearchAjaxDocClassificationUI = docClassificationUI;
				_advancedSearchAjaxDocClassificationUIText = docClassificationUIText;
				_advancedSearchAjaxDescription = description;
				_advancedSearchAjaxName = name;
				_advancedSearchAjaxIsSigned = isSigned;
				_advancedSearchAjaxUserCode = userCode;
				_advancedSearchAjaxOwnerCode = ownerCode;
				_advancedSearchAjaxOwnerType = ownerType;
				_currentPerspective = perspective;

				// Without model storage, a request can arrive with no model. The model is then
				// rebuilt from the perspective and init action carried in the query string.
				if (!this.ModelStorageEnabled && this.Model == null)
				{ 
					if(!_currentPerspective.HasValue)
					{
						_currentPerspective = perspective;
					}
					_currentInitAction = currentInitAction;
					InitializeModel(false);
					this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Document Bulk Action"));
				}

				// Stored arguments are applied only after the model is guaranteed to exist.
				ProcessAdvancedSearchAjaxBoundArguments();

				
				// The grid's selection string is parsed into DocumentsSelected, so checked rows
				// stay in the model across the reorder.
				this.Model.DocumentsSelected.SetValueFromSelectionList(ParseGridSelection(tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultListSelection));

				// Ordering:
				if (!string.IsNullOrWhiteSpace(sort))
				{
					// Clear the indexes and set the requested order in the query.
					this.Model.StartIndex.Value = null;
					this.Model.EndIndex.Value = null;
					this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<DocumentIndexedSearchOrderParamDataContract>(sort); 
				}
				
				// Performs the search with the terms in the ajax call, then refreshes the grid with the current page number.
				this.PerformSearch(false);
				// Fields are rebuilt after the search so they reflect the new criteria.
				this.InitializeFieldsPartial();
				// The page number defaults to 0 when the model has none.
				this.RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));

				return new EmptyResult();
			}
		#endregion

		#region Protected Virtual Instance Methods: Init Model
			/// <summary>Initializes the model if it is not already initialized.</summary>
			protected override void InitModelInternal()
			{
				// When AvoidCallingInitTransaction is set, no service call is made and the model
				// is left untouched here.
				if (!this.AvoidCallingInitTransaction)
				{
					InitDocumentManagementBulkActionModelResponseMessage response = null;

					using (DocumentsServiceClient client = new DocumentsServiceClient())
					{
						InitDocumentManagementBulkActionModelRequestMessage request = new InitDocumentManagementBulkActionModelRequestMessage(this.CurrentUserContext);
						// The request is built with the current user context, and subclasses can
						// add to it before it is sent.
						this.FillInitModelRequestMessage(request);
						response = client.InitDocumentManagementBulkActionModel(request);
					}

					// The model is filled after the using block, so the client is already disposed
					// when the response is applied.
					FillModel(response);
					// The page name is taken from the screen-label sentence lookup for this
					// screen's code.
					this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Document Bulk Action"));
				}
			}
		#endregion
	}
}
