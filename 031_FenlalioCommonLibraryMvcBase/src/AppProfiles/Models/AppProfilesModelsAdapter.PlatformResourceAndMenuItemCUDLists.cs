/*
 * Turns edited model collections for three entity kinds into create/update/delete batches for the
 * service contracts, and maps such batches back onto model node trees. Each TransformToCUDList
 * walks the collection's items, sends each to the new or existing list by its Id, then adds
 * RemovedIds as deletions. Each Transform hands the batch, the current node tree and a fresh empty
 * node to ModelsAdapterHelper.TransformLists. It also passes two callbacks that bind to per-item
 * Transform overloads. The three regions repeat the same steps with different contract types, so a
 * change to one usually has to be made in all three.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    public static partial class AppProfilesModelsAdapter
    {
        #region PlatformResourceMetaActionModelValueNodeCollectionValueNode
        /// <summary>
        /// Splits the collection into one batch. For items with Ids null, 0 and 5 and RemovedIds
        /// {7}, the result holds two create contracts, one update contract and DeletedEntities [7].
        /// A null model, or one with no items and no removed Ids, returns null, so callers must
        /// allow for a null batch.
        /// </summary>
        public static PlatformResourceMetaActionCUDListDataContract TransformToCUDList(PlatformResourceMetaActionModelValueNodeCollectionValueNode model)
        {
            // Left null until something is added, so an input that carries no changes yields null
            // rather than an empty batch object.
            PlatformResourceMetaActionCUDListDataContract value = null;

            if (model != null) {
                if (model.HasValue) {
                    foreach (var item in model.Value) {
                        // Because && binds tighter than ||, this reads as (has Id and Id <= 0) or
                        // no Id. Any missing or non-positive Id counts as new: Id -3 goes to
                        // create, and only Id 1 or more goes to update.
                        if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue) {
                            if (value == null) {
                                value = new PlatformResourceMetaActionCUDListDataContract();
                            }

                            // The wrapper and its Items are created together, so a sub-list that
                            // exists always has Items, while a sub-list for a kind that never
                            // occurs stays null.
                            if (value.NewEntities == null) {
                                value.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PlatformResourceMetaActionCreateDataContract>();
                                value.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PlatformResourceMetaActionCreateDataContract>();
                            }

                            // Items are added in the order the collection yields them, so the
                            // create list keeps the model's order.
                            value.NewEntities.Add(TransformToCreate(item.Value));
                        } else {
                            if (value == null) {
                                value = new PlatformResourceMetaActionCUDListDataContract();
                            }

                            if (value.ExistingEntities == null) {
                                value.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<PlatformResourceMetaActionUpdateDataContract>();
                                value.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PlatformResourceMetaActionUpdateDataContract>();
                            }

                            value.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Checked outside the HasValue block, so a model with no items but with removed
                // Ids still produces a batch holding only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (value == null) {
                        value = new PlatformResourceMetaActionCUDListDataContract();
                    }

                    if (value.DeletedEntities == null) {
                        value.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        value.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    // Ids are copied as given, without filtering out duplicates or non-positive
                    // values.
                    foreach (var item in model.RemovedIds) {
                        value.DeletedEntities.Add(item);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Builds a new empty NodeBase as the target rather than filling the passed list. The two
        /// identical-looking lambdas bind to different Transform overloads, because each one is
        /// typed by the helper's create or update callback parameter.
        /// </summary>
        public static NodeBase<PlatformResourceMetaActionModelValueNode> Transform(NodeBase<PlatformResourceMetaActionModelValueNode> list, PlatformResourceMetaActionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PlatformResourceMetaActionCUDListDataContract, PlatformResourceMetaActionCreateDataContract, PlatformResourceMetaActionUpdateDataContract, PlatformResourceMetaActionModelValueNode, PlatformResourceMetaActionModel>(dc, list, new NodeBase<PlatformResourceMetaActionModelValueNode>(), (m, d) => Transform(m, d), (m, d) => Transform(m, d));
        }
        #endregion //PlatformResourceMetaActionModelValueNodeCollectionValueNode

        #region CompanyPlatformResourceModelValueNodeCollectionValueNode
        /// <summary>
        /// Same steps as the meta action version, producing create, update and delete lists for
        /// company platform resources; null comes back when there are no items and no removed Ids.
        /// </summary>
        public static CompanyPlatformResourceCUDListDataContract TransformToCUDList(CompanyPlatformResourceModelValueNodeCollectionValueNode model)
        {
            CompanyPlatformResourceCUDListDataContract value = null;

            if (model != null) {
                if (model.HasValue) {
                    foreach (var item in model.Value) {
                        // An item with Id 0 or no Id becomes a create contract; Id 12 becomes an
                        // update contract.
                        if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue) {
                            if (value == null) {
                                value = new CompanyPlatformResourceCUDListDataContract();
                            }

                            if (value.NewEntities == null) {
                                value.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyPlatformResourceCreateDataContract>();
                                value.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyPlatformResourceCreateDataContract>();
                            }

                            value.NewEntities.Add(TransformToCreate(item.Value));
                        } else {
                            if (value == null) {
                                value = new CompanyPlatformResourceCUDListDataContract();
                            }

                            if (value.ExistingEntities == null) {
                                value.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<CompanyPlatformResourceUpdateDataContract>();
                                value.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CompanyPlatformResourceUpdateDataContract>();
                            }

                            value.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // Removals are added even when the collection has no values.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (value == null) {
                        value = new CompanyPlatformResourceCUDListDataContract();
                    }

                    if (value.DeletedEntities == null) {
                        value.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        value.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds) {
                        value.DeletedEntities.Add(item);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Maps a company platform resource batch back onto a fresh node tree through the shared
        /// helper, with the per-item Transform overloads as callbacks.
        /// </summary>
        public static NodeBase<CompanyPlatformResourceModelValueNode> Transform(NodeBase<CompanyPlatformResourceModelValueNode> list, CompanyPlatformResourceCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CompanyPlatformResourceCUDListDataContract, CompanyPlatformResourceCreateDataContract, CompanyPlatformResourceUpdateDataContract, CompanyPlatformResourceModelValueNode, CompanyPlatformResourceModel>(dc, list, new NodeBase<CompanyPlatformResourceModelValueNode>(), (m, d) => Transform(m, d), (m, d) => Transform(m, d));
        }
        #endregion //CompanyPlatformResourceModelValueNodeCollectionValueNode

        #region MenuItemModelValueNodeCollectionValueNode
        /// <summary>
        /// Menu item variant of the same split: non-positive or missing Ids become creates,
        /// positive Ids become updates, and RemovedIds become deletions.
        /// </summary>
        public static MenuItemCUDListDataContract TransformToCUDList(MenuItemModelValueNodeCollectionValueNode model)
        {
            MenuItemCUDListDataContract value = null;

            if (model != null) {
                if (model.HasValue) {
                    foreach (var item in model.Value) {
                        // For example, a newly added menu entry with no Id yet is sent as a
                        // create.
                        if (item.Value.Id.HasValue && item.Value.Id.Value <= 0 || !item.Value.Id.HasValue) {
                            if (value == null) {
                                value = new MenuItemCUDListDataContract();
                            }

                            if (value.NewEntities == null) {
                                value.NewEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MenuItemCreateDataContract>();
                                value.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MenuItemCreateDataContract>();
                            }

                            value.NewEntities.Add(TransformToCreate(item.Value));
                        } else {
                            if (value == null) {
                                value = new MenuItemCUDListDataContract();
                            }

                            if (value.ExistingEntities == null) {
                                value.ExistingEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<MenuItemUpdateDataContract>();
                                value.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<MenuItemUpdateDataContract>();
                            }

                            value.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }

                // A model that only removes menu items still yields a batch with just
                // DeletedEntities filled.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (value == null) {
                        value = new MenuItemCUDListDataContract();
                    }

                    if (value.DeletedEntities == null) {
                        value.DeletedEntities = new Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>();
                        value.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds) {
                        value.DeletedEntities.Add(item);
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Same helper call as the other two regions, typed for menu items; the returned tree is
        /// the newly created NodeBase, not the list that was passed in.
        /// </summary>
        public static NodeBase<MenuItemModelValueNode> Transform(NodeBase<MenuItemModelValueNode> list, MenuItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MenuItemCUDListDataContract, MenuItemCreateDataContract, MenuItemUpdateDataContract, MenuItemModelValueNode, MenuItemModel>(dc, list, new NodeBase<MenuItemModelValueNode>(), (m, d) => Transform(m, d), (m, d) => Transform(m, d));
        }
        #endregion //MenuItemModelValueNodeCollectionValueNode
    }
}
