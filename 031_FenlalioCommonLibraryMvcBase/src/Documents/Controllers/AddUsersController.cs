/*
 * Lets a user search the current company's users through a user service, page through the results
 * in a grid, and confirm a selection that is handed back to the opening page. Results build up in
 * Model.SearchedEntries across requests: a new search clears them, while paging past the loaded
 * rows fetches the next window and appends it. Model.StartIndex, EndIndex and PageNumber carry the
 * loaded window and the current page between requests. RefreshGrid re-renders the grid after each
 * change, and Confirm looks up each selected id among the loaded rows.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web.Mvc;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public class AddUsersController :
        Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated.AddUsersControllerGenerated
    {
        protected override ActionResult IndexInternal()
        {
            PerformSearch(false);
            return base.IndexInternal();
        }

        protected override ActionResult ConfirmInternal()
        {
            foreach (var selectedIdentifier in Model.SelectedIds.Value)
            {
                // First throws if a selected id is not among the loaded entries, so only rows
                // fetched so far can be confirmed.
                Model.SelectedEntries.Value.AddChildNode(Model.SearchedEntries.Value.First(e => e.Value.Identifier.Value.Value == selectedIdentifier.Value.Value));
            }

            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult SearchInternal()
        {
            // Resets to the first window. With a page size of 20, the service is asked for rows 1
            // to 20 and the grid shows page 0.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = CommonSettings.DefaultGridPageSize;
            Model.PageNumber.Value = 0;
            Model.SearchText.Value = SearchInputText;
            PerformSearch(false);
            RefreshGrid();
            
            return new EmptyResult();
        }

        protected override ActionResult ResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;
            // Rows are fetched only when the requested page ends beyond what is already loaded;
            // otherwise the grid just re-renders the cached rows.
            if (endIdx > Model.SearchedEntries.Value.ChildNodesCount)
            {
                // The new window starts right after the previous end. Example: EndIndex 20, page
                // size 20, endIdx 40 gives StartIndex 21 and EndIndex max(40, 40) = 40.
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                var prevMaxIndex = Model.EndIndex.Value.Value;
                // The page size comes from the DefaultGridPageSize app setting here, and int.Parse
                // throws if that setting is missing or not numeric.
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

                if (prevMaxIndex < Model.EndIndex.Value.Value)
                {
                    // The true argument appends the new window to the rows already loaded instead
                    // of replacing them.
                    PerformSearch(true);
                }
            }

            RefreshGrid();
            return new EmptyResult();
        }

        public override void InitializeResultsElement()
        {
            base.InitializeResultsElement();

            if (_grdResults.ActivePaginator != null)
            {
                // Sets the paginator to the page stored in the model so the re-rendered grid shows
                // the requested page.
                _grdResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
        }

        private void PerformSearch(bool maintainPrevValues)
        {
            // The list is created on first use. A fresh search clears it, and paging keeps it.
            if (!Model.SearchedEntries.HasValue)
            {
                Model.SearchedEntries.Value = new NodeBase<UserEntryModelValueNode>();
            }
            else if (!maintainPrevValues)
            {
                Model.SearchedEntries.Value.ClearChildNodes();
            }

            using (var ctx = new UsersServiceClient())
            {
                var msg = new UsersSelectSearchRequestMessage(CurrentUserContext);
                msg.QueryParameters = new UsersSelectSearchQueryParametersDataContract
                {
                    OwnerCompany = CurrentUserContext.CurrentCompanyCode,
                    ExcludedCodes = GetExcluded(),
                    DisplayNameFilter = Model.SearchText != null && Model.SearchText.HasValue && Model.SearchText.Value.Trim().Length > 0
                                            ? "%" + Model.SearchText.Value + "%"
                                            : null,
                    StartIdx = Model.StartIndex.Value,
                    EndIdx = Model.EndIndex.Value
                };

                var searchResponse = ctx.UsersSelectSearch(msg);

                // With no items returned, HasMoreChildNodes keeps its previous value and nothing
                // is added.
                if (searchResponse != null && searchResponse.QueryResult != null && searchResponse.QueryResult.Items != null && searchResponse.QueryResult.Items.Count > 0)
                {
                    Model.SearchedEntries.Value.HasMoreChildNodes = searchResponse.QueryResult.HasMoreEntities;
                    
                    foreach (var item in searchResponse.QueryResult.Items)
                    {
                        UserEntryModelValueNode searchModelNode = new UserEntryModelValueNode();
                        searchModelNode.Value = new UserEntryModel();
                        searchModelNode.Value.Identifier.Value = item.Id;
                        searchModelNode.Value.Code.Value = item.Code;
                        searchModelNode.Value.DisplayName.Value = item.DisplayName;
                        searchModelNode.Value.EmailAddress.Value = item.EmailAddress;

                        Model.SearchedEntries.Value.AddChildNode(searchModelNode);
                    }
                }
            }
        }

        private void RefreshGrid()
        {
            InitializeResultsElement();
            using (var sw = CreateHtmlTextWriter())
            {
                _grdResults.Render(sw);
            }
        }

        private StringListDataRecord GetExcluded()
        {
            var excluded = new StringListDataRecord();

            if (Model.CodesToExclude != null && Model.CodesToExclude.HasValue)
            {
                // CodesToExclude is pipe-separated, and empty pieces are dropped, so "a||b"
                // excludes a and b. An unset value gives an empty list.
                var stringSplit = Model.CodesToExclude.Value.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var s in stringSplit)
                {
                    excluded.Add(s);
                }
            }

            return excluded;
        }
    }
}
