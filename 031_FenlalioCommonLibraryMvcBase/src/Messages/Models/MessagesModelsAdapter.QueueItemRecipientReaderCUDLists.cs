/*
 * Converts editable tree-model collections of message queue items, recipients and readers into
 * create/update/delete lists for the service contracts, and converts such lists back into model
 * nodes. Each TransformToCUDList walks the collection's nodes, sends a node whose Id is set and
 * positive to the update list through TransformToUpdate and every other node to the create list
 * through TransformToCreate, then copies RemovedIds into the delete list. The contract and each of
 * its three lists are created only when an entry must be written, so an absent or empty model
 * yields null rather than an empty contract. Each Transform overload hands the reverse direction
 * to ModelsAdapterHelper.TransformLists and passes per-item Transform overloads as callbacks.
 */
using System;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    public static partial class MessagesModelsAdapter
    {
        #region MessageQueueItemModelValueNodeCollectionValueNode
        /// <summary>
        /// Builds the queue-item CUD contract from the edited collection. For example, nodes with
        /// Ids 5, null and 0 plus RemovedIds {9} give one update (Id 5), two creates (the null and
        /// 0 Ids) and one delete (9).
        /// </summary>
        public static MessageQueueItemCUDListDataContract TransformToCUDList(MessageQueueItemModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry is added, so callers must accept a null result.
            MessageQueueItemCUDListDataContract dc = null;
            if (model != null)
            {
                // When HasValue is false the node loop is skipped, but RemovedIds is still read,
                // so a model carrying only deletions still produces a contract.
                if (model.HasValue)
                {
                    foreach (MessageQueueItemModelValueNode node in model.Value)
                    {
                        // Only an Id that is present and greater than zero counts as an existing
                        // entity; a missing, zero or negative Id makes the node a new entity.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                                dc = new MessageQueueItemCUDListDataContract();
                            // The update wrapper and its Items list are created together on first
                            // use, so each contract gets at most one wrapper per kind.
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageQueueItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<MessageQueueItemUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            // The contract may already exist from an earlier node, so it is
                            // created here only if no previous branch made it.
                            if (dc == null)
                                dc = new MessageQueueItemCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageQueueItemCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<MessageQueueItemCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // A null or empty RemovedIds adds nothing. Ids are copied in their original order
                // without filtering, so duplicates or non-positive ids pass through unchanged.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new MessageQueueItemCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }
                    foreach (var item in model.RemovedIds)
                        dc.DeletedEntities.Add(item);
                }
            }
            // Returns null when the model is null, or when it has no nodes and no removed ids.
            return dc;
        }

        /// <summary>
        /// Fills model nodes from a queue-item CUD contract. The merge itself is done by
        /// ModelsAdapterHelper.TransformLists; this overload binds the queue-item types, passes the
        /// existing list and a fresh empty NodeBase, and supplies two callbacks that resolve, by
        /// their parameter types, to this adapter's per-item Transform overloads.
        /// </summary>
        public static NodeBase<MessageQueueItemModelValueNode> Transform(NodeBase<MessageQueueItemModelValueNode> list, MessageQueueItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MessageQueueItemCUDListDataContract, MessageQueueItemCreateDataContract, MessageQueueItemUpdateDataContract, MessageQueueItemModelValueNode, MessageQueueItemModel>(dc, list, new NodeBase<MessageQueueItemModelValueNode>(), (list2, m) => Transform(list2, m), (list2, dt) => Transform(list2, dt));
        }
        #endregion MessageQueueItemModelValueNodeCollectionValueNode

        #region MessageRecipientModelValueNodeCollectionValueNode
        /// <summary>
        /// Builds the recipient CUD contract by the same rules as the queue-item version: positive
        /// Ids become updates, other nodes become creates, and RemovedIds become deletes, with null
        /// returned when nothing is written.
        /// </summary>
        public static MessageRecipientCUDListDataContract TransformToCUDList(MessageRecipientModelValueNodeCollectionValueNode model)
        {
            MessageRecipientCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (MessageRecipientModelValueNode node in model.Value)
                    {
                        // A positive Id marks an existing recipient; a null, zero or negative Id
                        // marks a new one.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                                dc = new MessageRecipientCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageRecipientUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<MessageRecipientUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new MessageRecipientCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageRecipientCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<MessageRecipientCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // Deletions are collected even when the collection holds no nodes, and ids are
                // copied unchanged and in order.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new MessageRecipientCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }
                    foreach (var item in model.RemovedIds)
                        dc.DeletedEntities.Add(item);
                }
            }
            return dc;
        }

        /// <summary>
        /// Recipient counterpart of the reverse transform; TransformLists receives the recipient
        /// contract, the current list, a new empty NodeBase and the per-item Transform callbacks.
        /// </summary>
        public static NodeBase<MessageRecipientModelValueNode> Transform(NodeBase<MessageRecipientModelValueNode> list, MessageRecipientCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MessageRecipientCUDListDataContract, MessageRecipientCreateDataContract, MessageRecipientUpdateDataContract, MessageRecipientModelValueNode, MessageRecipientModel>(dc, list, new NodeBase<MessageRecipientModelValueNode>(), (list2, m) => Transform(list2, m), (list2, dt) => Transform(list2, dt));
        }
        #endregion MessageRecipientModelValueNodeCollectionValueNode

        #region MessageReaderModelValueNodeCollectionValueNode
        /// <summary>
        /// Builds the reader CUD contract by the same split: positive Ids go to ExistingEntities,
        /// other nodes to NewEntities, and RemovedIds to DeletedEntities, with a null result when
        /// nothing is added.
        /// </summary>
        public static MessageReaderCUDListDataContract TransformToCUDList(MessageReaderModelValueNodeCollectionValueNode model)
        {
            MessageReaderCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (MessageReaderModelValueNode node in model.Value)
                    {
                        // A null, zero or negative Id sends the reader to the create list instead
                        // of the update list.
                        if (node.Value.Id.HasValue && !(node.Value.Id.Value <= 0))
                        {
                            if (dc == null)
                                dc = new MessageReaderCUDListDataContract();
                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageReaderUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<MessageReaderUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new MessageReaderCUDListDataContract();
                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MessageReaderCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<MessageReaderCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                    }
                }
                // RemovedIds is read independently of HasValue, so a reader model with only
                // removals still returns a contract holding just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new MessageReaderCUDListDataContract();
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<Int64>();
                        dc.DeletedEntities.Items = new CustomList<Int64>();
                    }
                    foreach (var item in model.RemovedIds)
                        dc.DeletedEntities.Add(item);
                }
            }
            // Null here means the model was null or carried neither nodes nor removed ids.
            return dc;
        }

        /// <summary>
        /// Reader counterpart of the reverse transform, binding the reader contract and model types
        /// for TransformLists and passing the per-item Transform overloads as callbacks.
        /// </summary>
        public static NodeBase<MessageReaderModelValueNode> Transform(NodeBase<MessageReaderModelValueNode> list, MessageReaderCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MessageReaderCUDListDataContract, MessageReaderCreateDataContract, MessageReaderUpdateDataContract, MessageReaderModelValueNode, MessageReaderModel>(dc, list, new NodeBase<MessageReaderModelValueNode>(), (list2, m) => Transform(list2, m), (list2, dt) => Transform(list2, dt));
        }
        #endregion MessageReaderModelValueNodeCollectionValueNode
    }
}
