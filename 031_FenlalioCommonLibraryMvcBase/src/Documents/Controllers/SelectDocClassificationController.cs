/*
 * Serves a modal picker for document classifications, filling a paged grid from the support data
 * service and sending the chosen entry back to the page that opened it. Every action keeps its
 * state in the model: search text, page number and the StartIndex/EndIndex window of rows already
 * fetched. Search and paging actions update that window and then call PerformSearch, which either
 * rebuilds or extends the entry tree. RefreshGrid then re-renders the grid, so those actions
 * return an empty result.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Services.Community.Contracts.SupportData;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers
{
    /// <summary>Action Controller Class - SelectDocClassificationController. 
    /// Used for select Document Classification Controller.</summary>
    public class SelectDocClassificationController : SelectDocClassificationControllerGenerated
    {
        /// <summary>This method calls the Perform search and than the usual index internal method behavior.</summary>
        /// <returns>Index Controller.</returns>
        protected override ActionResult IndexInternal()
        {
            // Entries are loaded before the base index runs, so the first render already shows
            // data.
            PerformSearch();

            return base.IndexInternal();
        }

        /// <summary>This method stores the selected classification and closes the controler.</summary>
        /// <returns>Close Modal And Call Opener Call Back Action.</returns>
        protected override ActionResult SelectDocClassificationInternal()
        {
            // The three values come from the selected grid row and are copied into the model
            // before the modal closes, so the opener's callback can read them.
            Model.SelectedDocClassificationId.Value = SelectDocClassificationId;
            Model.SelectedDocClassificationDesc.Value = SelectDocClassificationDesc;
            Model.SelectedDocClassificationUniqueIdentifier.Value = SelectDocClassificationUniqueId;

            return CloseModalAndCallOpenerCallBackAction();
        }

        /// <summary>This method searches with the entered text, starting again from the first page.</summary>
        /// <returns>Empty Controller Result.</returns>
        protected override ActionResult SearchInternal()
        {
            // Resetting StartIndex to 1 makes PerformSearch discard earlier entries, so results
            // for the new text replace the old ones; with a page size of 10 the window becomes
            // rows 1 to 10.
            Model.StartIndex.Value = 1;

            Model.EndIndex.Value = (int)CommonSettings.DefaultGridPageSize;

            Model.PageNumber.Value = 0;

            Model.SearchText.Value = SearchInputText;


            PerformSearch();

            RefreshGrid();

            return new EmptyResult();
        }

        /// <summary>This method moves to the neighbor pages searching for new entries.</summary>
        /// <returns>Empty Controller Result.</returns>
        protected override ActionResult DocClassificationEntriesGoToPageInternal(int startIdx, int endIdx, int pageNumber)
        {
            Model.PageNumber.Value = pageNumber;

            // Extra rows are fetched only when the requested page goes past what is already
            // loaded; otherwise the grid is just redrawn. Example: page size 10, EndIndex 10, 10
            // loaded, endIdx 20 gives StartIndex 11 and EndIndex max(20, 10+10) = 20, so rows 11
            // to 20 are appended.
            if (endIdx > Model.DocClassificationEntries.Value.ChildNodesCount)
            {
                Model.StartIndex.Value = Model.EndIndex.Value + 1;

                var prevEndIdx = Model.EndIndex.Value.Value;

                // The page size here comes from the DefaultGridPageSize app setting, which must
                // exist and parse as an integer or Int32.Parse throws.
                Model.EndIndex.Value = Math.Max(endIdx, (Model.EndIndex.Value + Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"])).Value);

                // Guards the search so it runs only when the window has grown.
                if (prevEndIdx < Model.EndIndex.Value)
                {
                    PerformSearch();
                }
            }

            RefreshGrid();

            return new EmptyResult();
        }

        /// <summary>This method sets the grid paginator to the current page.</summary>
        public override void InitializeDocClassificationEntriesElement()
        {
            base.InitializeDocClassificationEntriesElement();

            if (_grdDocClassificationEntries.ActivePaginator != null)
            {
                // Restores the stored page after the base rebuilds the grid; without it a redraw
                // would jump away from the page the user is on.
                _grdDocClassificationEntries.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
            }
        }

        /// <summary>This method allows the inner search in the grid.</summary>
        private void PerformSearch()
        {
            // On the first page (StartIndex 1 or less) or with no tree yet, a fresh tree is
            // created; on later pages new rows are appended to the existing tree.
            if (Model.DocClassificationEntries.Value == null || !(Model.StartIndex.Value > 1))
            {
                Model.DocClassificationEntries.Value = new NodeBase<DocClassificationEntryModelValueNode>();
            }

            using (SupportDataServiceClient client = new SupportDataServiceClient())
            {
                var request = new DocClassificationsSelectSearchRequestMessage(CurrentUserContext);

                request.QueryParameters = new DocClassificationsSelectSearchQueryParametersDataContract();

                request.QueryParameters.OwnerPortalCode = CurrentUserContext.CurrentPortalCode ;
                request.QueryParameters.OwnerCompanyCode = CurrentUserContext.CurrentCompanyCode;
                request.QueryParameters.Language = CurrentUserContext.CurrentLanguage;
                request.QueryParameters.OnlyActive = Model.ShowOnlyActive.Value.Value;

                // Blank or whitespace-only text sends no filter. Otherwise the untrimmed text is
                // wrapped in % on both sides.
                request.QueryParameters.DescFilter = (Model.SearchText != null && Model.SearchText.HasValue &&
                        Model.SearchText.Value.Trim().Length > 0) ? "%" + Model.SearchText.Value + "%" : null;

                request.QueryParameters.StartIdx = Model.StartIndex.Value;
                request.QueryParameters.EndIdx = Model.EndIndex.Value;

                var response = client.DocClassificationsSelectSearch(request);

                // An empty or missing result adds nothing and leaves HasMoreChildNodes at its
                // previous value.
                if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
                {
                    Model.DocClassificationEntries.Value.HasMoreChildNodes = response.QueryResult.HasMoreEntities;

                    foreach (var item in response.QueryResult.Items)
                    {
                        var entryNode = new DocClassificationEntryModelValueNode();
                        entryNode.Value = new DocClassificationEntryModel();

                        entryNode.Value.Ident.Value = item.Id;
                        entryNode.Value.Desc.Value = item.Description;
                        entryNode.Value.UIdent.Value = item.UniqueIdentifier;

                        Model.DocClassificationEntries.Value.AddChildNode(entryNode);
                    }
                }
            }
        }

        /// <summary>This method refreshes the grid after the search and the neighbor pages moves.</summary>
        private void RefreshGrid()
        {
            // The grid markup goes through this writer rather than through the action's returned
            // result.
            InitializeDocClassificationEntriesElement();
            using (var htmlWriter = CreateHtmlTextWriter())
            {
                _grdDocClassificationEntries.Render(htmlWriter);
            }
        }
    }
}
