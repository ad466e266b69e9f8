/*
 * Converts edited collections for three item kinds (custom mail contacts, resume digest items,
 * platform external items) into create/update/delete list contracts, and converts those contracts
 * back into node trees. Each TransformToCUDList walks the collection's nodes and sorts each item
 * by its Id into new or existing entries, using the per-item TransformToCreate and
 * TransformToUpdate overloads. It then appends the collection's RemovedIds as deleted entries. The
 * contract and each of its three lists are created only when something is put into them. The
 * Transform overloads run the other way by handing the contract, the current node list and
 * per-item converters to ModelsAdapterHelper.TransformLists.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Used for adapting models
    /// </summary>
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// COMMONLIB - DO NOT MODIFY NAME
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCUDListDataContract TransformToCUDList(CustomMailContactModelValueNodeCollectionValueNode model)
        {
            // The contract stays null until the first new, existing or removed item is met. So a
            // null model, or one with no value and no removed Ids, returns null rather than an
            // empty contract, and callers must allow for null.
            Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCUDListDataContract cudList = null;
            // A null model skips all work and falls through to return the still-null cudList.
            if (model != null)
            {
                //Add (and Update) items
                if (model.HasValue)
                {
                    // Each node is sorted by its inner model's Id: a null, zero or negative Id
                    // goes to NewEntities and any positive Id goes to ExistingEntities. For
                    // example, Ids null, -2, 0 and 15 give three create entries and one update
                    // entry. value.Value is read without a null check.
                    foreach (CustomMailContactModelValueNode value in model.Value)
                    {
                        // new entities
                        if ((value.Value.Id.HasValue && (value.Value.Id.Value == 0 || value.Value.Id.Value < 0)) || !value.Value.Id.HasValue)
                        {
                            // Whichever branch first needs the contract builds it here, and every
                            // later item reuses the same instance.
                            if (cudList == null)
                                cudList = new Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCUDListDataContract();

                            // The wrapper and its Items list are built as a pair on first use, so
                            // every later item in the loop only appends.
                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract>();
                                cudList.NewEntities.Items = new CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract>();
                            }

                            // Items are appended in the order they appear in model.Value.
                            cudList.NewEntities.Add(TransformToCreate(value.Value));
                        }
                        // existing entities
                        else
                        {
                            // An input holding only positive Ids still yields a contract, but its
                            // NewEntities and DeletedEntities remain null.
                            if (cudList == null)
                                cudList = new Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCUDListDataContract();

                            // As with NewEntities, the wrapper and its Items are created together
                            // once and then only appended to.
                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract>();
                            }

                            // Items with a positive Id become update contracts through
                            // TransformToUpdate.
                            cudList.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                    }
                }

                //Remove items
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Removals run after additions, so the contract may already exist; a model
                    // holding only RemovedIds still produces a contract with just DeletedEntities
                    // set.
                    if (cudList == null)
                        cudList = new Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCUDListDataContract();

                    if (cudList.DeletedEntities == null)
                    {
                        // Deleted entries are plain long Ids, so they need no per-item conversion.
                        cudList.DeletedEntities = new CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied as given and in order; duplicates are not filtered, and an Id
                    // that also appears among the model's items is added here as well.
                    foreach (long id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }

            // The result is null when nothing was collected, or a contract whose unused lists are
            // still null.
            return cudList;
        }
        /// <summary>
        /// COMMONLIB - DO NOT MODIFY NAME
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<CustomMailContactModelValueNode> Transform(MvcLib.TreeModel.NodeBase<CustomMailContactModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCUDListDataContract dc)
        {
            // Passes dc, the current node list and a fresh empty NodeBase to
            // ModelsAdapterHelper.TransformLists, typed by the CUD list, its create and update
            // item contracts, the node type and the model type. The compiler binds the two
            // Transform method groups to the per-item overloads that match the delegate types
            // TransformLists declares, and the helper's result is returned unchanged.
            return ModelsAdapterHelper.TransformLists<Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.CustomMailContactUpdateDataContract, CustomMailContactModelValueNode, CustomMailContactModel>(dc, list, new MvcLib.TreeModel.NodeBase<CustomMailContactModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// COMMONLIB - DO NOT MODIFY NAME
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCUDListDataContract TransformToCUDList(ResumeDigestItemModelValueNodeCollectionValueNode model)
        {
            // Follows the same steps as the mail contact conversion: the contract stays null until
            // a resume digest item or removed Id is found.
            Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCUDListDataContract cudList = null;
            // A null model returns null without touching any list.
            if (model != null)
            {
                //Add (and Update) items
                if (model.HasValue)
                {
                    // A null, zero or negative Id marks a resume digest item for creation; for
                    // example, Id 4 goes to ExistingEntities and Id -1 goes to NewEntities.
                    foreach (ResumeDigestItemModelValueNode value in model.Value)
                    {
                        // new entities
                        if ((value.Value.Id.HasValue && (value.Value.Id.Value == 0 || value.Value.Id.Value < 0)) || !value.Value.Id.HasValue)
                        {
                            // Built lazily by whichever branch reaches it first.
                            if (cudList == null)
                                cudList = new Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCUDListDataContract();

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCreateDataContract>();
                                cudList.NewEntities.Items = new CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCreateDataContract>();
                            }

                            // New resume digest items are converted one by one and keep their
                            // input order.
                            cudList.NewEntities.Add(TransformToCreate(value.Value));
                        }
                        // existing entities
                        else
                        {
                            if (cudList == null)
                                cudList = new Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCUDListDataContract();

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemUpdateDataContract>();
                            }

                            // Positive-Id resume digest items become update contracts.
                            cudList.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                    }
                }

                //Remove items
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Removed Ids alone are enough to create the contract.
                    if (cudList == null)
                        cudList = new Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCUDListDataContract();

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CommonLibrary.Collections.CustomList<long>();
                    }

                    // Each removed Id is appended once per occurrence, with no de-duplication.
                    foreach (long id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }

            // Returns null when the model held no items and no removed Ids.
            return cudList;
        }
        /// <summary>
        /// COMMONLIB - DO NOT MODIFY NAME
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<ResumeDigestItemModelValueNode> Transform(MvcLib.TreeModel.NodeBase<ResumeDigestItemModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCUDListDataContract dc)
        {
            // Resume digest contracts are turned back into nodes by the same helper, with the
            // per-item Transform overloads bound by delegate type.
            return ModelsAdapterHelper.TransformLists<Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.ResumeDigestItemUpdateDataContract, ResumeDigestItemModelValueNode, ResumeDigestItemModel>(dc, list, new MvcLib.TreeModel.NodeBase<ResumeDigestItemModelValueNode>(), Transform, Transform);
        }
        /// <summary>
        /// COMMONLIB - DO NOT MODIFY NAME
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCUDListDataContract TransformToCUDList(PlatformExternalItemModelValueNodeCollectionValueNode model)
        {
            // Same lazy build for platform external items: a null result means nothing to create,
            // update or delete.
            Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCUDListDataContract cudList = null;
            // A null model returns null.
            if (model != null)
            {
                //Add (and Update) items
                if (model.HasValue)
                {
                    // Each platform external item is sorted by Id: a null, zero or negative Id
                    // means create and a positive Id means update.
                    foreach (PlatformExternalItemModelValueNode value in model.Value)
                    {
                        // new entities
                        if ((value.Value.Id.HasValue && (value.Value.Id.Value == 0 || value.Value.Id.Value < 0)) || !value.Value.Id.HasValue)
                        {
                            if (cudList == null)
                                cudList = new Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCUDListDataContract();

                            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCreateDataContract>();
                                cudList.NewEntities.Items = new CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCreateDataContract>();
                            }

                            // New platform external items keep the order of model.Value.
                            cudList.NewEntities.Add(TransformToCreate(value.Value));
                        }
                        // existing entities
                        else
                        {
                            if (cudList == null)
                                cudList = new Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCUDListDataContract();

                            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CommonLibrary.SOA.CustomListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CommonLibrary.Collections.CustomList<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemUpdateDataContract>();
                            }

                            // Positive-Id platform external items become update contracts.
                            cudList.ExistingEntities.Add(TransformToUpdate(value.Value));
                        }
                    }
                }

                //Remove items
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // Removed Ids alone are enough to create the contract.
                    if (cudList == null)
                        cudList = new Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCUDListDataContract();

                    if (cudList.DeletedEntities == null)
                    {
                        cudList.DeletedEntities = new CommonLibrary.SOA.CustomListDataContract<long>();
                        cudList.DeletedEntities.Items = new CommonLibrary.Collections.CustomList<long>();
                    }

                    // Removed Ids are copied in order, and duplicates are kept.
                    foreach (long id in model.RemovedIds)
                    {
                        cudList.DeletedEntities.Add(id);
                    }
                }
            }

            // The result is null, or holds only the lists that received entries.
            return cudList;
        }
        /// <summary>
        /// COMMONLIB - DO NOT MODIFY NAME
        /// </summary>
        public static MvcLib.TreeModel.NodeBase<PlatformExternalItemModelValueNode> Transform(MvcLib.TreeModel.NodeBase<PlatformExternalItemModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCUDListDataContract dc)
        {
            // Platform external item contracts are turned back into nodes by the same helper,
            // starting from a fresh empty NodeBase.
            return ModelsAdapterHelper.TransformLists<Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Communications.PlatformExternalItemUpdateDataContract, PlatformExternalItemModelValueNode, PlatformExternalItemModel>(dc, list, new MvcLib.TreeModel.NodeBase<PlatformExternalItemModelValueNode>(), Transform, Transform);
        }
    }
}
