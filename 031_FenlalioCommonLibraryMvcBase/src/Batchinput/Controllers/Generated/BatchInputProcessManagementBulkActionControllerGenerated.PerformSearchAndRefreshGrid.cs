/*
 * Runs bulk actions over selected batch input processes and redraws the search grid, writing
 * rendered fragments straight into the HTTP response. PerformSearch fills query parameters from
 * the model through FillQueryParameters, calls the batch input service and stores the adapted
 * results in Model.MatchingResult. RefreshMatchingResultsGrid then renders the grid title and grid
 * for a given page. InvokeMultipleBatchInputProcessService gathers the selected ids, hands them to
 * a caller-supplied delegate with an open service client, and then clears selection and paging
 * indices before searching, redrawing and adding a message. Paging defaults come from the
 * DefaultGridPageSize app setting.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Configuration;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated
{
	public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel>
	{
		#region Declarations













		/// <summary>
		/// Write only the Title of the Grid to avoid its collapsing.
		/// </summary>
		protected virtual void WriteGridTitleFields()
		{
			// Only the title spans and the search result text are written, in this order; the grid
			// body is not rendered here.
			using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(output);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(output);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(output);
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(output);
				_tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(output);
			}
		}

		/// <summary>
		/// Only values missing from the posted model are filled, so values sent back by the client
		/// are kept. With DefaultGridPageSize set to 20 and no indices posted, StartIndex becomes
		/// 1, EndIndex 20 and PageNumber 0.
		/// </summary>
		protected virtual void SetCommonDefaultModelValues()
		{
			if (!Model.DisplayAdvancedParams.HasValue)
			{
                Model.DisplayAdvancedParams.Value = false;
			}
			if (!Model.StartIndex.HasValue)
            {
                Model.StartIndex.Value = 1;
			}
            if (!Model.EndIndex.HasValue)
            {
                // int.Parse throws if the setting is absent or not numeric.
                Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
            // Unlike the checks above, this tests the nullable int held inside the PageNumber
            // node.
            if (!Model.PageNumber.Value.HasValue)
            {
                Model.PageNumber.Value = 0;
			}
		}
		/// <summary>
		/// Ids are passed to the delegate while the client is open, and the client is disposed once
		/// the delegate returns. If nothing is selected, no service call or search happens and only
		/// a warning message is added.
		/// </summary>
		protected virtual ActionResult InvokeMultipleBatchInputProcessService(ServiceInvoker del, string successMsg, string warningMsg)
		{
			if (Model.BatchInputProcesssSelected.HasValue)
			{
				NodeBase<BatchInputProcessIndexedSearchQueryResultSetModelValueNode> remainingResults;
				CustomList<long> selectedIds;
				GetSelectedBatchInputProcesss(out selectedIds, out remainingResults);
                
				using (BatchinputServiceClient svc = new BatchinputServiceClient())
				{
					del(svc, selectedIds);
				}
				Model.BatchInputProcesssSelected.Value.ClearChildNodes();
				// Clearing both indices makes FillQueryParameters fall back to row 1 and the
				// configured page size, so the refreshed grid starts on the first page.
				Model.StartIndex.Value = null;
				Model.EndIndex.Value = null;
				// Passing false replaces the previous results instead of combining them with the
				// new ones.
				PerformSearch(false);
				int currentPageIndex = 0;
				RefreshMatchingResultsGrid(currentPageIndex);
				RefreshMessagePanel(MessageType.Information, successMsg);
			}
			else
			{
				RefreshMessagePanel(MessageType.Warning, warningMsg);
			}
			return new EmptyResult();
		}
        
		/// <summary>
		/// A minimum of zero or less turns the check off. For example, with a minimum of 3 in
		/// simple mode, a missing term or "ab" fails. In advanced mode a missing term passes, but
		/// "ab" still fails.
		/// </summary>
		protected virtual bool ValidateSearchModel()
		{
			if (CommonSettings.SimpleSearchMinCharacters > 0)
			{
				if ((Model.DisplayAdvancedParams.Value == true 
					&& Model.SearchCriteria.Value.AllWords2Search.HasValue 
					&& Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters) ||
					(Model.DisplayAdvancedParams.Value != true
					&& (!Model.SearchCriteria.Value.AllWords2Search.HasValue 
					|| Model.SearchCriteria.Value.AllWords2Search.Value.Length < CommonSettings.SimpleSearchMinCharacters)))
				{
					return false;
				}
			}
             
			return true;
		}
          
		/// <summary>
		/// Free text is trimmed before it is sent to the service.
		/// </summary>
		protected virtual void FillQueryParameters(BatchInputProcessIndexedSearchQueryParametersDataContract queryPrms)
		{
			if (Model.SearchCriteria.Value.AllWords2Search.HasValue)
			{
				queryPrms.AllWords2Search = Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
			}
			// Name and Description take part only when a folder is selected or advanced parameters
			// are shown.
			if (Model.SelectedFolder.HasValue ||
                (Model.DisplayAdvancedParams.HasValue &&
                 Model.DisplayAdvancedParams.Value.Value))
			{
				if (Model.SearchCriteria.Value.Name.HasValue)
				{
					// The trimmed text is wrapped in % wildcards on both sides, so " job " becomes
					// "%job%".
					queryPrms.Name = string.Format("%{0}%", Model.SearchCriteria.Value.Name.Value.Trim());
				}
				if (Model.SearchCriteria.Value.Description.HasValue)
				{
					queryPrms.Description = string.Format("%{0}%", Model.SearchCriteria.Value.Description.Value.Trim());
				}
			}
			
			queryPrms.OrderParam = Model.SearchCriteria.Value.OrderParam.Value;
			// Indices that are missing fall back to the first row and the configured page size,
			// which gives the first page.
			if (Model.StartIndex.HasValue)
			{
                queryPrms.StartIdx = Model.StartIndex.Value;
			}
			else
			{
				queryPrms.StartIdx = 1;
			}
			if (Model.EndIndex.HasValue)
			{
				queryPrms.EndIdx = Model.EndIndex.Value;
			}
			else
			{
				queryPrms.EndIdx = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
			}
			
		}
		
		/// <summary>
		/// Initialization has to run before SetGridState and rendering, because the form elements
		/// that are rendered may not exist yet. The page number is stored in the model before the
		/// fields are initialized.
		/// </summary>
		protected virtual void RefreshMatchingResultsGrid(int pageNumber)
		{
			this.UpdateCurrentContextUrl();
			Model.PageNumber.Value = pageNumber;
			this.InitializeFieldsPartial();
			this.SetGridState();
			using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				_tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
				_tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
			}
		}

		/// <summary>
		/// Initializes the fields based on the Model, that wont change.
		/// </summary>
		protected virtual void InitializeFieldsPartial()
		{
			// The form element tree is built once per controller instance, and later calls reuse
			// it.
			if (_tblMainTableTrRowMiddleTdCell1TblForm == null)
			{
				InitializeMainTableRowMiddleCell1FormElement();
			}
		}

		/// <summary>
		/// Refreshes the inner form (causing it to take the model values), 
		/// and writes result to response.
		/// </summary>
		protected virtual void WriteFieldsPartial()
		{
			using (HtmlTextWriter output = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
			{
				// Renders the whole inner form, so it picks up whatever values the model currently
				// holds.
				_tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
			}
		}

		/// <summary>
		/// Refres messages panel, using given message of given 
		/// message type.
		/// </summary>
		/// <param name="msgType">Message type to refresh</param>
		/// <param name="msgText">Text of message to add.</param>
		protected virtual void RefreshMessagePanel(MessageType msgType, string msgText)
		{
			// The message is only queued in Messages; nothing is rendered here.
			Messages.Add(new MVCViewMessage
			{
				MessageType = msgType,
				Text = msgText
			});
		}

		/// <summary>
		/// SearchExecuted is set before validation, so it stays true even when the parameters fail
		/// validation and the service is never called. When validation fails, MatchingResult is
		/// left unchanged.
		/// </summary>
		protected virtual void PerformSearch(bool mantainPreviousValues)
		{
			Model.SearchExecuted.Value = true;
			using (BatchinputServiceClient bsc = new BatchinputServiceClient())
			{
				CustomListDataContract<BatchInputProcessIndexedSearchQueryResultSetDataContract> results = null;
				BatchInputProcessIndexedSearchRequestMessage req = new BatchInputProcessIndexedSearchRequestMessage(UserContext.CurrentUserContext);
				req.QueryParameters = new BatchInputProcessIndexedSearchQueryParametersDataContract();
				FillQueryParameters(req.QueryParameters);
				if (ValidateSearchParameters(req.QueryParameters))
				{
					BatchInputProcessIndexedSearchResponseMessage rsp = bsc.BatchInputProcessIndexedSearch(req);
					results = rsp.QueryResult;
					if (!mantainPreviousValues)
					{
						// Passing null gives the adapter no earlier results, so only the new query
						// result is used.
						Model.MatchingResult.Value = BatchinputModelsAdapter.Transform(null, results);
					}
					else
					{
						// The current results are passed to the adapter together with the new
						// ones.
						Model.MatchingResult.Value = BatchinputModelsAdapter.Transform(Model.MatchingResult.Value, results);
					}
				}
			}
		}

		protected virtual void GetSelectedBatchInputProcesss(out CustomList<long> selectedIds, out NodeBase<BatchInputProcessIndexedSearchQueryResultSetModelValueNode> remainingResults)
		{
			// Both outputs are assigned before the loop, so an empty selection yields an empty id
			// list and the current results.
			selectedIds = new CustomList<long>();
			remainingResults = Model.MatchingResult.Value;
            for (int i = 0; i < Model.BatchInputProcesssSelected.Value.Count(); i++)
			{
				int currentPageNumber = Model.PageNumber.Value.Value;
				int defaultGridPageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
				int currentGridItemIndex = i;
                // Ids are added in the order they were selected.
                selectedIds.Add(Model.BatchInputProcesssSelected.Value[i].Value.Value);
				// Each selected id's row in MatchingResult is looked up by comparing Id values and
				// removed from remainingResults.
				remainingResults.RemoveChildNode(Model.MatchingResult.Value.FirstOrDefault(c => c.Value.Id.Value == Model.BatchInputProcesssSelected.Value[i].Value.Value));
     		}
		}
		#endregion
	}
}
