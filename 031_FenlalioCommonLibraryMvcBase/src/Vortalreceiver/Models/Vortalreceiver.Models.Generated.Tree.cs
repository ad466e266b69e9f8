/*
 * Converts Vortalreceiver service data contracts for supplier and buyer receipt search results
 * into MVC models held in tree nodes. The buyer half also converts them back. The single-item
 * Transform fills a model's wrapped fields and sets each Value and OriginalValue to the same
 * loaded data. The list overloads merge an incoming contract list into an existing NodeBase by
 * InternalUID: unknown ids become new child nodes, and known ids are refreshed in place through
 * the single-item overload. The outbound buyer methods build a new contract, or a
 * CustomListDataContract of them, from models in node order.
 */
#region Using Statements
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

using JSON = Newtonsoft.Json;
#endregion

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    #region SupplierReceiptSearchQueryResultSet Transform Extensions

    /// <summary>
    /// Provides centralized access to the available transformation methods for the <e>SupplierReceiptSearchQueryResultSetModel</e> class.
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        #region SupplierReceiptSearchQueryResultSetModel Transform Methods

        /// <summary>
        /// Transforms the supplied <e>SupplierReceiptSearchQueryResultSetDataContract</e> instance into a <e>SupplierReceiptSearchQueryResultSetModel</e> instance.
        /// </summary>
        /// <param name="model">Returns the transformed <e>SupplierReceiptSearchQueryResultSetModel</e> instance.</param>
        /// <param name="dc">Contains the declarations required to create a <e>SupplierReceiptSearchQueryResultSetModel</e> instance based on its supplied DataContract instance.</param>
        /// <returns>Returns the transformed <e>SupplierReceiptSearchQueryResultSetModel</e> instance.</returns>
        public static SupplierReceiptSearchQueryResultSetModel Transform(SupplierReceiptSearchQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.SupplierReceiptSearchQueryResultSetDataContract dc)
        {
            // With a null contract the model is returned exactly as passed, so a null model in
            // gives null back.
            if (dc != null)
            {
                // Reusing a supplied model, rather than always creating one, lets the list
                // overload refresh a model that is already attached to a tree node without
                // replacing that node.
                if (model == null)
                {
                    model = new SupplierReceiptSearchQueryResultSetModel();
                }

                // InternalUID is a plain property, not a wrapped field, and it is the key the list
                // overload uses to match contracts to existing nodes.
                model.InternalUID = dc.InternalUID;

                // Each wrapped field is filled in two steps: Value takes the contract value, then
                // OriginalValue is read back from Value, so the pair starts out equal. Keep this
                // order for any field added here, because the second line reads what the first one
                // wrote.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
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
        /// Transforms the supplied <e>NodeBase<SupplierReceiptSearchQueryResultSetModel></e> instance into a <e>NodeBase<SupplierReceiptSearchQueryResultSetModel></e> instance.
        /// </summary>
        /// <param name="list">Returns the transformed <e>NodeBase<SupplierReceiptSearchQueryResultSetModel></e> instance.</param>
        /// <param name="dcs">Contains the declarations required to create a <e>NodeBase<SupplierReceiptSearchQueryResultSetModel></e> instance based on its supplied DataContract instance.</param>
        /// <returns>Returns the transformed <e>NodeBase<SupplierReceiptSearchQueryResultSetModel></e> instance.</returns>
        public static NodeBase<SupplierReceiptSearchQueryResultSetModelValueNode> Transform(NodeBase<SupplierReceiptSearchQueryResultSetModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.SupplierReceiptSearchQueryResultSetDataContract> dcs)
        {
            // A null or empty contract list returns the tree unchanged: a null tree stays null,
            // and HasMoreChildNodes keeps its previous value.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<SupplierReceiptSearchQueryResultSetModelValueNode>();
                }
                // The contract's HasMoreEntities flag is copied on every merge, so it reflects the
                // latest batch rather than the first.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Indexes the nodes already in the tree by InternalUID. Example: the tree holds A
                // and B, and the contracts hold B and C. Then B is refreshed in place, C is
                // appended as a new node, and A stays untouched because nothing here removes
                // nodes. ToDictionary throws if two existing nodes share an InternalUID.
                Dictionary<Guid, SupplierReceiptSearchQueryResultSetModel> pool = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                SupplierReceiptSearchQueryResultSetModel current;
                foreach (var dc in dcs.Items)
                {
                    // Contracts are visited in list order, so new nodes are appended in the order
                    // the service returned them.
                    if (!pool.ContainsKey(dc.InternalUID))
                    {
                        current = Transform(null, dc);
                        list.AddChildNode(new SupplierReceiptSearchQueryResultSetModelValueNode(current));
                        // Adding the new model to the pool means a repeated InternalUID later in
                        // the same batch updates this node instead of adding a second one.
                        pool.Add(dc.InternalUID, current);
                    }
                    else
                    {
                        // The return value is ignored because the pooled model is overwritten in
                        // place, and that model is the instance held by its tree node.
                        Transform(pool[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

    }

    #endregion SupplierReceiptSearchQueryResultSet Extensions

    #region BuyerReceiptSearchQueryResultSet Services Transform Extensions

    /// <summary>
    /// Provides centralized access to the available transformation methods for the <e>BuyerReceiptSearchQueryResultSetModel</e> class.
    /// </summary>
    public static partial class VortalreceiverModelsAdapter
    {
        #region BuyerReceiptSearchQueryResultSetModel Transform Methods

        /// <summary>
        /// Transforms the supplied <e>BuyerReceiptSearchQueryResultSetModel</e> instance into a <e>BuyerReceiptSearchQueryResultSetDataContract</e> instance.
        /// </summary>
        /// <param name="model">Contains the instance of type <e>BuyerReceiptSearchQueryResultSetModel</e> that will produce a <e>BuyerReceiptSearchQueryResultSetDataContract</e> instance.</param>
        /// <returns>Returns the transformed <e>BuyerReceiptSearchQueryResultSetDataContract</e> instance.</returns>
        public static Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.BuyerReceiptSearchQueryResultSetDataContract Transform(BuyerReceiptSearchQueryResultSetModel model)
        {
            // Stays null when no model is supplied, so callers get null rather than an empty
            // contract.
            Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.BuyerReceiptSearchQueryResultSetDataContract dc = null;

            if (model != null)
            {
                dc = new Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.BuyerReceiptSearchQueryResultSetDataContract();
                
                if (model != null) { dc.InternalUID = model.InternalUID; }

                // A field is copied only when its wrapper exists and reports HasValue. Otherwise
                // the contract property keeps its default, and an unset model field does not
                // overwrite it with an empty value.
                if (model.UniqueIdentifier != null && model.UniqueIdentifier.HasValue) { dc.UniqueIdentifier = model.UniqueIdentifier.Value; }
                // DocumentType, CreatedDate, EventType and ReceiptId are read through Value.Value,
                // while UniqueIdentifier, DocumentDescription and DocumentReference assign Value
                // directly. Keep that distinction when adding fields of either kind.
                if (model.DocumentType != null && model.DocumentType.HasValue) { dc.DocumentType = model.DocumentType.Value.Value; }
                if (model.DocumentDescription != null && model.DocumentDescription.HasValue) { dc.DocumentDescription = model.DocumentDescription.Value; }
                if (model.CreatedDate != null && model.CreatedDate.HasValue) { dc.CreatedDate = model.CreatedDate.Value.Value; }
                if (model.DocumentReference != null && model.DocumentReference.HasValue) { dc.DocumentReference = model.DocumentReference.Value; }
                if (model.EventType != null && model.EventType.HasValue) { dc.EventType = model.EventType.Value.Value; }
                if (model.ReceiptId != null && model.ReceiptId.HasValue) { dc.ReceiptId = model.ReceiptId.Value.Value; }
            }

            return dc;
        }

        /// <summary>
        /// Transforms the supplied <e>NodeBase<BuyerReceiptSearchQueryResultSetModel></e> instance into a <e>NodeBase<BuyerReceiptSearchQueryResultSetModel></e> instance.
        /// </summary>
        /// <param name="models">Contains the instance of type <e>NodeBase<BuyerReceiptSearchQueryResultSetModel></e> that will produce a <e>CustomListDataContract<BuyerReceiptSearchQueryResultSetModel></e> instance.</param>
        /// <returns>Returns the transformed <e>CustomListDataContract<BuyerReceiptSearchQueryResultSetModel></e> instance.</returns>
        public static CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.BuyerReceiptSearchQueryResultSetDataContract> Transform(NodeBase<BuyerReceiptSearchQueryResultSetModelValueNode> models)
        {
            // A null tree, or one without child nodes, yields null rather than an empty list, so
            // callers must handle null.
            CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.BuyerReceiptSearchQueryResultSetDataContract> dcs = null;

            if (models != null && models.HasChildNodes)
            {
                dcs = new CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.BuyerReceiptSearchQueryResultSetDataContract>();
                // The Items collection is created here, before anything is added to it.
                dcs.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.BuyerReceiptSearchQueryResultSetDataContract>();
                // Each child node's Value is converted through the single-model overload in tree
                // order. A node whose Value is null therefore adds a null entry to Items.
                foreach (BuyerReceiptSearchQueryResultSetModelValueNode model in models.ChildNodes)
                {
                    dcs.Items.Add(Transform(model.Value));
                }
            }

            return dcs;
        }

        /// <summary>
        /// Transforms the supplied <e>BuyerReceiptSearchQueryResultSetDataContract</e> instance into a <e>BuyerReceiptSearchQueryResultSetModel</e> instance.
        /// </summary>
        /// <param name="model">Returns the transformed <e>BuyerReceiptSearchQueryResultSetModel</e> instance.</param>
        /// <param name="dc">Contains the declarations required to create a <e>BuyerReceiptSearchQueryResultSetModel</e> instance based on its supplied DataContract instance.</param>
        /// <returns>Returns the transformed <e>BuyerReceiptSearchQueryResultSetModel</e> instance.</returns>
        public static BuyerReceiptSearchQueryResultSetModel Transform(BuyerReceiptSearchQueryResultSetModel model, Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.BuyerReceiptSearchQueryResultSetDataContract dc)
        {
            // Mirrors the supplier version: a null contract returns the model as passed, and a
            // null model is created only when there is data to fill it.
            if (dc != null)
            {
                if (model == null)
                {
                    model = new BuyerReceiptSearchQueryResultSetModel();
                }

                // InternalUID is copied unwrapped because the list overload below matches existing
                // buyer nodes on it.
                model.InternalUID = dc.InternalUID;

                // As in the supplier version, each field sets Value and then copies it into
                // OriginalValue, so the freshly loaded model starts with both holding the service
                // value.
                model.UniqueIdentifier.Value = dc.UniqueIdentifier;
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
        /// Transforms the supplied <e>NodeBase<BuyerReceiptSearchQueryResultSetModel></e> instance into a <e>NodeBase<BuyerReceiptSearchQueryResultSetModel></e> instance.
        /// </summary>
        /// <param name="list">Returns the transformed <e>NodeBase<BuyerReceiptSearchQueryResultSetModel></e> instance.</param>
        /// <param name="dcs">Contains the declarations required to create a <e>NodeBase<BuyerReceiptSearchQueryResultSetModel></e> instance based on its supplied DataContract instance.</param>
        /// <returns>Returns the transformed <e>NodeBase<BuyerReceiptSearchQueryResultSetModel></e> instance.</returns>
        public static NodeBase<BuyerReceiptSearchQueryResultSetModelValueNode> Transform(NodeBase<BuyerReceiptSearchQueryResultSetModelValueNode> list, CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.BuyerReceiptSearchQueryResultSetDataContract> dcs)
        {
            // Null or empty input leaves the tree, including its null-ness and HasMoreChildNodes
            // flag, exactly as passed.
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                {
                    list = new NodeBase<BuyerReceiptSearchQueryResultSetModelValueNode>();
                }
                // Overwrites the paging flag with this batch's HasMoreEntities each time the tree
                // is merged.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                // Maps the existing buyer nodes by InternalUID so that incoming contracts update
                // matching models instead of duplicating them. A duplicate id already in the tree
                // makes ToDictionary throw.
                Dictionary<Guid, BuyerReceiptSearchQueryResultSetModel> pool = list.ToDictionary(o => o.Value.InternalUID, o => o.Value);

                BuyerReceiptSearchQueryResultSetModel current;
                foreach (var dc in dcs.Items)
                {
                    // New ids are appended as nodes in contract order and registered in the pool,
                    // so a repeated id later in the batch reaches the else branch.
                    if (!pool.ContainsKey(dc.InternalUID))
                    {
                        current = Transform(null, dc);
                        list.AddChildNode(new BuyerReceiptSearchQueryResultSetModelValueNode(current));
                        pool.Add(dc.InternalUID, current);
                    }
                    else
                    {
                        // The pooled model is refreshed in place, so the node that holds it shows
                        // the new values without being replaced.
                        Transform(pool[dc.InternalUID], dc);
                    }
                }
            }

            return list;
        }

        #endregion

    }

    #endregion  BuyerReceiptSearchQueryResultSet Services Extensions
}
