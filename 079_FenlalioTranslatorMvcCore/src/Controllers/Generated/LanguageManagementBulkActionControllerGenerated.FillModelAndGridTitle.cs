/*
 * Moves data between the bulk-action model for languages and the service messages that initialise
 * it. FillModel takes an init response and copies each field that is actually present into the
 * matching model node, then calls OnAfterFillModel. FillInitModelRequestMessage builds the initial
 * search parameters for that request, choosing a state filter from the current perspective.
 * SetUpGridTitle gives four title spans of the grid new text wrappers.
 */
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.Translator.Services.Contracts.Core;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

using Fenlalio.Translator.Mvc.Core.Models;

using Fenlalio.Translator.Services.Contracts.Core.Generated;
namespace Fenlalio.Translator.Mvc.Core.Controllers.Generated
{
    public abstract partial class LanguageManagementBulkActionControllerGenerated : TranslatorManagementControllerBase<LanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Each block runs only when the response carries data: reference fields must be non-null,
        /// collections must also be non-empty, and nullable values must have HasValue. Anything
        /// else leaves the model node as it was, so a response with an empty MatchingResult keeps
        /// the results already in the model. Within each block, OriginalValue is set to the value
        /// just written, so the two match right after filling.
        /// </summary>
        protected virtual void FillModel(InitLanguageManagementBulkActionModelResponseMessage resp)
        {
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0)
            {
                // The current model value is passed to the adapter along with the response data,
                // and whatever the adapter returns replaces the node's value.
                Model.MatchingResult.Value = CoreModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            if (resp.SearchCriteria != null)
            {
                Model.SearchCriteria.Value = CoreModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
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
            if (resp.SelectedFolder != null)
            {
                // Folder, state and extra-folder data go through CommonModelsAdapter rather than
                // CoreModelsAdapter, and the custom-query data below goes through
                // QuerybuilderModelsAdapter.
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.BaseStates != null && resp.BaseStates.Count > 0)
            {
                Model.BaseStates.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.BaseStates.Value, resp.BaseStates);
                Model.BaseStates.OriginalValue = Model.BaseStates.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0)
            {
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0)
            {
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0)
            {
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            if (resp.LanguagesSelected != null && resp.LanguagesSelected.Count > 0)
            {
                // Selected language ids are not passed through an adapter. A new node is created,
                // and each id is added as its own Int64ValueNode child in the order the Items
                // collection yields them. For example, items 3 and 7 become two child nodes
                // holding 3 and 7.
                Model.LanguagesSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned the new node before the loop below adds any children
                // to it.
                Model.LanguagesSelected.OriginalValue = Model.LanguagesSelected.Value;
                foreach (long i in resp.LanguagesSelected.Items)
                {
                    Model.LanguagesSelected.Value.AddChildNode(new Int64ValueNode(i));
                }
            }
            // Called once, after every field has been processed, including when the response
            // supplied none of them.
            OnAfterFillModel();
        }

        /// <summary>
        /// InitialSearchParameters is always replaced with a new instance, so any parameters
        /// already on the request are discarded.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(InitLanguageManagementBulkActionModelRequestMessage req)
        {
            req.InitialSearchParameters = new LanguageIndexedSearchQueryParametersDataContract();
            // Activate searches for Inactive languages, Deactivate for Active ones, and Delete for
            // Inactive ones. Any other perspective leaves State unset.
            if (Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Activate)
            {
                req.InitialSearchParameters.State = (BaseStateDataContract?)BaseStateDataContract.Inactive;
            }
            else if (Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Deactivate)
            {
                req.InitialSearchParameters.State = (BaseStateDataContract?)BaseStateDataContract.Active;
            }
            else if (Model.CurrentPerspective == LanguageManagementBulkActionPerspectiveEnum.Delete)
            {
                req.InitialSearchParameters.State = (BaseStateDataContract?)BaseStateDataContract.Inactive;
            }
            // Called after State has been chosen, so FillQueryParameters receives parameters that
            // already carry the perspective's state filter.
            FillQueryParameters(req.InitialSearchParameters);
        }

        /// <summary>
        /// Assigns a new StringValueWrapper to each of four spans in the grid's title row: the
        /// filtering-over span, the advanced-search title, the quick-search title and the title
        /// end. Any text object those spans held before is replaced.
        /// </summary>
        protected void SetUpGridTitle()
        {
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnFilteringOver.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnAdvancedSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnQuickSearchTitle.Text = new StringValueWrapper();
            _tblMainTableTrRowMiddleTdCell1TblFormTrTitleRowTdCell1SpnGridTitleEnd.Text = new StringValueWrapper();
        }
    }
}
