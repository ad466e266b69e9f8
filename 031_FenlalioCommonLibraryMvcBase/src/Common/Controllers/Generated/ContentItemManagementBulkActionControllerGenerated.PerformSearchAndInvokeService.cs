/*
 * Runs the bulk-action page for content items. It fills paging defaults, builds search parameters
 * from the model, calls the common service to search, and writes the result grid and messages
 * back. InvokeMultipleContentItemService gathers the selected ids and passes them, with a service
 * client, to a delegate supplied by the caller. It then clears the selection, resets the paging
 * window and runs a fresh search before drawing page zero. The model is the shared state:
 * PerformSearch reads it through FillQueryParameters and stores MatchingResult, which
 * RefreshMatchingResultsGrid renders straight into the response output.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using System.Configuration;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Controllers.Generated
{

	#region Controller Class

	/// <summary>
	/// Represents a the controller responsible for UI control of ContentItemManagementBulkActionControllerGenerated sections.
	/// </summary>
    public abstract partial class ContentItemManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Common.Models.ContentItemManagementBulkActionModel>
    {

		#region Methods

        /// <summary>
        /// Sets only the values that are still unset, so anything already posted in the model is
        /// kept. EndIndex comes from the DefaultGridPageSize app setting through Int32.Parse, which
        /// throws if that setting is missing or not a number.
        /// </summary>
        protected virtual void SetCommonDefaultModelValues()
        {
            if (!this.Model.DisplayAdvancedParams.HasValue)
            {
                this.Model.DisplayAdvancedParams.Value = false;
            }
            if (!this.Model.StartIndex.HasValue)
            {
                this.Model.StartIndex.Value = 1;
            }
            if (!this.Model.EndIndex.HasValue)
            {
                this.Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            if (!this.Model.PageNumber.Value.HasValue)
            {
                this.Model.PageNumber.Value = 0;
            }

        }
        /// <summary>
        /// The delegate does the actual service work. This method only handles the selection,
        /// refresh and messages around it. It returns an EmptyResult because the grid markup is
        /// written directly to the response.
        /// </summary>
        protected virtual ActionResult InvokeMultipleContentItemService(ContentItemManagementBulkActionControllerGenerated.ServiceInvoker del, string successMsg, string warningMsg)
        {
            if (this.Model.ContentItemsSelected.HasValue)
            {

                NodeBase<ContentItemSearchQueryResultSetModelValueNode> remainingResults;
                CustomList<long> selectedIds;
                // Collects the selected ids and removes the matching rows from the current result
                // tree before the service is called.
                GetSelectedContentItems(out selectedIds, out remainingResults);
                // The client is disposed as soon as the delegate returns, so the delegate must
                // finish all of its calls on it before returning.
                using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient commonSvcProxy = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
                {
                    del(commonSvcProxy, selectedIds);
                }

                this.Model.ContentItemsSelected.Value.ClearChildNodes();

                // Clearing both indexes lets FillQueryParameters fall back to a start of 1 and the
                // configured page size, so the new search begins at the first row.
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;

                // Passing false makes the new search replace MatchingResult instead of feeding the
                // old result into the transform.
                this.PerformSearch(false);
                int pageNumber = 0;
                RefreshMatchingResultsGrid(pageNumber);
                RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Success, successMsg);
            }
            else
            {
                RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType.Warning, warningMsg);
            }

            return new EmptyResult();

        }
        /// <summary>
        /// Returns false only when a positive minimum is configured and one of two cases holds. In
        /// advanced mode, search words are given but are shorter than the minimum. In simple mode,
        /// the words are missing or too short. Example with a minimum of 3: simple mode with "ab"
        /// fails, while advanced mode with no words passes.
        /// </summary>
        protected virtual bool ValidateSearchModel()
        {
            if (Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters > 0)
            {
	            if (this.Model.DisplayAdvancedParams.Value.GetValueOrDefault() 
                    && this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                    && this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters
                    || (!this.Model.DisplayAdvancedParams.Value.GetValueOrDefault()
                        && (!this.Model.SearchCriteria.Value.AllWords2Search.HasValue
                           || this.Model.SearchCriteria.Value.AllWords2Search.Value.Length < Fenlalio.CommonLibrary.Common.CommonSettings.SimpleSearchMinCharacters)))
	            {
                    return false;
	            }
            }

            return true;
        }
        /// <summary>
        /// AllWords2Search is only trimmed. Name, Description and Code are trimmed and wrapped in %
        /// on both sides, so " news " becomes "%news%".
        /// </summary>
        protected virtual void FillQueryParameters(ContentItemSearchQueryParametersDataContract queryPrms)
        {

			// Standard fields 
            if (this.Model.SearchCriteria.Value.AllWords2Search.HasValue)
            {
                queryPrms.AllWords2Search = this.Model.SearchCriteria.Value.AllWords2Search.Value.Trim();
            }
	
            // The Name, Description and Code filters apply only when a folder is selected or the
            // advanced parameters are shown. Otherwise only the words and the ordering reach the
            // query.
            if (this.Model.SelectedFolder.HasValue || (this.Model.DisplayAdvancedParams.HasValue && this.Model.DisplayAdvancedParams.Value.Value)) 
            {
            if (this.Model.SearchCriteria.Value.Name.HasValue)
            {
                queryPrms.Name = string.Format("%{0}%", this.Model.SearchCriteria.Value.Name.Value.Trim());
            }
            if (this.Model.SearchCriteria.Value.Description.HasValue)
            {
                queryPrms.Description = string.Format("%{0}%", this.Model.SearchCriteria.Value.Description.Value.Trim());
            }
            if (this.Model.SearchCriteria.Value.Code.HasValue)
            {
                queryPrms.Code = string.Format("%{0}%", this.Model.SearchCriteria.Value.Code.Value.Trim());
            }
            }

			// Order fields 
            queryPrms.OrderParam = this.Model.SearchCriteria.Value.OrderParam.Value;          // Start and end index 
            // A missing start index defaults to 1, and a missing end index defaults to the
            // configured grid page size.
            if (this.Model.StartIndex.HasValue)
            {
                queryPrms.StartIdx = this.Model.StartIndex.Value;
            }
            else
            {
                queryPrms.StartIdx = 1;
            }
            
            if (this.Model.EndIndex.HasValue)
            {
                queryPrms.EndIdx = this.Model.EndIndex.Value;
            }
            else
            {
                queryPrms.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            
            

        }
        /// <summary>
        /// Stores the page number and makes sure the form controls exist before setting the grid
        /// state. It then renders only the grid title and the result grid, not the whole form.
        /// </summary>
        protected virtual void RefreshMatchingResultsGrid(int pageNumber)
        {
            UpdateCurrentContextUrl();
            
            this.Model.PageNumber.Value = pageNumber;
            InitializeFieldsPartial();
            SetGridState();
            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(output);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.Render(output);
            }
        }
        protected virtual void InitializeFieldsPartial()
        {

            // Builds the form element tree only on the first call, so repeated refreshes reuse the
            // existing controls.
            if (this._tblMainTableTrRowMiddleTdCell1TblForm == null) InitializeMainTableRowMiddleCell1FormElement();
        }

        protected virtual void WriteFieldsPartial()
        {
            using (HtmlTextWriter output = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {

                this._tblMainTableTrRowMiddleTdCell1TblForm.Render(output);
            }
        }
        protected virtual void RefreshMessagePanel(Fenlalio.CommonLibrary.Messages.MessageType msgType, string msgText)
        {
            // Only queues the message in the Messages collection. Nothing is rendered here.
            Messages.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewMessage(){MessageType = msgType, Text = msgText});
        }

        /// <summary>
        /// SearchExecuted is set before validation, so it is true even when
        /// ValidateSearchParameters rejects the query. In that case MatchingResult keeps its
        /// previous value.
        /// </summary>
        protected virtual void PerformSearch(bool mantainPreviousValues)
        {
            this.Model.SearchExecuted.Value = true;
            using (Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient commonSvcProxy = new Fenlalio.CommonLibrary.Services.Contracts.Common.CommonServiceClient())
            {
                CustomListDataContract<ContentItemSearchQueryResultSetDataContract> searchRes = null;
                var svcRequest = new Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchRequestMessage(Fenlalio.CommonLibrary.MvcLib.STS.UserContext.CurrentUserContext);
                svcRequest.QueryParameters = new Fenlalio.CommonLibrary.Services.Contracts.Common.ContentItemSearchQueryParametersDataContract();
	            FillQueryParameters(svcRequest.QueryParameters);
	            if (ValidateSearchParameters(svcRequest.QueryParameters))
	            {
	                var svcResponse = commonSvcProxy.ContentItemSearch(svcRequest);
	                searchRes = svcResponse.QueryResult;
	                // When mantainPreviousValues is true, the current MatchingResult is passed
	                // into CommonModelsAdapter.Transform together with the new rows. Otherwise
	                // null is passed, giving a result built only from this response.
	                if (!mantainPreviousValues)
	                {
	                    this.Model.MatchingResult.Value = CommonModelsAdapter.Transform(null, searchRes);
	                }
	                else
	                {
	                    this.Model.MatchingResult.Value = CommonModelsAdapter.Transform(this.Model.MatchingResult.Value, searchRes);
	                }
	            }
            }
        }

        /// <summary>
        /// remainingResults starts as the model's MatchingResult value. For each selected entry,
        /// the id goes into selectedIds and the first result node with that Id is removed.
        /// </summary>
        protected virtual void GetSelectedContentItems(out CustomList<long> selectedIds, out NodeBase<ContentItemSearchQueryResultSetModelValueNode> remainingResults)
        {
            selectedIds = new CustomList<long>();
            remainingResults = this.Model.MatchingResult.Value;

            for (int i = 0; i < this.Model.ContentItemsSelected.Value.Count(); i++)
            {
                selectedIds.Add(this.Model.ContentItemsSelected.Value[i].Value.Value);
                // For example, with selections 7 and 9, selectedIds becomes [7, 9] and the nodes
                // whose Id is 7 or 9 are removed, one per selection.
                remainingResults.RemoveChildNode(remainingResults.FirstOrDefault(r => r.Value.Id.Value == this.Model.ContentItemsSelected.Value[i].Value.Value));
            }
        }
	
		#endregion

	}
	#endregion
}
