/*
 * Converts editable tree-model collections for negotiation notices, mail contacts and mail
 * messages into create/update/delete list data contracts, and converts such contracts back into
 * model node lists. Each entity kind has the same pair of methods. TransformToCUDList sorts a
 * collection's nodes by id into new and existing entities, and it copies the collection's removed
 * ids. Transform passes a CUD contract and the current node list to
 * ModelsAdapterHelper.TransformLists. The pairs share no state. They call per-entity
 * TransformToCreate, TransformToUpdate and Transform overloads of this partial class by
 * unqualified name.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using System.Web;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Exceptions;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;



namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region Transformations to CUD Lists
        /// <summary>
        /// Builds the CUD contract for negotiation notices and returns null when there is nothing
        /// to send. For example, nodes with ids null, 0, -3 and 5 plus removed ids {7} give three
        /// new entities, one existing entity (id 5) and DeletedEntities {7}.
        /// </summary>
        public static NegotiationNoticeCUDListDataContract TransformToCUDList(NegotiationNoticeModelValueNodeCollectionValueNode model)
        {
            // The contract is created lazily, so an empty collection with no removed ids yields
            // null rather than an empty contract.
            NegotiationNoticeCUDListDataContract output = null;
            // A null model skips all work and returns null.
            if (model != null)
            {
                // HasValue only guards the node loop, so a collection with no value but with
                // removed ids still produces a contract that holds deletions only.
                if (model.HasValue)
                {
                    foreach (NegotiationNoticeModelValueNode node in model.Value)
                    {
                        // A missing id, or any id of zero or below, marks an entity that has not
                        // been stored yet. Such nodes go through TransformToCreate, and every
                        // other node goes through TransformToUpdate.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (output == null)
                            {
                                output = new NegotiationNoticeCUDListDataContract();
                            }
                            // Both the wrapper and its Items list are created together the first
                            // time this branch runs. A contract therefore leaves NewEntities null
                            // unless at least one new node exists.
                            if (output.NewEntities == null)
                            {
                                output.NewEntities = new CustomListDataContract<NegotiationNoticeCreateDataContract>();
                                output.NewEntities.Items = new CustomList<NegotiationNoticeCreateDataContract>();
                            }
                            output.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (output == null)
                            {
                                output = new NegotiationNoticeCUDListDataContract();
                            }
                            // ExistingEntities follows the same lazy rule: it stays null when no
                            // node has a positive id.
                            if (output.ExistingEntities == null)
                            {
                                output.ExistingEntities = new CustomListDataContract<NegotiationNoticeUpdateDataContract>();
                                output.ExistingEntities.Items = new CustomList<NegotiationNoticeUpdateDataContract>();
                            }
                            output.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are handled whether or not HasValue is true. A null or empty
                // RemovedIds list leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (output == null)
                    {
                        output = new NegotiationNoticeCUDListDataContract();
                    }
                    if (output.DeletedEntities == null)
                    {
                        output.DeletedEntities = new CustomListDataContract<long>();
                        output.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in their existing order, and no duplicates are removed.
                    foreach (long removedId in model.RemovedIds)
                    {
                        output.DeletedEntities.Add(removedId);
                    }
                }
            }
            // The result is null, or a contract in which only the lists that received items are
            // non-null.
            return output;
        }
        /// <summary>
        /// Reverse direction for negotiation notices. It hands the incoming contract and the
        /// current node list to the shared helper, which returns the node list.
        /// </summary>
        public static NodeBase<NegotiationNoticeModelValueNode> Transform(NodeBase<NegotiationNoticeModelValueNode> list, NegotiationNoticeCUDListDataContract dc)
        {
            // The third argument is a new empty NodeBase built on each call. The two Transform
            // method groups are bound by overload resolution to whichever Transform overloads
            // match the helper's delegate parameter types for these generic arguments.
            return ModelsAdapterHelper.TransformLists<NegotiationNoticeCUDListDataContract, NegotiationNoticeCreateDataContract, NegotiationNoticeUpdateDataContract, NegotiationNoticeModelValueNode, NegotiationNoticeModel>(
                dc, 
                list, 
                new NodeBase<NegotiationNoticeModelValueNode>(),
                Transform,
                Transform
                );
        }
        /// <summary>
        /// Same splitting as the negotiation notice version, applied to mail contacts. It returns
        /// null for a null model, or when there are no nodes and no removed ids.
        /// </summary>
        public static MailContactCUDListDataContract TransformToCUDList(MailContactModelValueNodeCollectionValueNode model)
        {
            MailContactCUDListDataContract output = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (MailContactModelValueNode node in model.Value)
                    {
                        // Mail contacts with a null or non-positive id become create contracts,
                        // and those with a positive id become update contracts.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (output == null)
                            {
                                output = new MailContactCUDListDataContract();
                            }
                            if (output.NewEntities == null)
                            {
                                output.NewEntities = new CustomListDataContract<MailContactCreateDataContract>();
                                output.NewEntities.Items = new CustomList<MailContactCreateDataContract>();
                            }
                            output.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (output == null)
                            {
                                output = new MailContactCUDListDataContract();
                            }
                            if (output.ExistingEntities == null)
                            {
                                output.ExistingEntities = new CustomListDataContract<MailContactUpdateDataContract>();
                                output.ExistingEntities.Items = new CustomList<MailContactUpdateDataContract>();
                            }
                            output.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions come only from RemovedIds and are independent of the node loop above.
                // A contract can therefore carry removals alone.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (output == null)
                    {
                        output = new MailContactCUDListDataContract();
                    }
                    if (output.DeletedEntities == null)
                    {
                        output.DeletedEntities = new CustomListDataContract<long>();
                        output.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long removedId in model.RemovedIds)
                    {
                        output.DeletedEntities.Add(removedId);
                    }
                }
            }
            // Any of NewEntities, ExistingEntities and DeletedEntities may be null in the returned
            // contract, so callers must check each list separately.
            return output;
        }
        /// <summary>
        /// Mail contact counterpart of the reverse conversion, passing the contract, the current
        /// list and a fresh NodeBase to the shared helper.
        /// </summary>
        public static NodeBase<MailContactModelValueNode> Transform(NodeBase<MailContactModelValueNode> list, MailContactCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MailContactCUDListDataContract, MailContactCreateDataContract, MailContactUpdateDataContract, MailContactModelValueNode, MailContactModel>(
                dc, 
                list, 
                new NodeBase<MailContactModelValueNode>(),
                Transform,
                Transform
                );
        }
        /// <summary>
        /// Builds the mail message CUD contract with the same lazy-creation rules. An input with
        /// two unsaved messages and nothing removed gives a contract whose only list is
        /// NewEntities, holding two items.
        /// </summary>
        public static MailMessageCUDListDataContract TransformToCUDList(MailMessageModelValueNodeCollectionValueNode model)
        {
            MailMessageCUDListDataContract output = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (MailMessageModelValueNode node in model.Value)
                    {
                        // As with the other kinds, an id of zero or less is treated as new, so
                        // such a message is sent for creation rather than update.
                        if (!node.Value.Id.HasValue || node.Value.Id.Value <= 0)
                        {
                            if (output == null)
                            {
                                output = new MailMessageCUDListDataContract();
                            }
                            if (output.NewEntities == null)
                            {
                                output.NewEntities = new CustomListDataContract<MailMessageCreateDataContract>();
                                output.NewEntities.Items = new CustomList<MailMessageCreateDataContract>();
                            }
                            output.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else
                        {
                            if (output == null)
                            {
                                output = new MailMessageCUDListDataContract();
                            }
                            if (output.ExistingEntities == null)
                            {
                                output.ExistingEntities = new CustomListDataContract<MailMessageUpdateDataContract>();
                                output.ExistingEntities.Items = new CustomList<MailMessageUpdateDataContract>();
                            }
                            output.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed message ids are appended after all new and existing entities have been
                // sorted. A contract is created here if the node loop left it null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (output == null)
                    {
                        output = new MailMessageCUDListDataContract();
                    }
                    if (output.DeletedEntities == null)
                    {
                        output.DeletedEntities = new CustomListDataContract<long>();
                        output.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long removedId in model.RemovedIds)
                    {
                        output.DeletedEntities.Add(removedId);
                    }
                }
            }
            // Null means there was nothing to create, update or delete.
            return output;
        }
        /// <summary>
        /// Mail message counterpart of the reverse conversion. Overload resolution picks the
        /// matching Transform overloads for the create and update message contracts.
        /// </summary>
        public static NodeBase<MailMessageModelValueNode> Transform(NodeBase<MailMessageModelValueNode> list, MailMessageCUDListDataContract dc)
        {
            // The generic arguments fix the contract, create, update, node and model types, so the
            // helper works only with MailMessage types for this call.
            return ModelsAdapterHelper.TransformLists<MailMessageCUDListDataContract, MailMessageCreateDataContract, MailMessageUpdateDataContract, MailMessageModelValueNode, MailMessageModel>(
                dc, 
                list, 
                new NodeBase<MailMessageModelValueNode>(),
                Transform,
                Transform
                );
        }
        #endregion
    }
}
