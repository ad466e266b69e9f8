/*
 * Turns edited tree-model collections of mail attachments, opportunities digests and notice
 * companies into create/update/delete batch contracts for the service layer, and maps returned
 * batch contracts back into model node trees. Each TransformToCUDList overload walks the
 * collection's item nodes and sorts each one by its Id into a create entry (via TransformToCreate)
 * or an update entry (via TransformToUpdate), then copies the collection's RemovedIds into the
 * deletion list. Each Transform overload goes the other way by calling
 * ModelsAdapterHelper.TransformLists with the per-item Transform overloads as converters. The
 * three entity pairs follow the same steps and differ only in their types.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {   
    	/// <summary>
    	/// The result is null unless at least one item is iterated or RemovedIds is non-empty, so
    	/// callers get null rather than an empty contract. For example, one item with Id 5 and
    	/// RemovedIds {9} give ExistingEntities with one entry, DeletedEntities {9} and NewEntities
    	/// left null.
    	/// </summary>
    	public static MailAttachmentCUDListDataContract TransformToCUDList(MailAttachmentModelValueNodeCollectionValueNode model)
        {
            MailAttachmentCUDListDataContract list = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    // Each node's Value is dereferenced without a null check, so every node in the
                    // collection must carry a model.
                    foreach (MailAttachmentModelValueNode item in model.Value)
                    {
                        // A missing, zero or negative Id marks an item that has not been stored
                        // yet. Id null or 0 goes to NewEntities, while Id 42 goes to
                        // ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The contract is created only when the first entry of any kind needs
                            // it, which keeps the method's null result for empty input.
                            if (list == null)
                                list = new MailAttachmentCUDListDataContract();
                            if (list.NewEntities == null)
                            {
                                // The wrapper and its Items list are created together, once, on
                                // the first new item, so a sublist that never receives an entry
                                // stays null.
                                list.NewEntities = new CustomListDataContract<MailAttachmentCreateDataContract>();
                                list.NewEntities.Items = new CustomList<MailAttachmentCreateDataContract>();
                            }
                            list.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (list == null)
                                list = new MailAttachmentCUDListDataContract();
                            if (list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<MailAttachmentUpdateDataContract>();
                                list.ExistingEntities.Items = new CustomList<MailAttachmentUpdateDataContract>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Deletions are checked even when HasValue is false, so a collection whose items
                // were all removed still yields a contract with only DeletedEntities filled.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (list == null)
                        list = new MailAttachmentCUDListDataContract();
                    if (list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in enumeration order with no duplicate check, so a repeated
                    // id appears twice in DeletedEntities.
                    foreach (long remId in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(remId);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The batch contract is mapped back onto the existing node list. A fresh empty NodeBase is
        /// passed to TransformLists as well. The two Transform method groups bind to the per-item
        /// overloads that accept the create and update contract types.
        /// </summary>
        public static NodeBase<MailAttachmentModelValueNode> Transform(NodeBase<MailAttachmentModelValueNode> list, MailAttachmentCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MailAttachmentCUDListDataContract, MailAttachmentCreateDataContract, MailAttachmentUpdateDataContract, MailAttachmentModelValueNode, MailAttachmentModel>(dc, list, new NodeBase<MailAttachmentModelValueNode>(), Transform, Transform);
        }
        
    	/// <summary>
    	/// Same rules as the mail attachment overload: null result for empty input, an Id of 0 or
    	/// less means create, a positive Id means update, and RemovedIds become deletions.
    	/// </summary>
    	public static OpportunitiesDigestCUDListDataContract TransformToCUDList(OpportunitiesDigestModelValueNodeCollectionValueNode model)
        {
            OpportunitiesDigestCUDListDataContract list = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (OpportunitiesDigestModelValueNode item in model.Value)
                    {
                        // The same Id test as for mail attachments, so an unsaved digest with a
                        // null or non-positive Id is sent as a create.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (list == null)
                                list = new OpportunitiesDigestCUDListDataContract();
                            if (list.NewEntities == null)
                            {
                                list.NewEntities = new CustomListDataContract<OpportunitiesDigestCreateDataContract>();
                                list.NewEntities.Items = new CustomList<OpportunitiesDigestCreateDataContract>();
                            }
                            list.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (list == null)
                                list = new OpportunitiesDigestCUDListDataContract();
                            if (list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<OpportunitiesDigestUpdateDataContract>();
                                list.ExistingEntities.Items = new CustomList<OpportunitiesDigestUpdateDataContract>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removed ids are added whether or not any items were present, so a contract can
                // consist of deletions alone.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (list == null)
                        list = new OpportunitiesDigestCUDListDataContract();
                    if (list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long remId in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(remId);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// The type arguments pin TransformLists to the digest contracts, which lets the Transform
        /// method groups resolve to the digest item converters.
        /// </summary>
        public static NodeBase<OpportunitiesDigestModelValueNode> Transform(NodeBase<OpportunitiesDigestModelValueNode> list, OpportunitiesDigestCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<OpportunitiesDigestCUDListDataContract, OpportunitiesDigestCreateDataContract, OpportunitiesDigestUpdateDataContract, OpportunitiesDigestModelValueNode, OpportunitiesDigestModel>(dc, list, new NodeBase<OpportunitiesDigestModelValueNode>(), Transform, Transform);
        }
        
    	/// <summary>
    	/// Follows the same scheme for notice companies, returning null when there are no items and
    	/// no removed ids.
    	/// </summary>
    	public static NoticeCompanyCUDListDataContract TransformToCUDList(NoticeCompanyModelValueNodeCollectionValueNode model)
        {
            NoticeCompanyCUDListDataContract list = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (NoticeCompanyModelValueNode item in model.Value)
                    {
                        // A positive Id sends the notice company to ExistingEntities as an update.
                        // Anything else is treated as new.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (list == null)
                                list = new NoticeCompanyCUDListDataContract();
                            if (list.NewEntities == null)
                            {
                                list.NewEntities = new CustomListDataContract<NoticeCompanyCreateDataContract>();
                                list.NewEntities.Items = new CustomList<NoticeCompanyCreateDataContract>();
                            }
                            list.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (list == null)
                                list = new NoticeCompanyCUDListDataContract();
                            if (list.ExistingEntities == null)
                            {
                                list.ExistingEntities = new CustomListDataContract<NoticeCompanyUpdateDataContract>();
                                list.ExistingEntities.Items = new CustomList<NoticeCompanyUpdateDataContract>();
                            }
                            list.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // RemovedIds is handled after the item loop, so an existing contract is reused and
                // only DeletedEntities is added to it.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (list == null)
                        list = new NoticeCompanyCUDListDataContract();
                    if (list.DeletedEntities == null)
                    {
                        list.DeletedEntities = new CustomListDataContract<long>();
                        list.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long remId in model.RemovedIds)
                    {
                        list.DeletedEntities.Add(remId);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Completes the reverse mapping for notice companies with the same argument layout as the
        /// other two Transform overloads.
        /// </summary>
        public static NodeBase<NoticeCompanyModelValueNode> Transform(NodeBase<NoticeCompanyModelValueNode> list, NoticeCompanyCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<NoticeCompanyCUDListDataContract, NoticeCompanyCreateDataContract, NoticeCompanyUpdateDataContract, NoticeCompanyModelValueNode, NoticeCompanyModel>(dc, list, new NodeBase<NoticeCompanyModelValueNode>(), Transform, Transform);
        }
        
    }
}
