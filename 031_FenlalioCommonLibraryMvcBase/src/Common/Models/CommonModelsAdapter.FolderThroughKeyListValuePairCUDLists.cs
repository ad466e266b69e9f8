/*
 * Converts edited collections of three model kinds (folders, long value pairs and key list value
 * pairs) into create/update/delete list data contracts, and maps such contracts back into model
 * node trees. Each TransformToCUDList walks the model's items. Items without a positive Id go to
 * NewEntities through TransformToCreate, and the rest go to ExistingEntities through
 * TransformToUpdate. RemovedIds are then copied into DeletedEntities. The contract and each of its
 * lists are built only on first use, so callers can receive null, or a contract where some lists
 * are still null.
 */
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MetaModels.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.Translator.Services.Contracts;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter {

        /// <summary>
        /// Splits the folder items into create and update entries and gathers the removed ids,
        /// producing one contract that carries all three kinds of change.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.FolderCUDListDataContract TransformToCUDList(FolderModelValueNodeCollectionValueNode model) {
            // Stays null until something has to be recorded. The result is therefore null for a
            // null model, and also when HasValue is false (or the value holds no items) and there
            // are no removed ids.
            Fenlalio.CommonLibrary.Services.Contracts.Common.FolderCUDListDataContract dc = null;
            if (model != null) {
                if (model.HasValue) {
                    foreach (var item in model.Value) {
                        // An item counts as new when its Id is absent or not positive. For
                        // example, Id null, 0 or -3 goes to NewEntities, while Id 7 goes to
                        // ExistingEntities. Each item's Value is read without a null check.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0) {
                            // The contract is created the first time any branch needs it, so
                            // whichever kind of change appears first decides when it comes into
                            // being.
                            if (dc == null) { dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderCUDListDataContract(); }
                            // The wrapper and its Items list are assigned together on first use,
                            // so a later item of the same kind reuses both instead of replacing
                            // them.
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.FolderCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        } else {
                            if (dc == null) { dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderCUDListDataContract(); }
                            // Same lazy pairing as for new entities, but for the update list.
                            // ExistingEntities stays null when every item is new.
                            if (dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.FolderUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Handled outside the HasValue check, so a model whose only changes are removals
                // still yields a contract, holding just DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (dc == null) {
                        dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.FolderCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null) {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in their stored order with no filtering. Duplicates are kept,
                    // and so are ids that also appear among the existing entities.
                    foreach (long item in model.RemovedIds) {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            // May be a partially filled contract. For example, two new items and no removals give
            // NewEntities with 2 entries, while ExistingEntities and DeletedEntities stay null.
            return dc;

        }

        /// <summary>
        /// Reverse direction: builds a folder node tree from a CUD contract. All the work is
        /// delegated to ModelsAdapterHelper.TransformLists, which receives the contract, the
        /// current list and a fresh empty NodeBase. The Transform method group is passed twice, and
        /// the compiler binds each one to the overload that matches the corresponding delegate
        /// parameter's types.
        /// </summary>
        public static NodeBase<FolderModelValueNode> Transform(NodeBase<FolderModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Common.FolderCUDListDataContract dc) {


            return MvcLib.Helpers.ModelsAdapterHelper.TransformLists<Fenlalio.CommonLibrary.Services.Contracts.Common.FolderCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Common.FolderCreateDataContract,
                Fenlalio.CommonLibrary.Services.Contracts.Common.FolderUpdateDataContract, FolderModelValueNode, FolderModel>(dc, list, new NodeBase<FolderModelValueNode>(),
                Transform, Transform);

        }

        /// <summary>
        /// Same split as the folder version, applied to long value pair models. Id absent or not
        /// positive means create, otherwise update, and RemovedIds become DeletedEntities.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCUDListDataContract TransformToCUDList(LongValuePairModelValueNodeCollectionValueNode model) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCUDListDataContract dc = null;
            if (model != null) {
                if (model.HasValue) {
                    foreach (var item in model.Value) {
                        // The new-versus-existing test matches the other overloads, so an Id of 0
                        // is treated as unsaved here as well.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0) {
                            if (dc == null) { dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCUDListDataContract(); }
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        } else {
                            if (dc == null) { dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCUDListDataContract(); }
                            if (dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removals are recorded even when the model has no items, creating the contract
                // just for them.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (dc == null) {
                        dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null) {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long item in model.RemovedIds) {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            // Null unless at least one item or removed id was seen.
            return dc;

        }

        /// <summary>
        /// Maps a long value pair CUD contract back into a node tree via TransformLists, with a new
        /// empty NodeBase as the target. The create and update converters are taken from the
        /// matching Transform overloads.
        /// </summary>
        public static NodeBase<LongValuePairModelValueNode> Transform(NodeBase<LongValuePairModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCUDListDataContract dc) {


            return MvcLib.Helpers.ModelsAdapterHelper.TransformLists<Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairCreateDataContract,
                Fenlalio.CommonLibrary.Services.Contracts.Common.LongValuePairUpdateDataContract, LongValuePairModelValueNode, LongValuePairModel>(dc, list, new NodeBase<LongValuePairModelValueNode>(),
                Transform, Transform);

        }

        /// <summary>
        /// Same split for key list value pair models, creating the contract and each list only when
        /// an entry of that kind appears.
        /// </summary>
        public static Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCUDListDataContract TransformToCUDList(KeyListValuePairModelValueNodeCollectionValueNode model) {
            Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCUDListDataContract dc = null;
            if (model != null) {
                if (model.HasValue) {
                    foreach (var item in model.Value) {
                        // Items with no Id or a non-positive Id become create entries, and every
                        // other item becomes an update entry.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0) {
                            if (dc == null) { dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCUDListDataContract(); }
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract>();
                                dc.NewEntities.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract>();
                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        } else {
                            if (dc == null) { dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCUDListDataContract(); }
                            if (dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.KeyListValuePairUpdateDataContract>();
                                dc.ExistingEntities.Items = new CustomList<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removed ids are appended after all items have been classified, and the contract
                // is created here if no item produced it.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0) {
                    if (dc == null) {
                        dc = new Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCUDListDataContract();
                    }
                    if (dc.DeletedEntities == null) {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (long item in model.RemovedIds) {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            // Returns null when nothing was classified and nothing was removed, so callers must
            // handle a null contract.
            return dc;

        }

        /// <summary>
        /// Builds a key list value pair node tree from the contract through TransformLists, using
        /// the KeyListValuePairModel and node types as the generic arguments and Transform
        /// overloads as per-item converters.
        /// </summary>
        public static NodeBase<KeyListValuePairModelValueNode> Transform(NodeBase<KeyListValuePairModelValueNode> list, Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCUDListDataContract dc) {


            return MvcLib.Helpers.ModelsAdapterHelper.TransformLists<Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCUDListDataContract, Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairCreateDataContract,
                Fenlalio.CommonLibrary.Services.Contracts.Common.KeyListValuePairUpdateDataContract, KeyListValuePairModelValueNode, KeyListValuePairModel>(dc, list, new NodeBase<KeyListValuePairModelValueNode>(),
                Transform, Transform);

        }

    }
}
