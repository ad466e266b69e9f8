/*
 * Copies an initialization response into the bulk-action management model, then uses that model to
 * drive the result grid and search widget. FillModel moves each response field that carries data
 * into the matching model holder, setting both Value and OriginalValue, and then calls
 * OnAfterFillModel. FillInitModelRequestMessage builds the outgoing search parameters.
 * SetGridState applies the stored paging style and page number to the grid. The Write methods
 * render the search widget and the grid title spans straight into the HTTP response output, and
 * UpdateSearchWidget must run before WriteSearchWidget, which ResetSearchWidget ensures.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers.Generated
{
    using System;
    using System.Configuration;
    using System.Web;
    using System.Web.UI;
    using System.Web.SessionState;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Controllers;
    using Fenlalio.CommonLibrary.MvcBase.Importexport.Models;
    using Fenlalio.CommonLibrary.Services.Contracts.Importexport;
    using Fenlalio.CommonLibrary.Services.Contracts.Importexport.Generated;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.Translator.Services.Contracts;
    using AlneDex.Services.Marketplace.Contracts;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    
    
    public abstract partial class ImpExpConfigManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<ImpExpConfigManagementBulkActionModel>
    {
        
        protected virtual void FillModel(InitImpExpConfigManagementBulkActionModelResponseMessage resp)
        {
            // Collections are copied only when they are non-null and non-empty, so an empty list
            // in the response leaves what the model already held; a MatchingResult with Count 0
            // keeps the prior model value untouched.
            if (((resp.MatchingResult != null) 
                        && (resp.MatchingResult.Count > 0)))
            {
                // The adapter gets the current model value together with the response data, and
                // its result replaces Value; OriginalValue then takes that same result, so the
                // loaded state and its baseline start equal.
                base.Model.MatchingResult.Value = ImportexportModelsAdapter.Transform(base.Model.MatchingResult.Value, resp.MatchingResult);
                base.Model.MatchingResult.OriginalValue = base.Model.MatchingResult.Value;
            }
            if ((resp.SearchCriteria != null))
            {
                base.Model.SearchCriteria.Value = ImportexportModelsAdapter.Transform(base.Model.SearchCriteria.Value, resp.SearchCriteria);
                base.Model.SearchCriteria.OriginalValue = base.Model.SearchCriteria.Value;
            }
            // Nullable scalars are copied only when HasValue is true, so a null in the response
            // never clears a value the model already has.
            if (resp.DisplayAdvancedParams.HasValue)
            {
                base.Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                base.Model.DisplayAdvancedParams.OriginalValue = base.Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted.HasValue)
            {
                base.Model.SearchExecuted.Value = resp.SearchExecuted;
                base.Model.SearchExecuted.OriginalValue = base.Model.SearchExecuted.Value;
            }
            if (resp.PageNumber.HasValue)
            {
                base.Model.PageNumber.Value = resp.PageNumber;
                base.Model.PageNumber.OriginalValue = base.Model.PageNumber.Value;
            }
            if (resp.StartIndex.HasValue)
            {
                base.Model.StartIndex.Value = resp.StartIndex;
                base.Model.StartIndex.OriginalValue = base.Model.StartIndex.Value;
            }
            if (resp.EndIndex.HasValue)
            {
                base.Model.EndIndex.Value = resp.EndIndex;
                base.Model.EndIndex.OriginalValue = base.Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle.HasValue)
            {
                base.Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                base.Model.CurrentPagingStyle.OriginalValue = base.Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode.HasValue)
            {
                base.Model.CustomSearchMode.Value = resp.CustomSearchMode;
                base.Model.CustomSearchMode.OriginalValue = base.Model.CustomSearchMode.Value;
            }
            // A single folder needs only a null check, unlike the collections, which also need a
            // non-zero Count.
            if ((resp.SelectedFolder != null))
            {
                base.Model.SelectedFolder.Value = CommonModelsAdapter.Transform(base.Model.SelectedFolder.Value, resp.SelectedFolder);
                base.Model.SelectedFolder.OriginalValue = base.Model.SelectedFolder.Value;
            }
            if (((resp.ExtraFolders != null) 
                        && (resp.ExtraFolders.Count > 0)))
            {
                base.Model.ExtraFolders.Value = CommonModelsAdapter.Transform(base.Model.ExtraFolders.Value, resp.ExtraFolders);
                base.Model.ExtraFolders.OriginalValue = base.Model.ExtraFolders.Value;
            }
            if (((resp.CustomQueryResult != null) 
                        && (resp.CustomQueryResult.Count > 0)))
            {
                base.Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryResult.Value, resp.CustomQueryResult);
                base.Model.CustomQueryResult.OriginalValue = base.Model.CustomQueryResult.Value;
            }
            if (((resp.CustomQueryColumns != null) 
                        && (resp.CustomQueryColumns.Count > 0)))
            {
                base.Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(base.Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                base.Model.CustomQueryColumns.OriginalValue = base.Model.CustomQueryColumns.Value;
            }
            if (((resp.ImpExpConfigsSelected != null) 
                        && (resp.ImpExpConfigsSelected.Count > 0)))
            {
                // The selection is rebuilt from a new root node rather than merged with the old
                // one, and OriginalValue is assigned that root before the loop below fills it.
                base.Model.ImpExpConfigsSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                base.Model.ImpExpConfigsSelected.OriginalValue = base.Model.ImpExpConfigsSelected.Value;
                foreach (System.Int64 _ImpExpConfigsSelectedItem in resp.ImpExpConfigsSelected.Items)
                {
                    // Each Int64 id in the response's Items becomes one Int64ValueNode child,
                    // added in the order the ids arrive.
                    base.Model.ImpExpConfigsSelected.Value.AddChildNode(new Int64ValueNode(_ImpExpConfigsSelectedItem));
                }
            }
            // This hook runs on every call, including when no branch above copied anything.
            OnAfterFillModel();
        }
        
        protected virtual void FillInitModelRequestMessage(InitImpExpConfigManagementBulkActionModelRequestMessage req)
        {
            // A new parameters object is created on each call, so values from an earlier request
            // do not carry over.
            req.InitialSearchParameters = new Fenlalio.CommonLibrary.Services.Contracts.Importexport.ImpExpConfigSearchQueryParametersDataContract();
            // Only a default branch exists, so every perspective fills the query parameters the
            // same way.
            switch (base.Model.CurrentPerspective)
            {
                default:
                    this.FillQueryParameters(req.InitialSearchParameters);
                    break;
            }
        }
        
        protected void SetUpGridTitle()
        {
            // Four title spans are reset to empty wrappers here; the grid title span itself is not
            // reset, although WriteGridTitleFields renders it.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
        
        public virtual void SetGridState()
        {
            // A stored value of 0 selects gradual binding and 1 selects numbered paging; a
            // comparison against a null value is false, so null or any other number leaves the
            // grid's paging style as it was.
            if (((base.Model.CurrentPagingStyle.Value == 0) 
                        && base.Model.CurrentPagingStyle.Value.HasValue))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }
            else
            {
                if (((base.Model.CurrentPagingStyle.Value == 1) 
                            && base.Model.CurrentPagingStyle.Value.HasValue))
                {
                    this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
                }
            }
            // Page and size are set only when a page number is stored and the grid has an active
            // paginator, which is checked after the paging style above has been applied.
            if (((base.Model.PageNumber.Value.HasValue 
                        && (null != this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator))))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = base.Model.PageNumber.Value.Value;
                // Int32.Parse throws if the DefaultGridPageSize app setting is missing or not a
                // whole number, so that setting must be present whenever a page number is
                // restored.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        
        protected virtual void ResetSearchWidget()
        {
            // The widget's advanced-search flag is updated before rendering so the written markup
            // reflects the current model.
            this.UpdateSearchWidget();
            this.WriteSearchWidget();
        }
        
        protected virtual void UpdateSearchWidget()
        {
            // Reading .Value.Value throws InvalidOperationException when DisplayAdvancedParams
            // holds no value, so the model must have been filled with it first, for example by
            // FillModel.
            this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = base.Model.DisplayAdvancedParams.Value.Value;
        }
        
        protected virtual void WriteSearchWidget()
        {
            // Output goes directly into the response stream instead of through a view, so it lands
            // wherever the response is at the moment of the call.
            using (HtmlTextWriter _w = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                this._tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(_w);
            }
        }
        
        protected virtual void WriteGridTitleFields()
        {
            using (HtmlTextWriter _w = new HtmlTextWriter(this.ControllerContext.HttpContext.Response.Output))
            {
                // Spans are written in this fixed order, which sets their order in the markup:
                // filtering label, grid title, quick and advanced search titles, title end, then
                // the friendly search result text.
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Render(_w);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitle.Render(_w);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Render(_w);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Render(_w);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Render(_w);
                this._tblMainTableTrRowMiddleTdCell1TblFormTrSearchFriendlyTextTdCell1TblFriendlySearchTableTrRow1TdSearchFriendlyTextSpnSearchResultText.Render(_w);
            }
        }
    }
}
