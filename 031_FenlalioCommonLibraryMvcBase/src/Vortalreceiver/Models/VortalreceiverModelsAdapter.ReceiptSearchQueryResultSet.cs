/*
 * Converts receipt search result rows between the MVC model, whose fields are wrappers holding a
 * Value and an OriginalValue, and the service data contract, in both directions, for single rows
 * and for lists. Going out, a model becomes a data contract by copying only the fields whose
 * wrapper exists and has a value, and a tree node's children become a CustomListDataContract.
 * Coming in, a data contract fills a new or given model and records each value as original. A list
 * of contracts is merged into a node by InternalUID, which updates existing children and appends
 * new ones.
 */
using System;
using System.Linq;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        /// <summary>
        /// Returns null for a null model; fields skipped below keep whatever the newly created
        /// contract already holds.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract Transform(ReceiptSearchQueryResultSetModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract dc = null;
            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract();
                if (model != null) dc.InternalUID = model.InternalUID;
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) dc.UniqueIdentifier = model.UniqueIdentifier.Value;
                // The wrapper's Value is itself a nullable, as the reverse Transform shows, so the
                // second .Value unwraps it; CreatedDate, EventType and ReceiptId work the same
                // way.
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
        /// Returns null, not an empty list, when the node is null or has no children; otherwise
        /// each child's Value goes through the single-row Transform, in child order.
        /// </summary>
        public static Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptSearchQueryResultSetModelValueNode> models)
        {
            Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract> dcs = null;
            if (models != null && models.HasChildNodes)
            {
                dcs = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract>();
                dcs.Items = new Fenlalio.CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract>();
                foreach (ReceiptSearchQueryResultSetModelValueNode node in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(node.Value));
                }
            }
            return dcs;
        }

        /// <summary>
        /// Returns the model untouched, even if null, when dc is null. Assumes every field wrapper
        /// on the model already exists, since values are written through them without checks.
        /// </summary>
        public static ReceiptSearchQueryResultSetModel Transform(ReceiptSearchQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract dc)
        {
            if (dc != null)
            {
                if (model == null) model = new ReceiptSearchQueryResultSetModel();
                model.InternalUID = dc.InternalUID;
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
                // Setting OriginalValue equal to the new Value makes each field look unmodified
                // relative to what the service returned.
                model.UniqueIdentifier.OriginalValue = model.UniqueIdentifier.Value;
                // The wrapper stores nullables, so the always-present contract value is wrapped;
                // after this call these fields are never null on the model side.
                model.DocumentType.Value = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.DocumentTypeDataContract?(dc.DocumentType);
                model.DocumentType.OriginalValue = model.DocumentType.Value;
                model.DocumentDescription.Value = dc.DocumentDescription;
                model.DocumentDescription.OriginalValue = model.DocumentDescription.Value;
                model.CreatedDate.Value = new System.DateTime?(dc.CreatedDate);
                model.CreatedDate.OriginalValue = model.CreatedDate.Value;
                model.DocumentReference.Value = dc.DocumentReference;
                model.DocumentReference.OriginalValue = model.DocumentReference.Value;
                model.EventType.Value = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptEventDataContract?(dc.EventType);
                model.EventType.OriginalValue = model.EventType.Value;
                model.ReceiptId.Value = new System.Int64?(dc.ReceiptId);
                model.ReceiptId.OriginalValue = model.ReceiptId.Value;
            }
            return model;
        }

        /// <summary>
        /// Leaves the node unchanged, including HasMoreChildNodes, and returns it as given
        /// (possibly null) when dcs is null or empty.
        /// </summary>
        public static Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptSearchQueryResultSetModelValueNode> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptSearchQueryResultSetModelValueNode> list, Fenlalio.CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null) list = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<ReceiptSearchQueryResultSetModelValueNode>();
                list.HasMoreChildNodes = dcs.HasMoreEntities;
                // Indexes the current children by InternalUID so incoming rows update them in
                // place instead of duplicating; two children sharing an InternalUID make
                // ToDictionary throw.
                var dict = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);
                ReceiptSearchQueryResultSetModel model;
                foreach (Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.ReceiptSearchQueryResultSetDataContract dc in dcs.Items)
                {
                    // Example: children A and B with incoming B and C; B's existing model is
                    // refilled in place, and C gets a new model appended as a new child node.
                    if (!dict.ContainsKey(dc.InternalUID))
                    {
                        model = Transform(null, dc);
                        list.AddChildNode(new ReceiptSearchQueryResultSetModelValueNode(model));
                        // Recording the new model means a repeated InternalUID later in the same
                        // batch updates this model rather than adding a second node.
                        dict.Add(dc.InternalUID, model);
                    }
                    else Transform(dict[dc.InternalUID], dc);
                }
            }
            return list;
        }
    }
}
