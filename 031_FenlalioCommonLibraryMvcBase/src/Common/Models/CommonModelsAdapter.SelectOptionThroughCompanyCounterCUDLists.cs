/*
 * Converts edited tree-model collections for select options, content items and company counters
 * into create/update/delete list contracts, and converts such contracts back into tree nodes. Each
 * TransformToCUDList walks the collection's values and sends items without a positive Id to the
 * new-entity list through TransformToCreate, and the rest to the existing-entity list through
 * TransformToUpdate. It then copies the removed ids into the deleted list. The contract and each
 * of its three lists are created only when first needed, so a null model, or one with no values
 * and no removed ids, yields null, and an unused category stays null. Each Transform overload
 * passes a contract, the node list and a fresh empty node to ModelsAdapterHelper.TransformLists,
 * together with the per-item Transform overloads.
 */
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.SOA;
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    public static partial class CommonModelsAdapter {
        /// <summary>
        /// Example: values with Id null, 0 and 7 plus RemovedIds {3} give NewEntities with two
        /// items (null and 0), ExistingEntities with the item whose Id is 7, and DeletedEntities
        /// holding 3.
        /// </summary>
        public static  SelectOptionModelCUDListDataContract TransformToCUDList(SelectOptionModelModelValueNodeCollectionValueNode model){
            SelectOptionModelCUDListDataContract dc = null;
            if (model != null) {
                // Value is read only when HasValue is set, but removed ids are still processed
                // below even when it is not.
                if (model.HasValue) {
                    foreach (var item in model.Value) {
                        // A missing Id, zero or any negative Id counts as not yet persisted, so
                        // such an item becomes a create rather than an update.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            // The contract is created on first use so that callers get null
                            // instead of an empty contract when nothing changed.
                            if (dc == null) dc = new SelectOptionModelCUDListDataContract();
                            if (dc.NewEntities == null) {
                                // Items is filled with an empty collection straight after the list
                                // is made, so both are set before the first Add.
                                dc.NewEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.SelectOptionModelCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Common.SelectOptionModelCreateDataContract>();

                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else {
                            if (dc == null) dc = new SelectOptionModelCUDListDataContract();
                            if(dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.SelectOptionModelUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Common.SelectOptionModelUpdateDataContract>();
                            }
                            // Items with a positive Id keep it through TransformToUpdate, which
                            // lets the receiver match them to stored records.
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // This runs independently of HasValue, so a submission that only deletes still
                // produces a contract with just DeletedEntities set.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dc == null) dc = new SelectOptionModelCUDListDataContract();
                    if(dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();

                    }
                    // Ids are copied in their original order, and duplicates are not filtered out.
                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            // Null here means there was no model, no values and no removed ids.
            return dc;
        }
    
      public static NodeBase<SelectOptionModelModelValueNode> Transform(NodeBase<SelectOptionModelModelValueNode> list, SelectOptionModelCUDListDataContract dc)
        {
            // The two Transform method groups resolve to the per-item overloads that match the
            // delegate types TransformLists expects, and the new NodeBase is passed in alongside
            // the existing list.
            return ModelsAdapterHelper.TransformLists<SelectOptionModelCUDListDataContract, SelectOptionModelCreateDataContract, SelectOptionModelUpdateDataContract, SelectOptionModelModelValueNode, SelectOptionModelModel>(dc, list, new NodeBase<SelectOptionModelModelValueNode>(), Transform, Transform);
        }
     
        /// <summary>
        /// Uses the same rules as the select-option overload: a missing, zero or negative Id means
        /// create, a positive Id means update, removed ids mean delete, and null is returned when
        /// there is nothing to send.
        /// </summary>
        public static  ContentItemCUDListDataContract TransformToCUDList(ContentItemModelValueNodeCollectionValueNode model){
            ContentItemCUDListDataContract dc = null;
            if (model != null) {
                if (model.HasValue) {
                    foreach (var item in model.Value) {
                        // Zero and negative ids go to NewEntities here as well.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new ContentItemCUDListDataContract();
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.ContentItemCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Common.ContentItemCreateDataContract>();

                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else {
                            if (dc == null) dc = new ContentItemCUDListDataContract();
                            if(dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Common.ContentItemUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    // A contract is still created when only deletions exist.
                    if(dc == null) dc = new ContentItemCUDListDataContract();
                    if(dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();

                    }
                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            return dc;
        }
    
      /// <summary>
      /// Rebuilds content-item nodes from the contract through the shared TransformLists helper,
      /// using a fresh empty node as its third argument.
      /// </summary>
      public static NodeBase<ContentItemModelValueNode> Transform(NodeBase<ContentItemModelValueNode> list, ContentItemCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContentItemCUDListDataContract, ContentItemCreateDataContract, ContentItemUpdateDataContract, ContentItemModelValueNode, ContentItemModel>(dc, list, new NodeBase<ContentItemModelValueNode>(), Transform, Transform);
        }
     
        /// <summary>
        /// The company-counter variant follows the same lazy-creation and Id-split rules as the two
        /// overloads above.
        /// </summary>
        public static  CompanyCounterCUDListDataContract TransformToCUDList(CompanyCounterModelValueNodeCollectionValueNode model){
            CompanyCounterCUDListDataContract dc = null;
            if (model != null) {
                if (model.HasValue) {
                    foreach (var item in model.Value) {
                        // A null Id or an Id at or below zero routes the counter to
                        // TransformToCreate.
                        if (!item.Value.Id.HasValue || item.Value.Id.Value <= 0)
                        {
                            if (dc == null) dc = new CompanyCounterCUDListDataContract();
                            if (dc.NewEntities == null) {
                                dc.NewEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.CompanyCounterCreateDataContract>();
                                dc.NewEntities.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Common.CompanyCounterCreateDataContract>();

                            }
                            dc.NewEntities.Add(TransformToCreate(item.Value));
                        }
                        else {
                            if (dc == null) dc = new CompanyCounterCUDListDataContract();
                            if(dc.ExistingEntities == null) {
                                dc.ExistingEntities = new CustomListDataContract<CommonLibrary.Services.Contracts.Common.CompanyCounterUpdateDataContract>();
                                dc.ExistingEntities.Items = new Collections.CustomList<CommonLibrary.Services.Contracts.Common.CompanyCounterUpdateDataContract>();
                            }
                            dc.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                    }
                }
                // Removed counter ids are checked even when the collection has no values.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if(dc == null) dc = new CompanyCounterCUDListDataContract();
                    if(dc.DeletedEntities == null)
                    {
                        dc.DeletedEntities = new CustomListDataContract<long>();
                        dc.DeletedEntities.Items = new Collections.CustomList<long>();

                    }
                    foreach (var item in model.RemovedIds)
                    {
                        dc.DeletedEntities.Add(item);
                    }
                }
            }
            // Returns null when no create, update or delete entries were produced.
            return dc;
        }
    
      /// <summary>
      /// Maps a company-counter contract back onto nodes through TransformLists, passing the
      /// matching per-item Transform overloads for the create and update types.
      /// </summary>
      public static NodeBase<CompanyCounterModelValueNode> Transform(NodeBase<CompanyCounterModelValueNode> list, CompanyCounterCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CompanyCounterCUDListDataContract, CompanyCounterCreateDataContract, CompanyCounterUpdateDataContract, CompanyCounterModelValueNode, CompanyCounterModel>(dc, list, new NodeBase<CompanyCounterModelValueNode>(), Transform, Transform);
        }
     
    }
}
