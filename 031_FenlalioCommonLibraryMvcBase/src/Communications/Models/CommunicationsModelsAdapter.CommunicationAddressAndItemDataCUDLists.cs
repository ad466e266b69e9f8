/*
 * Converts editable tree-model collections of communication address fields, communication
 * addresses and platform external item data into create, update and delete list contracts for the
 * service layer. It also hands such contracts back through a shared helper to build tree nodes.
 * Each TransformToCUDList walks the node's Value items. Items without a positive Id go into
 * NewEntities via TransformToCreate, and the rest go into ExistingEntities via TransformToUpdate;
 * RemovedIds are then copied into DeletedEntities. The contract and each of its three lists are
 * created only when first needed, so a category with nothing in it stays null. Each Transform
 * overload delegates entirely to ModelsAdapterHelper.TransformLists, passing per-item Transform
 * overloads as delegates.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null, or when it has no items and no removed ids, so callers
        /// must treat null as nothing to send. Example: items with Ids null, 0 and 7 plus
        /// RemovedIds {3} give two create contracts, one update contract and DeletedEntities {3}.
        /// </summary>
        public static CommunicationAddressFieldCUDListDataContract TransformToCUDList(CommunicationAddressFieldModelValueNodeCollectionValueNode model)
        {
            CommunicationAddressFieldCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing Id, or one of zero or below, marks an item as not yet stored,
                        // so it becomes a create; any positive Id, such as 7, becomes an update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // Creating the contract lazily here and in the other branches means it
                            // exists only once some item or removed id needs a place in it.
                            if (dc == null)
                                dc = new CommunicationAddressFieldCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                // The list and its Items collection are made together, once, on
                                // the first new item; later new items reuse them.
                                dc.NewEntities = new SOA.CustomListDataContract<CommunicationAddressFieldCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<CommunicationAddressFieldCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new CommunicationAddressFieldCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<CommunicationAddressFieldUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<CommunicationAddressFieldUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // This runs even when HasValue is false, so a node whose items were all removed
                // still yields a contract holding only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new CommunicationAddressFieldCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    // Ids are copied in their given order with no filtering, so duplicates or
                    // non-positive values pass through unchanged.
                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }

            // dc is still null here if neither the item loop nor the removal step added anything.
            return dc;
        }

        public static MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> Transform(MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode> list, CommunicationAddressFieldCUDListDataContract dc)
        {
            // The compiler picks which Transform overloads to pass from the delegate types
            // TransformLists expects. A fresh empty NodeBase is supplied alongside the incoming
            // list and the contract.
            return ModelsAdapterHelper.TransformLists<CommunicationAddressFieldCUDListDataContract, CommunicationAddressFieldCreateDataContract, CommunicationAddressFieldUpdateDataContract, CommunicationAddressFieldModelValueNode, CommunicationAddressFieldModel>(dc, list, new MvcLib.TreeModel.NodeBase<CommunicationAddressFieldModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Follows the same rules as the address-field version: null for a null model or one with
        /// nothing to send, a new-versus-existing split on a positive Id, and removed ids copied as
        /// given.
        /// </summary>
        public static CommunicationAddressCUDListDataContract TransformToCUDList(CommunicationAddressModelValueNodeCollectionValueNode model)
        {
            CommunicationAddressCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An Id of 0 counts as new, just like a missing Id; only values above zero
                        // are sent as updates.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new CommunicationAddressCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<CommunicationAddressCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<CommunicationAddressCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new CommunicationAddressCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<CommunicationAddressUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<CommunicationAddressUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Deleted ids are gathered after the items, so a contract may hold creates,
                // updates and deletes at once.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new CommunicationAddressCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }

            // Null when nothing was found in either section.
            return dc;
        }

        public static MvcLib.TreeModel.NodeBase<CommunicationAddressModelValueNode> Transform(MvcLib.TreeModel.NodeBase<CommunicationAddressModelValueNode> list, CommunicationAddressCUDListDataContract dc)
        {
            // Type arguments pair the address contracts with CommunicationAddressModel, so the
            // overloads chosen match this entity and not the field one above.
            return ModelsAdapterHelper.TransformLists<CommunicationAddressCUDListDataContract, CommunicationAddressCreateDataContract, CommunicationAddressUpdateDataContract, CommunicationAddressModelValueNode, CommunicationAddressModel>(dc, list, new MvcLib.TreeModel.NodeBase<CommunicationAddressModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Applies the same split to platform external item data: non-positive or missing Ids
        /// become create contracts, positive ones become update contracts, and RemovedIds become
        /// deleted ids.
        /// </summary>
        public static PlatformExternalItemDataCUDListDataContract TransformToCUDList(PlatformExternalItemDataModelValueNodeCollectionValueNode model)
        {
            PlatformExternalItemDataCUDListDataContract dc = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Checking HasValue before the Id keeps a missing Id from being read.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null)
                                dc = new PlatformExternalItemDataCUDListDataContract();

                            if (dc.NewEntities == null)
                            {
                                dc.NewEntities = new SOA.CustomListDataContract<PlatformExternalItemDataCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<PlatformExternalItemDataCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dc == null)
                                dc = new PlatformExternalItemDataCUDListDataContract();

                            if (dc.ExistingEntities == null)
                            {
                                dc.ExistingEntities = new SOA.CustomListDataContract<PlatformExternalItemDataUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<PlatformExternalItemDataUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A present but empty RemovedIds list adds nothing and leaves DeletedEntities
                // null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                        dc = new PlatformExternalItemDataCUDListDataContract();

                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new SOA.CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }

            // Null here means the model was null, or it had no items and no removed ids.
            return dc;
        }

        public static MvcLib.TreeModel.NodeBase<PlatformExternalItemDataModelValueNode> Transform(MvcLib.TreeModel.NodeBase<PlatformExternalItemDataModelValueNode> list, PlatformExternalItemDataCUDListDataContract dc)
        {
            // Works like the two earlier Transform overloads, with PlatformExternalItemDataModel
            // as the model type the helper works with.
            return ModelsAdapterHelper.TransformLists<PlatformExternalItemDataCUDListDataContract, PlatformExternalItemDataCreateDataContract, PlatformExternalItemDataUpdateDataContract, PlatformExternalItemDataModelValueNode, PlatformExternalItemDataModel>(dc, list, new MvcLib.TreeModel.NodeBase<PlatformExternalItemDataModelValueNode>(), Transform, Transform);
        }
    }
}
