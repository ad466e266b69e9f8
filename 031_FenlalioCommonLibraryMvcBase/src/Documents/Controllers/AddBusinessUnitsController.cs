/*
 * Drives a modal picker that queries the business-units service for the current company, filtered
 * by search text and excluding given unique IDs. Results are stored as child nodes of
 * Model.SearchedEntries and the results grid is rendered back to the caller. On confirm, the
 * chosen entries are copied into Model.SelectedEntries before the modal closes. A new search
 * resets the row window to the first page, while paging past the loaded rows widens EndIndex and
 * appends the extra results. PerformSearch reads Model.StartIndex, EndIndex and SearchText, so
 * these must be set before it runs.
 */
using AlneDex.Services.Marketplace.Contracts.Businessunits;
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public class AddBusinessUnitsController : AddBusinessUnitsControllerGenerated
    {

        #region Actions

        protected override ActionResult IndexInternal()
        {
            PerformSearch(maintainPrevValues: false);
            return base.IndexInternal();
        }

        protected override ActionResult ConfirmInternal()
        {
            foreach (var selectedIdentifier in Model.SelectedIds.Value)
            {
                // First throws InvalidOperationException if a selected id is not among the
                // searched entries; the match compares the inner Identifier values.
                Model.SelectedEntries.Value.AddChildNode(Model.SearchedEntries.Value.First(e => e.Value.Identifier.Value.Value == selectedIdentifier.Value.Value));
            }
            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult SearchInternal()
        {
            // Reset the window to rows 1 through one page and page 0, so a new search text starts
            // from the top.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = CommonSettings.DefaultGridPageSize;
            Model.PageNumber.Value = 0;
            Model.SearchText.Value = SearchInputText;
            PerformSearch(maintainPrevValues: false);
            RefreshGrid();
            return new EmptyResult();
        }

        protected override ActionResult ResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;
            // Fetch only when the requested page reaches beyond the rows already loaded; otherwise
            // the grid re-renders from the cached nodes.
            if (endIdx > Model.SearchedEntries.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                var prevEndIdx = Model.EndIndex.Value.Value;
                // The new end is the larger of the requested end and the old end plus one page.
                // For example, with rows 1..20 loaded, a page size of 20 and a request for 21..40,
                // start becomes 21 and end becomes max(40, 40) = 40.
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);
                // Search only if the window actually grew; maintainPrevValues true appends new
                // rows after the earlier ones.
                if (prevEndIdx < Model.EndIndex.Value)
                {
                    PerformSearch(maintainPrevValues: true);
                }
            }
            RefreshGrid();
            return new EmptyResult();
        }

        #endregion Actions

        public override void InitializeResultsElement()
        {
            base.InitializeResultsElement();
            if (_grdResults.ActivePaginator != null)
            {
                // Restore the paginator's page from the model, because the grid is re-initialised
                // on every refresh.
                _grdResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
        }

        #region Helpers

        private void PerformSearch(bool maintainPrevValues)
        {
            // Create the node container on first use; clear it only for a fresh search, and keep
            // it when appending further pages.
            if (!Model.SearchedEntries.HasValue)
            {
                Model.SearchedEntries.Value = new NodeBase<BusinessUnitEntryModelValueNode>();
            }
            else if (!maintainPrevValues)
            {
                Model.SearchedEntries.Value.ClearChildNodes();
            }

            using (var service = new BusinessunitsServiceClient())
            {
                var message = new BusinessUnitsSelectSearchRequestMessage(CurrentUserContext);
                message.QueryParameters = new BusinessUnitsSelectSearchQueryParametersDataContract();
                message.QueryParameters.OwnerCompany = this.CurrentUserContext.CurrentCompanyCode;
                message.QueryParameters.ExcludedUniqueIDs = GetExcluded();
                // Blank or whitespace-only text sends null, meaning no filter; otherwise the
                // untrimmed text is wrapped in % for a contains-style match.
                message.QueryParameters.NameFilter = ((Model.SearchText != null) && Model.SearchText.HasValue && Model.SearchText.Value.Trim().Length > 0) ? ("%" + Model.SearchText.Value + "%") : null;
                message.QueryParameters.StartIdx = (long?)Model.StartIndex.Value;
                message.QueryParameters.EndIdx = (long?)Model.EndIndex.Value;

                var response = service.BusinessUnitsSelectSearch(message);
                // A null or empty response leaves the existing nodes and HasMoreChildNodes
                // unchanged.
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                {
                    Model.SearchedEntries.Value.HasMoreChildNodes = response.QueryResult.HasMoreEntities;
                    foreach (BusinessUnitsSelectSearchQueryResultSetDataContract item in response.QueryResult.Items)
                    {
                        var node = new BusinessUnitEntryModelValueNode();
                        node.Value = new BusinessUnitEntryModel();
                        node.Value.Identifier.Value = item.Id;
                        node.Value.UniqueIdentifier.Value = item.UniqueIdentifier;
                        node.Value.Name.Value = item.Name;
                        node.Value.Description.Value = item.Description;
                        Model.SearchedEntries.Value.AddChildNode(node);
                    }
                }

            }
        }

        private void RefreshGrid()
        {
            InitializeResultsElement();
            // The grid markup goes to the writer from CreateHtmlTextWriter, while the action
            // itself returns an EmptyResult.
            using (var textWriter = CreateHtmlTextWriter())
            {
                _grdResults.Render(textWriter);
            }
        }

        private StringListDataRecord GetExcluded()
        {
            StringListDataRecord result = new StringListDataRecord();

            if (Model.UniqueIDsToExclude != null && Model.UniqueIDsToExclude.HasValue)
            {
                // The exclusion list is pipe-delimited and empty segments are dropped, so "a||b|"
                // yields a and b; a missing value gives an empty list.
                var items = Model.UniqueIDsToExclude.Value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in items)
                {
                    result.Add(item);
                }
            }
            return result;
        }
        #endregion Helpers

    }
}
