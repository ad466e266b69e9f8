/*
 * Drives a modal picker that searches the current company's users groups through the
 * procedure-teams service and returns chosen groups to the opener. A new search resets paging and
 * replaces the loaded results. Paging past the loaded rows fetches the next window and appends it,
 * so SearchedEntries grows as pages are visited. The index, page and search-text values on the
 * model are shared by the actions and the search helper. The grid is re-rendered after each search
 * or page change, and Confirm copies the picked rows into SelectedEntries.
 */
using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
using System;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public class AddUsersGroupsController : AddUsersGroupsControllerGenerated
    {
        #region [ Controller Actions ]

        protected override ActionResult IndexInternal()
        {
            this.performSearch(false);

            return base.IndexInternal();
        }

        protected override ActionResult ConfirmInternal()
        {
            foreach (var selectedIdentifier in this.Model.SelectedIds.Value)
            {
                // Each selected id is looked up among the rows already loaded. If several rows
                // match, only the first is added. If none matches, First throws
                // InvalidOperationException.
                this.Model.SelectedEntries.Value.AddChildNode(this.Model.SearchedEntries.Value.Where(e => e.Value.Identifier.Value.Value == selectedIdentifier.Value.Value).First());
            }

            return base.CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult SearchInternal()
        {
            // Resets to the first window: rows 1 through the page size, with the page number at 0.
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = CommonSettings.DefaultGridPageSize;
            this.Model.PageNumber.Value = 0;
            this.Model.SearchText.Value = this.SearchInputText;

            this.performSearch(false);
            this.refreshGrid();

            return new EmptyResult();
        }

        protected override ActionResult ResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            this.Model.PageNumber.Value = pageNumber;

            // A fetch happens only when the requested window reaches past the loaded rows.
            // Otherwise the grid pages through rows already held. For example, with a page size of
            // 10, 10 rows loaded and a request for endIdx 20, StartIndex becomes 11 and EndIndex
            // becomes max(20, 10+10) = 20.
            if (endIdx > this.Model.SearchedEntries.Value.ChildNodesCount)
            {
                this.Model.StartIndex.Value = this.Model.EndIndex.Value + 1;
                this.Model.EndIndex.Value = Math.Max(endIdx, (this.Model.EndIndex.Value + int.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

                if (this.Model.StartIndex.Value <= this.Model.EndIndex.Value)
                {
                    // Passing true keeps the earlier rows, so the new window is appended after
                    // them.
                    this.performSearch(true);
                }
            }

            this.refreshGrid();

            return new EmptyResult();
        }

        #endregion [ Controller Actions ]

        #region [ Public Interface Methods ]

        public override void InitializeResultsElement()
        {
            base.InitializeResultsElement();

            if (this._grdResults.ActivePaginator != null)
            {
                // Restores the page stored on the model so the re-rendered grid shows the page the
                // user moved to.
                this._grdResults.ActivePaginator.CurrentPage = this.Model.PageNumber.Value.Value;
            }
        }

        #endregion [ Public Interface Methods ]

        #region [ Private Aux. Methods ]

        private void performSearch(bool maintainPrevValues)
        {
            // The root node is created on first use. A fresh search clears it, while paging keeps
            // its children.
            if (!this.Model.SearchedEntries.HasValue)
            {
                this.Model.SearchedEntries.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<UsersGroupEntryModelValueNode>();
            }
            else if (!maintainPrevValues)
            {
                this.Model.SearchedEntries.Value.ClearChildNodes();
            }

            using (var client = new ProcedureTeamsServiceClient())
            {
                var request = new UsersGroupsSelectSearchRequestMessage(this.CurrentUserContext);
                request.QueryParameters = new UsersGroupsSelectSearchQueryParametersDataContract();
                request.QueryParameters.OwnerCompany = CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.ExcludedUniqueIDs = this.GetExcluded();
                // Non-blank text is wrapped in % on both sides to match it anywhere in the name.
                // Null, empty or whitespace-only text sends null instead of a filter.
                request.QueryParameters.NameFilter = (this.Model.SearchText != null && this.Model.SearchText.HasValue && this.Model.SearchText.Value.Trim().Length > 0) ? "%" + this.Model.SearchText.Value + "%" : null;
                request.QueryParameters.StartIdx = this.Model.StartIndex.Value;
                request.QueryParameters.EndIdx = this.Model.EndIndex.Value;

                var response = client.UsersGroupsSelectSearch(request);

                // An empty or missing result adds nothing and leaves HasMoreChildNodes as it was.
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                {
                    this.Model.SearchedEntries.Value.HasMoreChildNodes = response.QueryResult.HasMoreEntities;

                    foreach (var item in response.QueryResult.Items)
                    {
                        var entry = new UsersGroupEntryModelValueNode
                        {
                            Value = new UsersGroupEntryModel()
                        };

                        entry.Value.Identifier.Value = item.Id;
                        entry.Value.UniqueIdentifier.Value = item.UniqueIdentifier;
                        entry.Value.Name.Value = item.Name;
                        entry.Value.Description.Value = item.Description;

                        this.Model.SearchedEntries.Value.AddChildNode(entry);
                    }
                }
            }
        }

        private void refreshGrid()
        {
            this.InitializeResultsElement();

            // The grid is rendered into the writer, which is disposed once rendering ends.
            using (var result = this.CreateHtmlTextWriter())
            {
                this._grdResults.Render(result);
            }
        }

        private StringListDataRecord GetExcluded()
        {
            StringListDataRecord excluded = new StringListDataRecord();

            if (this.Model.UniqueIDsToExclude != null && this.Model.UniqueIDsToExclude.HasValue)
            {
                // The exclusion list is a pipe-delimited string, and empty segments are dropped.
                // For example, "a||b|" yields a and b.
                var ex = this.Model.UniqueIDsToExclude.Value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var e in ex)
                {
                    excluded.Add(e);
                }
            }

            return excluded;
        }

        #endregion [ Private Aux. Methods ]
    }
}
