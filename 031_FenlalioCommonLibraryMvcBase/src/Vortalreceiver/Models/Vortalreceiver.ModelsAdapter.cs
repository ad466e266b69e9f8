/*
 * Converts Vortalreceiver data between MVC tree-node models and service data contracts, in both
 * directions. The contract-to-model list overloads merge a batch of contracts into an existing
 * node tree by InternalUID: matching models are updated in place and unknown ones are appended as
 * new child nodes. The model-to-contract overloads flatten a node's children into a custom list
 * and copy only wrapper fields that hold a value. Single-item Transform overloads do the
 * per-record copying, and the list overloads call them for each element. Contract-to-model copies
 * set each field's OriginalValue equal to its Value, so freshly loaded models start out matching
 * the service data.
 */
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Merges contracts into the document-receiver tree. If dcs is null or empty, the list
        /// comes back exactly as passed, even if that is null, and its paging flag is not touched.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentReceiverModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentReceiverModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentReceiverUpdateDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<DocumentReceiverModelValueNode>();
                // Copies the service's paging flag onto the node, so the tree's HasMoreChildNodes
                // reflects the latest batch.
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID. ToDictionary throws
                // ArgumentException if two existing children share an InternalUID, so the tree
                // must keep those unique.
                var existingItemsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingItemsMap.ContainsKey(dc.InternalUID))
                    {
                        // Passing a typed null makes the single-item Transform allocate a fresh
                        // model instead of updating one.
                        var model = Transform((DocumentReceiverModel)null, dc);
                        list.AddChildNode(new DocumentReceiverModelValueNode(model));
                        // Registering the new model right away means a repeated InternalUID later
                        // in the same batch updates this model rather than adding a second node.
                        // For UIDs A, B, A on an empty list, the result is two nodes, and the
                        // second A overwrites the first A's fields.
                        existingItemsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Updates the existing model object in place, so its node keeps its
                        // position. Nodes whose InternalUID is absent from the batch are never
                        // removed.
                        Transform(existingItemsMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Returns null for a null model. A field whose wrapper is null or has no value is skipped,
        /// so the contract keeps that property's default.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract Transform(ReceiptIndexedSearchQueryResultSetModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                // DocumentType, CreatedDate, EventType and ReceiptId wrap nullable values, so they
                // are unwrapped twice. This runs only after HasValue has been checked.
                if (model.DocumentType != null && model.DocumentType.HasValue) dc.DocumentType = model.DocumentType.Value.Value;
                if (model.DocumentDescription != null && model.DocumentDescription.HasValue) dc.DocumentDescription = model.DocumentDescription.Value;
                if (model.CreatedDate != null && model.CreatedDate.HasValue) dc.CreatedDate = model.CreatedDate.Value.Value;
                if (model.DocumentReference != null && model.DocumentReference.HasValue) dc.DocumentReference = model.DocumentReference.Value;
                if (model.EventType != null && model.EventType.HasValue) dc.EventType = model.EventType.Value.Value;
                if (model.ReceiptId != null && model.ReceiptId.HasValue) dc.ReceiptId = model.ReceiptId.Value.Value;
            }
            return dc;
        }

        /// <summary>
        /// Returns null, not an empty list, when models is null or has no children. HasMoreEntities
        /// is left unset on the result.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptIndexedSearchQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    // Each child's Value goes through the single-item Transform. A child whose
                    // Value is null therefore adds a null entry, which keeps the list the same
                    // length and order as the children.
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Updates the given model, or creates one if it is null. A null dc returns the model
        /// unchanged. Unlike the reverse direction, every field is assigned unconditionally, so
        /// contract defaults overwrite whatever the model held.
        /// </summary>
        public static ReceiptIndexedSearchQueryResultSetModel Transform(ReceiptIndexedSearchQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new ReceiptIndexedSearchQueryResultSetModel();
                // Each wrapper property below is dereferenced without a null check, so the model
                // must already carry all of them.
                model.InternalUID = dc.InternalUID;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                // Setting OriginalValue to the value just assigned marks the field as unchanged.
                // The same pair of steps repeats for every field.
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                model.DocumentType.Value = dc.DocumentType;
                model.DocumentType.OriginalValue = model.DocumentType.Value;
                model.DocumentDescription.Value = dc.DocumentDescription;
                model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
                model.CreatedDate.Value = dc.CreatedDate;
                model.CreatedDate.OriginalValue = model.CreatedDate.Value;
                model.DocumentReference.Value = dc.DocumentReference;
                model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                model.EventType.Value = dc.EventType;
                model.EventType.OriginalValue = model.EventType.Value;
                model.ReceiptId.Value = dc.ReceiptId;
                model.ReceiptId.OriginalValue = model.ReceiptId.Value;
            }
            return model;
        }

        /// <summary>
        /// Same merge as the document-receiver overload, applied to receipt search results.
        /// Matching is by InternalUID, matched models are updated in place, new ones are appended,
        /// and a null or empty batch leaves the list untouched.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptIndexedSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptIndexedSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptIndexedSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptIndexedSearchQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // As above, duplicate InternalUIDs among the existing children make ToDictionary
                // throw.
                var existingItemsMap = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                foreach (var dc in dcs.Items)
                {
                    if (!existingItemsMap.ContainsKey(dc.InternalUID))
                    {
                        var model = Transform((ReceiptIndexedSearchQueryResultSetModel)null, dc);
                        list.AddChildNode(new ReceiptIndexedSearchQueryResultSetModelValueNode(model));
                        existingItemsMap.Add(dc.InternalUID, model);
                    }
                    else
                    {
                        // Reuses the model object held by the existing node. Any OriginalValue
                        // snapshot on it is reset to the incoming values.
                        Transform(existingItemsMap[dc.InternalUID], dc);
                    }
                }
            }
            return list;
        }
        
        /// <summary>
        /// Maps a package-sender model to its contract. A null model gives null, and only wrapper
        /// fields that carry a value are copied.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract Transform(FenlalioPackageSenderModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.PartyExternalId != null && model.PartyExternalId.HasValue) dc.PartyExternalId = model.PartyExternalId.Value;
                if (model.PartyExternalIdType != null && model.PartyExternalIdType.HasValue) dc.PartyExternalIdType = model.PartyExternalIdType.Value;
                if (model.PartyUniqueIdentifier != null && model.PartyUniqueIdentifier.HasValue) dc.PartyUniqueIdentifier = model.PartyUniqueIdentifier.Value;
                if (model.PartyName != null && model.PartyName.HasValue) dc.PartyName = model.PartyName.Value;
                if (model.PartyCountry != null && model.PartyCountry.HasValue) dc.PartyCountry = model.PartyCountry.Value;
                if (model.ProcedureProfileId != null && model.ProcedureProfileId.HasValue) dc.ProcedureProfileId = model.ProcedureProfileId.Value;
                if (model.SenderUserCode != null && model.SenderUserCode.HasValue) dc.SenderUserCode = model.SenderUserCode.Value;
                if (model.SenderCompanyCode != null && model.SenderCompanyCode.HasValue) dc.SenderCompanyCode = model.SenderCompanyCode.Value;
                if (model.SenderEmail != null && model.SenderEmail.HasValue) dc.SenderEmail = model.SenderEmail.Value;
                // Id and FenlalioPackageFromId are nullable inside their wrappers and are
                // unwrapped twice.
                if (model.Id != null && model.Id.HasValue) dc.Id = model.Id.Value.Value;
                if (model.FenlalioPackageFromId != null && model.FenlalioPackageFromId.HasValue) dc.FenlalioPackageFromId = model.FenlalioPackageFromId.Value.Value;
                // Runs after all field copies, so anything FillAuditData assigns on dc takes
                // precedence over the values set above.
                MvcBase.Helpers.ModelHelper.FillAuditData(dc, model);
            }
            return dc;
        }

        /// <summary>
        /// Flattens sender nodes the same way as the receipt overload. It yields null when there
        /// are no children, and null entries when a child has no Value.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<FenlalioPackageSenderModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.FenlalioPackageSenderDataContract>();
                foreach (var model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }
            return dcs;
        }
    }
}
