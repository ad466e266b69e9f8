/*
 * Converts between document-service data contracts and tree-based MVC models for users-group
 * entries, asynchronous-document lookup results and document search parameters. Model-to-contract
 * methods return null for a null model and copy only those fields whose value node exists and has
 * a value. Their list forms convert each child node in turn into a CustomListDataContract.
 * Contract-to-model methods fill a given or newly created model and set each field's OriginalValue
 * equal to its new Value, so a freshly loaded model starts with no difference between the two.
 * Their list forms merge incoming contracts into an existing node tree keyed by InternalUID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    public static partial class DocumentsModelsAdapter
    {
        /// <summary> 
        /// Transforms UsersGroupEntryCreateDataContract to UsersGroupEntryModel 
        /// </summary>
        public static UsersGroupEntryModel Transform(UsersGroupEntryModel model, UsersGroupEntryCreateDataContract dc)
        {
            // A null contract returns the passed model untouched, which may itself be null; a
            // model is only created when there is data to load.
            if (dc != null)
            {
                if (model == null) { model = new UsersGroupEntryModel(); }
                model.InternalUID = dc.InternalUID;
                // Id is copied even when the contract holds its default. OriginalValue is set
                // right after Value so the loaded value counts as the baseline.
                model.Id.Value = dc.Id;
                model.Id.OriginalValue = model.Id.Value;
                // The text fields are only overwritten when the contract value is non-null. A null
                // leaves whatever the model already held, including its OriginalValue.
                if (dc.Identifier != null)
                {
                    model.Identifier.Value = dc.Identifier;
                    model.Identifier.OriginalValue = model.Identifier.Value;
                }
                if (dc.UniqueIdentifier != null)
                {
                    model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                    model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                }
                if (dc.Name != null)
                {
                    model.Name.Value = dc.Name;
                    model.Name.OriginalValue = model.Name.Value;
                }
                if (dc.Description != null)
                {
                    model.Description.Value = dc.Description;
                    model.Description.OriginalValue = model.Description.Value;
                }
            }
            return model;
        }

        /// <summary> 
        /// Transforms UsersGroupEntryCreateDataContract to UsersGroupEntryModel 
        /// </summary>
        public static NodeBase<UsersGroupEntryModelValueNode> Transform(NodeBase<UsersGroupEntryModelValueNode> list, CustomListDataContract<UsersGroupEntryCreateDataContract> dcs)
        {
            // A null or empty contract list returns the list argument as is, possibly null, and
            // leaves HasMoreChildNodes unchanged.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<UsersGroupEntryModelValueNode>(); }
                // Carries the paging flag over, so the tree shows whether the service has more
                // entries beyond this batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the existing children by InternalUID so that incoming contracts update
                // those models in place. Enumerable.ToDictionary throws if two existing children
                // share an InternalUID.
                Dictionary<Guid, UsersGroupEntryModel> list_values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                UsersGroupEntryModel model;
                foreach(UsersGroupEntryCreateDataContract dc in dcs.Items)
                {
                    // Example: if the children hold UIDs A and B and the contracts carry B and C,
                    // then B is updated in place, C is appended and A is kept. A UID that repeats
                    // within one batch creates the model once and then updates it.
                    if(!list_values.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new UsersGroupEntryModelValueNode(model));
                        // Registering the new model lets a later contract with the same
                        // InternalUID in this batch update it instead of adding a second node.
                        list_values.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // The return value is not needed because the existing model instance is
                        // changed in place.
                        Transform(list_values[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary> 
        /// Transforms GetAsynchronousDocumentByMessageIdQueryResultSetModel to GetAsynchronousDocumentByMessageIdQueryResultSetDataContract 
        /// </summary>
        public static GetAsynchronousDocumentByMessageIdQueryResultSetDataContract Transform(GetAsynchronousDocumentByMessageIdQueryResultSetModel model)
        {
            GetAsynchronousDocumentByMessageIdQueryResultSetDataContract dc = null;
            // A null model yields a null contract rather than an empty one.
            if (model != null)
            {
                dc = new GetAsynchronousDocumentByMessageIdQueryResultSetDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                // Each field is copied only when its node exists and HasValue is true. Otherwise
                // the new contract keeps its default for that field.
                if (model.DocumentId != null && model.DocumentId.HasValue) { dc.DocumentId = model.DocumentId.Value.Value; }
                if (model.ProcessingFinished != null && model.ProcessingFinished.HasValue) { dc.ProcessingFinished = model.ProcessingFinished.Value.Value; }
            }
            return dc;
        }

        /// <summary> 
        /// Transforms GetAsynchronousDocumentByMessageIdQueryResultSetModel to GetAsynchronousDocumentByMessageIdQueryResultSetDataContract 
        /// </summary>
        public static CustomListDataContract<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract> Transform(NodeBase<GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode> models)
        {
            CustomListDataContract<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract> dcs = null;
            // A null tree or one with no child nodes returns null, not an empty contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract>();
                dcs.Items = new Collections.CustomList<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract>();
                foreach (GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    // Each child goes through the single-model Transform, so the items keep the
                    // order of the child nodes.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary> 
        /// Transforms GetAsynchronousDocumentByMessageIdQueryResultSetDataContract to GetAsynchronousDocumentByMessageIdQueryResultSetModel 
        /// </summary>
        public static GetAsynchronousDocumentByMessageIdQueryResultSetModel Transform(GetAsynchronousDocumentByMessageIdQueryResultSetModel model, GetAsynchronousDocumentByMessageIdQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) { model = new GetAsynchronousDocumentByMessageIdQueryResultSetModel(); }
                model.InternalUID = dc.InternalUID;
                // Unlike the users-group text fields, both fields are copied without a null check,
                // so the contract's values replace earlier model data.
                model.DocumentId.Value = dc.DocumentId;
                model.DocumentId.OriginalValue = model.DocumentId.Value;
                model.ProcessingFinished.Value = dc.ProcessingFinished;
                model.ProcessingFinished.OriginalValue = model.ProcessingFinished.Value;
            }
            return model;
        }

        /// <summary> 
        /// Transforms GetAsynchronousDocumentByMessageIdQueryResultSetDataContract to GetAsynchronousDocumentByMessageIdQueryResultSetModel 
        /// </summary>
        public static NodeBase<GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode> Transform(NodeBase<GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode> list, CustomListDataContract<GetAsynchronousDocumentByMessageIdQueryResultSetDataContract> dcs)
        {
            // Same merge as for users-group entries: an empty batch returns the list unchanged, a
            // known InternalUID updates in place, and an unknown one adds a child node.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) { list = new NodeBase<GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode>(); }
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                Dictionary<Guid, GetAsynchronousDocumentByMessageIdQueryResultSetModel> list_values = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                GetAsynchronousDocumentByMessageIdQueryResultSetModel model;
                foreach (GetAsynchronousDocumentByMessageIdQueryResultSetDataContract dc in dcs.Items)
                {
                    if (!list_values.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new GetAsynchronousDocumentByMessageIdQueryResultSetModelValueNode(model));
                        list_values.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the model already in the tree; the returned reference is the
                        // same instance and is not needed.
                        Transform(list_values[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary> 
        /// Transforms SearchDocumentsQueryParametersModel to SearchDocumentsQueryParametersDataContract 
        /// </summary>
        public static SearchDocumentsQueryParametersDataContract Transform(SearchDocumentsQueryParametersModel model)
        {
            SearchDocumentsQueryParametersDataContract dc = null;
            // Each search criterion is copied only when the model supplies it, so any criterion
            // the caller leaves unset stays at the contract default.
            if (model != null)
            {
                dc = new SearchDocumentsQueryParametersDataContract();
                if (model != null) { dc.InternalUID = model.InternalUID; }
                if (model.SearchString != null && model.SearchString.HasValue) { dc.SearchString = model.SearchString.Value; }
                if (model.OwnerCode != null && model.OwnerCode.HasValue) { dc.OwnerCode = model.OwnerCode.Value; }
                if (model.OwnerType != null && model.OwnerType.HasValue) { dc.OwnerType = model.OwnerType.Value; }
                // List-valued criteria are flattened through ToValueList and wrapped in a new
                // StringListDataRecord instead of being passed as value nodes.
                if (model.DocIds != null && model.DocIds.HasValue) { dc.DocIds = new Collections.StringListDataRecord(model.DocIds.ToValueList()); }
                if (model.DocClassificationUI != null && model.DocClassificationUI.HasValue) { dc.DocClassificationUI = model.DocClassificationUI.Value; }
                if (model.UserCodes != null && model.UserCodes.HasValue) { dc.UserCodes = new Collections.StringListDataRecord(model.UserCodes.ToValueList()); }
                if (model.UsersGroupUniqueIDs != null && model.UsersGroupUniqueIDs.HasValue) { dc.UsersGroupUniqueIDs = new Collections.StringListDataRecord(model.UsersGroupUniqueIDs.ToValueList()); }
                if (model.BusinessUnitUniqueIDs != null && model.BusinessUnitUniqueIDs.HasValue) { dc.BusinessUnitUniqueIDs = new Collections.StringListDataRecord(model.BusinessUnitUniqueIDs.ToValueList()); }
                // StartIdx and EndIdx are checked separately, so setting only one leaves the other
                // bound at the contract default.
                if (model.StartIdx != null && model.StartIdx.HasValue) { dc.StartIdx = model.StartIdx.Value; }
                if (model.EndIdx != null && model.EndIdx.HasValue) { dc.EndIdx = model.EndIdx.Value; }
                // OrderParam is unwrapped twice, like DocumentId above, to reach the underlying
                // value the contract stores.
                if (model.OrderParam != null && model.OrderParam.HasValue) { dc.OrderParam = model.OrderParam.Value.Value; }
                if (model.GetAuditFields != null && model.GetAuditFields.HasValue) { dc.GetAuditFields = model.GetAuditFields.Value; }
            }
            return dc;
        }

        /// <summary> 
        /// Transforms SearchDocumentsQueryParametersModel to SearchDocumentsQueryParametersDataContract 
        /// </summary>
        public static CustomListDataContract<SearchDocumentsQueryParametersDataContract> Transform(NodeBase<SearchDocumentsQueryParametersModelValueNode> models)
        {
            CustomListDataContract<SearchDocumentsQueryParametersDataContract> dcs = null;
            // As with the result-set list, no child nodes means a null contract list.
            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<SearchDocumentsQueryParametersDataContract>();
                dcs.Items = new Collections.CustomList<SearchDocumentsQueryParametersDataContract>();
                foreach (SearchDocumentsQueryParametersModelValueNode node in models.ChildNodes)
                {
                    // Each parameter set is converted on its own, so a batch holds one independent
                    // search per child node.
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }
    }
}
