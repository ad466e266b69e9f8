/*
 * Converts edited collections of Country, ContractDocumentRole and ReceiverReceipt model nodes
 * into create/update/delete list contracts for the service layer, and maps such contracts back
 * into model node trees. Each TransformToCUDList walks the model's value nodes, sends items
 * without a positive Id to NewEntities through TransformToCreate and the rest to ExistingEntities
 * through TransformToUpdate, then copies RemovedIds into DeletedEntities. The result contract and
 * each of its three lists are created only when the first item for them appears. The reverse
 * Transform overloads hand the work to ModelsAdapterHelper.TransformLists with a fresh target
 * node.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.Receiver.Services.Contracts.Core;

    public static partial class CoreModelsAdapter
    {
       /// <summary>
       /// Returns null when model is null, or when it has no values and no removed ids, so callers
       /// must handle a null contract. Example: nodes with Ids null, 0 and 7 plus RemovedIds {4}
       /// give two NewEntities, one ExistingEntities entry and DeletedEntities {4}.
       /// </summary>
       public static Fenlalio.Receiver.Services.Contracts.Core.CountryCUDListDataContract TransformToCUDList(CountryModelValueNodeCollectionValueNode model)
        {
            Fenlalio.Receiver.Services.Contracts.Core.CountryCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var valuenode in model.Value)
                    {
                        // Because && binds tighter than ||, this reads as (has Id and Id <= 0) or
                        // no Id, so any Id that is not positive, such as -1, is treated as a new
                        // entity.
                        if (valuenode.Value.Id.HasValue && valuenode.Value.Id.Value <= 0 || !valuenode.Value.Id.HasValue)
                        {
                            if (result == null)
                                result = new CountryCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                // The wrapper is created without items here, so Items is assigned
                                // right after it to give Add a list to fill.
                                result.NewEntities = new CustomListDataContract<CountryCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CountryCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(valuenode.Value));
                            // Skipping the update branch puts each node into exactly one of the
                            // two lists.
                            continue;
                        }

                        // Only nodes with a positive Id reach this point.
                        if (result == null)
                            result = new CountryCUDListDataContract();
                        if(result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new CustomListDataContract<CountryUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<CountryUpdateDataContract>();
                        }

                        result.ExistingEntities.Add(TransformToUpdate(valuenode.Value));
                    }
                }

                // Checked even when HasValue is false, so a delete-only edit still produces a
                // contract; ids are copied as given, without removing duplicates.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new CountryCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                        result.DeletedEntities.Add(item);

                }
            }
            // Null here means there was nothing to create, update or delete.
            return result;

        }
        
        /// <summary>
        /// Passes the contract, the current list and a new empty NodeBase to TransformLists, which
        /// fills and returns it; Transform is passed twice so overload resolution supplies the item
        /// converters for the create and update contract types.
        /// </summary>
        public static NodeBase<CountryModelValueNode> Transform(NodeBase<CountryModelValueNode> list, CountryCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<CountryCUDListDataContract, CountryCreateDataContract, CountryUpdateDataContract, CountryModelValueNode, CountryModel>(dc, list, new NodeBase<CountryModelValueNode>(), Transform, Transform);
        }
       /// <summary>
       /// Follows the same rules as the Country version: null model or no values and no removed ids
       /// gives null, and the Id decides between create and update.
       /// </summary>
       public static Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleCUDListDataContract TransformToCUDList(ContractDocumentRoleModelValueNodeCollectionValueNode model)
        {
            Fenlalio.Receiver.Services.Contracts.Core.ContractDocumentRoleCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var valuenode in model.Value)
                    {
                        // As with Country, a missing, zero or negative Id sends the node to
                        // NewEntities.
                        if (valuenode.Value.Id.HasValue && valuenode.Value.Id.Value <= 0 || !valuenode.Value.Id.HasValue)
                        {
                            if (result == null)
                                result = new ContractDocumentRoleCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                // The list wrapper and its Items are created together on first
                                // use.
                                result.NewEntities = new CustomListDataContract<ContractDocumentRoleCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRoleCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(valuenode.Value));
                            // Prevents the same node from also being added as an update.
                            continue;
                        }

                        if (result == null)
                            result = new ContractDocumentRoleCUDListDataContract();
                        if(result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new CustomListDataContract<ContractDocumentRoleUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ContractDocumentRoleUpdateDataContract>();
                        }

                        result.ExistingEntities.Add(TransformToUpdate(valuenode.Value));
                    }
                }

                // Removed ids are added even when the collection has no values.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new ContractDocumentRoleCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                        result.DeletedEntities.Add(item);

                }
            }
            // Callers get null when none of the three lists were filled.
            return result;

        }
        
        /// <summary>
        /// The create and update contract types named in the type arguments must match the
        /// Transform overloads picked for the two delegate parameters.
        /// </summary>
        public static NodeBase<ContractDocumentRoleModelValueNode> Transform(NodeBase<ContractDocumentRoleModelValueNode> list, ContractDocumentRoleCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ContractDocumentRoleCUDListDataContract, ContractDocumentRoleCreateDataContract, ContractDocumentRoleUpdateDataContract, ContractDocumentRoleModelValueNode, ContractDocumentRoleModel>(dc, list, new NodeBase<ContractDocumentRoleModelValueNode>(), Transform, Transform);
        }
       /// <summary>
       /// Same splitting rules as above, applied to receipts: missing or non-positive Ids become
       /// creates, positive Ids become updates, and RemovedIds become deletes.
       /// </summary>
       public static Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptCUDListDataContract TransformToCUDList(ReceiverReceiptModelValueNodeCollectionValueNode model)
        {
            Fenlalio.Receiver.Services.Contracts.Core.ReceiverReceiptCUDListDataContract result = null;
            if (model != null)
            {
                if (model.HasValue)
                {
                    foreach (var valuenode in model.Value)
                    {
                        // Null, zero and negative Ids all count as new receipts.
                        if (valuenode.Value.Id.HasValue && valuenode.Value.Id.Value <= 0 || !valuenode.Value.Id.HasValue)
                        {
                            if (result == null)
                                result = new ReceiverReceiptCUDListDataContract();
                            if (result.NewEntities == null)
                            {
                                // Items is set right after the wrapper so later Add calls have a
                                // list to fill.
                                result.NewEntities = new CustomListDataContract<ReceiverReceiptCreateDataContract>();
                                result.NewEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiverReceiptCreateDataContract>();
                            }
                            result.NewEntities.Add(TransformToCreate(valuenode.Value));
                            // Keeps a new receipt out of ExistingEntities.
                            continue;
                        }

                        if (result == null)
                            result = new ReceiverReceiptCUDListDataContract();
                        if(result.ExistingEntities == null)
                        {
                            result.ExistingEntities = new CustomListDataContract<ReceiverReceiptUpdateDataContract>();
                            result.ExistingEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<ReceiverReceiptUpdateDataContract>();
                        }

                        result.ExistingEntities.Add(TransformToUpdate(valuenode.Value));
                    }
                }

                // Handled after the value loop, so deletes are gathered whether or not any values
                // existed.
                if (model.RemovedIds != null && model.RemovedIds.Count > 0)
                {
                    if (result == null)
                        result = new ReceiverReceiptCUDListDataContract();
                    if (result.DeletedEntities == null)
                    {
                        result.DeletedEntities = new CustomListDataContract<long>();
                        result.DeletedEntities.Items = new Fenlalio.CommonLibrary.Collections.CustomList<long>();
                    }

                    foreach (var item in model.RemovedIds)
                        result.DeletedEntities.Add(item);

                }
            }
            // Null result means no receipt changes to send.
            return result;

        }
        
        /// <summary>
        /// Builds the receipt node list from the contract in a new NodeBase rather than changing
        /// the list passed in.
        /// </summary>
        public static NodeBase<ReceiverReceiptModelValueNode> Transform(NodeBase<ReceiverReceiptModelValueNode> list, ReceiverReceiptCUDListDataContract dc)
        {
            return ModelsAdapterHelper.TransformLists<ReceiverReceiptCUDListDataContract, ReceiverReceiptCreateDataContract, ReceiverReceiptUpdateDataContract, ReceiverReceiptModelValueNode, ReceiverReceiptModel>(dc, list, new NodeBase<ReceiverReceiptModelValueNode>(), Transform, Transform);
        }
    
    }
}
