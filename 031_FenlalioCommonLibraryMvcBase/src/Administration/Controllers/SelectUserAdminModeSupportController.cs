/*
 * Backs a modal user picker. A search fills a tree of user code/name pairs in the model, a results
 * grid pages through that tree, and a selection copies the chosen pair back to the model and
 * closes the modal while calling back to the opener. StartIndex and EndIndex in the model hold the
 * window of rows fetched so far. Paging past that window fetches the next one and appends it
 * rather than replacing the tree. Index and Search reset the window.
 */
using System;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;

namespace Fenlalio.CommonLibrary.MvcBase.Administration.Controllers
{
    public class SelectUserAdminModeSupportController : Generated.SelectUserAdminModeSupportControllerGenerated
    {
        protected override ActionResult SelectInternal()
        {
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                foreach (var valueNode in Model.Users.Value)
                {
                    // Matches on the user code. If several loaded nodes share that code, each one
                    // is copied in turn, so the last match is what stays in the model.
                    if (valueNode.Value.Key.Value == SelectElementCode)
                    {
                        Model.SelectedUserCode.Value = valueNode.Value.Key.Value;
                        Model.SelectedUserName.Value = valueNode.Value.Value.Value;
                        CloseModalAndCallOpenerAction("Administration", "InAdminModeSelector", "SelectUser");
                    }
                }

            }
            return CloseModal();
        }

        /// <summary>
        /// Asks the users service for rows StartIndex..EndIndex that match the search text within
        /// the selected company. With mantainPreviousValues set, the results are appended to the
        /// loaded tree; otherwise they replace it.
        /// </summary>
        private void PerformSearch(bool mantainPreviousValues)
        {
            using (UsersServiceClient svcClient = new UsersServiceClient())
            {
                UserSearchQueryParametersDataContract queryParameters = new UserSearchQueryParametersDataContract()
                {
                    StartIdx = Model.StartIndex.Value,
                    EndIdx = Model.EndIndex.Value,
                };

                // Wraps the text in percent signs, e.g. "ann" becomes "%ann%", the LIKE-style
                // wildcard for a match anywhere in the searched words.
                queryParameters.AllWords2Search = "%" + SearchInputText + "%";
                queryParameters.MemberInCode = Model.SelectedCompanyCode.Value;

                UserSearchRequestMessage requestMsg = new UserSearchRequestMessage(CurrentUserContext)
                {
                    QueryParameters = queryParameters
                };

                UserSearchResponseMessage responseMsg = svcClient.UserSearch(requestMsg);

                if (!mantainPreviousValues)
                    Model.Users.Value = Adapt(responseMsg.QueryResult, new NodeBase<StringValuePairModelValueNode>());
                else
                    Model.Users.Value = Adapt(responseMsg.QueryResult, Model.Users.Value);
            }
        }

        /// <summary>
        /// Appends one node per result to current and returns that same tree. A null or empty
        /// result list returns current unchanged.
        /// </summary>
        private NodeBase<StringValuePairModelValueNode> Adapt(CustomListDataContract<UserSearchQueryResultSetDataContract> input, NodeBase<StringValuePairModelValueNode> current)
        {
            if (!(input == null || input.Items.Count <= 0))
            {
                foreach (UserSearchQueryResultSetDataContract productInfo in input.Items)
                {
                    StringValuePairModel valuePair = new StringValuePairModel();
                    valuePair.Key.Value = productInfo.UserCode;
                    valuePair.Value.Value = productInfo.DisplayName;
                    current.AddChildNode(new StringValuePairModelValueNode(valuePair));
                }
            }
            return current;
        }

        protected override ActionResult SearchInternal()
        {
            // A new search restarts the fetch window at row 1 and sizes it from the
            // DefaultGridDatasourceSize setting. The parse throws if that setting is missing or
            // not a number.
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            PerformSearch(false);
            // The loaded tree has just been replaced, so the grid is shown from its first page.
            RefreshSelectResultsGrid(0);
            return new EmptyResult();
        }

        protected override ActionResult SelectResultsGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Only fetches when the requested page ends past the rows already loaded.
            if (endIdx > Model.Users.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;
                var tempStartIdx = Model.EndIndex.Value.Value;
                // Example: 50 rows loaded, EndIndex 50, page size 10, and a request ending at 55.
                // StartIndex becomes 51 and EndIndex becomes max(55, 60) = 60, so rows 51..60 are
                // fetched and appended.
                Model.EndIndex.Value = Math.Max(endIdx, Model.EndIndex.Value.Value + Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]));
                // Searches only if the window actually moved forward.
                if (tempStartIdx < Model.EndIndex.Value.Value)
                {
                    PerformSearch(true);
                }
            }
            RefreshSelectResultsGrid(pageNumber);
            return new EmptyResult();
        }

        private void RefreshSelectResultsGrid(int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;
            InitializeSelectResultsElement();
            // The page number is applied only when the rebuilt grid has a paginator.
            if (Model.PageNumber.Value.HasValue && _grdSelectResults.ActivePaginator != null)
                this._grdSelectResults.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            using (HtmlTextWriter writer = CreateHtmlTextWriter())
            {
                _grdSelectResults.Render(writer);
            }
        }

        protected override ActionResult IndexInternal()
        {
            // Opening the picker clears earlier results and resets the window and page, so a fresh
            // modal starts empty.
            Model.Users.Value = new NodeBase<StringValuePairModelValueNode>();
            Model.StartIndex.Value = 1;
            Model.EndIndex.Value = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridDatasourceSize"]);
            Model.PageNumber.Value = 0;
            return base.IndexInternal();
        }
    }
}
