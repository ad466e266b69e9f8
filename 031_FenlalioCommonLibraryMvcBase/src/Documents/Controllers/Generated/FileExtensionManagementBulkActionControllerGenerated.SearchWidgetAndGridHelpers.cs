/*
 * Builds, refreshes and renders the search widget, grid title spans and result grid of a
 * file-extension bulk-action page, writing each piece straight into the HTTP response output. A
 * search fills query parameters from the model, calls the documents service and stores the
 * transformed result in Model.MatchingResult. Bulk operations go through
 * InvokeMultipleFileExtensionService, which runs a caller-supplied delegate on the selected ids,
 * clears the selection and paging indexes, reruns the search and re-renders the grid at page 0.
 * Each grid refresh reapplies the paging style and page number held in the model.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using System.Configuration;
using Fenlalio.CommonLibrary.Collections;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
	

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
	#region Base class for FileExtensionManagement controller
	
	/// <summary>
	/// This class is the base class for processing and rendering of 
	/// <br>FileExtensionManagementBulkAction</br> user interface
	/// </summary>
	public abstract partial class FileExtensionManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<FileExtensionManagementBulkActionModel>
	{
		#region Methods
		
		/// <summary>
		/// Initializes the texts of the grid title spans
		/// </summary>
		protected void SetUpGridTitle()
		{
			// Each span gets a new empty text wrapper; the grid title span is not reset here, so
			// its text carries over.
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
			_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
		
		}
		
		/// <summary>
		/// Maps the model's paging style onto the result grid: 0 selects gradual binding, 1 selects
		/// numbered pages, and null or any other value leaves the grid's current style.
		/// </summary>
		public virtual void SetGridState()
		{
			if (Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value.HasValue)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
			}
			else
			{
				if (Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value.HasValue)
				{
					_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
				}
			}
			
			
			// The page is restored only when the model holds a page number and the grid has an
			// active paginator. The page size comes from the DefaultGridPageSize app setting on
			// every call, so int.Parse throws if that setting is missing or not numeric.
			if(Model.PageNumber.Value.HasValue && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			return;
		}//SetGridState
		/// <summary>
		/// Updating comes before writing so the rendered widget reflects the current
		/// advanced-search flag.
		/// </summary>
		protected virtual void ResetSearchWidget()
		{		
			UpdateSearchWidget();
		
			WriteSearchWidget();
		
		
		}

		protected virtual void UpdateSearchWidget()
		{
			// DisplayAdvancedParams must already hold a value; SetCommonDefaultModelValues gives
			// it false when absent.
			_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
		
		}

		protected virtual void WriteSearchWidget()
		{
			using (HtmlTextWriter writerTblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writerTblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget);
			}
		}

		protected virtual void WriteGridTitleFields()
		{
			// One writer carries every title span and then the friendly search text, so the order
			// of these Render calls is the order of the markup in the response.
			using (HtmlTextWriter writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver);
			}
		}
		
		/// <summary>
		/// Fills only the values that are missing. For example, with DefaultGridPageSize set to 20
		/// and an empty model, the result is basic mode, rows 1 to 20 and page 0. PageNumber is
		/// tested on its inner value, unlike the other fields.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			if (!Model.DisplayAdvancedParams.HasValue)
				Model.DisplayAdvancedParams.Value = false;
			if (!Model.StartIndex.HasValue)
				Model.StartIndex.Value = 1;
			if (!Model.EndIndex.HasValue)
				Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			
			if (!Model.PageNumber.Value.HasValue)
				Model.PageNumber.Value = 0;
				 
		}
		/// <summary>
		/// Without a selection, only a warning is queued. With one, the selected ids go to the
		/// delegate through a documents client that is disposed right after the call. The selection
		/// and start/end indexes are then cleared, a fresh search replaces earlier results, the
		/// grid is redrawn at page 0 and the success message is queued. An empty result is always
		/// returned because the output has already been written to the response.
		/// </summary>
		protected virtual ActionResult InvokeMultipleFileExtensionService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			if (Model.FileExtensionsSelected.HasValue)
			{
				NodeBase<FileExtensionSearchQueryResultSetModelValueNode> mresultList;
CustomList<long> list;
				GetSelectedFileExtensions(out list, out mresultList);
				
						using (DocumentsServiceClient client = new DocumentsServiceClient())
						{
							del(client, list);
						}
						
				Model.FileExtensionsSelected.Value.ClearChildNodes();
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				PerformSearch(false);
				RefreshMatchingResultsGrid(0);
				RefreshMessagePanel(MessageType.Info, successMsg);
			}
			else
				RefreshMessagePanel(MessageType.Warning, warningMsg);
				
			return new EmptyResult();
		}//InvokeMultipleFileExtensionService
		

		/// <summary>
		/// With a minimum of 3 in advanced mode, the check fails only when search words are given
		/// and are shorter, such as "ab"; no words passes. In simple mode, missing words or "ab"
		/// both fail. A minimum of 0 or less turns the check off.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if ((Model.DisplayAdvancedParams.Value.GetValueOrDefault() == true && Model.SearchCriteria.Value.AllWords2Search.HasValue && Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) || (!Model.DisplayAdvancedParams.Value.GetValueOrDefault() && (!Model.SearchCriteria.Value.AllWords2Search.HasValue || Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
					return false;
			}
			return true;
		}

		protected virtual void FillQueryParameters(FileExtensionSearchQueryParametersDataContract queryPrms)
		{
			// Free text is trimmed but gets no wildcards.
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			// Name, extension and icon filters apply only when a folder is selected or advanced
			// mode is on. Each is trimmed and wrapped in % signs for substring matching, so " pdf
			// " becomes "%pdf%".
			if (Model.SelectedFolder.HasValue || (Model.DisplayAdvancedParams.HasValue && Model.DisplayAdvancedParams.Value.Value))
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
					queryPrms.Name = string.Format("%{0}%",Model.SearchCriteria.Value.Name.Value.Trim());
				if (Model.SearchCriteria.Value.Extension.HasValue)
					queryPrms.Extension = string.Format("%{0}%",Model.SearchCriteria.Value.Extension.Value.Trim());
				if (Model.SearchCriteria.Value.Icon.HasValue)
					queryPrms.Icon = string.Format("%{0}%",Model.SearchCriteria.Value.Icon.Value.Trim());
				queryPrms.Restricted = Model.SearchCriteria.Value.Restricted.Value;
		
			}
			#region Explicitly set partitioning parameters
			
			var currentPerspective = Model.CurrentPerspective;
			
			#endregion
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// Indexes from the model win; when the model lacks them, the fallbacks match
			// SetCommonDefaultModelValues: 1 and the configured page size.
			if (Model.StartIndex.HasValue)
				queryPrms.StartIdx = Model.StartIndex.Value.HasValue ? new Nullable<long>(Model.StartIndex.Value.Value) : null;
			else
				queryPrms.StartIdx = 1;
			if (Model.EndIndex.HasValue)
				queryPrms.EndIdx = Model.EndIndex.Value.HasValue ? new Nullable<long>(Model.EndIndex.Value.Value) : null;
			else
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
		
		}
		
		/// <summary>
		/// The page number must be stored before SetGridState reads it, and the form must exist
		/// before the grid inside it can be configured and rendered.
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			InitializeFieldsPartial();
			
			SetGridState();
			using(HtmlTextWriter writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(writerTblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle);
			}
		
		}//RefreshMatchingResultsGrid()
		/// <summary>
		/// Builds the form only on first use; later calls reuse the existing elements.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{ 
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}
		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter writerTblMainTableTrRowMiddleTdCell1TblForm = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(writerTblMainTableTrRowMiddleTdCell1TblForm);
			}
		}
		/// <summary>
		/// The message is only queued in Messages; nothing is rendered here.
		/// </summary>
		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
		}
		
		/// <summary>
		/// performs search by criteria on the basis of which BulkAction is done in application domain
		/// </summary>
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			
			// The search counts as executed even if validation later rejects the parameters.
			Model.SearchExecuted.Value = true;
			using (DocumentsServiceClient client = new DocumentsServiceClient())
			{
				CustomListDataContract<FileExtensionSearchQueryResultSetDataContract> resultSetCustomList = null;
				FileExtensionSearchRequestMessage req = new FileExtensionSearchRequestMessage(UserContext.CurrentUserContext);
				req.QueryParameters = new FileExtensionSearchQueryParametersDataContract();
				FillQueryParameters(req.QueryParameters);
				// When validation fails, no service call is made and MatchingResult keeps its
				// previous value.
				if (ValidateSearchParameters(req.QueryParameters))
				{
					FileExtensionSearchResponseMessage resp = client.FileExtensionSearch(req);
					resultSetCustomList = resp.QueryResult;
					// With mantainPreviousValues false, the adapter builds a new result from the
					// response alone; otherwise it also receives the existing result.
					if (!mantainPreviousValues)
							Model.MatchingResult.Value = DocumentsModelsAdapter.Transform(null, resultSetCustomList);
						else
						Model.MatchingResult.Value = DocumentsModelsAdapter.Transform(Model.MatchingResult.Value, resultSetCustomList);
				}
			}
		}//PerformSearch
		
		#endregion			
	}//end of base class FileExtensionManagementBulkActionControllerGenerated
	#endregion	
}//end of namspace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
