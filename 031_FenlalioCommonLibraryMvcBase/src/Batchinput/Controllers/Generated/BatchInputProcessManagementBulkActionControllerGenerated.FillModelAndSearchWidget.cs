/*
 * Copies an init response into the bulk-action model and then drives the result grid and search
 * widget from that model. FillModel moves each response field that is present into the model,
 * making Value and OriginalValue the same, and then calls OnAfterFillModel.
 * FillInitModelRequestMessage builds the initial search parameters sent with the init request.
 * SetUpGridTitle, SetGridState and the search-widget methods read model values that FillModel
 * sets, so they should run after it. ResetSearchWidget applies the model's advanced-search flag to
 * the widget and renders the widget straight into the HTTP response.
 */
using Fenlalio.CommonLibrary.Common.Extensions;
using System.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Paging;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcBase.Batchinput.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Controllers.Generated {
    public abstract partial class BatchInputProcessManagementBulkActionControllerGenerated : AlneDexMVCManagementControllerBase<BatchInputProcessManagementBulkActionModel> {
        /// <summary>
        /// Each branch is skipped when the response value is null, and collection fields are also
        /// skipped when their Count is 0, so in those cases the model keeps whatever it already
        /// held.
        /// </summary>
        protected virtual void FillModel(InitBatchInputProcessManagementBulkActionModelResponseMessage resp)
        {
            // Complex values pass through an adapter, which is given both the current model value
            // and the response value and returns the value to store.
            if(resp.MatchingResult != null && resp.MatchingResult.Count > 0) {
                Model.MatchingResult.Value = BatchinputModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                // After the fill, OriginalValue holds the same value as Value.
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if(resp.SearchCriteria != null) {
                Model.SearchCriteria.Value = BatchinputModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            if(resp.DisplayAdvancedParams != null) {
                // Scalar fields are assigned directly with no conversion.
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if(resp.SearchExecuted != null) {
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            if(resp.PageNumber != null) {
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if(resp.StartIndex != null) {
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if(resp.EndIndex != null) {
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if(resp.CurrentPagingStyle != null) {
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if(resp.CustomSearchMode != null) {
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            if(resp.SelectedFolder != null) {
                Model.SelectedFolder.Value = CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if(resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) {
                Model.ExtraFolders.Value = CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if(resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) {
                Model.CustomQueryResult.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if(resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) {
                Model.CustomQueryColumns.Value = QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            // Unlike the other fields, the selected ids are not merged through an adapter. The
            // model gets a brand-new tree node, so any earlier selection is replaced.
            if(resp.BatchInputProcesssSelected != null && resp.BatchInputProcesssSelected.Count > 0) {
                Model.BatchInputProcesssSelected.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
                Model.BatchInputProcesssSelected.OriginalValue = Model.BatchInputProcesssSelected.Value;
                // Each long id becomes one child node. For example, ids 5 and 9 give a node with
                // two Int64ValueNode children.
                foreach(long item in resp.BatchInputProcesssSelected.Items) {
                    Model.BatchInputProcesssSelected.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
                }
            }
            // The hook runs even when every response field was null and nothing in the model
            // changed.
            OnAfterFillModel();
        }
        /// <summary>
        /// A new parameters object is created on every call, and FillQueryParameters then fills it
        /// in.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitBatchInputProcessManagementBulkActionModelRequestMessage req)
        {
            req.InitialSearchParameters = new BatchInputProcessIndexedSearchQueryParametersDataContract();
            string perspective = Model.CurrentPerspective.ToString();
            FillQueryParameters(req.InitialSearchParameters);
        }
        protected void SetUpGridTitle()
        {
            // The title texts are built from the selected folder's label, so SelectedFolder.Value
            // and its Label must already be set. For example, the label "Inbox" gives "Inbox /
            // Advanced search" and "Inbox / Quick search".
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper("Filtering over");
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value + " / " + "Advanced search");
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value + " / " + "Quick search");
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper(Model.SelectedFolder.Value.Label.Value);
        }
        public virtual void SetGridState()
        {
            // A paging style of 0 selects gradual binding and 1 selects numbered paging. A null
            // value, or any other number, leaves the grid's current style unchanged.
            if(Model.CurrentPagingStyle.Value == 0 && Model.CurrentPagingStyle.Value != null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.GRADUAL_BIND);
            }
            else if(Model.CurrentPagingStyle.Value == 1 && Model.CurrentPagingStyle.Value != null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.SetCurrentPagingStyle(PaginatorStyleType.NUMBERED);
            }
            // The page is restored only when a page number exists and the grid has an active
            // paginator.
            if(Model.PageNumber.Value != null && _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator != null) {
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.CurrentPage = Model.PageNumber.Value.Value;
                // The page size is read from the DefaultGridPageSize app setting on every call.
                // int.Parse throws if that setting is missing or is not an integer.
                _tblMainTableTrRowMiddleTdCell1TblFormTrGridRowTdCell1GrdResultList.ActivePaginator.PageSize = int.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
            }
        }
        /// <summary>
        /// The widget's state is updated before it is written, so the rendered HTML reflects the
        /// current model.
        /// </summary>
        protected virtual void ResetSearchWidget()
        {
            UpdateSearchWidget();
            WriteSearchWidget();
        }
        protected virtual void UpdateSearchWidget()
        {
            // DisplayAdvancedParams.Value must not be null here, or reading .Value throws.
            _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.ShowAdvancedSearch = Model.DisplayAdvancedParams.Value.Value;
        }
        protected virtual void WriteSearchWidget()
        {
            //Write widget
            using(System.Web.UI.HtmlTextWriter writer = new System.Web.UI.HtmlTextWriter(ControllerContext.HttpContext.Response.Output)) {
                // The widget's markup goes directly into the response output instead of being
                // returned to the caller.
                _tblMainTableTrRowMiddleTdCell1TblFormTrWidgetRowTdCell1SrchSearchWidget.Render(writer);
            }
        }
    }
}
