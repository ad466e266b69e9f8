/*
 * Converts edited collections of KeyValueIntPair, PageIdentification and ExpiringCredits models
 * into create/update/delete list contracts, and merges such contracts back into model node lists.
 * Each TransformToCUDList walks the model's items once and sorts each item by its Id. Items with a
 * positive Id go into an update list through TransformToUpdate; all others go into a create list
 * through TransformToCreate. It then copies the model's removed ids into a delete list. The result
 * object and each of its three lists are created only when first needed, so any part with no
 * entries stays null. Each Transform overload passes a contract, the existing node list, a new
 * empty NodeBase and the per-item Transform overloads to ModelsAdapterHelper.TransformLists.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Provides transformations between instance and CUD data contracts.
    /// </summary>
    public static partial class CommonModelsAdapter
    {
        #region KeyValueIntPairModel

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static KeyValueIntPairCUDListDataContract TransformToCUDList(KeyValueIntPairModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item or removed id needs a home. A null model, or one
            // with no items and no removed ids, therefore returns null rather than an empty
            // contract, and callers must check for null.
            KeyValueIntPairCUDListDataContract dataContract = null;

            if (model != null)
            {
                // When HasValue is false the item loop is skipped, but removed ids below are still
                // processed, so the result can hold only deletions.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // An Id counts as existing only when it is present and greater than zero;
                        // null, zero and negative Ids all take the create branch. For example,
                        // items with Ids 5, null and 0 give one update entry and two create
                        // entries.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            //update
                            if (dataContract == null)
                                dataContract = new KeyValueIntPairCUDListDataContract();

                            // The wrapper and its Items list are created together on first use. A
                            // contract with no existing items therefore leaves ExistingEntities
                            // null rather than empty.
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new CustomListDataContract<KeyValueIntPairUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new CustomList<KeyValueIntPairUpdateDataContract>();
                            }

                            // Entries are added in the order the items appear in model.Value.
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            //insert
                            if (dataContract == null)
                                dataContract = new KeyValueIntPairCUDListDataContract();

                            // NewEntities is initialized the same lazy way and remains null unless
                            // at least one item lacks a positive Id.
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new CustomListDataContract<KeyValueIntPairCreateDataContract>();
                                dataContract.NewEntities.Items = new CustomList<KeyValueIntPairCreateDataContract>();
                            }

                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Removed ids are read whether or not HasValue is true. A null or empty RemovedIds
                // adds nothing and leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                        dataContract = new KeyValueIntPairCUDListDataContract();

                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new CustomListDataContract<long>();

                        dataContract.DeletedEntities.Items = new CustomList<long>();
                    }

                    // Each id is copied as is, in RemovedIds order and with any duplicates, and is
                    // not compared against the update items. For example, one item with Id 5 and
                    // RemovedIds {7} give one update entry and a delete list holding 7.
                    foreach (var item in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(item);
                    }
                }
            }

            // Holds either null or a contract whose unused lists are null.
            return dataContract;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static NodeBase<KeyValueIntPairModelValueNode> Transform(NodeBase<KeyValueIntPairModelValueNode> list, KeyValueIntPairCUDListDataContract dc)
        {
            // The Transform method groups are bound by the compiler to the overloads that match
            // the helper's delegate parameter types. A new empty NodeBase is supplied on every
            // call, alongside the existing list and the contract.
            return ModelsAdapterHelper.TransformLists<KeyValueIntPairCUDListDataContract, KeyValueIntPairCreateDataContract, KeyValueIntPairUpdateDataContract, KeyValueIntPairModelValueNode, KeyValueIntPairModel>(dc, list, new NodeBase<KeyValueIntPairModelValueNode>(), Transform, Transform);
        }
        #endregion KeyValueIntPairModel


        #region PageIdentificationModel

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static PageIdentificationCUDListDataContract TransformToCUDList(PageIdentificationModelValueNodeCollectionValueNode model)
        {
            // Follows the same rules as the KeyValueIntPair conversion: the contract exists only
            // when an item or a removed id needs to be added.
            PageIdentificationCUDListDataContract dataContract = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A positive Id selects the update branch and anything else selects
                        // create. For example, Ids 12, -1 and null give one update entry and two
                        // create entries.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            //update
                            if (dataContract == null)
                                dataContract = new PageIdentificationCUDListDataContract();

                            // Created only when the first update item appears, so ExistingEntities
                            // may be null in the result.
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new CustomListDataContract<PageIdentificationUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new CustomList<PageIdentificationUpdateDataContract>();
                            }

                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            //insert
                            if (dataContract == null)
                                dataContract = new PageIdentificationCUDListDataContract();

                            // Created only when the first item without a positive Id appears.
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new CustomListDataContract<PageIdentificationCreateDataContract>();
                                dataContract.NewEntities.Items = new CustomList<PageIdentificationCreateDataContract>();
                            }

                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Removed ids are appended after all items, even when HasValue is false, and the
                // delete list is only created when at least one id is present.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                        dataContract = new PageIdentificationCUDListDataContract();

                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new CustomListDataContract<long>();

                        dataContract.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(item);
                    }
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static NodeBase<PageIdentificationModelValueNode> Transform(NodeBase<PageIdentificationModelValueNode> list, PageIdentificationCUDListDataContract dc)
        {
            // Uses the PageIdentification type arguments with the same argument order as the other
            // overloads: contract first, then the existing list, the new empty node, and the two
            // per-item Transform overloads.
            return ModelsAdapterHelper.TransformLists<PageIdentificationCUDListDataContract, PageIdentificationCreateDataContract, PageIdentificationUpdateDataContract, PageIdentificationModelValueNode, PageIdentificationModel>(dc, list, new NodeBase<PageIdentificationModelValueNode>(), Transform, Transform);
        }
        #endregion PageIdentificationModel


        #region ExpiringCreditsModel

        /// <summary>
        /// Transforms the specified model.
        /// </summary>
        /// <param name="model">The model.</param>
        /// <returns></returns>
        public static ExpiringCreditsCUDListDataContract TransformToCUDList(ExpiringCreditsModelValueNodeCollectionValueNode model)
        {
            // Null until needed, so a null model or one with nothing to send returns null.
            ExpiringCreditsCUDListDataContract dataContract = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // ExpiringCredits items use the same split: Ids above zero become updates,
                        // while null, zero or negative Ids become creates.
                        if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))
                        {
                            //update
                            if (dataContract == null)
                                dataContract = new ExpiringCreditsCUDListDataContract();

                            // The update wrapper and its Items list are created once, on the first
                            // existing item.
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new CustomListDataContract<ExpiringCreditsUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new CustomList<ExpiringCreditsUpdateDataContract>();
                            }

                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            //insert
                            if (dataContract == null)
                                dataContract = new ExpiringCreditsCUDListDataContract();

                            // The create wrapper and its Items list are created once, on the first
                            // new item.
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new CustomListDataContract<ExpiringCreditsCreateDataContract>();
                                dataContract.NewEntities.Items = new CustomList<ExpiringCreditsCreateDataContract>();
                            }

                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }

                // Deletions come only from RemovedIds and are collected after the item loop. With
                // an empty model.Value and RemovedIds {3, 3}, the result holds only a delete list
                // of two entries.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null)
                        dataContract = new ExpiringCreditsCUDListDataContract();

                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new CustomListDataContract<long>();

                        dataContract.DeletedEntities.Items = new CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                    {
                        // Ids are added without checks, so zero or negative values pass through
                        // unchanged.
                        dataContract.DeletedEntities.Add(item);
                    }
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Transforms the specified list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="dc">The dc.</param>
        /// <returns></returns>
        public static NodeBase<ExpiringCreditsModelValueNode> Transform(NodeBase<ExpiringCreditsModelValueNode> list, ExpiringCreditsCUDListDataContract dc)
        {
            // Merges an ExpiringCredits contract into node form through the shared helper,
            // supplying a new empty NodeBase on every call.
            return ModelsAdapterHelper.TransformLists<ExpiringCreditsCUDListDataContract, ExpiringCreditsCreateDataContract, ExpiringCreditsUpdateDataContract, ExpiringCreditsModelValueNode, ExpiringCreditsModel>(dc, list, new NodeBase<ExpiringCreditsModelValueNode>(), Transform, Transform);
        }
        #endregion ExpiringCreditsModel
    }
}
