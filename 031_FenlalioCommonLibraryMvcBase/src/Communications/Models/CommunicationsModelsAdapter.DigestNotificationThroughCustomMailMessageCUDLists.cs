/*
 * Converts edited tree-model collections for three record kinds into create, update and delete
 * lists for service contracts, and turns such contracts back into tree nodes. Each
 * TransformToCUDList walks the collection's value nodes, files an item with no Id or a
 * non-positive Id as new and one with a positive Id as existing, and then adds the removed Ids as
 * deletions. The result stays null until an item or removal is found. Each Transform overload
 * hands the contract, the current node list and a fresh node to
 * ModelsAdapterHelper.TransformLists, with Transform method groups as the item converters.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Communications;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    public static partial class CommunicationsModelsAdapter
    {
        #region DigestNotificationItemModel

        public static DigestNotificationItemCUDListDataContract TransformToCUDList(DigestNotificationItemModelValueNodeCollectionValueNode model)
        {
            // Left null on purpose: the contract and each of its three lists are only created when
            // there is something to put in them.
            DigestNotificationItemCUDListDataContract cudItems = null;

            // A null model skips everything below and the method returns null.
            if (model != null)
            {
                // Without a value the items are skipped, but removed Ids are still read below, so
                // a collection can yield deletions only.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Sorting rule: Id null, 0 or -5 sends the item to NewEntities; Id 7 sends
                        // it to ExistingEntities. An Id of zero or below is treated as not yet
                        // stored.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (cudItems == null) { cudItems = new DigestNotificationItemCUDListDataContract(); }
                            // NewEntities and its Items collection are created in the same step,
                            // on the first new item only, so a NewEntities object is never left
                            // without Items.
                            if (cudItems.NewEntities == null)
                            {
                                cudItems.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DigestNotificationItemCreateDataContract>();
                                cudItems.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DigestNotificationItemCreateDataContract>();
                            }

                            // Create contracts are added in the order the collection yields them.
                            cudItems.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudItems == null) { cudItems = new DigestNotificationItemCUDListDataContract(); }
                            // Same lazy setup as NewEntities, for items that already carry a
                            // positive Id.
                            if (cudItems.ExistingEntities == null)
                            {
                                cudItems.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<DigestNotificationItemUpdateDataContract>();
                                cudItems.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<DigestNotificationItemUpdateDataContract>();
                            }

                            cudItems.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A null or empty RemovedIds leaves DeletedEntities null. Example: no items and
                // RemovedIds {3, 9} give a contract whose DeletedEntities holds 3 and 9 while
                // NewEntities and ExistingEntities stay null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudItems == null) { cudItems = new DigestNotificationItemCUDListDataContract(); }
                    if (cudItems.DeletedEntities == null)
                    {
                        cudItems.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cudItems.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied as given; duplicates are not filtered and are not checked
                    // against the Ids of the items above.
                    foreach (var rem in model.RemovedIds)
                    {
                        cudItems.DeletedEntities.Add(rem);
                    }
                }
            }

            // Null when the model is null, or has neither items nor removed Ids, so callers must
            // check for null before sending it on.
            return cudItems;
        }

        /// <summary>
        /// The generic arguments tie together the contract, its create and update types, the node
        /// type and the model type. The Transform method groups resolve to the overloads whose
        /// signatures match the delegates TransformLists expects. A new empty NodeBase is passed in
        /// each call, so the result is built in a fresh node rather than in one shared between
        /// calls.
        /// </summary>
        public static NodeBase<DigestNotificationItemModelValueNode> Transform(NodeBase<DigestNotificationItemModelValueNode> list, DigestNotificationItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<DigestNotificationItemCUDListDataContract, DigestNotificationItemCreateDataContract, DigestNotificationItemUpdateDataContract, DigestNotificationItemModelValueNode, DigestNotificationItemModel>(dc, list, new NodeBase<DigestNotificationItemModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region PlatformExternalItemIntegrationErrorsModel

        /// <summary>
        /// Follows the same rules as the digest notification version: null until needed, Id null or
        /// at most 0 means create, a positive Id means update, and removed Ids become deletions.
        /// </summary>
        public static PlatformExternalItemIntegrationErrorsCUDListDataContract TransformToCUDList(PlatformExternalItemIntegrationErrorsModelValueNodeCollectionValueNode model)
        {
            PlatformExternalItemIntegrationErrorsCUDListDataContract cudItems = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Same Id rule as above; an error entry with Id 0 is sent as a create, not
                        // an update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (cudItems == null) { cudItems = new PlatformExternalItemIntegrationErrorsCUDListDataContract(); }
                            if (cudItems.NewEntities == null)
                            {
                                cudItems.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PlatformExternalItemIntegrationErrorsCreateDataContract>();
                                cudItems.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PlatformExternalItemIntegrationErrorsCreateDataContract>();
                            }

                            cudItems.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudItems == null) { cudItems = new PlatformExternalItemIntegrationErrorsCUDListDataContract(); }
                            if (cudItems.ExistingEntities == null)
                            {
                                cudItems.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PlatformExternalItemIntegrationErrorsUpdateDataContract>();
                                cudItems.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PlatformExternalItemIntegrationErrorsUpdateDataContract>();
                            }

                            cudItems.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removed Ids are read even when the model has no value, so this contract can
                // carry deletions alone.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudItems == null) { cudItems = new PlatformExternalItemIntegrationErrorsCUDListDataContract(); }
                    if (cudItems.DeletedEntities == null)
                    {
                        cudItems.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cudItems.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var rem in model.RemovedIds)
                    {
                        cudItems.DeletedEntities.Add(rem);
                    }
                }
            }

            // May be null, as in the other overloads, when there was nothing to create, update or
            // delete.
            return cudItems;
        }

        /// <summary>
        /// Same call as the other Transform overloads, with the error-list contract and node types;
        /// Transform again resolves by signature to the per-item converters.
        /// </summary>
        public static NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> Transform(NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode> list, PlatformExternalItemIntegrationErrorsCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PlatformExternalItemIntegrationErrorsCUDListDataContract, PlatformExternalItemIntegrationErrorsCreateDataContract, PlatformExternalItemIntegrationErrorsUpdateDataContract, PlatformExternalItemIntegrationErrorsModelValueNode, PlatformExternalItemIntegrationErrorsModel>(dc, list, new NodeBase<PlatformExternalItemIntegrationErrorsModelValueNode>(), Transform, Transform);
        }

        #endregion

        #region CustomMailMessageModel

        /// <summary>
        /// Mail messages use the same sorting into new, existing and deleted lists, with the
        /// contract created only once content is found.
        /// </summary>
        public static CustomMailMessageCUDListDataContract TransformToCUDList(CustomMailMessageModelValueNodeCollectionValueNode model)
        {
            CustomMailMessageCUDListDataContract cudItems = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Item with Id null or at most 0 becomes a
                        // CustomMailMessageCreateDataContract, and any other becomes an update
                        // contract.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (cudItems == null) { cudItems = new CustomMailMessageCUDListDataContract(); }
                            if (cudItems.NewEntities == null)
                            {
                                cudItems.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CustomMailMessageCreateDataContract>();
                                cudItems.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CustomMailMessageCreateDataContract>();
                            }

                            cudItems.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (cudItems == null) { cudItems = new CustomMailMessageCUDListDataContract(); }
                            if (cudItems.ExistingEntities == null)
                            {
                                cudItems.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CustomMailMessageUpdateDataContract>();
                                cudItems.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CustomMailMessageUpdateDataContract>();
                            }

                            cudItems.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Each removed mail message Id is added in the order RemovedIds yields it.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (cudItems == null) { cudItems = new CustomMailMessageCUDListDataContract(); }
                    if (cudItems.DeletedEntities == null)
                    {
                        cudItems.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        cudItems.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var rem in model.RemovedIds)
                    {
                        cudItems.DeletedEntities.Add(rem);
                    }
                }
            }

            // Returns null for a null or empty model, as in the two sections above.
            return cudItems;
        }

        /// <summary>
        /// Rebuilds mail message nodes from the contract into a fresh NodeBase, using the same
        /// helper and generic pattern as the other sections.
        /// </summary>
        public static NodeBase<CustomMailMessageModelValueNode> Transform(NodeBase<CustomMailMessageModelValueNode> list, CustomMailMessageCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CustomMailMessageCUDListDataContract, CustomMailMessageCreateDataContract, CustomMailMessageUpdateDataContract, CustomMailMessageModelValueNode, CustomMailMessageModel>(dc, list, new NodeBase<CustomMailMessageModelValueNode>(), Transform, Transform);
        }

        #endregion
    }
}
