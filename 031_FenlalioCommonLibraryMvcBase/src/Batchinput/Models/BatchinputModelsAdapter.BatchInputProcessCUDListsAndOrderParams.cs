/*
 * Converts between MVC tree nodes for batch input processes and their results and the service data
 * contracts that carry them. TransformToCUDList splits an edited collection into create, update
 * and delete sections for sending. The Transform overloads go the other way, rebuilding node lists
 * from returned contracts, either through ModelsAdapterHelper or directly for the two search order
 * parameter lists. Each list conversion copies the "has more" paging flag between node and
 * contract, so paging state survives the round trip. Whether an item is sent as a create or an
 * update depends only on whether its Id is positive.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models
{
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.SOA;

    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
	using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
	using Fenlalio.CommonLibrary.Services.Contracts.Documents;

    public static partial class BatchinputModelsAdapter 
    {
	    /// <summary>
	    /// Builds a create/update/delete contract from an edited collection and returns null when
	    /// there is nothing to send: a null model, or one whose value holds no items and that has
	    /// no removed ids. The contract and each of its three lists are created only when a first
	    /// entry needs them, so a section with no entries stays null. Example: items with Ids 5,
	    /// null and 0 plus RemovedIds {7} give ExistingEntities with one update for 5, NewEntities
	    /// with two creates, and DeletedEntities holding 7.
	    /// </summary>
	    public static BatchInputProcessCUDListDataContract TransformToCUDList(BatchInputProcessModelValueNodeCollectionValueNode model)
        {
            BatchInputProcessCUDListDataContract cudList = null;
            if (model != null)
            {
                if(model.HasValue)
                {
                    foreach(BatchInputProcessModelValueNode item in model.Value)
                    {
			            //Is this an update or create
						if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))			            
                        {
                            if (cudList == null)
                            {
                                cudList = new BatchInputProcessCUDListDataContract();
                            }
				            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<BatchInputProcessUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<BatchInputProcessUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new BatchInputProcessCUDListDataContract();
                            }
				            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<BatchInputProcessCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<BatchInputProcessCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
            }
            // Removed ids are gathered even when the model has no value, so such a model still
            // yields a contract holding only DeletedEntities.
            if (model != null && model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (cudList == null)
                {
                    cudList = new BatchInputProcessCUDListDataContract();
                }
                if (cudList.DeletedEntities == null)
                {
                    cudList.DeletedEntities = new CustomListDataContract<long>();
                    cudList.DeletedEntities.Items = new CustomList<long>();
                }
                foreach (long removedId in model.RemovedIds)
                {
                    cudList.DeletedEntities.Add(removedId);
                }                
            }
            return cudList;
        }
        /// <summary>
        /// Rebuilds a node list from a returned contract by handing both to
        /// ModelsAdapterHelper.TransformLists, with a fresh empty node as the target. The two
        /// lambdas read the same, but each is compiled against its own delegate type, so each
        /// resolves to the per-item Transform overload that matches the contract type its delegate
        /// takes.
        /// </summary>
        public static NodeBase<BatchInputProcessModelValueNode> Transform(NodeBase<BatchInputProcessModelValueNode> list, BatchInputProcessCUDListDataContract dc)
        {
	        return ModelsAdapterHelper.TransformLists<BatchInputProcessCUDListDataContract, BatchInputProcessCreateDataContract, BatchInputProcessUpdateDataContract,BatchInputProcessModelValueNode, BatchInputProcessModel>(dc, list, new NodeBase<BatchInputProcessModelValueNode>(), (item, itemDc) => Transform(item, itemDc), (item, itemDc) => Transform(item, itemDc));
        }
        /// <summary>
        /// Same split as the process overload above, applied to result items: a positive Id gives
        /// an update and anything else a create, removed ids become DeletedEntities, and null comes
        /// back when nothing was added.
        /// </summary>
        public static BatchInputProcessResultCUDListDataContract TransformToCUDList(BatchInputProcessResultModelValueNodeCollectionValueNode model)
        {
            BatchInputProcessResultCUDListDataContract cudList = null;
            if (model != null)
            {
                if(model.HasValue)
                {
                    foreach(BatchInputProcessResultModelValueNode item in model.Value)
                    {
			            //Is this an update or create
						if (item.Value.Id.HasValue && !(item.Value.Id.Value <= 0))			            
                        {
                            if (cudList == null)
                            {
                                cudList = new BatchInputProcessResultCUDListDataContract();
                            }
				            if (cudList.ExistingEntities == null)
                            {
                                cudList.ExistingEntities = new CustomListDataContract<BatchInputProcessResultUpdateDataContract>();
                                cudList.ExistingEntities.Items = new CustomList<BatchInputProcessResultUpdateDataContract>();
                            }
                            cudList.ExistingEntities.Add(TransformToUpdate(item.Value));
                        }
                        else
                        {
                            if (cudList == null)
                            {
                                cudList = new BatchInputProcessResultCUDListDataContract();
                            }
				            if (cudList.NewEntities == null)
                            {
                                cudList.NewEntities = new CustomListDataContract<BatchInputProcessResultCreateDataContract>();
                                cudList.NewEntities.Items = new CustomList<BatchInputProcessResultCreateDataContract>();
                            }
                            cudList.NewEntities.Add(TransformToCreate(item.Value));
                        }
                    }
                }
            }
            if (model != null && model.RemovedIds != null && model.RemovedIds.Count > 0)
            {
                if (cudList == null)
                {
                    cudList = new BatchInputProcessResultCUDListDataContract();
                }
                if (cudList.DeletedEntities == null)
                {
                    cudList.DeletedEntities = new CustomListDataContract<long>();
                    cudList.DeletedEntities.Items = new CustomList<long>();
                }
                foreach (long removedId in model.RemovedIds)
                {
                    cudList.DeletedEntities.Add(removedId);
                }                
            }
            return cudList;
        }
        /// <summary>
        /// Result counterpart of the process list rebuild, passing the result create, update and
        /// model types to the helper.
        /// </summary>
        public static NodeBase<BatchInputProcessResultModelValueNode> Transform(NodeBase<BatchInputProcessResultModelValueNode> list, BatchInputProcessResultCUDListDataContract dc)
        {
	        return ModelsAdapterHelper.TransformLists<BatchInputProcessResultCUDListDataContract, BatchInputProcessResultCreateDataContract, BatchInputProcessResultUpdateDataContract,BatchInputProcessResultModelValueNode, BatchInputProcessResultModel>(dc, list, new NodeBase<BatchInputProcessResultModelValueNode>(), (item, itemDc) => Transform(item, itemDc), (item, itemDc) => Transform(item, itemDc));
        }
        
        
        #region Transform BatchInputProcessSearchOrderParam

		/// <summary>
		/// Rebuilds a search order parameter node list from a contract list, wrapping each contract
		/// in its own value node. A null input list is replaced with an empty node, and a null or
		/// empty contract list returns the input list as it was. A non-empty contract list always
		/// produces a fresh node, so children already in the input list are dropped rather than
		/// appended to.
		/// </summary>
		public static NodeBase<BatchInputProcessSearchOrderParamValueNode> Transform(
			NodeBase<BatchInputProcessSearchOrderParamValueNode> list, 
			CustomListDataContract<BatchInputProcessSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<BatchInputProcessSearchOrderParamValueNode>();
            }
            
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<BatchInputProcessSearchOrderParamValueNode>();
                
                // Copies the paging flag so the node reports whether the contract marked more
                // entries as available.
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
                foreach (BatchInputProcessSearchOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new BatchInputProcessSearchOrderParamValueNode(enumDc));
                }
            }
            
            return list;
        }

        /// <summary>
        /// Turns a search order node list back into a contract list, and the result is never null.
        /// With a null node or no children, the empty contract from the first line is returned and
        /// its Items are not assigned here. Otherwise Items is created, the paging flag is copied,
        /// and each child with a non-null value is cast to the contract type and added, so
        /// valueless children are skipped.
        /// </summary>
        public static CustomListDataContract<BatchInputProcessSearchOrderParamDataContract> Transform(NodeBase<BatchInputProcessSearchOrderParamValueNode> node)
        {
            CustomListDataContract<BatchInputProcessSearchOrderParamDataContract> enumDcList = new CustomListDataContract<BatchInputProcessSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<BatchInputProcessSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<BatchInputProcessSearchOrderParamDataContract>();
                
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                
                foreach (BatchInputProcessSearchOrderParamValueNode enumNode in node.ChildNodes)
                {
                    if (enumNode.HasValue && enumNode.Value != null)
                    {
                        enumDcList.Items.Add((BatchInputProcessSearchOrderParamDataContract) enumNode.Value);
                    }
                }
            }
            return enumDcList;
        }
        #endregion
        
        
        
        
        #region Transform BatchInputProcessIndexedSearchOrderParam

		/// <summary>
		/// Indexed search order counterpart of the node-list rebuild above, with the same rules: a
		/// null list becomes an empty node, a null or empty contract list returns the input
		/// unchanged, and a non-empty one replaces it with fresh nodes.
		/// </summary>
		public static NodeBase<BatchInputProcessIndexedSearchOrderParamValueNode> Transform(
			NodeBase<BatchInputProcessIndexedSearchOrderParamValueNode> list, 
			CustomListDataContract<BatchInputProcessIndexedSearchOrderParamDataContract> enumDcList)
        {
            if (list == null)
            {
                list = new NodeBase<BatchInputProcessIndexedSearchOrderParamValueNode>();
            }
            
            if (enumDcList != null && enumDcList.Count > 0)
            {
                list = new NodeBase<BatchInputProcessIndexedSearchOrderParamValueNode>();
                
                list.HasMoreChildNodes = enumDcList.HasMoreEntities;
				
                foreach (BatchInputProcessIndexedSearchOrderParamDataContract enumDc in enumDcList.Items)
                {
                    list.AddChildNode(new BatchInputProcessIndexedSearchOrderParamValueNode(enumDc));
                }
            }
            
            return list;
        }

        /// <summary>
        /// Indexed counterpart of the conversion back to a contract list: the result is never null,
        /// Items are assigned only when the node has children, and children without a value are
        /// left out.
        /// </summary>
        public static CustomListDataContract<BatchInputProcessIndexedSearchOrderParamDataContract> Transform(NodeBase<BatchInputProcessIndexedSearchOrderParamValueNode> node)
        {
            CustomListDataContract<BatchInputProcessIndexedSearchOrderParamDataContract> enumDcList = new CustomListDataContract<BatchInputProcessIndexedSearchOrderParamDataContract>();
            if (node != null && node.ChildNodesCount > 0)
            {
                enumDcList = new CustomListDataContract<BatchInputProcessIndexedSearchOrderParamDataContract>();
                enumDcList.Items = new CustomList<BatchInputProcessIndexedSearchOrderParamDataContract>();
                
                enumDcList.HasMoreEntities = node.HasMoreChildNodes;
                
                foreach (BatchInputProcessIndexedSearchOrderParamValueNode enumNode in node.ChildNodes)
                {
                    if (enumNode.HasValue && enumNode.Value != null)
                    {
                        enumDcList.Items.Add((BatchInputProcessIndexedSearchOrderParamDataContract) enumNode.Value);
                    }
                }
            }
            return enumDcList;
        }
        #endregion
        
        
    }
}
