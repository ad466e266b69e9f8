/*
 * Loads and refreshes the document management screen's model and result grids. InitModelInternal
 * fills the model from a documents service call. The reset methods restore paging and ordering for
 * the selected folder, rerun the search and redraw the grid area. The paging and sorting actions
 * rerun the search only when needed and return an EmptyResult after refreshing a grid. They all
 * work through the model's shared StartIndex, EndIndex, PageNumber and SearchCriteria values,
 * which must be set before the search runs and the grid is refreshed.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    public abstract partial class DocumentManagementControllerGenerated : AlneDexMVCManagementControllerBase<DocumentManagementModel>
    {
        #region init methods

        protected override void InitModelInternal()
        {
            // When AvoidCallingInitTransaction is true, no service call is made and the page name
            // is not set, so the model keeps whatever it already holds.
            if (!this.AvoidCallingInitTransaction)
            {
                // Declared outside the using block so the response outlives the client, which is
                // disposed before FillModel reads it.
                InitDocumentManagementModelResponseMessage response = null;
                using (var client = new DocumentsServiceClient())
                {
                    var request = new InitDocumentManagementModelRequestMessage(this.CurrentUserContext);

                    // Overridable hook that adds data to the request after the user context is set
                    // and before it is sent.
                    FillInitModelRequestMessage(request);

                    response = client.InitDocumentManagementModel(request);
                }

                FillModel(response);

                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Document Management"));
            }
        }

        #endregion init methods

        #region special methods

        /// <summary>
        /// Resets the standard folder view to its first page and default folder ordering, reruns
        /// the search and rewrites the middle grid cell; with updatePerspective set it also
        /// recomputes the perspective and refreshes the folder widget.
        /// </summary>
        private void ResetManagement(bool updatePerspective)
        {
            if (updatePerspective)
            {
                // Advanced parameters are only hidden when model storage is enabled.
                if (this.ModelStorageEnabled)
                {
                    this.Model.DisplayAdvancedParams.Value = false;
                }
                this.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);
            }
            // Ordering and paging are reset before PerformSearch because the search reads them.
            this.Model.SearchCriteria.Value.OrderParam.Value = GetDefaultSearchOrderByFolder(this.FolderFolderName);
            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            // DefaultGridPageSize must be present in appSettings and parse as an integer, or
            // int.Parse throws; with a size of 20 the range becomes rows 1 to 20.
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            PerformSearch(false);
            // Cleared after the search, so the grid holds results while SearchExecuted still reads
            // false.
            this.Model.SearchExecuted.Value = false;
            if (updatePerspective)
            {
                this.RefreshFolderWidget(this.FolderFolderName);
            }
            InitializeMainTableRowMiddleCell1Element();

            // The title shows the upper-cased folder label only when the selected folder has an
            // owner and the title span exists; otherwise the title is left unchanged.
            if (this.Model.SelectedFolder.HasValue && this.Model.SelectedFolder.Value.Owner.HasValue &&
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text =
                                                new StringValueWrapper(this.Model.SelectedFolder.Value.Label.Value.ToUpper());
            }

            // The grid cell is written only after the title text is set, so the written markup
            // includes the new title.
            using (HtmlTextWriter output = this.CreateHtmlTextWriter())
            {
                base.WriteCell(output, _tblMainTableTrRowMiddleTdCell1);
            }
        }

        /// <summary>
        /// Counterpart of ResetManagement for a custom folder: always recomputes the perspective,
        /// runs the custom search instead of the standard one, and sets a fixed title.
        /// </summary>
        private void ResetCustomFolderManagement()
        {
            this.Model.CurrentPerspective = GetCurrentPerspective(this.FolderFolderName);

            this.Model.PageNumber.Value = 0;
            this.Model.StartIndex.Value = 1;
            this.Model.EndIndex.Value = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Replaces earlier rows with an empty tree before PerformCustomSearch, so no rows from
            // the previous search remain.
            this.Model.CustomQueryResult.Value = new NodeBase<QueryResultRowModelValueNode>();

            PerformCustomSearch();
            this.Model.SearchExecuted.Value = false;
            InitializeFieldsPartial();
            RefreshCustomSearchGrid(0);
            this.RefreshFolderWidget(this.FolderFolderName);

            // Title fields are cleaned up before the fixed title is set, and WriteFieldsPartial
            // runs last so it sees the final state.
            CleanUpTitleFields();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Text = new StringValueWrapper("CUSTOM SEARCH");
            WriteFieldsPartial();
        }

        #endregion special methods

        #region result list methods

        /// <summary>
        /// Fetches more rows only when there are none or when EndIdx exceeds both the loaded row
        /// count and the page size. Example: EndIdx 40, 20 loaded rows, page size 20 gives
        /// StartIndex StartIdx+1 and EndIndex 41 before the search. With EndIdx 20 and page size 20
        /// the loaded rows are only redrawn.
        /// </summary>
        protected virtual ActionResult ResultListGoToPageInternal()
        {
            var currentPageNumber = this.Model.SearchCriteria.Value.EndIdx.Value;
            var gridPageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            // Despite its name, currentPageNumber holds the criteria's EndIdx, a row index.
            if (this.Model.MatchingResult.Value == null || (currentPageNumber > this.Model.MatchingResult.Value.ChildNodesCount && currentPageNumber > gridPageSize))
            {
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)currentPageNumber + 1;
                PerformSearch(this.ModelStorageEnabled);
            }
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// POST-only action that passes every bound argument to the virtual
        /// ResultListOrderByInternal, so subclasses can change the sorting without changing the
        /// route.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult ResultListOrderBy(string columnId, string sort, DocumentManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string fileId, string docClassificationUI, string docClassificationUIText, string description, string name, bool? isSigned, string userCode, string ownerCode, string ownerType)
        {
            return ResultListOrderByInternal(columnId, sort, perspective, allWords2Search, pageNumber, startIdx, endIdx, currentPagingStyle, displayAdvancedParams, orderParam, searchExecuted, fileId, docClassificationUI, docClassificationUIText, description, name, isSigned, userCode, ownerCode, ownerType);
        }

        protected virtual ActionResult ResultListOrderByInternal(string columnId, string sort, DocumentManagementPerspectiveEnum? perspective, string allWords2Search, int? pageNumber, long? startIdx, long? endIdx, int? currentPagingStyle, bool? displayAdvancedParams, DocumentIndexedSearchOrderParamDataContract? orderParam, bool? searchExecuted, string fileId, string docClassificationUI, string docClassificationUIText, string description, string name, bool? isSigned, string userCode, string ownerCode, string ownerType)
        {
            // The bound form values are kept in fields so ProcessAdvancedSearchAjaxBoundArguments
            // can apply them after the model exists.
            this._advancedSearchAjaxAllWords2Search = allWords2Search;
            this._advancedSearchAjaxPageNumber = pageNumber;
            this._advancedSearchAjaxStartIdx = startIdx;
            this._advancedSearchAjaxEndIdx = endIdx;
            this._advancedSearchAjaxCurrentPagingStyle = currentPagingStyle;
            this._advancedSearchAjaxDisplayAdvancedParams = displayAdvancedParams;
            this._advancedSearchAjaxOrderParam = orderParam;
            this._advancedSearchAjaxSearchExecuted = searchExecuted;
            this._advancedSearchAjaxFileId = fileId;
            this._advancedSearchAjaxDocClassificationUI = docClassificationUI;
            this._advancedSearchAjaxDocClassificationUIText = docClassificationUIText;
            this._advancedSearchAjaxDescription = description;
            this._advancedSearchAjaxName = name;
            this._advancedSearchAjaxIsSigned = isSigned;
            this._advancedSearchAjaxUserCode = userCode;
            this._advancedSearchAjaxOwnerCode = ownerCode;
            this._advancedSearchAjaxOwnerType = ownerType;
            this._currentPerspective = perspective;
            // Without model storage, a request may arrive with no model, so one is built and named
            // the same way InitModelInternal does.
            if (!this.ModelStorageEnabled && this.Model == null)
            {
                if (!this._currentPerspective.HasValue)
                {
                    this._currentPerspective = perspective;
                }
                base.InitializeModel();
                this.Model.CurrentPageName = new StringValueWrapper(this.GetScreenLabelSentenceValue(this.ScreenCode, "Company Document Management"));
            }
            ProcessAdvancedSearchAjaxBoundArguments();
            // A blank sort keeps the current ordering and paging; a non-blank sort clears
            // StartIndex and EndIndex and takes the order from GetSortOrder.
            if (!string.IsNullOrWhiteSpace(sort))
            {
                this.Model.StartIndex.Value = null;
                this.Model.EndIndex.Value = null;
                this.Model.SearchCriteria.Value.OrderParam.Value = this.GetSortOrder<DocumentIndexedSearchOrderParamDataContract>(sort);
            }
            PerformSearch(false);
            InitializeFieldsPartial();
            // A missing page number falls back to page 0.
            RefreshMatchingResultsGrid(this.Model.PageNumber.Value.GetValueOrDefault(0));
            return new EmptyResult();
        }

        #endregion result list methods

        #region custom query result grid

        /// <summary>
        /// Applies the same fetch rule as ResultListGoToPageInternal to CustomQueryResult and
        /// PerformCustomSearch.
        /// </summary>
        protected virtual ActionResult CustomQueryResultGridGoToPageInternal()
        {
            var currentPageNumber = this.Model.SearchCriteria.Value.EndIdx.Value;
            var gridPageSize = this.Model.EndIndex.HasValue ? this.Model.EndIndex.Value.Value : int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            if (this.Model.CustomQueryResult.Value == null || (currentPageNumber > this.Model.CustomQueryResult.Value.ChildNodesCount && currentPageNumber > gridPageSize))
            {
                this.Model.StartIndex.Value = (int)this.Model.SearchCriteria.Value.StartIdx.Value + 1;
                this.Model.EndIndex.Value = (int)currentPageNumber + 1;
                PerformCustomSearch();
            }
            RefreshCustomSearchGrid(this.Model.PageNumber.Value.Value);
            return new EmptyResult();
        }

        /// <summary>
        /// POST-only action that passes the column and sort to the overridable
        /// CustomQueryResultGridOrderByInternal.
        /// </summary>
        [AcceptVerbs(HttpVerbs.Post)]
        public ActionResult CustomQueryResultGridOrderBy(string columnId, string sort)
        {
            return CustomQueryResultGridOrderByInternal(columnId, sort);
        }

        /// <summary>
        /// This method needs to be implemented by the developer in order to implement the action CustomQueryResultGridOrderBy.
        /// </summary>
        protected virtual System.Web.Mvc.ActionResult CustomQueryResultGridOrderByInternal(string columnId, string sort)
        {
            return new System.Web.Mvc.EmptyResult();
        }

        #endregion custom query result grid
    }
}
