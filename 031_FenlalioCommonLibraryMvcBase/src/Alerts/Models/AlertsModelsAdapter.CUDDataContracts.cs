/*
 * Converts alert-related view model collections into create, update and delete data contracts, and
 * back again. Each TransformToCUDList walks a collection node and sorts every item by its Id into
 * new or existing entries. It turns each item with the TransformToCreate or TransformToUpdate
 * overload for its type, then adds the node's RemovedIds as ids to delete. The three pairs, for
 * home page alert dismissals, alert group recipients and alert event subscriptions, have the same
 * shape and differ only in their types. The matching Transform overloads go the other way, passing
 * a filled data contract and an existing node list to ModelsAdapterHelper.TransformLists.
 * TransformToCUDList builds a new contract on each call and keeps no state between calls.
 */
using System.Web;


using Fenlalio.CommonLibrary.Services.Contracts;

using Fenlalio.CommonLibrary.Services.Contracts.Alerts;using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.MvcBase.Alerts.Models
{
    #region Models Adapter
    public static partial class AlertsModelsAdapter
    {
        #region CUD DataContracts

        /// <summary>
        /// Builds the home page alert dismissal change set. It returns null when model is null, or
        /// when model yields no items and has no RemovedIds, so callers must treat null as nothing
        /// to send. Example: items with Id null, 0, -3 and 5 plus RemovedIds {7, 7} give three
        /// NewEntities, one ExistingEntities entry and DeletedEntities 7, 7, since duplicates are
        /// not filtered.
        /// </summary>
        public static HomePageAlertDismissCUDListDataContract TransformToCUDList(HomePageAlertDismissModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item or removed id needs it, so an empty input never
            // allocates a contract.
            HomePageAlertDismissCUDListDataContract homePageAlertDismissCUDListDataContract = null;
            if (model != null)
            {
                // When HasValue is false the items are skipped, but RemovedIds are still read
                // below, so a node that holds only deletions still yields a contract.
                if (model.HasValue)
                {
                    foreach (HomePageAlertDismissModelValueNode model_node in model.Value)
                    {
                        // A missing Id, or any value of zero or below, marks an item that is not
                        // yet stored, so it goes to the create list. Only positive ids are sent as
                        // updates. Each node's Value must be non-null because its Id is read here.
                        if (!model_node.Value.Id.HasValue || model_node.Value.Id.Value <= 0)
                        {
                            if (homePageAlertDismissCUDListDataContract == null)
                            {
                                homePageAlertDismissCUDListDataContract = new HomePageAlertDismissCUDListDataContract();
                            }
                            // Each sub-list is made on first use, so a kind with no entries stays
                            // null in the result rather than empty. Items is set together with the
                            // wrapper, so the wrapper holds an empty list before its first Add.
                            if (homePageAlertDismissCUDListDataContract.NewEntities == null)
                            {
                                homePageAlertDismissCUDListDataContract.NewEntities = new CustomListDataContract<HomePageAlertDismissCreateDataContract>();
                                homePageAlertDismissCUDListDataContract.NewEntities.Items = new Collections.CustomList<HomePageAlertDismissCreateDataContract>();
                            }
                            // Entries keep the order in which model.Value enumerates them.
                            homePageAlertDismissCUDListDataContract.NewEntities.Add(TransformToCreate(model_node.Value));
                        }
                        else
                        {
                            if (homePageAlertDismissCUDListDataContract == null)
                            {
                                homePageAlertDismissCUDListDataContract = new HomePageAlertDismissCUDListDataContract();
                            }
                            if (homePageAlertDismissCUDListDataContract.ExistingEntities == null)
                            {
                                homePageAlertDismissCUDListDataContract.ExistingEntities = new CustomListDataContract<HomePageAlertDismissUpdateDataContract>();
                                homePageAlertDismissCUDListDataContract.ExistingEntities.Items = new Collections.CustomList<HomePageAlertDismissUpdateDataContract>();
                            }
                            // Updates likewise keep enumeration order and are built from the same
                            // node Value that supplied the positive Id.
                            homePageAlertDismissCUDListDataContract.ExistingEntities.Add(TransformToUpdate(model_node.Value));
                        }
                    }
                    
                }
                
                // Deletions are handled after the item loop and regardless of HasValue. Ids are
                // copied as given, with no check against the ids of the items just sorted, so an
                // id can appear both as an update and as a deletion.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (homePageAlertDismissCUDListDataContract == null)
                    {
                        homePageAlertDismissCUDListDataContract = new HomePageAlertDismissCUDListDataContract();
                    }
                    if (homePageAlertDismissCUDListDataContract.DeletedEntities == null)
                    {
                        homePageAlertDismissCUDListDataContract.DeletedEntities = new CustomListDataContract<
                            long>();
                        homePageAlertDismissCUDListDataContract.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var item in model.RemovedIds)
                    {
                        homePageAlertDismissCUDListDataContract.DeletedEntities.Add(item);
                    }
                }
            }
            return homePageAlertDismissCUDListDataContract;
        }
        /// <summary>
        /// Maps a data contract back onto model nodes by delegating to
        /// ModelsAdapterHelper.TransformLists with this type's create, update, node and model
        /// types. The two Transform arguments are method groups. C# overload resolution binds each
        /// one to the overload that matches the corresponding delegate parameter of TransformLists,
        /// so they may resolve to different overloads. A new empty NodeBase is passed alongside the
        /// given list on every call.
        /// </summary>
        public static NodeBase<HomePageAlertDismissModelValueNode> Transform(NodeBase<HomePageAlertDismissModelValueNode> list, HomePageAlertDismissCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<HomePageAlertDismissCUDListDataContract, HomePageAlertDismissCreateDataContract
                , HomePageAlertDismissUpdateDataContract, HomePageAlertDismissModelValueNode, HomePageAlertDismissModel>(dc, list, new NodeBase<HomePageAlertDismissModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Applies the same sorting to alert group recipients. Items whose Id is missing or not
        /// positive become create contracts via TransformToCreate, the rest become update contracts
        /// via TransformToUpdate, and RemovedIds become deleted ids. A null model, or one with no
        /// items and no RemovedIds, gives null.
        /// </summary>
        public static AlertGroupRecipientCUDListDataContract TransformToCUDList(AlertGroupRecipientModelValueNodeCollectionValueNode model)
        {
            AlertGroupRecipientCUDListDataContract alertGroupRecipientCUDListDataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AlertGroupRecipientModelValueNode model_node in model.Value)
                    {
                        // For example, an Id of 12 goes to ExistingEntities, while null, 0 or -1
                        // goes to NewEntities.
                        if (!model_node.Value.Id.HasValue || model_node.Value.Id.Value <= 0)
                        {
                            if (alertGroupRecipientCUDListDataContract == null)
                            {
                                alertGroupRecipientCUDListDataContract = new AlertGroupRecipientCUDListDataContract();
                            }
                            // The contract and each of its sub-lists are created only when the
                            // first entry of that kind arrives.
                            if (alertGroupRecipientCUDListDataContract.NewEntities == null)
                            {
                                alertGroupRecipientCUDListDataContract.NewEntities = new CustomListDataContract<AlertGroupRecipientCreateDataContract>();
                                alertGroupRecipientCUDListDataContract.NewEntities.Items = new Collections.CustomList<AlertGroupRecipientCreateDataContract>();
                            }
                            alertGroupRecipientCUDListDataContract.NewEntities.Add(TransformToCreate(model_node.Value));
                        }
                        else
                        {
                            if (alertGroupRecipientCUDListDataContract == null)
                            {
                                alertGroupRecipientCUDListDataContract = new AlertGroupRecipientCUDListDataContract();
                            }
                            if (alertGroupRecipientCUDListDataContract.ExistingEntities == null)
                            {
                                alertGroupRecipientCUDListDataContract.ExistingEntities = new CustomListDataContract<AlertGroupRecipientUpdateDataContract>();
                                alertGroupRecipientCUDListDataContract.ExistingEntities.Items = new Collections.CustomList<AlertGroupRecipientUpdateDataContract>();
                            }
                            alertGroupRecipientCUDListDataContract.ExistingEntities.Add(TransformToUpdate(model_node.Value));
                        }
                    }
                    
                }
                
                // RemovedIds is read even when HasValue is false. A null or empty set adds nothing
                // and leaves DeletedEntities null.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (alertGroupRecipientCUDListDataContract == null)
                    {
                        alertGroupRecipientCUDListDataContract = new AlertGroupRecipientCUDListDataContract();
                    }
                    if (alertGroupRecipientCUDListDataContract.DeletedEntities == null)
                    {
                        alertGroupRecipientCUDListDataContract.DeletedEntities = new CustomListDataContract<
                            long>();
                        alertGroupRecipientCUDListDataContract.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    // Each removed id is appended once per occurrence, in enumeration order.
                    foreach (var item in model.RemovedIds)
                    {
                        alertGroupRecipientCUDListDataContract.DeletedEntities.Add(item);
                    }
                }
            }
            return alertGroupRecipientCUDListDataContract;
        }
        /// <summary>
        /// Reverse mapping for alert group recipients through ModelsAdapterHelper.TransformLists.
        /// Each call supplies its own new NodeBase as the third argument.
        /// </summary>
        public static NodeBase<AlertGroupRecipientModelValueNode> Transform(NodeBase<AlertGroupRecipientModelValueNode> list, AlertGroupRecipientCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlertGroupRecipientCUDListDataContract, AlertGroupRecipientCreateDataContract
                , AlertGroupRecipientUpdateDataContract, AlertGroupRecipientModelValueNode, AlertGroupRecipientModel>(dc, list, new NodeBase<AlertGroupRecipientModelValueNode>(), Transform, Transform);
        }

        /// <summary>
        /// Builds the change set for alert event subscriptions the same way: the contract and
        /// sub-lists are created lazily, a positive Id means update, anything else means create,
        /// and RemovedIds become deletions. Returns null when nothing was found to send.
        /// </summary>
        public static AlertEventSubscriptionCUDListDataContract TransformToCUDList(AlertEventSubscriptionModelValueNodeCollectionValueNode model)
        {
            AlertEventSubscriptionCUDListDataContract alertEventSubscriptionCUDListDataContract = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (AlertEventSubscriptionModelValueNode model_node in model.Value)
                    {
                        // An unsaved subscription carries no positive Id, so it is routed to
                        // TransformToCreate instead of being sent as an update.
                        if (!model_node.Value.Id.HasValue || model_node.Value.Id.Value <= 0)
                        {
                            if (alertEventSubscriptionCUDListDataContract == null)
                            {
                                alertEventSubscriptionCUDListDataContract = new AlertEventSubscriptionCUDListDataContract();
                            }
                            if (alertEventSubscriptionCUDListDataContract.NewEntities == null)
                            {
                                alertEventSubscriptionCUDListDataContract.NewEntities = new CustomListDataContract<AlertEventSubscriptionCreateDataContract>();
                                alertEventSubscriptionCUDListDataContract.NewEntities.Items = new Collections.CustomList<AlertEventSubscriptionCreateDataContract>();
                            }
                            alertEventSubscriptionCUDListDataContract.NewEntities.Add(TransformToCreate(model_node.Value));
                        }
                        else
                        {
                            if (alertEventSubscriptionCUDListDataContract == null)
                            {
                                alertEventSubscriptionCUDListDataContract = new AlertEventSubscriptionCUDListDataContract();
                            }
                            if (alertEventSubscriptionCUDListDataContract.ExistingEntities == null)
                            {
                                alertEventSubscriptionCUDListDataContract.ExistingEntities = new CustomListDataContract<AlertEventSubscriptionUpdateDataContract>();
                                alertEventSubscriptionCUDListDataContract.ExistingEntities.Items = new Collections.CustomList<AlertEventSubscriptionUpdateDataContract>();
                            }
                            alertEventSubscriptionCUDListDataContract.ExistingEntities.Add(TransformToUpdate(model_node.Value));
                        }
                    }
                    
                }
                
                // Runs after all items are sorted, so a contract created here holds only
                // DeletedEntities when model had no items.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (alertEventSubscriptionCUDListDataContract == null)
                    {
                        alertEventSubscriptionCUDListDataContract = new AlertEventSubscriptionCUDListDataContract();
                    }
                    if (alertEventSubscriptionCUDListDataContract.DeletedEntities == null)
                    {
                        alertEventSubscriptionCUDListDataContract.DeletedEntities = new CustomListDataContract<
                            long>();
                        alertEventSubscriptionCUDListDataContract.DeletedEntities.Items = new Collections.CustomList<long>();
                    }
                    foreach (var item in model.RemovedIds)
                    {
                        alertEventSubscriptionCUDListDataContract.DeletedEntities.Add(item);
                    }
                }
            }
            // Null here means model itself was null, or it held no items and no removed ids.
            return alertEventSubscriptionCUDListDataContract;
        }
        /// <summary>
        /// Reverse mapping for alert event subscriptions. The two Transform arguments bind to
        /// whichever per-item overloads the helper's delegate parameters require.
        /// </summary>
        public static NodeBase<AlertEventSubscriptionModelValueNode> Transform(NodeBase<AlertEventSubscriptionModelValueNode> list, AlertEventSubscriptionCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<AlertEventSubscriptionCUDListDataContract, AlertEventSubscriptionCreateDataContract
                , AlertEventSubscriptionUpdateDataContract, AlertEventSubscriptionModelValueNode, AlertEventSubscriptionModel>(dc, list, new NodeBase<AlertEventSubscriptionModelValueNode>(), Transform, Transform);
        }






        #endregion
    }
    #endregion
}
