/*
 * Moves data between the sentence-group management screen model, the service's init messages and
 * the page's grids and title elements. FillInitModelRequestMessage builds the init request from
 * the model and the current user context. FillModel copies each field that the init response
 * actually carries into the model. SetGridState and SetCustomSearchGridState apply the model's
 * paging style and page number to the result grid and to the custom query grid. CleanUpTitleFields
 * resets four title spans, and RenderTitleFields writes the title row and the search friendly text
 * straight to the HTTP response.
 */
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    using System.Web;
    using System.Web.UI;
    using System.Web.Mvc;
    using System.Configuration;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.Translator.Mvc.Core.Models;
    using Fenlalio.Translator.Services.Contracts.Core;
    using Fenlalio.Translator.Services.Contracts.Core.Generated;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;

    /// <summary>
    /// Generated class SentenceGroupManagementControllerGenerated.
    /// </summary>
    public abstract partial class SentenceGroupManagementControllerGenerated : TranslatorManagementControllerBase<SentenceGroupManagementModel>
    {

        #region Fill Models

        /// <summary>
        /// Fills the model.
        /// </summary>
        /// <param name="resp">The response.</param>
        protected virtual void FillModel(InitSentenceGroupManagementModelResponseMessage resp)
        {
            // Lists are copied only when present and non-empty, so a null or empty list in the
            // response leaves the model's current list in place rather than clearing it. The
            // existing model value is passed to Transform along with the response data.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                Model.MatchingResult.Value = CoreModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is set from Value right after Value is assigned, so both hold the
                // filled value once the copy is done.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = CoreModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Nullable scalars are copied only when HasValue is true, so a null in the response
            // keeps the model's current value. The nullable itself is assigned, not its unwrapped
            // value.
            if (resp.DisplayAdvancedParams.HasValue)
            {
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted.HasValue)
            {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if (resp.PageNumber.HasValue)
            {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle.HasValue)
            {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode.HasValue)
            {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // SelectedFolder is a single object, so only null is checked. It goes through
            // CommonModelsAdapter, like ExtraFolders, while result and type lists use
            // CoreModelsAdapter.
            if (resp.SelectedFolder != null)
            {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.SentenceGroupTypes != null && resp.SentenceGroupTypes.Count > 0)
            {
                Model.SentenceGroupTypes.Value = CoreModelsAdapter.Transform(Model.SentenceGroupTypes.Value, resp.SentenceGroupTypes);
                Model.SentenceGroupTypes.OriginalValue = Model.SentenceGroupTypes.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            // Custom query results and columns go through QuerybuilderModelsAdapter and follow the
            // same non-empty rule as the other lists.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // Runs after every field has been handled, whether or not the response carried any of
            // them.
            OnAfterFillModel();
        }

        #endregion

        #region Fill Init Model Request Message

        /// <summary>
        /// Fills the init model request message.
        /// </summary>
        /// <param name="req">The req.</param>
        protected virtual void FillInitModelRequestMessage(InitSentenceGroupManagementModelRequestMessage req)
        {
            // A new parameters object is created on each call, so FillQueryParameters below has a
            // non-null target to fill.
            req.InitialSearchParameters = new SentenceGroupIndexedSearchQueryParametersDataContract();
            req.PerpectiveName = Model.CurrentPerspective.ToString();

            // The user code comes from the current user context and the screen code from this
            // controller, so both are sent with every init request.
            req.LoggedUserCode = CurrentUserContext.UserCode;
            req.ControllerScreenCode = this.ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);

            // Only the Index action sets ControllerInitActionName. Any other InitAction leaves
            // that property as it was on the request.
            switch (Model.InitAction)
            {
                case SentenceGroupManagementInitActionEnum.Index:
                    req.ControllerInitActionName = (SentenceGroupManagementInitActionEnum.Index).ToString();
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region Set Grid State

        /// <summary>
        /// Sets the state of the grid.
        /// </summary>
        public virtual void SetGridState()
        {
            // The paging style is an int? compared with the enum's int value. A null or
            // unrecognised style matches neither branch, and the grid keeps its current style.
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NUMBERED && Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.GRADUAL_BIND)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }

            // The page is applied only when the model holds a page number and the grid has an
            // active paginator. If either is missing, the paginator keeps its current page and
            // size.
            if (Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on each call. For
                // example, a setting of "20" gives PageSize 20. int.Parse throws if the setting is
                // missing or not a number.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Sets the state of the custom search grid.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            // Same logic as SetGridState but aimed at the custom query grid. Both grids read the
            // same Model.CurrentPagingStyle and Model.PageNumber, so they share one paging state.
            if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.NUMBERED && Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }
            else if (Model.CurrentPagingStyle.Value == (int)PaginatorStyleType.GRADUAL_BIND)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }

            // As in SetGridState, both the page number and the active paginator must be present,
            // and the size again comes from DefaultGridPageSize.
            if (Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        #endregion

        #region Clean Up Title Fields

        /// <summary>
        /// Cleans up title fields.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            // Each title span gets a new StringValueWrapper instance, which replaces whatever text
            // it held before.
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper();
        }

        #endregion

        #region Render Title Fields

        /// <summary>
        /// Renders the title fields.
        /// </summary>
        public virtual void RenderTitleFields()
        {
            // The writer wraps Response.Output, so rendered markup goes straight into the response
            // instead of through a view.
            using (HtmlTextWriter htmlTextWriter = new HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
                // The title row is rendered before the search friendly text, and that order is the
                // order the markup appears in the response.
                _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(htmlTextWriter);
                _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(htmlTextWriter);
            }
        }

        #endregion
    }
}
