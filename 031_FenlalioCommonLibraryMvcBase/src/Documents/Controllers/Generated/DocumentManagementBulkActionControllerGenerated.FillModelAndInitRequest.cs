/*
 * Copies the results of a document bulk-action initialisation response into the controller's Model
 * and builds the matching initialisation request. FillModel reads the response one field at a
 * time. For each field the response supplies, it stores a value in Model and sets that field's
 * OriginalValue to the same value. It calls OnAfterFillModel once every field has been handled.
 * FillInitModelRequestMessage prepares the request's search parameters and passes them to
 * FillQueryParameters.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Documents.Controllers.Generated {
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using log4net;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcBase.Common.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.Services.Contracts.Documents;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;


    public abstract partial class DocumentManagementBulkActionControllerGenerated : Fenlalio.CommonLibrary.MvcBase.Controllers.AlneDexMVCManagementControllerBase<Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentManagementBulkActionModel>
    {
        /// <summary>
        /// Collection fields are skipped when null or empty, and scalar fields only when null, so
        /// in those cases whatever Model already holds is kept. Each copied field then has
        /// OriginalValue set to the value just stored.
        /// </summary>
        protected virtual void FillModel(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementBulkActionModelResponseMessage resp) {
            // An empty MatchingResult (Count 0) is treated like a missing one, which leaves the
            // existing model list unchanged.
            if (resp.MatchingResult != null && resp.MatchingResult.Count > 0) { 
                // The adapter receives the current model value as well as the response data, and
                // its return value replaces the model value.
                Model.MatchingResult.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.MatchingResult.Value, resp.MatchingResult);
                Model.MatchingResult.OriginalValue = Model.MatchingResult.Value;
            }
            // SearchCriteria is a single object, so only a null check applies here.
            if (resp.SearchCriteria != null) { 
                Model.SearchCriteria.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.SearchCriteria.Value, resp.SearchCriteria);
                Model.SearchCriteria.OriginalValue = Model.SearchCriteria.Value;
            }
            // Plain values like this one and the paging fields below are assigned directly,
            // without an adapter.
            if (resp.DisplayAdvancedParams != null) { 
                Model.DisplayAdvancedParams.Value = resp.DisplayAdvancedParams;
                Model.DisplayAdvancedParams.OriginalValue = Model.DisplayAdvancedParams.Value;
            }
            if (resp.SearchExecuted != null) { 
                Model.SearchExecuted.Value = resp.SearchExecuted;
                Model.SearchExecuted.OriginalValue = Model.SearchExecuted.Value;
            }
            // The paging fields PageNumber, StartIndex and EndIndex are each checked on their own,
            // so a response can update some of them and leave the rest as they were.
            if (resp.PageNumber != null) { 
                Model.PageNumber.Value = resp.PageNumber;
                Model.PageNumber.OriginalValue = Model.PageNumber.Value;
            }
            if (resp.StartIndex != null) { 
                Model.StartIndex.Value = resp.StartIndex;
                Model.StartIndex.OriginalValue = Model.StartIndex.Value;
            }
            if (resp.EndIndex != null) { 
                Model.EndIndex.Value = resp.EndIndex;
                Model.EndIndex.OriginalValue = Model.EndIndex.Value;
            }
            if (resp.CurrentPagingStyle != null) { 
                Model.CurrentPagingStyle.Value = resp.CurrentPagingStyle;
                Model.CurrentPagingStyle.OriginalValue = Model.CurrentPagingStyle.Value;
            }
            if (resp.CustomSearchMode != null) { 
                Model.CustomSearchMode.Value = resp.CustomSearchMode;
                Model.CustomSearchMode.OriginalValue = Model.CustomSearchMode.Value;
            }
            // SelectedFolder is converted by the common-models adapter, not the documents one.
            if (resp.SelectedFolder != null) { 
                Model.SelectedFolder.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.SelectedFolder.Value, resp.SelectedFolder);
                Model.SelectedFolder.OriginalValue = Model.SelectedFolder.Value;
            }
            if (resp.DocClassificationUIText != null) { 
                Model.DocClassificationUIText.Value = resp.DocClassificationUIText;
                Model.DocClassificationUIText.OriginalValue = Model.DocClassificationUIText.Value;
            }
            // The autocomplete datasource, like the other lists, is copied only when it has at
            // least one entry.
            if (resp.DocClassificationUIAutoCompleteDatasource != null && resp.DocClassificationUIAutoCompleteDatasource.Count > 0) { 
                Model.DocClassificationUIAutoCompleteDatasource.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.DocClassificationUIAutoCompleteDatasource.Value, resp.DocClassificationUIAutoCompleteDatasource);
                Model.DocClassificationUIAutoCompleteDatasource.OriginalValue = Model.DocClassificationUIAutoCompleteDatasource.Value;
            }
            if (resp.ExtraFolders != null && resp.ExtraFolders.Count > 0) { 
                Model.ExtraFolders.Value = Fenlalio.CommonLibrary.MvcBase.Common.Models.CommonModelsAdapter.Transform(Model.ExtraFolders.Value, resp.ExtraFolders);
                Model.ExtraFolders.OriginalValue = Model.ExtraFolders.Value;
            }
            // The custom query result and its columns are checked separately, so one can be
            // replaced while the other keeps its earlier value.
            if (resp.CustomQueryResult != null && resp.CustomQueryResult.Count > 0) { 
                Model.CustomQueryResult.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryResult.Value, resp.CustomQueryResult);
                Model.CustomQueryResult.OriginalValue = Model.CustomQueryResult.Value;
            }
            if (resp.CustomQueryColumns != null && resp.CustomQueryColumns.Count > 0) { 
                Model.CustomQueryColumns.Value = Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.QuerybuilderModelsAdapter.Transform(Model.CustomQueryColumns.Value, resp.CustomQueryColumns);
                Model.CustomQueryColumns.OriginalValue = Model.CustomQueryColumns.Value;
            }
            if (resp.DocClassificationEntries != null && resp.DocClassificationEntries.Count > 0) { 
                Model.DocClassificationEntries.Value = Fenlalio.CommonLibrary.MvcBase.Documents.Models.DocumentsModelsAdapter.Transform(Model.DocClassificationEntries.Value, resp.DocClassificationEntries);
                Model.DocClassificationEntries.OriginalValue = Model.DocClassificationEntries.Value;
            }
            if (resp.DocumentsSelected != null && resp.DocumentsSelected.Count > 0) { 
                // A new node replaces any previous selection rather than adding to it.
                Model.DocumentsSelected.Value = new NodeBase<Int64ValueNode>();
                // OriginalValue is assigned before the loop below adds the child nodes.
                Model.DocumentsSelected.OriginalValue = Model.DocumentsSelected.Value;
                // Each Int64 id becomes one child node, in the order the items are listed. For
                // example, items 5 and 9 produce two children, 5 and then 9.
                foreach (var val in resp.DocumentsSelected.Items) {
                    Model.DocumentsSelected.Value.AddChildNode(new Int64ValueNode(val));
                }
                
            }
            // Called after every field has been processed, so it sees the fully filled model.
            OnAfterFillModel();
        }
        /// <summary>
        /// Runs when the initialisation request message is built.
        /// </summary>
        protected virtual void FillInitModelRequestMessage(Fenlalio.CommonLibrary.Services.Contracts.Documents.InitDocumentManagementBulkActionModelRequestMessage req) {
            // A new parameters object is created on each call and replaces any already on the
            // request. It must exist before FillQueryParameters is called on the next line.
            req.InitialSearchParameters = new DocumentIndexedSearchQueryParametersDataContract();

            FillQueryParameters(req.InitialSearchParameters);
        }
    }

}
