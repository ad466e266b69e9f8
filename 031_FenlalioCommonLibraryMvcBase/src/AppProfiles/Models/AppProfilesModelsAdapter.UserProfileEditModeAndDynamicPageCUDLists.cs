/*
 * Converts edit-model node collections for three entity kinds (user profile edit modes, dynamic
 * pages and dynamic page areas) into create/update/delete list contracts, and back into node
 * lists. For each kind, TransformToCUDList walks the model's nodes. Nodes with a missing or
 * non-positive Id go to NewEntities through TransformToCreate, and the rest go to ExistingEntities
 * through TransformToUpdate. The model's RemovedIds are then copied into DeletedEntities. The
 * matching Transform overload hands a CUD contract and a node list to
 * ModelsAdapterHelper.TransformLists. All three pairs share one shape, so a rule changed in one
 * usually belongs in all three.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models {
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;

    public static partial class AppProfilesModelsAdapter
    {
        /// <summary>
        /// Returns null when model is null or yields nothing to create, update or delete. The
        /// contract and each of its three lists are built only on first need, so callers must
        /// null-check the result and every list separately. Example: nodes with Ids null and 5 plus
        /// RemovedIds {9} give one create item, one update item and DeletedEntities {9}.
        /// </summary>
        public static ApplicationUserProfileEditModeCUDListDataContract TransformToCUDList(ApplicationUserProfileEditModeModelValueNodeCollectionValueNode model) {
            ApplicationUserProfileEditModeCUDListDataContract dc = null;
            if (model != null) {
                // HasValue gates only the node loop; RemovedIds below are still read when the
                // model holds no nodes.
                if (model.HasValue) {
                    foreach (ApplicationUserProfileEditModeModelValueNode node in model.Value) {
                        // A node is new when its Id is null, zero or negative, so Id -1 goes to
                        // the create list and Id 7 to the update list. node.Value is dereferenced
                        // without a null check, so every node must carry a value.
                        if (!node.Value.Id.HasValue || (node.Value.Id.HasValue && node.Value.Id.Value <= 0)) {
                            if (dc == null) {
                                dc = new ApplicationUserProfileEditModeCUDListDataContract();
                            }
                            // The wrapper and its Items list are created together the first time a
                            // new node appears, so later new nodes in the loop reuse them.
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<ApplicationUserProfileEditModeCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<ApplicationUserProfileEditModeCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else {
                            if (dc == null) {
                                dc = new ApplicationUserProfileEditModeCUDListDataContract();
                            }
                            // Same lazy creation as the create list, but keyed to the first node
                            // that has a positive Id.
                            if (dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<ApplicationUserProfileEditModeUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<ApplicationUserProfileEditModeUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed ids are copied in enumeration order with no filtering, so duplicates or
                // non-positive ids pass through unchanged. A null or empty RemovedIds leaves
                // DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new ApplicationUserProfileEditModeCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            // Still null here if the model was null, or if it had no nodes and no removed ids.
            return dc;
        }

        /// <summary>
        /// Passes the Transform method group for both converter arguments, so overload resolution
        /// picks the Transform overloads that fit the delegate types TransformLists declares. A new
        /// empty NodeBase is supplied as the third argument alongside the caller's list.
        /// </summary>
        public static NodeBase<ApplicationUserProfileEditModeModelValueNode> Transform(NodeBase<ApplicationUserProfileEditModeModelValueNode> list, ApplicationUserProfileEditModeCUDListDataContract dc) {
            return ModelsAdapterHelper.TransformLists<ApplicationUserProfileEditModeCUDListDataContract, ApplicationUserProfileEditModeCreateDataContract, ApplicationUserProfileEditModeUpdateDataContract, ApplicationUserProfileEditModeModelValueNode, ApplicationUserProfileEditModeModel>(dc, list, new NodeBase<ApplicationUserProfileEditModeModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same split as the edit-mode version: missing or non-positive Ids become creates,
        /// positive Ids become updates, and RemovedIds become deletes. Returns null when nothing is
        /// collected.
        /// </summary>
        public static DynamicPageCUDListDataContract TransformToCUDList(DynamicPageModelValueNodeCollectionValueNode model) {
            DynamicPageCUDListDataContract dc = null;
            if (model != null) {
                if (model.HasValue) {
                    foreach (DynamicPageModelValueNode node in model.Value) {
                        // Id 0 counts as new here too, so a page whose Id defaults to zero is sent
                        // for creation rather than update.
                        if (!node.Value.Id.HasValue || (node.Value.Id.HasValue && node.Value.Id.Value <= 0)) {
                            if (dc == null) {
                                dc = new DynamicPageCUDListDataContract();
                            }
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<DynamicPageCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<DynamicPageCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else {
                            if (dc == null) {
                                dc = new DynamicPageCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<DynamicPageUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<DynamicPageUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Deletions are collected even when model.HasValue is false, so a model that only
                // removed pages still produces a contract.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new DynamicPageCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            // Callers get null rather than an empty contract when the model had no pages and no
            // removed ids.
            return dc;
        }

        /// <summary>
        /// Mirrors the edit-mode Transform, with DynamicPageModel as the item model type passed to
        /// TransformLists.
        /// </summary>
        public static NodeBase<DynamicPageModelValueNode> Transform(NodeBase<DynamicPageModelValueNode> list, DynamicPageCUDListDataContract dc) {
            return ModelsAdapterHelper.TransformLists<DynamicPageCUDListDataContract, DynamicPageCreateDataContract, DynamicPageUpdateDataContract, DynamicPageModelValueNode, DynamicPageModel>(dc, list, new NodeBase<DynamicPageModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Same rules for page areas: missing or non-positive Ids become creates, positive Ids
        /// become updates, and RemovedIds become deletes. The contract stays null when none apply.
        /// </summary>
        public static DynamicPageAreaCUDListDataContract TransformToCUDList(DynamicPageAreaModelValueNodeCollectionValueNode model) {
            DynamicPageAreaCUDListDataContract dc = null;
            if (model != null) {
                if (model.HasValue) {
                    foreach (DynamicPageAreaModelValueNode node in model.Value) {
                        // Each area is classified on its own, so one collection can fill both
                        // NewEntities and ExistingEntities in a single pass.
                        if (!node.Value.Id.HasValue || (node.Value.Id.HasValue && node.Value.Id.Value <= 0)) {
                            if (dc == null) {
                                dc = new DynamicPageAreaCUDListDataContract();
                            }
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<DynamicPageAreaCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<DynamicPageAreaCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(node.Value));
                        }
                        else {
                            if (dc == null) {
                                dc = new DynamicPageAreaCUDListDataContract();
                            }
                            if (dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<DynamicPageAreaUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<DynamicPageAreaUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(node.Value));
                        }
                    }
                }
                // Removed area ids are appended after all create and update items have been
                // gathered, into a list created on first use.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dc == null)
                    {
                        dc = new DynamicPageAreaCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long removedId in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(removedId);
                    }
                }
            }
            // Null here means no areas and no removed ids were found, not a failure.
            return dc;
        }

        /// <summary>
        /// Mirrors the other Transform overloads, with DynamicPageAreaModel as the item model type
        /// and a fresh NodeBase passed to the helper.
        /// </summary>
        public static NodeBase<DynamicPageAreaModelValueNode> Transform(NodeBase<DynamicPageAreaModelValueNode> list, DynamicPageAreaCUDListDataContract dc) {
            return ModelsAdapterHelper.TransformLists<DynamicPageAreaCUDListDataContract, DynamicPageAreaCreateDataContract, DynamicPageAreaUpdateDataContract, DynamicPageAreaModelValueNode, DynamicPageAreaModel>(dc, list, new NodeBase<DynamicPageAreaModelValueNode>(), Transform, Transform);
        }
    }
}
