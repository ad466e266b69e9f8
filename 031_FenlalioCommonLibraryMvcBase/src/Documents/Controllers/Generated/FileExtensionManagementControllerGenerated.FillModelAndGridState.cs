/*
 * Loads a file-extension management screen's model from an init service response, builds that init
 * request, and pushes the model's paging and perspective state onto the screen's grids and title
 * elements. FillInitModelRequestMessage fills the outgoing request from the model, the current
 * user and the screen code. FillModel takes the matching response and copies each present field
 * into the shared Model, then calls OnAfterFillModel. SetGridState and SetCustomSearchGridState
 * read CurrentPagingStyle and PageNumber from that same Model and apply them to the main result
 * grid and the custom query grid. CleanUpTitleFields resets the title spans, and RenderTitleFields
 * writes the title row and search text straight into the HTTP response.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated
{
    using System;
    using System.Linq;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Security;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Security.Models;
    using Fenlalio.CommonLibrary.MvcBase.ViewElements;
    public abstract partial class FileExtensionManagementControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementModel>
   {
        /// <summary>
        /// Each block copies a response field only when it is present: collections must be non-null
        /// and non-empty, other fields only non-null. A skipped field keeps the model's current
        /// Value and OriginalValue, so a partial response only updates what it carries.
        /// </summary>
        protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitFileExtensionManagementModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The adapter receives the existing model value together with the response list.
                // An empty MatchingResult skips this block, so an empty result from the service
                // does not overwrite rows the model already holds.
                base.Model.MatchingResult.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
                // OriginalValue is assigned whatever Value now holds, so right after loading both
                // sides of the field agree. The same pairing follows every copy below.
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                base.Model.SearchCriteria.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // check for not null field that is not list
            if (resp.DisplayAdvancedParams != null)
            {
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            // check for not null field that is not list
            if (resp.SearchExecuted != null)
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            // check for not null field that is not list
            if (resp.PageNumber != null)
            {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            // check for not null field that is not list
            if (resp.StartIndex != null)
            {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            // check for not null field that is not list
            if (resp.EndIndex != null)
            {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            // check for not null field that is not list
            if (resp.CurrentPagingStyle != null)
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            // check for not null field that is not list
            if (resp.CustomSearchMode != null)
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            if (resp.SelectedFolder != null)
            {
                // SelectedFolder goes through the common adapter rather than the documents
                // adapter, and a single object only needs a null check, not a count check.
                base.Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                base.Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                base.Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                base.Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            // Runs after every field has been copied, so an override sees the fully filled model.
            // It also runs when the response carried no fields at all.
            OnAfterFillModel();

        }

        /// <summary>
        /// The request carries the perspective, the logged user and the screen code, so the service
        /// can tailor its initial data to them.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitFileExtensionManagementModelRequestMessage req)
        {
            // A fresh parameters object is created first because FillQueryParameters fills the
            // instance it is given. Any earlier search parameters on the request are replaced.
            req.InitialSearchParameters = new Fenlalio.CommonLibrary.Services.Contracts.Documents.FileExtensionSearchQueryParametersDataContract();
            // The enum member's name is sent as text. For example, the LastModified perspective
            // becomes "LastModified".
            req.PerpectiveName = base.Model.CurrentPerspective.ToString();
            req.LoggedUserCode = this.CurrentUserContext.UserCode;
            req.ControllerScreenCode = ScreenCode;
            FillQueryParameters(req.InitialSearchParameters);
            // Only the Index action sets ControllerInitActionName. For any other InitAction the
            // property keeps whatever the request already held.
            if (base.Model.InitAction == Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementInitActionEnum.Index)
            {
                req.ControllerInitActionName = Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementInitActionEnum.Index.ToString();
            }
        }
        public virtual void SetGridState()
        {
            // A paging style of 0 selects gradual binding and 1 selects numbered pages. A null or
            // any other value leaves the grid's current paging style unchanged.
            if ((base.Model.CurrentPagingStyle.Value == 0) && base.Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND);
            }
            else if ((base.Model.CurrentPagingStyle.Value == 1) && base.Model.CurrentPagingStyle.Value != null)
            {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED);
            }
            // This step comes after the style switch, so the page number and size go to whichever
            // paginator is active at that point. Without a page number or an active paginator,
            // both are left as they are.
            if (base.Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null)
            {
                // The stored page number is copied as is. For example, a PageNumber of 3 makes the
                // active paginator's CurrentPage 3.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // The page size comes from the DefaultGridPageSize app setting on every call.
                // Int32.Parse throws if the setting is missing or is not a whole number.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
            // Under the LastModified perspective, every header column of the main grid hides its
            // order-by option. Other perspectives leave the header settings untouched.
            if (base.Model.CurrentPerspective == Fenlalio.CommonLibrary.MvcBase.Documents.Models.FileExtensionManagementPerspectiveEnum.LastModified)
            {
                foreach (var header in _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.HeaderColumns)
                {
                    header.DisplayOrderBy = false;
                }
            }
        }

        /// <summary>
        /// Applies the same paging-style and page-number rules as SetGridState, but to the custom
        /// query result grid. No perspective-based header change is made here.
        /// </summary>
        public virtual void SetCustomSearchGridState()
        {
            if ((base.Model.CurrentPagingStyle.Value == 0) && base.Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.GRADUAL_BIND);
            }
            else if ((base.Model.CurrentPagingStyle.Value == 1) && base.Model.CurrentPagingStyle.Value != null)
            {
                _grdCustomQueryResultGrid.SetCurrentPagingStyle(Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging.PaginatorStyleType.NUMBERED);
            }
            if (base.Model.PageNumber.Value != null && _grdCustomQueryResultGrid.ActivePaginator != null)
            {
                _grdCustomQueryResultGrid.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // This grid reads the same DefaultGridPageSize setting, so both grids share one
                // configured page size.
                _grdCustomQueryResultGrid.ActivePaginator.PageSize = Int32.Parse(System.Configuration.ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }

        /// <summary>
        /// Each of the four title spans gets a new default StringValueWrapper, which discards any
        /// text set earlier on them.
        /// </summary>
        public virtual void CleanUpTitleFields()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }

        public virtual void RenderTitleFields()
        {
            // An HtmlTextWriter wraps the response's output writer, so the rendered markup goes
            // directly into the HTTP response instead of through a view.
            using (var w = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output))
            {
           // The title row cell is rendered before the search-friendly text, and that order is the
           // order the two fragments appear in the output.
           _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1.Render(w);
           _tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyText.Render(w);
            }
        }
    }
}
