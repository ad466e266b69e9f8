/*
 * Runs a document search page: the initial load builds a request (seeded from a quick-search term
 * when one is given) and fills the model, and the AJAX actions then rebuild the query, call
 * DocumentsServiceClient.DocumentSearch, store the transformed rows in Model.MatchingResults and
 * write the re-rendered grid straight to the response. Deletion removes the selected ids from the
 * in-memory results and through CUDDocument, then clears the selection. Before any grid render,
 * InitializeDocumentListElement is called after the model changes, so the grid reflects the
 * current results. Download checks availability and either writes a redirect or queues a panel
 * message.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Documents.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    public class DocumentSearchController : DocumentSearchControllerGenerated
	{
        protected override void InitModelInternal()
        {
            base.InitModelInternal();
            // The selection starts as an empty collection, so DeleteDocumentsInternal can count
            // and iterate it without a null check.
            Model.SelectedIds.Value = new NodeBase<Int64ValueNode>();
        }

        protected override void FillModel(InitDocumentSearchModelResponseMessage resp)
        {
            base.FillModel(resp);

            // Advanced parameters start hidden; ToggleAdvancedSearchInternal flips this flag on
            // each call.
            Model.DisplayAdvancedParams.Value = false;

            Model.SearchCriteria.Value = new DocumentSearchQueryParametersModel();

            // Prefills the quick-search text only when the query string actually carries an
            // inputText key.
            if (Request.QueryString.AllKeys.Contains("inputText"))
            {
                Model.SearchCriteria.Value.AllWords2Search.Value = Request.QueryString["inputText"];
            }
        }

        protected override void FillInitModelRequestMessage(InitDocumentSearchModelRequestMessage req)
        {
            base.FillInitModelRequestMessage(req);

            req.InitalSearchParameters = new DocumentSearchQueryParametersDataContract();

            // Company code and search text are set only when a quick-search term exists; otherwise
            // the initial parameters carry just EndIdx.
            if (!String.IsNullOrEmpty(IndexQuickSearch))
            {
                req.InitalSearchParameters.Code = CurrentUserContext.CurrentCompanyCode;

                // Wraps the term for a contains-style match, e.g. "invoice" becomes "%invoice%".
                req.InitalSearchParameters.AllWords2Search = String.Format("%{0}%", IndexQuickSearch);
            }

            // Requests every match in one call; paging is then handled by the grid's paginator
            // rather than by the service.
            req.InitalSearchParameters.EndIdx = Int32.MaxValue;
        }

        public override void InitializeElements()
        {
            base.InitializeElements();
        }

        /// <summary>
        /// Rebuilds the grid from the current Model.MatchingResults and writes its HTML directly to
        /// the response output, which is why callers return EmptyResult.
        /// </summary>
        private void RefreshMatchingResultsGrid(int pageNumber)
        {
            InitializeDocumentListElement();

            // Without a paginator the grid renders with no page selection, and pageNumber is
            // ignored.
            if (_grdDocumentList.ActivePaginator != null)
            {
                _grdDocumentList.ActivePaginator.CurrentPage = pageNumber;
            }

            using (var htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                _grdDocumentList.Render(htmlTextWriter);
            }
        }

        private void RefreshMessagePanel(MessageType msgType, String msgText)
        {
            Messages.Add(new MVCViewMessage() { MessageType = msgType, Text = msgText });
        }

        protected override ActionResult CloseWindowInternal()
        {
            return CloseModalAndCallOpenerCallBackAction();
        }

        protected override ActionResult ToggleAdvancedSearchInternal()
        {
            Model.DisplayAdvancedParams.Value = !Model.DisplayAdvancedParams.Value;

            // The main form is rebuilt after the flag changes, then the client is told to show or
            // hide the trAdvancedSearchParams row to match it.
            InitializeMainFormElement();

            using (HtmlTextWriter writer = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {

                WriteElementChangeInstructions(writer, "trAdvancedSearchParams", Model.DisplayAdvancedParams.Value.Value, true, false);

            }

            return new EmptyResult();
        }

        protected override ActionResult QuickSearchAjaxInternal()
        {
            PerformSearch(false);

            // A new search always shows page 0 of the fresh results.
            RefreshMatchingResultsGrid(0);

            return new EmptyResult();
        }

        protected override ActionResult AdvancedSearchAjaxInternal()
        {
            PerformSearch(true);

            RefreshMatchingResultsGrid(0);

            return new EmptyResult();
        }

        /// <summary>
        /// The company code is always set. Advanced mode adds each non-empty text field as a
        /// %value% pattern plus the date range; quick mode adds only the input text. An empty
        /// quick-search text therefore yields a query limited by company code alone.
        /// </summary>
        private void PerformSearch(bool isAdvanced)
        {
            using (var c = new DocumentsServiceClient())
            {
                var req = new DocumentSearchRequestMessage(UserContext.CurrentUserContext);

                req.QueryParameters = new DocumentSearchQueryParametersDataContract();

                req.QueryParameters.Code = CurrentUserContext.CurrentCompanyCode;

                if (isAdvanced)
                {
                    if (!String.IsNullOrEmpty(AdvancedSearchAjaxDescription))
                    {
                        req.QueryParameters.Description = String.Format("%{0}%", AdvancedSearchAjaxDescription);
                    }

                    if (!String.IsNullOrEmpty(AdvancedSearchAjaxName))
                    {
                        req.QueryParameters.Name = String.Format("%{0}%", AdvancedSearchAjaxName);
                    }

                    if (!String.IsNullOrEmpty(AdvancedSearchAjaxUserCode))
                    {
                        req.QueryParameters.UserCode = String.Format("%{0}%", AdvancedSearchAjaxUserCode);
                    }

                    // The dates are copied as given, with no emptiness check like the one on the
                    // text fields.
                    req.QueryParameters.CreateDateFrom = AdvancedSearchAjaxCreateDateFrom;
                    req.QueryParameters.CreateDateTo = AdvancedSearchAjaxCreateDateTo;
                }
                else if (!String.IsNullOrEmpty(QuickSearchAjaxInputText))
                {
                    req.QueryParameters.AllWords2Search = String.Format("%{0}%", QuickSearchAjaxInputText);
                }

                req.QueryParameters.EndIdx = Int32.MaxValue;

                var resp = c.DocumentSearch(req);

                // Replaces the whole result set, so earlier results and their order are discarded.
                this.Model.MatchingResults.Value = DocumentsModelsAdapter.Transform(new NodeBase<DocumentSearchQueryResultSetModelValueNode>(),
                    resp.QueryResult);
            }
        }

        protected override ActionResult DeleteDocumentsInternal()
        {
            var idsToDelete = new CustomList<Int64>();

            // With nothing selected, no service call is made and only an empty result is returned.
            if (Model.SelectedIds.Value.Count() > 0)
            {
                foreach (Int64ValueNode doc in Model.SelectedIds.Value)
                {
                    idsToDelete.Add(doc.Value.Value);

                    // Each selected id must match a row in MatchingResults, because First throws
                    // when none does; rows leave the model before the service call runs.
                    Model.MatchingResults.Value.RemoveChildNode(Model.MatchingResults.Value.First(d => d.Value.Id.Value.Equals(doc.Value.Value)));
                }

                using (var c = new DocumentsServiceClient())
                {
                    c.CUDDocument(new CUDDocumentRequestMessage(UserContext.CurrentUserContext)
                    {
                        EntitiesToDelete = new CustomListDataContract<Int64>() { Items = idsToDelete }
                    });
                }

                // Clearing the selection keeps already deleted ids from being sent again on the
                // next delete.
                Model.SelectedIds.Value = new NodeBase<Int64ValueNode>();

                this.AddMessageToPanel(MessageType.Info, CommonLibrarySentences.DocumentsMessages.DocumentSearchDeleteDocumentsSuccess.Value);

                InitializeDocumentListElement();

                using (var writer = this.CreateHtmlTextWriter())
                {
                    _grdDocumentList.Render(writer);

                    // The grid HTML is followed by change instructions so the client replaces the
                    // existing grid element.
                    WriteElementChangeInstructions(writer, _grdDocumentList);
                }
            }

            return new EmptyResult();
        }

        protected override ActionResult DocumentListGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            // Paging re-renders the stored results at the requested page without calling the
            // service again.
            this.RefreshMatchingResultsGrid(pageNumber);

            return new EmptyResult();
        }

        protected override ActionResult DownloadFileInternal()
        {
            MessageType msgType = MessageType.Info;
            String msg = null;

            // The out parameters carry the message type and text that are shown only when the
            // document is unavailable.
            if (DocHelper.DocumentAvailableWithMessage(DownloadFileDocumentId, null, out msgType, out msg))
            {
                using (var writer = this.CreateHtmlTextWriter())
                {
                    // Writes a client-side redirect to the file-retrieval URL for the document
                    // instead of streaming the file from this action.
                    this.WriteRedirectToUrl(writer, ArchiveHelper.GetRetrieveFileURL(DownloadFileDocumentId.Value), true);
                }
            }
            else
            {
                this.AddMessageToPanel(msgType, msg);
            }

            return new EmptyResult();
        }
    }
}
