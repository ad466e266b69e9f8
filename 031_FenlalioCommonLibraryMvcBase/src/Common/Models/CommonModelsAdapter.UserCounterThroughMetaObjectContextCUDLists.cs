/*
 * Turns edited collections of three model kinds (UserCounter, AuctionBid and MetaObjectContext)
 * into create/update/delete list contracts, and maps such contracts back onto node lists. Each
 * TransformToCUDList walks the model's values and sorts every item by its Id into a new-entity
 * list or an existing-entity list. It then copies the model's removed ids into a deleted list.
 * Each Transform(list, dc) passes the contract, the current node list and a fresh empty node to
 * ModelsAdapterHelper.TransformLists, together with this class's Transform overloads for the
 * element conversions. The three regions follow identical steps and differ only in the types they
 * use.
 */
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter
    {
        #region UserCounter

        /// <summary>
        /// Returns null when the model is null, or when it has neither values nor removed ids, so
        /// callers must check for null. Otherwise only the categories that received entries are
        /// non-null. Example: items with Ids null, 0 and 5 plus RemovedIds {7} yield two create
        /// entries, one update entry and DeletedEntities holding 7.
        /// </summary>
        public static UserCounterCUDListDataContract TransformToCUDList(UserCounterModelValueNodeCollectionValueNode model)
        {
            // The contract is created lazily at the first entry, so an empty edit produces no
            // contract at all.
            UserCounterCUDListDataContract dataContract = null;

            if (model != null)
            {
                // Value is read only when HasValue is true, but the removed ids below are
                // processed either way.
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // A missing or non-positive Id marks an item that was never saved, so it
                        // is sent as a create. Any positive Id is sent as an update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContract == null) dataContract = new UserCounterCUDListDataContract();
                            // The wrapper and its Items list are both set once, before the first
                            // Add, so later items append to the same list instead of replacing it.
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new CustomListDataContract<UserCounterCreateDataContract>();
                                dataContract.NewEntities.Items = new CustomList<UserCounterCreateDataContract>();
                            }
                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContract == null) dataContract = new UserCounterCUDListDataContract();
                            // Existing entities get their own lazily created list, so a batch of
                            // only new items leaves ExistingEntities null.
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new CustomListDataContract<UserCounterUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new CustomList<UserCounterUpdateDataContract>();
                            }
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Deletions are gathered independently of HasValue, so a model whose values were
                // all removed still yields a contract that holds only DeletedEntities.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null) dataContract = new UserCounterCUDListDataContract();
                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new CustomList<long>();
                    }
                    // Ids are copied in their original order, with no check for duplicates or
                    // ranges.
                    foreach (var id in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(id);
                    }
                }
            }

            return dataContract;
        }

        /// <summary>
        /// The fresh NodeBase is the container handed to TransformLists. The two Transform method
        /// groups are resolved by overload to this class's conversions for the element types named
        /// in the type arguments.
        /// </summary>
        public static NodeBase<UserCounterModelValueNode> Transform(NodeBase<UserCounterModelValueNode> list, UserCounterCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<UserCounterCUDListDataContract, UserCounterCreateDataContract, UserCounterUpdateDataContract, UserCounterModelValueNode, UserCounterModel>(dc, list, new NodeBase<UserCounterModelValueNode>(), Transform, Transform);
        }
        #endregion // UserCounter

        #region AuctionBid

        /// <summary>
        /// Uses the same rules as the UserCounter version: it returns null for a null or empty
        /// edit, and each category list exists only if it has entries.
        /// </summary>
        public static AuctionBidCUDListDataContract TransformToCUDList(AuctionBidModelValueNodeCollectionValueNode model)
        {
            AuctionBidCUDListDataContract dataContract = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // Example: a bid with Id 0 goes to NewEntities, and a bid with Id 12 goes
                        // to ExistingEntities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContract == null) dataContract = new AuctionBidCUDListDataContract();
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new CustomListDataContract<AuctionBidCreateDataContract>();
                                dataContract.NewEntities.Items = new CustomList<AuctionBidCreateDataContract>();
                            }
                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContract == null) dataContract = new AuctionBidCUDListDataContract();
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new CustomListDataContract<AuctionBidUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new CustomList<AuctionBidUpdateDataContract>();
                            }
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removed bid ids are added even when no values are present.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null) dataContract = new AuctionBidCUDListDataContract();
                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(id);
                    }
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Delegates to the shared helper with the AuctionBid contract and model types. The
        /// Transform overloads chosen here must match those types, or the call will not compile.
        /// </summary>
        public static NodeBase<AuctionBidModelValueNode> Transform(NodeBase<AuctionBidModelValueNode> list, AuctionBidCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AuctionBidCUDListDataContract, AuctionBidCreateDataContract, AuctionBidUpdateDataContract, AuctionBidModelValueNode, AuctionBidModel>(dc, list, new NodeBase<AuctionBidModelValueNode>(), Transform, Transform);
        }
        #endregion // AuctionBid

        #region MetaObjectContext

        /// <summary>
        /// Uses the same split as the other regions: non-positive or missing Ids become creates,
        /// positive Ids become updates, and removed ids become deletions.
        /// </summary>
        public static MetaObjectContextCUDListDataContract TransformToCUDList(MetaObjectContextModelValueNodeCollectionValueNode model)
        {
            MetaObjectContextCUDListDataContract dataContract = null;

            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var item in model.Value)
                    {
                        // The test is a plain positive check, so negative Ids are also treated as
                        // new entities.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dataContract == null) dataContract = new MetaObjectContextCUDListDataContract();
                            if (dataContract.NewEntities == null)
                            {
                                dataContract.NewEntities = new CustomListDataContract<MetaObjectContextCreateDataContract>();
                                dataContract.NewEntities.Items = new CustomList<MetaObjectContextCreateDataContract>();
                            }
                            dataContract.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else
                        {
                            if (dataContract == null) dataContract = new MetaObjectContextCUDListDataContract();
                            if (dataContract.ExistingEntities == null)
                            {
                                dataContract.ExistingEntities = new CustomListDataContract<MetaObjectContextUpdateDataContract>();
                                dataContract.ExistingEntities.Items = new CustomList<MetaObjectContextUpdateDataContract>();
                            }
                            dataContract.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Only a non-empty RemovedIds creates DeletedEntities, so an empty set leaves it
                // null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (dataContract == null) dataContract = new MetaObjectContextCUDListDataContract();
                    if (dataContract.DeletedEntities == null)
                    {
                        dataContract.DeletedEntities = new CustomListDataContract<long>();
                        dataContract.DeletedEntities.Items = new CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dataContract.DeletedEntities.Add(id);
                    }
                }
            }

            return dataContract;
        }

        /// <summary>
        /// Works like the other Transform(list, dc) methods, with MetaObjectContext types as the
        /// type arguments of TransformLists.
        /// </summary>
        public static NodeBase<MetaObjectContextModelValueNode> Transform(NodeBase<MetaObjectContextModelValueNode> list, MetaObjectContextCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<MetaObjectContextCUDListDataContract, MetaObjectContextCreateDataContract, MetaObjectContextUpdateDataContract, MetaObjectContextModelValueNode, MetaObjectContextModel>(dc, list, new NodeBase<MetaObjectContextModelValueNode>(), Transform, Transform);
        }
        #endregion // MetaObjectContext
    }
}
