/*
 * Turns editable list nodes for package, publish-list data item and receipt recipient entries into
 * create/update/delete data contract lists, and turns such lists back into nodes. Each
 * TransformToCUDList walks the node's items and sorts them by Id: an item with no Id or an Id of
 * zero or below becomes a create contract through TransformToCreate, and any other item becomes an
 * update contract through TransformToUpdate. Removed ids are then appended as deletions. Each
 * Transform overload hands the reverse direction to ModelsAdapterHelper.TransformLists. The three
 * pairs of methods follow the same steps and differ only in their types.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.MvcLib.Helpers;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    public static partial class VortalreceiverModelsAdapter
    {
        #region to data contract

        /// <summary>
        /// Returns null when the model is null, or when it gives neither items nor removed ids.
        /// Every container is created on first use, so a section with no entries stays null rather
        /// than empty. Example: items with Ids 5, null and 0 plus RemovedIds {7} give
        /// ExistingEntities [update for 5], NewEntities [two creates] and DeletedEntities [7].
        /// </summary>
        public static FenlalioPackageCUDListDataContract TransformToCUDList(FenlalioPackageModelValueNodeCollectionValueNode model)
        {
            // Stays null until the first item or removed id needs a section, so callers must
            // accept a null result.
            FenlalioPackageCUDListDataContract dataContractList = null;
            if (model != null)
            {
                // When HasValue is false the item loop is skipped, but the removed ids below are
                // still collected.
                if (model.HasValue)
                {
                    foreach (var modelValueNode in model.Value)
                    {
                        // An Id of zero or below counts as not yet stored, the same as a missing
                        // Id. For example, Id -3 produces a create contract, not an update.
                        if ((modelValueNode.Value.Id.HasValue == false) || (modelValueNode.Value.Id.Value <= 0))
                        {
                            // The same lazy check appears in each branch, because whichever branch
                            // runs first has to create the container.
                            if (dataContractList == null) { dataContractList = new FenlalioPackageCUDListDataContract(); }
                            // The wrapper and its Items list are allocated together, only when the
                            // first new entity is met, before anything is added.
                            if (dataContractList.NewEntities == null)
                            {
                                dataContractList.NewEntities = new CustomListDataContract<FenlalioPackageCreateDataContract>();
                                dataContractList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageCreateDataContract>();
                            }
                            dataContractList.NewEntities.Add(TransformToCreate(modelValueNode.Value));
                        }
                        else
                        {
                            if (dataContractList == null) { dataContractList = new FenlalioPackageCUDListDataContract(); }
                            // Built the same way as the new-entity section, but only once the
                            // first item with a positive Id appears.
                            if (dataContractList.ExistingEntities == null)
                            {
                                dataContractList.ExistingEntities = new CustomListDataContract<FenlalioPackageUpdateDataContract>();
                                dataContractList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioPackageUpdateDataContract>();
                            }
                            dataContractList.ExistingEntities.Add(TransformToUpdate(modelValueNode.Value));
                        }
                    } 
                }
                // This runs apart from HasValue, so a list whose items were all removed still
                // reports those ids for deletion.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (dataContractList == null) { dataContractList = new FenlalioPackageCUDListDataContract(); }
                    if (dataContractList.DeletedEntities == null)
                    {
                        dataContractList.DeletedEntities = new CustomListDataContract<long>();
                        dataContractList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    // Ids are copied in their existing order, with no filtering; duplicates or
                    // non-positive values pass through as they are.
                    foreach (var id in model.RemovedIds)
                    {
                        dataContractList.DeletedEntities.Add(id);
                    }
                }
            }
            return dataContractList;
        }
        #endregion
        
        #region to node

        /// <summary>
        /// Builds the result into a fresh NodeBase instead of filling the passed list. The compiler
        /// picks the two Transform method-group arguments by matching overloads against the
        /// delegate parameters of TransformLists, and the returned node is whatever that helper
        /// produces.
        /// </summary>
        public static NodeBase<FenlalioPackageModelValueNode> Transform(NodeBase<FenlalioPackageModelValueNode> list, FenlalioPackageCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FenlalioPackageCUDListDataContract, FenlalioPackageCreateDataContract, FenlalioPackageUpdateDataContract, FenlalioPackageModelValueNode, FenlalioPackageModel>(dc, list, new NodeBase<FenlalioPackageModelValueNode>(), Transform, Transform);
        }
        
        #endregion
        
        
        #region to data contract

        /// <summary>
        /// Same split as the package version: a missing or non-positive Id makes a create contract,
        /// a positive Id makes an update contract, and removed ids become deletions. Null is
        /// returned when nothing was collected.
        /// </summary>
        public static PublishListDataItemCUDListDataContract TransformToCUDList(PublishListDataItemModelValueNodeCollectionValueNode model)
        {
            PublishListDataItemCUDListDataContract dataContractList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var modelValueNode in model.Value)
                    {
                        // The Id rule decides create versus update; zero and negative Ids go to
                        // NewEntities.
                        if ((modelValueNode.Value.Id.HasValue == false) || (modelValueNode.Value.Id.Value <= 0))
                        {
                            if (dataContractList == null) { dataContractList = new PublishListDataItemCUDListDataContract(); }
                            if (dataContractList.NewEntities == null)
                            {
                                dataContractList.NewEntities = new CustomListDataContract<PublishListDataItemCreateDataContract>();
                                dataContractList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublishListDataItemCreateDataContract>();
                            }
                            dataContractList.NewEntities.Add(TransformToCreate(modelValueNode.Value));
                        }
                        else
                        {
                            if (dataContractList == null) { dataContractList = new PublishListDataItemCUDListDataContract(); }
                            if (dataContractList.ExistingEntities == null)
                            {
                                dataContractList.ExistingEntities = new CustomListDataContract<PublishListDataItemUpdateDataContract>();
                                dataContractList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<PublishListDataItemUpdateDataContract>();
                            }
                            dataContractList.ExistingEntities.Add(TransformToUpdate(modelValueNode.Value));
                        }
                    } 
                }
                // Removed ids are handled even when the node holds no items.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (dataContractList == null) { dataContractList = new PublishListDataItemCUDListDataContract(); }
                    if (dataContractList.DeletedEntities == null)
                    {
                        dataContractList.DeletedEntities = new CustomListDataContract<long>();
                        dataContractList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dataContractList.DeletedEntities.Add(id);
                    }
                }
            }
            return dataContractList;
        }
        #endregion
        
        #region to node

        /// <summary>
        /// Passes a new, empty NodeBase as the target, so the incoming list is handed to
        /// TransformLists only as its input.
        /// </summary>
        public static NodeBase<PublishListDataItemModelValueNode> Transform(NodeBase<PublishListDataItemModelValueNode> list, PublishListDataItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<PublishListDataItemCUDListDataContract, PublishListDataItemCreateDataContract, PublishListDataItemUpdateDataContract, PublishListDataItemModelValueNode, PublishListDataItemModel>(dc, list, new NodeBase<PublishListDataItemModelValueNode>(), Transform, Transform);
        }
        
        #endregion
        
        
        #region to data contract

        /// <summary>
        /// Applies the same create/update/delete split to receipt recipients. A null or empty model
        /// gives null, and each section exists only if at least one entry reached it.
        /// </summary>
        public static FenlalioReceiptRecipientCUDListDataContract TransformToCUDList(FenlalioReceiptRecipientModelValueNodeCollectionValueNode model)
        {
            FenlalioReceiptRecipientCUDListDataContract dataContractList = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var modelValueNode in model.Value)
                    {
                        // A missing Id or an Id of zero or below sends the recipient to
                        // NewEntities; otherwise it goes to ExistingEntities.
                        if ((modelValueNode.Value.Id.HasValue == false) || (modelValueNode.Value.Id.Value <= 0))
                        {
                            if (dataContractList == null) { dataContractList = new FenlalioReceiptRecipientCUDListDataContract(); }
                            if (dataContractList.NewEntities == null)
                            {
                                dataContractList.NewEntities = new CustomListDataContract<FenlalioReceiptRecipientCreateDataContract>();
                                dataContractList.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptRecipientCreateDataContract>();
                            }
                            dataContractList.NewEntities.Add(TransformToCreate(modelValueNode.Value));
                        }
                        else
                        {
                            if (dataContractList == null) { dataContractList = new FenlalioReceiptRecipientCUDListDataContract(); }
                            if (dataContractList.ExistingEntities == null)
                            {
                                dataContractList.ExistingEntities = new CustomListDataContract<FenlalioReceiptRecipientUpdateDataContract>();
                                dataContractList.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<FenlalioReceiptRecipientUpdateDataContract>();
                            }
                            dataContractList.ExistingEntities.Add(TransformToUpdate(modelValueNode.Value));
                        }
                    } 
                }
                // Deletions are gathered after the item loop and only when RemovedIds holds at
                // least one id.
                if ((model.RemovedIds != null) && (model.RemovedIds.Count > 0))
                {
                    if (dataContractList == null) { dataContractList = new FenlalioReceiptRecipientCUDListDataContract(); }
                    if (dataContractList.DeletedEntities == null)
                    {
                        dataContractList.DeletedEntities = new CustomListDataContract<long>();
                        dataContractList.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }
                    foreach (var id in model.RemovedIds)
                    {
                        dataContractList.DeletedEntities.Add(id);
                    }
                }
            }
            return dataContractList;
        }
        #endregion
        
        #region to node

        /// <summary>
        /// Mirrors the other two reverse transforms: TransformLists is given the contract list, the
        /// source node, a fresh target node and the two converter method groups.
        /// </summary>
        public static NodeBase<FenlalioReceiptRecipientModelValueNode> Transform(NodeBase<FenlalioReceiptRecipientModelValueNode> list, FenlalioReceiptRecipientCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<FenlalioReceiptRecipientCUDListDataContract, FenlalioReceiptRecipientCreateDataContract, FenlalioReceiptRecipientUpdateDataContract, FenlalioReceiptRecipientModelValueNode, FenlalioReceiptRecipientModel>(dc, list, new NodeBase<FenlalioReceiptRecipientModelValueNode>(), Transform, Transform);
        }
        
        #endregion
    }
}
