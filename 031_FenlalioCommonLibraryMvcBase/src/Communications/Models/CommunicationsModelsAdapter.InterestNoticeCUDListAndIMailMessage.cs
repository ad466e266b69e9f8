/*
 * Converts communications view models to and from service data contracts. For interest notices,
 * SMS messages and resume digests, TransformToCUDList sorts an edited collection into create,
 * update and delete lists by Id. The matching Transform overload passes a returned CUD contract to
 * ModelsAdapterHelper.TransformLists to rebuild a node tree. For mail messages, the
 * interface-typed overloads check the runtime type of a model or contract and forward to the
 * MailMessage or CustomMailMessage overloads, in single and list form. Every method is static and
 * holds no state between calls.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Administration;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region InterestNoticeModel
        /// <summary>
        /// Builds one CUD contract from an edited collection. Each item whose Id is null or not
        /// positive goes to NewEntities through TransformToCreate, every other item goes to
        /// ExistingEntities through TransformToUpdate, and RemovedIds are copied into
        /// DeletedEntities. Example: items with Id null, 0 and 5 plus RemovedIds [7] give two new
        /// entries, one existing entry for 5 and deleted [7]. Returns null when model is null or
        /// yields no item and no removed id, so callers must check for null before using the
        /// result.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCUDListDataContract TransformToCUDList(InterestNoticeModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first entry needs a place, which is what lets an empty edit
            // produce no contract at all.
            Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCUDListDataContract result = null;
            if (model != null)
            {
                // When HasValue is false, the loop is skipped and only the removed ids are
                // considered.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Zero and negative Ids count as not yet stored, the same as a missing Id.
                        // Every item must carry a non-null Value, because its Id is read without a
                        // check.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                                result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCUDListDataContract();
                            // The wrapper and its Items list are created together on first use, so
                            // a category with no entries stays null on the contract rather than
                            // holding an empty list.
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCreateDataContract>();
                                result.NewEntities.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeUpdateDataContract>();
                                result.ExistingEntities.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are copied in their original order, duplicates included, and are not
                // compared with the ids of the items handled above.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                        result.DeletedEntities.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Rebuilds a node tree from a CUD contract by delegating to
        /// ModelsAdapterHelper.TransformLists, typed for interest notice contracts and models.
        /// Overload resolution binds the two Transform method groups to the Transform overloads
        /// that match the helper's delegate parameters. A fresh empty NodeBase is passed alongside
        /// the caller's list.
        /// </summary>
        public static NodeBase<InterestNoticeModelValueNode> Transform(
            NodeBase<InterestNoticeModelValueNode> list,
            Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCUDListDataContract dc
        )
        {
            return ModelsAdapterHelper.TransformLists<Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.InterestNoticeUpdateDataContract, InterestNoticeModelValueNode, InterestNoticeModel>(
                dc,
                list,
                new NodeBase<InterestNoticeModelValueNode>(),
                Transform,
                Transform);
        }
        #endregion InterestNoticeModel
    }

    public static partial class CommunicationsModelsAdapter
    {
        #region IMailMessageModel
        /// <summary>
        /// Chooses the concrete conversion from the runtime type of dc and casts model to the
        /// matching model type. A model of the other concrete type throws InvalidCastException,
        /// while a null model passes the cast as null. When dc is null or of neither type, model is
        /// returned untouched.
        /// </summary>
        public static IMailMessageModel Transform(IMailMessageModel model, Fenlalio.CommonLibrary.Services.Contracts.Communications.IMailMessageDataContract dc)
        {
            // The MailMessage test runs first, so a contract that satisfies both checks takes this
            // branch.
            if (dc is Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageDataContract)
            {
                model = Transform((MailMessageModel)model, (Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageDataContract)dc);
            }
            else if (dc is Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract)
            {
                model = Transform((CustomMailMessageModel)model, (Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract)dc);
            }

            return model;
        }

        /// <summary>
        /// Converts a model to its contract by runtime type. A null model or any other
        /// implementation yields null rather than an exception.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.IMailMessageDataContract Transform(IMailMessageModel model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.IMailMessageDataContract result = null;
            if (model is MailMessageModel)
            {
                result = Transform((MailMessageModel)model);
            }
            else if (model is CustomMailMessageModel)
            {
                result = Transform((CustomMailMessageModel)model);
            }
            return result;
        }

        /// <summary>
        /// Flattens a node collection into a contract list, with one entry per node whose Value is
        /// a known model type; other values are dropped without notice. Example: three child nodes
        /// where one holds an unrecognised model give a list of two. Returns null, not an empty
        /// list, when models is null or has no child nodes.
        /// </summary>
        public static SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IMailMessageDataContract> Transform(Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<IMailMessageModelValueNode> models)
        {
            SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IMailMessageDataContract> result = null;
            if (models != null && models.ChildNodesCount > 0)
            {
                result = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IMailMessageDataContract>();
                result.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.IMailMessageDataContract>();

                // The loop walks the node itself; ChildNodesCount above only decides whether a
                // result is created.
                foreach (var item in models)
                {
                    if (item.Value is MailMessageModel)
                    {
                        result.Items.Add(Transform((MailMessageModel)item.Value));
                    }
                    else if (item.Value is CustomMailMessageModel)
                    {
                        result.Items.Add(Transform(((CustomMailMessageModel)item.Value)));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Appends contracts to a node tree and creates the tree only when there is something to
        /// add. When dcs is null or empty, list comes back exactly as passed, which may be null.
        /// Existing child nodes are kept, so calling this twice on one list adds both batches.
        /// </summary>
        public static NodeBase<IMailMessageModelValueNode> Transform(NodeBase<IMailMessageModelValueNode> list, SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.IMailMessageDataContract> dcs)
        {
            if (dcs != null && dcs.Count > 0)
            {
                if (list == null)
                    list = new NodeBase<IMailMessageModelValueNode>();

                // Copies the flag from the contract so the tree can report that more entries exist
                // beyond this batch. This happens before any child is added.
                list.HasMoreChildNodes = dcs.HasMoreEntities;

                foreach (var item in dcs.Items)
                {
                    if (item is Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageDataContract)
                    {
                        // Each contract gets a newly constructed model wrapped in a new node, so
                        // no model instance is reused between entries. Contracts of any other type
                        // are skipped.
                        list.AddChildNode(new IMailMessageModelValueNode(Transform(new MailMessageModel(), (Fenlalio.CommonLibrary.Services.Contracts.Communications.MailMessageDataContract)item)));
                    }
                    else if (item is Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract)
                    {
                        list.AddChildNode(new IMailMessageModelValueNode(Transform(new CustomMailMessageModel(), (Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailMessageDataContract)item)));
                    }
                }
            }

            return list;
        }
        #endregion IMailMessageModel
    }

    public static partial class CommunicationsModelsAdapter
    {
        #region SMSMessageModel
        /// <summary>
        /// Applies the same CUD split to SMS messages: an Id that is null or not positive means
        /// create, any other Id means update, and RemovedIds become DeletedEntities. Returns null
        /// when nothing is collected.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCUDListDataContract TransformToCUDList(SMSMessageModelValueNodeCollectionValueNode model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // As in the interest notice case, Value must be non-null for every item.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                                result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCreateDataContract>();
                                result.NewEntities.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageUpdateDataContract>();
                                result.ExistingEntities.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed ids are added even when no item was present, so an edit that only
                // deletes still produces a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                        result.DeletedEntities.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same delegation to ModelsAdapterHelper.TransformLists as the interest notice
        /// overload, with SMS contract and model types.
        /// </summary>
        public static NodeBase<SMSMessageModelValueNode> Transform(
            NodeBase<SMSMessageModelValueNode> list,
            Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCUDListDataContract dc
        )
        {
            return ModelsAdapterHelper.TransformLists<Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.SMSMessageUpdateDataContract, SMSMessageModelValueNode, SMSMessageModel>(
                dc,
                list,
                new NodeBase<SMSMessageModelValueNode>(),
                Transform,
                Transform);
        }
        #endregion SMSMessageModel
    }

    public static partial class CommunicationsModelsAdapter
    {
        #region ResumeDigestModel
        /// <summary>
        /// Applies the same create, update and delete split to resume digests. Example: items with
        /// Id 3 and -1 and no removals yield one ExistingEntities entry and one NewEntities entry,
        /// with DeletedEntities left null.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCUDListDataContract TransformToCUDList(ResumeDigestModelValueNodeCollectionValueNode model)
        {
            Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // -1 fails the positive test and is treated as new, just like a missing
                        // Id.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (result == null)
                                result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                result.NewEntities = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract>();
                                result.NewEntities.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract>();
                            }

                            result.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (result == null)
                                result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCUDListDataContract();
                            if (result.ExistingEntities == null)
                            {
                                result.ExistingEntities = new SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestUpdateDataContract>();
                                result.ExistingEntities.Items = new Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestUpdateDataContract>();
                            }

                            result.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // With no items and no removed ids, result is still null at this point and is
                // returned as null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new SOA.CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                        result.DeletedEntities.Add(item);
                }
            }

            return result;
        }

        /// <summary>
        /// Uses the same helper delegation for resume digests; the generic arguments decide which
        /// Transform overloads the two method groups resolve to.
        /// </summary>
        public static NodeBase<ResumeDigestModelValueNode> Transform(
            NodeBase<ResumeDigestModelValueNode> list,
            Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCUDListDataContract dc
        )
        {
            return ModelsAdapterHelper.TransformLists<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestUpdateDataContract, ResumeDigestModelValueNode, ResumeDigestModel>(
                dc,
                list,
                new NodeBase<ResumeDigestModelValueNode>(),
                Transform,
                Transform);
        }
        #endregion ResumeDigestModel
    }
}
