/*
 * Converts client-side tree collections of envelopes, publish-list data and receipt attachments
 * into create/update/delete batches for the service contracts, and maps such batches back onto
 * tree nodes. Each TransformToCUDList walks a collection's nodes and sorts each one by its Id into
 * new or existing entities, using the per-item TransformToCreate and TransformToUpdate overloads.
 * It then appends the collection's removed ids as deletions. Each Transform overload passes a
 * batch, the current node list and the per-item Transform overloads to
 * ModelsAdapterHelper.TransformLists and returns what it produces. The three regions repeat the
 * same shape for different types, so a change to one usually belongs in all three.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;

using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        
        #region Envelope

        /// <summary>
        /// Returns null rather than an empty batch when model is null, or when it has no nodes and
        /// no removed ids, so callers must check for null. Example: nodes with Id null, 0 and 5
        /// plus RemovedIds {7} give two new entities, one existing entity and one deletion.
        /// </summary>
        public static EnvelopeCUDListDataContract TransformToCUDList(EnvelopeModelValueNodeCollectionValueNode model)
        {
            EnvelopeCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // A missing Id, or any value of zero or below, counts as not yet stored,
                        // so the node is sent as a create; only positive ids become updates.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            // The batch is created lazily on the first item of any kind, which is
                            // what lets the method return null when nothing was found.
                            if (dc == null)
                                dc = new EnvelopeCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                // The container and its Items list are built together, once, on
                                // first need. A batch holding only updates therefore leaves
                                // NewEntities null, and consumers should read null as none.
                                dc.NewEntities = new CustomListDataContract<EnvelopeCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<EnvelopeCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new EnvelopeCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<EnvelopeUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<EnvelopeUpdateDataContract>();
                            }
                            // Each group keeps the relative order its nodes had in model.Value,
                            // but the interleaving of new and existing nodes is lost once they are
                            // split into two lists.
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions are read even when HasValue is false, so a collection emptied on the
                // client still yields a batch that carries only removed ids.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new EnvelopeCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied as given and in order, with no filtering of duplicates, zero
                    // or negative values.
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Works in the reverse direction, from a batch back onto nodes. It passes the batch, the
        /// existing list and a freshly constructed NodeBase to the shared helper, together with two
        /// Transform method groups whose overloads are chosen by the helper's delegate parameter
        /// types.
        /// </summary>
        public static NodeBase<EnvelopeModelValueNode> Transform(NodeBase<EnvelopeModelValueNode> list, EnvelopeCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<EnvelopeCUDListDataContract, EnvelopeCreateDataContract, EnvelopeUpdateDataContract, EnvelopeModelValueNode, EnvelopeModel>
                (dc, list, new NodeBase<EnvelopeModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region PublishListData

        public static PublishListDataCUDListDataContract TransformToCUDList(PublishListDataModelValueNodeCollectionValueNode model)
        {
            PublishListDataCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // Same rule as for envelopes: an Id that is null or at most zero means
                        // create, and a positive Id means update.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new PublishListDataCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<PublishListDataCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<PublishListDataCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            // Reached only for positive ids, so ExistingEntities never receives a
                            // node the service has not already assigned an id to.
                            if (dc == null)
                                dc = new PublishListDataCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<PublishListDataUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<PublishListDataUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // As with envelopes, removed ids are collected independently of the node list, so
                // deletions survive even when every remaining node is new.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new PublishListDataCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Mirrors the envelope overload with PublishListData types. The generic arguments follow
        /// the helper's order: batch, create contract, update contract, node, model.
        /// </summary>
        public static NodeBase<PublishListDataModelValueNode> Transform(NodeBase<PublishListDataModelValueNode> list, PublishListDataCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PublishListDataCUDListDataContract, PublishListDataCreateDataContract, PublishListDataUpdateDataContract, PublishListDataModelValueNode, PublishListDataModel>
                (dc, list, new NodeBase<PublishListDataModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region FenlalioReceiptAttachment

        /// <summary>
        /// Uses the same splitting logic for receipt attachments; a null result means there is
        /// nothing to create, update or delete.
        /// </summary>
        public static FenlalioReceiptAttachmentCUDListDataContract TransformToCUDList(FenlalioReceiptAttachmentModelValueNodeCollectionValueNode model)
        {
            FenlalioReceiptAttachmentCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var node in model.Value)
                    {
                        // New attachments go through TransformToCreate and stored ones through
                        // TransformToUpdate, with the same Id threshold of zero used above.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new FenlalioReceiptAttachmentCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new CustomListDataContract<FenlalioReceiptAttachmentCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<FenlalioReceiptAttachmentCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new FenlalioReceiptAttachmentCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new CustomListDataContract<FenlalioReceiptAttachmentUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<FenlalioReceiptAttachmentUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // The deletion list is allocated only when at least one removed id exists, so
                // DeletedEntities stays null otherwise.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new FenlalioReceiptAttachmentCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(id);
                    }
                }
            }
            return dc;
        }

        /// <summary>
        /// Same delegation as the other two regions. Swapping the create and update contract type
        /// arguments would send entities through the wrong per-item conversion.
        /// </summary>
        public static NodeBase<FenlalioReceiptAttachmentModelValueNode> Transform(NodeBase<FenlalioReceiptAttachmentModelValueNode> list, FenlalioReceiptAttachmentCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FenlalioReceiptAttachmentCUDListDataContract, FenlalioReceiptAttachmentCreateDataContract, FenlalioReceiptAttachmentUpdateDataContract, FenlalioReceiptAttachmentModelValueNode, FenlalioReceiptAttachmentModel>
                (dc, list, new NodeBase<FenlalioReceiptAttachmentModelValueNode>(), Transform, Transform);
        }

        #endregion
    }
}
